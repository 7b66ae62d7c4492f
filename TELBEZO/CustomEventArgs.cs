using System;

namespace TELBEZO
{
    /// <summary>
    /// Custom event arguments for any event fired during command execution
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        #region Private Variables
        private int _intValue;
        private string _strSequenceName;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the value which needs to be returned
        /// </summary>
        public int GetValue
        {
            // Zero unless the int constructor or the setter supplied a value.
            get { return _intValue; }
            set { _intValue = value; }
        }

        /// <summary>
        /// Gets the Sequence Name
        /// </summary>
        public string GetSequenceName
        {
            get { return _strSequenceName; }
            set { _strSequenceName = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Creates the arguments with only the value set; the sequence name stays null.
        /// </summary>
        public CustomEventArgs(int value)
        {
            _intValue = value;
        }
        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="value">Sequence Name</param>
        public CustomEventArgs(string value)
        {
            _strSequenceName = value;
        }
        public CustomEventArgs() { }
        #endregion
    }
}
