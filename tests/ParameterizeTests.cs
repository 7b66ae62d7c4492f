/*
 * Drives the Parameterize view of the DTM inside a test frame. Each test opens it online through a
 * FrameHost and reaches private fields and event handlers by reflection to act as a user would. It
 * pumps the frame until the store has no pending work, or until a condition holds, and then checks
 * the device, the store, the tree and the pages. Open records the host, view and window; Dispose,
 * Page and ToDeviceAndBack all work on that last opened view, so Open must come first.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Telerik.WinControls.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so these fields hold
    /// one test's view only.
    /// </summary>
    public class ParameterizeTests : IDisposable
    {
        /// <summary>
        /// The three fields stay null until Open sets them.
        /// </summary>
        Form _window;
        Control _view;
        FrameHost _host;

        /// <summary>Closes the view with its Cancel button, as a user leaves it, and the frame's window.</summary>
        public void Dispose()
        {
            // A test that never called Open leaves nothing to close.
            if (_view == null)
                return;
            // The No is queued before the click so that a question raised by the Cancel handler
            // already has its answer.
            Dlg.Answers.Enqueue(DialogResult.No);
            Call(_view, "DTGButtonControl1CancelButtonClick", null, EventArgs.Empty);
            // The frame is pumped until RunPending reports no work left, so the cancel's store
            // work finishes before the window goes away.
            TestFrame.Pump(_host, () => false == _host.Store.RunPending());
            _window.Dispose();
        }

        /// <summary>
        /// Only non-public instance members are found with these flags. For any other member
        /// GetField or GetMethod returns null, and Field or Call then throws a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Opens Parameterize in a shown window of the frame, online, and lets its start work run.</summary>
        Control Open(FrameHost host)
        {
            Control view = host.OpenView("Parameterize");
            // The client area takes the view's size before docking, so Fill keeps the view at that
            // size.
            var window = new Form { ClientSize = view.Size };
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            // Showing the form matters because a WinForms control reports Visible as false while
            // any parent is hidden; the Visible asserts in the tests depend on this.
            window.Show();
            // Lets the view's start-up reads run before any test acts on it.
            TestFrame.Pump(host, () => false == host.Store.RunPending());
            _host = host;
            _view = view;
            _window = window;
            return view;
        }

        /// <summary>
        /// The cast throws InvalidCastException when the field holds another type.
        /// </summary>
        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, Private).GetValue(owner); }

        /// <summary>
        /// Arguments go straight to Invoke, so handlers get the sender and event args the test
        /// passes. An exception thrown inside a handler arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object owner, string method, params object[] args) { owner.GetType().GetMethod(method, Private).Invoke(owner, args); }

        static RadTreeNode Node(Control view, string text)
        {
            // Find with true also searches nested nodes, and First takes the earliest match,
            // throwing when there is none. Because of this, a page name repeated under a later
            // branch has to be reached by index.
            return Field<RadTreeView>(view, "parameterizeTree").Nodes.Find(text, true).First();
        }

        /// <summary>A click on a tree node, as the user does it.</summary>
        static void ClickNode(Control view, RadTreeNode node)
        {
            // Stands for a single left click at (0,0) with no wheel delta, delivered to the tree's
            // mouse-up handler.
            Call(view, "ParameterizeTreeNodeMouseUp", view, new RadTreeViewMouseEventArgs(node, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        /// <summary>The page's pending edits go To device; then a value changed in the device comes back with From device.</summary>
        void ToDeviceAndBack(string item, double edited, double inDevice)
        {
            // Sends the pending edits of the shown page.
            Call(_view, "DTGHeaderBar1ToDeviceButtonClick", null, EventArgs.Empty);
            TestFrame.Pump(_host, () => edited == Convert.ToDouble(_host.Device[item]));
            Assert.Equal(edited, Convert.ToDouble(_host.Device[item]));

            // Keeps the type the device entry already has. For example, an int entry with inDevice
            // 2 is stored as (int)2, so the readback sees an int just as it would from the device.
            _host.Device[item] = _host.Device[item] is int ? (object)(int)inDevice : inDevice;
            Call(_view, "DTGHeaderBar1FromDeviceClick", null, EventArgs.Empty);
            // From device has worked once the store holds the device's new value.
            TestFrame.Pump(_host, () => inDevice == Convert.ToDouble(_host.Store.Get(item, false)));
            Assert.Equal(inDevice, Convert.ToDouble(_host.Store.Get(item, false)));
        }

        /// <summary>Shows the page of the tree node and returns it.</summary>
        Control Page(string node, string field)
        {
            // The field is read after the click, so the control returned is the page that click
            // showed.
            ClickNode(_view, Node(_view, node));
            return Field<Control>(_view, field);
        }

        /// <summary>Types a value into a text box of a page and leaves it.</summary>
        static void Type(Control page, string box, string text)
        {
            var control = Field<DTGLabelTextUnit>(page, box);
            // The commit stands for leaving the box; without it, To device would have no edit from
            // this box to send.
            control.Text = text;
            control.CommitParameterChange();
        }

        /// <summary>Picks an entry by its text in a combo box of a page.</summary>
        static DTGLblCmbUnit Pick(Control page, string combo, string text)
        {
            var control = Field<DTGLblCmbUnit>(page, combo);
            control.SelectedItem = text;
            // A text the combo does not offer leaves Text unchanged, as the HART mapping test
            // shows, so a pick that did not take fails here.
            Assert.Equal(text, control.Text);
            return control;
        }

        [Fact]
        public void OpensWithTheTreeOfPagesAndTheOverview()
        {
            var host = TestFrame.Online();
            Control view = Open(host);

            // host.Messages is the frame's log of view events.
            Assert.Contains("View Parameterize opened: True", host.Messages);
            RadTreeNode root = Field<RadTreeView>(view, "parameterizeTree").Nodes[0];
            // Checks both the names and the order of the root's direct children.
            Assert.Equal(new[] { "Overview", "General", "Sensor setup", "Sensor material", "Remote seal", "Differential pressure", "Static pressure", "Current output", "Display", "Variable assignment" },
                root.Nodes.Cast<RadTreeNode>().Select(n => n.Text).ToArray());
            // The overview is the page shown when the view opens.
            Assert.True(Field<Control>(view, "overview").Visible);
            // Without remote seals (code 0) their node is hidden.
            Assert.False(Node(view, "Remote seal").Visible);
        }

        [Fact]
        public void EachTreeNodeShowsItsPage()
        {
            var host = TestFrame.Online();
            Control view = Open(host);

            // Each pair maps a node text to the page field it shows. "Transfer function" is not a
            // root child and is found by the nested search. The node text is the assert message,
            // so a failure names the node.
            foreach (var page in new[] { Tuple.Create("General", "general"), Tuple.Create("Sensor setup", "sensorSetup"), Tuple.Create("Sensor material", "sensorMaterial"),
                Tuple.Create("Current output", "current_Output"), Tuple.Create("Display", "display"), Tuple.Create("Variable assignment", "hartMapping"),
                Tuple.Create("Transfer function", "transferFunction") })
            {
                ClickNode(view, Node(view, page.Item1));
                Assert.True(Field<Control>(view, page.Item2).Visible, page.Item1);
            }
            // The same page names under the static pressure branch show its variants.
            ClickNode(view, Field<RadTreeView>(view, "parameterizeTree").Nodes[0].Nodes["Static pressure"].Nodes[0]);
            Assert.True(Field<Control>(view, "staticPressure_ProcessVariable").Visible);
        }

        [Fact]
        public void OverviewGeneralButtonOpensTheGeneralPage()
        {
            var host = TestFrame.Online();
            Control view = Open(host);

            // The overview's button handler switches the view itself to the General page.
            Call(Field<Control>(view, "overview"), "BtnGeneralClick", null, EventArgs.Empty);

            Assert.True(Field<Control>(view, "general").Visible);
        }

        [Fact]
        public void GeneralEditGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            ClickNode(view, Node(view, "General"));
            var tag = Field<DTGLabelTextUnit>(Field<Control>(view, "general"), "txtTag");

            // The tag goes through the same commit, then To device, as Type and ToDeviceAndBack
            // use.
            tag.Text = "PT-999";
            tag.CommitParameterChange();
            Call(view, "DTGHeaderBar1ToDeviceButtonClick", null, EventArgs.Empty);
            TestFrame.Pump(host, () => "PT-999".Equals(host.Device["tag"]));
            Assert.Equal("PT-999", host.Device["tag"]);

            // The device changes behind the view's back, so only From device can bring the new tag
            // into the store.
            host.Device["tag"] = "PT-777";
            Call(view, "DTGHeaderBar1FromDeviceClick", null, EventArgs.Empty);
            TestFrame.Pump(host, () => "PT-777".Equals(host.Store.Get("tag", false)));
            Assert.Equal("PT-777", host.Store.Get("tag", false));
        }

        [Fact]
        public void SensorSetupDampingGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            Open(TestFrame.Online());
            Control page = Page("Sensor setup", "sensorSetup");

            Type(page, "txtDamping", "2.5");
            // 2.5 goes to pdpDamping; then the device is set to 8 and read back.
            ToDeviceAndBack("pdpDamping", 2.5, 8);

            // The read-back 8 appears on the page with two decimals.
            Assert.Equal("8.00", Field<DTGLabelTextUnit>(page, "txtDamping").Text);
        }

        [Fact]
        public void SensorMaterialDiaphragmGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            Open(TestFrame.Online());
            Control page = Page("Sensor material", "sensorMaterial");

            // Picking Tantalum must write 4 to isolatingDiaphragmMaterial, and a device value of 2
            // must read back as "Hastelloy C-276".
            DTGLblCmbUnit diaphragm = Pick(page, "cboDiaphragmMaterial", "Tantalum");
            ToDeviceAndBack("isolatingDiaphragmMaterial", 4, 2);

            Assert.Equal("Hastelloy C-276", diaphragm.Text);
        }

        [Fact]
        public void RemoteSealTypeGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            var host = TestFrame.Online();
            // 4 is put in both device and store, so the Remote seal node, hidden at code 0, is
            // shown when the view opens.
            host.Device["remoteSealNumber"] = 4;
            host.Store.Put("remoteSealNumber", 4);
            Open(host);
            Control page = Page("Remote seal", "remoteSeals");

            DTGLblCmbUnit type = Pick(page, "cboRemoteSealType", "Sanitary");
            // Here Sanitary must go to the device as 4, and 3 must read back as Threaded.
            ToDeviceAndBack("remoteSealType", 4, 3);

            Assert.Equal("Threaded", type.Text);
        }

        [Fact]
        public void CurrentOutputAlarmCurrentGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            Open(TestFrame.Online());
            Control page = Page("Current output", "current_Output");

            Type(page, "txtHighAlarm", "22");
            // The alarm is sent as 22, and 21.5 is then read back from the device.
            ToDeviceAndBack("alarmHighValue", 22, 21.5);

            // Parsing with the invariant culture keeps the check independent of the machine's
            // decimal separator.
            Assert.Equal(21.5, double.Parse(Field<DTGLabelTextUnit>(page, "txtHighAlarm").Text, System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void DisplayLineOneViewGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            Open(TestFrame.Online());
            Control page = Page("Display", "display");

            DTGLblCmbUnit line1 = Pick(page, "cboLine1View", "Output in mA");
            // For mainOperatorView_1_1, "Output in mA" must write 2 and 3 must read back as
            // "Sensor temperature". The HART mapping test expects other codes for the same texts
            // (5 and 2), so each item has its own code list.
            ToDeviceAndBack("mainOperatorView_1_1", 2, 3);

            Assert.Equal("Sensor temperature", line1.Text);
        }

        [Fact]
        public void HartMappingSecondaryVariableGoesToTheDeviceAndFromDeviceReadsItBack()
        {
            Open(TestFrame.Online());
            Control page = Page("Variable assignment", "hartMapping");

            DTGLblCmbUnit secondary = Pick(page, "cboSecValueMapping", "Output in mA");
            ToDeviceAndBack("secondaryValueMapping", 5, 2);

            Assert.Equal("Sensor temperature", secondary.Text);
        }

        [Fact]
        public void FailSafeTypeLastValueHidesTheFailSafeLevelWhileConnected()
        {
            var host = TestFrame.Online();
            // Put in the store before Open, so the page starts with this fail-safe type.
            host.Store.Put("currentOutFailSafeType", 1);
            Open(host);
            Control page = Page("Current output", "current_Output");
            Assert.False(Field<Control>(page, "cboFailSafe").Visible);

            host.Disconnect();
            TestFrame.Pump(host, () => false == host.Store.RunPending());
            // The node is clicked again after disconnecting, so the page shows its state for
            // offline.
            page = Page("Current output", "current_Output");
            Assert.True(Field<Control>(page, "cboFailSafe").Visible);
        }

        [Fact]
        public void RemoteSealsShowTheRemoteSealNodeAndTakeOverTheFillingFluid()
        {
            var host = TestFrame.Online();
            // Unlike the remote seal type test, only the store gets the seal number here, and that
            // alone must show the node.
            host.Store.Put("remoteSealNumber", 4);
            Open(host);

            Assert.True(Node(_view, "Remote seal").Visible);
            Assert.True(Field<Control>(Page("Remote seal", "remoteSeals"), "cboRemoteSealType").Visible);
            // With seals present, the Sensor material page hides its filling fluid group.
            Assert.False(Field<Control>(Page("Sensor material", "sensorMaterial"), "grpFillingFluid").Visible);
        }

        [Fact]
        public void FromDeviceShowsTheRemoteSealNodeOfTwoSealsAsAnUploadDoes()
        {
            var host = TestFrame.Online();
            Open(host);
            // Set after Open, so the node can only appear through From device.
            host.Device["remoteSealNumber"] = 4;

            Call(_view, "DTGHeaderBar1FromDeviceClick", null, EventArgs.Empty);
            TestFrame.Pump(host, () => Node(_view, "Remote seal").Visible);

            Assert.True(Field<Control>(Field<Control>(_view, "overview"), "btnRemoteSeal").Enabled);
            Assert.True(Node(_view, "Remote seal").Visible);
        }

        [Fact]
        public void FdtLockWithholdsToDeviceSavingOkApplyAndTheDisplaysCustomUnit()
        {
            var host = TestFrame.Online();
            // With these two store values the Display page's custom unit box starts enabled, as
            // the next assert confirms, so the lock's effect on it can be seen.
            host.Store.Put("mainOperatorView_1_1", 9);
            host.Store.Put("primaryValueHmiScaleOut_unit", 253);
            Open(host);
            var header = Field<DTGHeaderBar>(_view, "dtgHeaderBar1");
            Assert.True(Field<Control>(Page("Display", "display"), "txtCustomUnit").Enabled);

            // Lock(true) applies the lock; the pump lets the view's reaction to it run.
            host.Lock(true);
            TestFrame.Pump(host, () => false == host.Store.RunPending());

            Assert.False(header.EnableToDeviceButton);
            Assert.False(header.SaveToDatabaseToolStripMenuItem.Enabled);
            var buttons = Field<DTGButtonControl>(_view, "dtgButtonControl1");
            // ShowButton1 and ShowButton3 stand for the OK and Apply in the test's name.
            Assert.False(buttons.ShowButton1);
            Assert.False(buttons.ShowButton3);
            Assert.False(Field<Control>(Page("Display", "display"), "txtCustomUnit").Enabled);
        }

        [Fact]
        public void HartMappingShowsThePrimaryVariableReadOnlyAndOffersOnlyTheModulesVariables()
        {
            Open(TestFrame.Online());
            Control page = Page("Variable assignment", "hartMapping");

            // Passes when the PV combo is either not editable or disabled.
            Assert.False(Field<DTGLblCmbUnit>(page, "cboHARTPV").Editable && Field<Control>(page, "cboHARTPV").Enabled);
            var secondary = Field<DTGLblCmbUnit>(page, "cboSecValueMapping");
            Assert.Equal("Output in %", secondary.Text);
            // "Static pressure" is not among the entries offered, so the pick leaves the text
            // unchanged.
            secondary.SelectedItem = "Static pressure";
            Assert.NotEqual("Static pressure", secondary.Text);
        }

        [Fact]
        public void DisplayModeHidesLineTwoAndTheBarGraph()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            // The page is fetched once; later clicks re-show the same instance.
            Control display = Field<Control>(view, "display");

            host.Store.Put("displayMode_1", 5);
            ClickNode(view, Node(view, "Display"));
            Assert.False(Field<Control>(display, "cboLine2View").Visible);
            Assert.False(Field<Control>(display, "cboBarGraphView").Visible);

            host.Store.Put("displayMode_1", 6);
            ClickNode(view, Node(view, "Display"));
            Assert.False(Field<Control>(display, "cboLine2View").Visible);
            Assert.True(Field<Control>(display, "cboBarGraphView").Visible);
        }

        [Fact]
        public void HartReadOnlyModeShowsOnlyTheEffectiveAlarmSelectionAndHidesGeneral()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            Control current = Field<Control>(view, "current_Output");

            // Pumped before clicking so the view's reaction to the new store value has run.
            host.Store.Put("HART_READ_ONLY_MODE", 1);
            TestFrame.Pump(host, () => false == host.Store.RunPending());
            ClickNode(view, Node(view, "Current output"));

            Assert.True(Field<Control>(current, "grpAlarmSelectionEffective").Visible);
            Assert.False(Field<Control>(current, "grpFailSafe").Visible);
            Assert.False(Node(view, "General").Visible);
        }

        [Fact]
        public void StatusBarShowsAndFollowsTheConnectionAndTheDataSource()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            // The status bar's StatusStrip items; the first two carry the connection state and the
            // data source.
            ToolStripItemCollection bar = Field<DTGStatusBar>(view, "dtgStatusBar1").Controls.OfType<StatusStrip>().Single().Items;
            Assert.Equal(new[] { "Online", "Data source database" }, bar.Cast<ToolStripItem>().Take(2).Select(i => i.Text));

            // The handler switches the data source to the device, and the pump lets its work
            // finish.
            Call(view, "OnDVCClicked", null, EventArgs.Empty);
            TestFrame.Pump(host, () => false == host.Store.RunPending());
            Assert.Equal(new[] { "Online", "Data source device" }, bar.Cast<ToolStripItem>().Take(2).Select(i => i.Text));

            host.Disconnect();
            // No pump after Disconnect: the first item must already read "Offline".
            Assert.Equal("Offline", bar[0].Text);
        }

        [Fact]
        public void PvBiasResetWritesTheDeviceAndReadsTheBiasBack()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            // The bias starts at 1.5 in device and store, so a reset to 0 can be seen in both.
            host.Device["pdpBias_value"] = 1.5;
            host.Store.Put("pdpBias_value", 1.5);
            ClickNode(view, Node(view, "Process variable"));
            Control pv = Field<Control>(view, "processVariable");

            Field<RadioButton>(pv, "radioResetPVBias").Checked = true;
            Call(pv, "BtnExecute1Click", null, EventArgs.Empty);
            // Equals on the boxed store value only matches a double 0.0; an int 0 would keep the
            // pump waiting.
            TestFrame.Pump(host, () => 0.0.Equals(host.Store.Get("pdpBias_value", false)));

            Assert.Equal(0.0, host.Device["pdpBias_value"]);
            Assert.Equal(0.0, host.Store.Get("pdpBias_value", false));
        }
    }
}
