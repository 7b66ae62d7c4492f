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
    public class ParameterizeTests : IDisposable
    {
        Form _window;
        Control _view;
        FrameHost _host;

        /// <summary>Closes the view with its Cancel button, as a user leaves it, and the frame's window.</summary>
        public void Dispose()
        {
            if (_view == null)
                return;
            Dlg.Answers.Enqueue(DialogResult.No);
            Call(_view, "DTGButtonControl1CancelButtonClick", null, EventArgs.Empty);
            TestFrame.Pump(_host, () => false == _host.Store.RunPending());
            _window.Dispose();
        }

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Opens Parameterize in a shown window of the frame, online, and lets its start work run.</summary>
        Control Open(FrameHost host)
        {
            Control view = host.OpenView("Parameterize");
            var window = new Form { ClientSize = view.Size };
            view.Dock = DockStyle.Fill;
            window.Controls.Add(view);
            window.Show();
            TestFrame.Pump(host, () => false == host.Store.RunPending());
            _host = host;
            _view = view;
            _window = window;
            return view;
        }

        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, Private).GetValue(owner); }

        static void Call(object owner, string method, params object[] args) { owner.GetType().GetMethod(method, Private).Invoke(owner, args); }

        static RadTreeNode Node(Control view, string text)
        {
            return Field<RadTreeView>(view, "parameterizeTree").Nodes.Find(text, true).First();
        }

        /// <summary>A click on a tree node, as the user does it.</summary>
        static void ClickNode(Control view, RadTreeNode node)
        {
            Call(view, "ParameterizeTreeNodeMouseUp", view, new RadTreeViewMouseEventArgs(node, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        [Fact]
        public void OpensWithTheTreeOfPagesAndTheOverview()
        {
            var host = TestFrame.Online();
            Control view = Open(host);

            Assert.Contains("View Parameterize opened: True", host.Messages);
            RadTreeNode root = Field<RadTreeView>(view, "parameterizeTree").Nodes[0];
            Assert.Equal(new[] { "Overview", "General", "Sensor setup", "Sensor material", "Remote seal", "Differential pressure", "Static pressure", "Current output", "Display", "Variable assignment" },
                root.Nodes.Cast<RadTreeNode>().Select(n => n.Text).ToArray());
            Assert.True(Field<Control>(view, "overview").Visible);
        }

        [Fact]
        public void EachTreeNodeShowsItsPage()
        {
            var host = TestFrame.Online();
            Control view = Open(host);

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

            tag.Text = "PT-999";
            tag.CommitParameterChange();
            Call(view, "DTGHeaderBar1ToDeviceButtonClick", null, EventArgs.Empty);
            TestFrame.Pump(host, () => "PT-999".Equals(host.Device["tag"]));
            Assert.Equal("PT-999", host.Device["tag"]);

            host.Device["tag"] = "PT-777";
            Call(view, "DTGHeaderBar1FromDeviceClick", null, EventArgs.Empty);
            TestFrame.Pump(host, () => "PT-777".Equals(host.Store.Get("tag", false)));
            Assert.Equal("PT-777", host.Store.Get("tag", false));
        }

        [Fact]
        public void DisplayModeHidesLineTwoAndTheBarGraph()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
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

            host.Store.Put("HART_READ_ONLY_MODE", 1);
            TestFrame.Pump(host, () => false == host.Store.RunPending());
            ClickNode(view, Node(view, "Current output"));

            Assert.True(Field<Control>(current, "grpAlarmSelectionEffective").Visible);
            Assert.False(Field<Control>(current, "grpFailSafe").Visible);
            Assert.False(Node(view, "General").Visible);
        }

        [Fact]
        public void PvBiasResetWritesTheDeviceAndReadsTheBiasBack()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            host.Device["pdpBias_value"] = 1.5;
            host.Store.Put("pdpBias_value", 1.5);
            ClickNode(view, Node(view, "Process variable"));
            Control pv = Field<Control>(view, "processVariable");

            Field<RadioButton>(pv, "radioResetPVBias").Checked = true;
            Call(pv, "BtnExecute1Click", null, EventArgs.Empty);
            TestFrame.Pump(host, () => 0.0.Equals(host.Store.Get("pdpBias_value", false)));

            Assert.Equal(0.0, host.Device["pdpBias_value"]);
            Assert.Equal(0.0, host.Store.Get("pdpBias_value", false));
        }
    }
}
