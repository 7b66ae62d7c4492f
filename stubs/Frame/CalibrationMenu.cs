// Stand-in for the framework's calibration menu: it opens the DTM's calibration pages
// (PressureSensor, StaticPressure). It hands a page the DTM's always-running view, the frame's
// callback and a sequence manager whose state notifications it routes to the page's sequences,
// registers the page and its controls at the item store, and marks calibration active while a page
// is open. The pages' set-up members are internal to the DTM, so they are called by name.
using System;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    public sealed class CalibrationMenu : IView
    {
        readonly FrameHost _host;
        readonly Control _page;
        readonly DTGCtrlItemHandler _controls = new DTGCtrlItemHandler();
        DTGSVItems _items;
        DTGSequenceManager _sequences;

        CalibrationMenu(FrameHost host, Control page)
        {
            _host = host;
            _page = page;
        }

        /// <summary>Opens a calibration page: set-up, registration, texts, access rights, controls.</summary>
        public static bool Open(FrameHost host, Control page)
        {
            var menu = new CalibrationMenu(host, page);
            if (host.Store.fncRegisterView(menu) != GeneralCodes.SUCCESS)
                return false;
            Type common = typeof(TELBEZO.Helper).Assembly.GetType("DORVATO.CalCommonObjects");
            Set(common, null, "FetchAlwaysView", host.AlwaysView);
            Set(common, null, "FetchFDTManagerRef", host.Dtm);
            Set(page.GetType(), page, "SetAlwaysView", host.AlwaysView);
            Set(page.GetType(), page, "SetSequenceManager", menu._sequences);
            if (host.Store.fncRegisterView((IView)page) != GeneralCodes.SUCCESS || ((IView)page).Show() != ViewResult.SUCCESS)
                return false;
            Call(page, "ApplyResources");
            Call(page, "ApplyUserAccess", Convert.ToBoolean(host.Store.Get("&&private_Fdt&&Locked", false)));
            page.Controls.Add(menu._controls);
            menu._controls.Register(host.Store, host.AlwaysView);
            host.AlwaysView.IsCalibrationActive = true;
            page.Disposed += delegate { menu.Close(); };
            Pages[page] = menu;
            return true;
        }

        static readonly System.Collections.Generic.Dictionary<Control, CalibrationMenu> Pages = new System.Collections.Generic.Dictionary<Control, CalibrationMenu>();

        /// <summary>True if the control is a page this menu opened.</summary>
        public static bool IsPage(Control page) { return Pages.ContainsKey(page); }

        /// <summary>Closes a calibration page: its clean-up, then the menu's own registrations.</summary>
        public static void Close(Control page)
        {
            CalibrationMenu menu;
            if (Pages.TryGetValue(page, out menu))
                menu.Close();
        }

        void Close()
        {
            if (!Pages.Remove(_page))
                return;
            _controls.UnRegister();
            Call(_page, "Cleanup");
            _host.Store.fncUnRegisterView(this);
            _items.Dispose();
            _host.AlwaysView.IsCalibrationActive = Pages.Count > 0;
        }

        static void Set(Type type, object target, string property, object value)
        {
            type.GetProperty(property, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value, null);
        }

        static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
        }

        #region IView: the menu's own registrations (the pages' sequences)
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _sequences = new DTGSequenceManager(_items);
            return ViewResult.SUCCESS;
        }

        /// <summary>A sequence state of a page's sequence goes to that sequence's subscribers.</summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _items.GetItemByHandle(lAppletItemHandle);
            if (item == null || item.ItemType != DTGSVItemType.SV_ENUM)
                return ViewResult.SUCCESS;
            DTGSequence sequence = _sequences.GetSequenceByIdentifier(item.ItemName);
            if (sequence != null)
                sequence.RaiseEvent(item.ItemName, _items.GetItemCurrentValue(item), lStateInfo, bShadowValue);
            return ViewResult.SUCCESS;
        }

        public ViewResult Show() { return ViewResult.SUCCESS; }
        public ViewResult Hide() { return ViewResult.SUCCESS; }
        public ViewResult Destroy() { return ViewResult.SUCCESS; }
        #endregion
    }
}
