// Stand-in for the DTM's missing host pages of the diagnosis views, shown by the frame stand-in as
// IView pages. DiagnosisHost holds DiagnosisOverview as its host view would: it hands the page the
// always view, its sequence manager and the frame callback, then registers it, passes the states
// of the page's sequences on to it, and on "Write to device" with the simulation tree shown
// switches the simulation of the chosen conditions on. DiagnosisSettingsHost holds a DiagnosisTree in
// configure mode and commits (Apply) or discards (Discard) the check states the user set.
// The page members a host sets are internal to the DTM, so they are reached by reflection.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using TELBEZO;

namespace Frame
{
    public sealed class DiagnosisHost : UserControl, IView
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        IAppletItemManager _store;
        DTGSVItems _items;
        DTGSequenceManager _sequences;

        public DiagnosisHost()
        {
            Overview = new DORVATO.DiagnosisOverview();
            Size = new Size(Overview.Width, Overview.Height + 40);
            Overview.Dock = DockStyle.Fill;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            WriteButton = new Button { Text = "Write to device", AutoSize = true };
            WriteButton.Click += delegate { WriteSimulation(); };
            buttons.Controls.Add(WriteButton);
            Controls.Add(Overview);
            Controls.Add(buttons);
        }

        public DORVATO.DiagnosisOverview Overview { get; private set; }

        /// <summary>Writes the page to the device: with the simulation tree shown, the chosen conditions are simulated.</summary>
        public Button WriteButton { get; private set; }

        void WriteSimulation()
        {
            string activeTree = (string)typeof(DORVATO.DiagnosisOverview).GetProperty("ActiveTree", Members).GetValue(Overview, null);
            if (activeTree == Helper.AlwaysView.LoadResString("DTM_SIMULATION"))
                typeof(DORVATO.DiagnosisOverview).GetMethod("SwitchOnSimulation", Members).Invoke(Overview, null);
        }

        /// <summary>Gets its own items and sequence manager, prepares the overview and registers it.</summary>
        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager store)
        {
            _store = store;
            _items = new DTGSVItems(store, viewHandle);
            _sequences = new DTGSequenceManager(_items);
            Overview.SetStartAlwView(Helper.AlwaysView);
            typeof(DORVATO.DiagnosisOverview).GetProperty("SetSequenceManager", Members).SetValue(Overview, _sequences, null);
            typeof(DORVATO.DiagnosisOverview).GetMethod("SetFDTCallBackObject", Members).Invoke(Overview, new object[] { Helper.FDTManagerCallback });
            return store.fncRegisterView(Overview) == GeneralCodes.SUCCESS ? ViewResult.SUCCESS : ViewResult.FAIL;
        }

        /// <summary>A state of a sequence the overview registered through the host's sequence manager.</summary>
        ViewResult IView.NotifyChanged(int itemHandle, bool shadow, int stateInfo, int userLong)
        {
            DTGSVItem item = _items.GetItemByHandle(itemHandle);
            DTGSequence sequence = item == null ? null : _sequences.GetSequenceByIdentifier(item.ItemName);
            if (sequence != null)
                sequence.RaiseEvent(item.ItemName, _items.GetItemCurrentValue(item.ItemName), stateInfo, shadow);
            return ViewResult.SUCCESS;
        }

        ViewResult IView.Show() { return ((IView)Overview).Show(); }

        ViewResult IView.Hide() { return ((IView)Overview).Hide(); }

        ViewResult IView.Destroy()
        {
            ViewResult result = ((IView)Overview).Destroy();
            _store.fncUnRegisterView(Overview);
            _items.Dispose();
            return result;
        }
    }

    public sealed class DiagnosisSettingsHost : UserControl, IView
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Type TreeType = typeof(DORVATO.DiagnosisOverview).Assembly.GetType("DORVATO.DiagnosisTree");
        IAppletItemManager _store;

        public DiagnosisSettingsHost()
        {
            Tree = (Control)Activator.CreateInstance(TreeType, true);
            Tree.Dock = DockStyle.Fill;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var discard = new Button { Text = "Discard", AutoSize = true };
            var apply = new Button { Text = "Apply", AutoSize = true };
            discard.Click += delegate { ((IRegUnregister)Tree).DiscardParameterChange(); };
            apply.Click += delegate { ((IRegUnregister)Tree).CommitParameterChange(); };
            buttons.Controls.Add(discard);
            buttons.Controls.Add(apply);
            Size = new Size(Tree.Width, Tree.Height + 40);
            Controls.Add(Tree);
            Controls.Add(buttons);
        }

        /// <summary>The DiagnosisTree.</summary>
        public Control Tree { get; private set; }

        /// <summary>Registers the tree, then builds it from the diagnosis configuration in configure mode.</summary>
        ViewResult IView.SetAppletItemManagRef(int viewHandle, IAppletItemManager store)
        {
            _store = store;
            if (store.fncRegisterView((IView)Tree) != GeneralCodes.SUCCESS)
                return ViewResult.FAIL;
            TreeType.GetProperty("ConfigFileName", Members).SetValue(Tree, FrameHost.DtmName + " DiagnosisConfig.xml", null);
            object configure = Enum.Parse(typeof(DORVATO.DiagnosisOverview).Assembly.GetType("DORVATO.DiagnosisControlType"), "Configure");
            TreeType.GetMethod("Initialize", Members).Invoke(Tree, new[] { Helper.AlwaysView, configure });
            return ViewResult.SUCCESS;
        }

        ViewResult IView.NotifyChanged(int itemHandle, bool shadow, int stateInfo, int userLong) { return ViewResult.SUCCESS; }

        ViewResult IView.Show() { return ((IView)Tree).Show(); }

        ViewResult IView.Hide() { return ((IView)Tree).Hide(); }

        ViewResult IView.Destroy()
        {
            ViewResult result = ((IView)Tree).Destroy();
            _store.fncUnRegisterView((IView)Tree);
            return result;
        }
    }
}
