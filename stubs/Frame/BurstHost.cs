// Stand-in for the DTM's missing host page of the burst message configuration, shown by the frame
// stand-in as an IView page. BurstHost holds BurstMessages as its host view would: it hands the view
// the always view, binds the framework controls of the view's message panels to the item store
// through an item handler (the panels register none themselves), then registers the view. Closing
// the page cleans the view up and releases the controls and the views.
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using SELTARO.Src.BurstMessages;
using TELBEZO;

namespace Frame
{
    public sealed class BurstHost : UserControl, IView
    {
        readonly DTGCtrlItemHandler _controls = new DTGCtrlItemHandler { Visible = false };
        IAppletItemManager _store;

        public BurstHost()
        {
            Page = new BurstMessages();
            Size = Page.Size;
            Page.Dock = DockStyle.Fill;
            Controls.Add(Page);
            Controls.Add(_controls);
        }

        /// <summary>The BurstMessages view.</summary>
        public BurstMessages Page { get; private set; }

        /// <summary>Hands the view the always view, binds its controls, then registers it.</summary>
        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager store)
        {
            _store = store;
            Page.SetAlwaysViewObject(Helper.AlwaysView);
            _controls.Register(store, (IResource)Helper.AlwaysView);
            return store.fncRegisterView(Page) == GeneralCodes.SUCCESS ? ViewResult.SUCCESS : ViewResult.FAIL;
        }

        ViewResult IView.NotifyChanged(int itemHandle, bool shadow, int stateInfo, int userLong) { return ViewResult.SUCCESS; }

        ViewResult IView.Show() { return ((IView)Page).Show(); }

        ViewResult IView.Hide() { return ((IView)Page).Hide(); }

        /// <summary>The page is closed: the view is cleaned up, its controls and views released.</summary>
        ViewResult IView.Destroy()
        {
            ViewResult result = ((IView)Page).Destroy();
            Page.CleanUp();
            _controls.UnRegister();
            foreach (IView view in new IView[] { Page.burstMessage11, Page.burstMessage21, Page.burstMessage31, Page })
                _store.fncUnRegisterView(view);
            return result;
        }
    }
}
