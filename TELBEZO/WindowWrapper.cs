using System;
using System.Windows.Forms;

namespace TELBEZO
{
    /// <summary>
    /// Used to pass FlatHosting.logon window parameters to the frame and dialog while calling for the dialog.modalresult.
    /// </summary>
    public class WindowWrapper : IWin32Window
    {
        /// <summary>
        /// The handle is only stored here; this class never checks or releases the window.
        /// </summary>
        private IntPtr _hwnd;

        /// <summary>
        ///  Constructs the WindowWrapper
        /// </summary>
        /// <param name="handle">Handle pointer</param>
        public WindowWrapper(IntPtr handle)
        {
            // The handle is kept as given, including IntPtr.Zero, and is returned unchanged by
            // Handle.
            _hwnd = handle;
        }

        /// <summary>
        /// Gets the handle for the passed window
        /// </summary>
        public IntPtr Handle
        {
            get { return _hwnd; }
        }
    }
}
