using System;

namespace DORVATO
{
    /// <summary>
    /// Names the part of a page an Overview button opens.
    /// </summary>
    public class OverviewEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OverviewEventArgs"/> class.
        /// </summary>
        /// <param name="strobj">Name of the page part, empty for the whole page.</param>
        public OverviewEventArgs(string strobj)
        {
            ControlName = strobj;
        }

        /// <summary>
        /// Gets the name of the page part, empty for the whole page.
        /// </summary>
        public string ControlName { get; private set; }
    }
}
