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
    /// <summary>The Parameterize pages of process variables, output and transfer function, driven as a user does.</summary>
    public class ParameterizePagesTests : IDisposable
    {
        Form _window;
        Control _view;
        FrameHost _host;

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

        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, Private).GetValue(owner); }

        static void Call(object owner, string method, params object[] args) { owner.GetType().GetMethod(method, Private).Invoke(owner, args); }

        /// <summary>Opens Parameterize online in a shown window and shows the page of the tree node under the branch.</summary>
        Control Page(FrameHost host, string branch, string node, string page)
        {
            _host = host;
            _view = host.OpenView("Parameterize");
            _window = new Form { ClientSize = _view.Size };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            _window.Show();
            Settle();
            RadTreeNode branchNode = Field<RadTreeView>(_view, "parameterizeTree").Nodes[0].Nodes[branch];
            RadTreeNode target = branchNode.Nodes.Cast<RadTreeNode>().First(n => n.Text == node);
            Call(_view, "ParameterizeTreeNodeMouseUp", _view, new RadTreeViewMouseEventArgs(target, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Settle();
            return Field<Control>(_view, page);
        }

        void Settle() { TestFrame.Pump(_host, () => false == _host.Store.RunPending()); }

        /// <summary>Types a value into a text control and leaves it, as the user does.</summary>
        static void Type(Control page, string control, string text)
        {
            var box = Field<DTGLabelTextUnit>(page, control);
            box.Text = text;
            box.CommitParameterChange();
        }

        void ToDevice() { Call(_view, "DTGHeaderBar1ToDeviceButtonClick", null, EventArgs.Empty); }

        void Until(Func<bool> done) { TestFrame.Pump(_host, done); }

        static double Number(object value) { return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture); }

        bool StoreHas(string item, double value) { return Math.Abs(Number(_host.Store.Get(item, false)) - value) < 1e-6; }

        bool DeviceHas(string item, double value) { return Math.Abs(Number(_host.Device[item]) - value) < 1e-6; }

        #region Jobs

        [Fact]
        public void PvRangeByValueInputGoesToTheDevice()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");

            Type(pv, "txtLowerRangeValue", "-50");
            Type(pv, "txtUpperRangeValue", "300");
            ToDevice();
            Until(() => DeviceHas("pdpScaleIn_hiLim", 300));

            Assert.True(DeviceHas("pdpScaleIn_loLim", -50));
            Assert.True(DeviceHas("pdpScaleIn_hiLim", 300));
        }

        [Fact]
        public void PvRangeFromTheAppliedPressureIsReadBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            Field<RadioButton>(pv, "radioProcessPressureTransfer").Checked = true;

            host.Device["pdpUnitValue"] = 120.0;
            Call(pv, "BtnSetLowerRangeValueClick", null, EventArgs.Empty);
            Until(() => StoreHas("pdpScaleIn_loLim", 120));
            host.Device["pdpUnitValue"] = 380.0;
            Call(pv, "BtnSetUpperRangeValueClick", null, EventArgs.Empty);
            Until(() => StoreHas("pdpScaleIn_hiLim", 380));

            Assert.True(StoreHas("pdpScaleIn_loLim", 120));
            Assert.True(StoreHas("pdpScaleIn_hiLim", 380));
            Assert.False(host.AlwaysView.CommunicationActive);
        }

        [Fact]
        public void PvBiasToADesiredValueIsReadBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");

            Type(pv, "txtNewPV", "205");
            Call(pv, "BtnExecute1Click", null, EventArgs.Empty);
            Until(() => StoreHas("pdpBias_value", 5));

            Assert.True(DeviceHas("setPdpValueToInputValue_value", 205));
            Assert.True(StoreHas("pdpBias_value", 5));
        }

        [Fact]
        public void PvBiasToZeroSendsZeroAndReadsTheBiasBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            Type(pv, "txtNewPV", "205");

            Field<RadioButton>(pv, "radioSetPVBiasZero").Checked = true;
            Call(pv, "BtnExecute1Click", null, EventArgs.Empty);
            Until(() => StoreHas("pdpBias_value", -200));

            Assert.True(DeviceHas("setPdpValueToInputValue_value", 0));
            Assert.True(StoreHas("pdpBias_value", -200));
        }

        [Fact]
        public void PvParallelShiftSendsThePercentageAndReadsTheRangeBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");

            Type(pv, "txtDesiredValue", "25");
            host.Device["pdpScaleIn_loLim"] = 100.0;
            Call(pv, "BtnExecute2Click", null, EventArgs.Empty);
            Until(() => StoreHas("pdpScaleIn_loLim", 100));

            Assert.True(DeviceHas("primaryValuePercentageRerangingLow", 25));
            Assert.True(StoreHas("pdpScaleIn_loLim", 100));
        }

        #endregion
    }
}
