using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace DORVATO
{
    /// <summary>
    /// Objects the calibration and simulation views share: the DTM's always-running view and the
    /// frame's callback, set by the view that opens them, and the tooltips of their controls.
    /// </summary>
    internal static class CalCommonObjects
    {
        /// <summary>
        /// The DTM's always-running view.
        /// </summary>
        internal static IAlwaysView FetchAlwaysView { get; set; }

        /// <summary>
        /// The frame's callback, through which the pages request their sequences.
        /// </summary>
        internal static IFDTManagerCallback FetchFDTManagerRef { get; set; }

        /// <summary>
        /// Shows the text of the resource id as the tooltip of the control the mouse is over.
        /// </summary>
        internal static void SetTooltips(object sender, string resourceId, ToolTip toolTip)
        {
            Control control = sender as Control;
            if (control == null || toolTip == null || FetchAlwaysView == null)
                return;
            toolTip.SetToolTip(control, FetchAlwaysView.LoadResString(resourceId));
        }
    }
}
