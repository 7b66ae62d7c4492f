using System;

namespace DORVATO
{
    /// <summary>
    /// Tells the hosting view to show or hide the tree node of a page part after a business rule ran.
    /// </summary>
    public class BusinessRuleEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessRuleEventArgs"/> class.
        /// </summary>
        /// <param name="controlName">Text of the control (tree node) the rule applies to.</param>
        /// <param name="show">True to show it, false to hide it.</param>
        public BusinessRuleEventArgs(string controlName, bool show)
        {
            ControlName = controlName;
            Show = show;
        }

        /// <summary>
        /// Gets the text of the control (tree node) the rule applies to.
        /// </summary>
        public string ControlName { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the control is shown.
        /// </summary>
        public bool Show { get; private set; }
    }
}
