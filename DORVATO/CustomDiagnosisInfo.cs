/*
 * Event data pairing a Telerik tree node with an integer, both set once in the constructor and
 * then exposed only through read-only properties.
 */
using System;
using Telerik.WinControls.UI;

namespace DORVATO
{
    internal sealed class CustomDiagnosisInfo : EventArgs
    {
        private RadTreeNode objRadTreeNode;
        private Int32 intValue;

        internal RadTreeNode RadTreeNodeInfo
        {
            get { return (objRadTreeNode); }
        }
        internal Int32 Value
        {
            get { return (intValue); }
        }

        /// <summary>
        /// The node is stored as passed, with no null check, so RadTreeNodeInfo returns null if
        /// null is given.
        /// </summary>
        internal CustomDiagnosisInfo(RadTreeNode radTreeNode, Int32 value)
        {
            intValue = value;
            objRadTreeNode = radTreeNode;
        }

    }
}
