// Stand-in for the DTM's missing host page of the wireless diagnosis view, shown by the frame
// stand-in as an IView page. WirelessHost holds DiagWirelessData as its host view would: it hands
// the page the always view and registers it, registers the page's cyclic items while the page is
// shown (it "comes to focus"), and unregisters them and cleans the page up when it is closed.
// The page members a host calls are internal to the DTM, so they are reached by reflection.
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace Frame
{
    public sealed class WirelessHost : UserControl, IView
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        IAppletItemManager _store;

        public WirelessHost()
        {
            Page = new DORVATO.DiagWirelessData();
            Size = Page.Size;
            Page.Dock = DockStyle.Fill;
            Controls.Add(Page);
        }

        /// <summary>The DiagWirelessData page.</summary>
        public DORVATO.DiagWirelessData Page { get; private set; }

        void Call(string method, params object[] arguments)
        {
            typeof(DORVATO.DiagWirelessData).GetMethod(method, Members | BindingFlags.DeclaredOnly).Invoke(Page, arguments);
        }

        /// <summary>Hands the page the always view, then registers it.</summary>
        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager store)
        {
            _store = store;
            Call("SetAlwaysViewObject", Helper.AlwaysView);
            return store.fncRegisterView(Page) == GeneralCodes.SUCCESS ? ViewResult.SUCCESS : ViewResult.FAIL;
        }

        ViewResult IView.NotifyChanged(int itemHandle, bool shadow, int stateInfo, int userLong) { return ViewResult.SUCCESS; }

        /// <summary>The page is shown: its cyclic items are registered.</summary>
        ViewResult IView.Show()
        {
            Call("RegisterCyclicObjects");
            return ((IView)Page).Show();
        }

        ViewResult IView.Hide() { return ((IView)Page).Hide(); }

        /// <summary>The page is closed: its cyclic items are unregistered and it is cleaned up (which unregisters it).</summary>
        ViewResult IView.Destroy()
        {
            ViewResult result = ((IView)Page).Destroy();
            Call("CleanUp");
            return result;
        }
    }
}
