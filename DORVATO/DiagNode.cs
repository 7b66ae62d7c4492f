/*
 * Declares enums for diagnosis node kind, state and icon, plus a string record of one message
 * condition.
 */
using System.Windows.Forms;

namespace DORVATO
{
    enum DiagNodeType
    {
        None,
        MessageNode,
        ObjectNode,
    }

    enum DiagNodeState
    {
        None,
        Modified,
        NotModified,
    }

    enum ImageListIconIndex
    {
        NotModified = 0,
        Modified = 1,
        Ok = 2,
        OutOfSpecs = 3,
        Test = 4,
        Maintenance = 5,
        Fail = 6,
    }

    /// <summary>
    /// Every field is a string, including IconIndex, and defaults to null.
    /// </summary>
    struct MessageConditionStruct
    {
        internal string Value;
        internal string DiagCause;
        internal string DiagAction;
        internal string IconIndex;
        internal string Severity;
    }
}
