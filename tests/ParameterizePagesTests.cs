/*
 * Drives the Parameterize view as a user does. It opens the view online in a shown form, clicks a
 * tree node to show a page and types values into the controls. The header's to-device button or a
 * page button then starts the write. Each test pumps until the simulated device or the store shows
 * the result. The view, window and host live in fields because xUnit creates a new instance per
 * test and calls Dispose afterwards, which cancels the view and closes the window.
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
    /// <summary>The Parameterize pages of process variables, output and transfer function, driven as a user does.</summary>
    public class ParameterizePagesTests : IDisposable
    {
        /// <summary>
        /// Set by Page; a test that never opens a page leaves them null and Dispose returns at
        /// once.
        /// </summary>
        Form _window;
        Control _view;
        FrameHost _host;

        public void Dispose()
        {
            if (_view == null)
                return;
            // No is queued for any dialog the cancel shows. Pending store work is drained before
            // the window is disposed, so nothing runs against disposed controls.
            Dlg.Answers.Enqueue(DialogResult.No);
            Call(_view, "DTGButtonControl1CancelButtonClick", null, EventArgs.Empty);
            TestFrame.Pump(_host, () => false == _host.Store.RunPending());
            _window.Dispose();
        }

        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// GetField returns null for a wrong name, which then throws a NullReferenceException here.
        /// </summary>
        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, Private).GetValue(owner); }

        /// <summary>
        /// The params array holds the handler's arguments, usually sender and EventArgs; ApplyRules
        /// is called with none.
        /// </summary>
        static void Call(object owner, string method, params object[] args) { owner.GetType().GetMethod(method, Private).Invoke(owner, args); }

        /// <summary>Opens Parameterize online in a shown window and shows the page of the tree node under the branch.</summary>
        Control Page(FrameHost host, string branch, string node, string page)
        {
            _host = host;
            _view = host.OpenView("Parameterize");
            // A shown form is needed because WinForms reports Visible as false for any control
            // whose parent is not shown, and several tests assert visibility.
            _window = new Form { ClientSize = _view.Size };
            _view.Dock = DockStyle.Fill;
            _window.Controls.Add(_view);
            _window.Show();
            Settle();
            // Nodes[0] is the root. The branch is looked up by key and the child node by its text,
            // so a name that does not exist throws.
            RadTreeNode branchNode = Field<RadTreeView>(_view, "parameterizeTree").Nodes[0].Nodes[branch];
            RadTreeNode target = branchNode.Nodes.Cast<RadTreeNode>().First(n => n.Text == node);
            // Passes the node to the tree handler in left-button mouse-up arguments, as a click
            // would.
            Call(_view, "ParameterizeTreeNodeMouseUp", _view, new RadTreeViewMouseEventArgs(target, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Settle();
            return Field<Control>(_view, page);
        }

        /// <summary>
        /// Ends on the first pass that finds no pending store work.
        /// </summary>
        void Settle() { TestFrame.Pump(_host, () => false == _host.Store.RunPending()); }

        /// <summary>Types a value into a text control and leaves it, as the user does.</summary>
        static void Type(Control page, string control, string text)
        {
            var box = Field<DTGLabelTextUnit>(page, control);
            // Setting Text alone does not reach the store; CommitParameterChange does what leaving
            // the field does.
            box.Text = text;
            box.CommitParameterChange();
        }

        /// <summary>The curve type the user picks in the user curve control.</summary>
        static DTGLblCmbUnit CurveType(Control tf) { return Field<DTGLblCmbUnit>(Field<DTGUserCurveNew>(tf, "userCurve"), "_type"); }

        void ToDevice() { Call(_view, "DTGHeaderBar1ToDeviceButtonClick", null, EventArgs.Empty); }

        void Until(Func<bool> done) { TestFrame.Pump(_host, done); }

        static double Number(object value) { return Convert.ToDouble(value, System.Globalization.CultureInfo.InvariantCulture); }

        /// <summary>
        /// Get with false gives the edited value, the one the page shows and sends; with true, as
        /// used once below, it gives the value last read from the device. Values match within 1e-6.
        /// </summary>
        bool StoreHas(string item, double value) { return Math.Abs(Number(_host.Store.Get(item, false)) - value) < 1e-6; }

        /// <summary>
        /// Converting invariantly lets int and double device values compare alike.
        /// </summary>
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
            // Waits for the upper limit, the later of the two typed values.
            Until(() => DeviceHas("pdpScaleIn_hiLim", 300));

            Assert.True(DeviceHas("pdpScaleIn_loLim", -50));
            Assert.True(DeviceHas("pdpScaleIn_hiLim", 300));
        }

        [Fact]
        public void PvRangeAndUnitTypedStayThroughTheCyclicReadUntilToDevice()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            // Both values change on the device only after the page opened, so damping 3 reaching
            // the store shows the forced cyclic read has run.
            host.Device["pdpScaleIn_loLim"] = 20.0;
            host.Device["pdpDamping"] = 3.0;

            Field<DTGLblCmbUnit>(pv, "cboUnit").Text = "bar";
            Settle();
            // The lower limit 0.015 is typed in bar. After the read, the edited limit and the unit
            // stay, while the read value (Get with true) is the device's 20. ToDevice then writes
            // 0.015 with unit code 7, the code the device gets for the chosen "bar".
            Type(pv, "txtLowerRangeValue", "0.015");
            // The page reads the unit's record every 10 s.
            host.Store.Find("pdpScaleIn_unit", false).NextRead = DateTime.Now;
            Until(() => StoreHas("pdpDamping", 3));

            Assert.True(StoreHas("pdpDamping", 3));
            Assert.True(StoreHas("pdpScaleIn_loLim", 0.015));
            Assert.Equal("bar", Field<DTGLblCmbUnit>(pv, "cboUnit").Text);
            Assert.Equal(20.0, host.Store.Get("pdpScaleIn_loLim", true));
            ToDevice();
            Until(() => DeviceHas("pdpScaleIn_loLim", 0.015));
            Assert.True(DeviceHas("pdpScaleIn_loLim", 0.015));
            Assert.Equal(7, host.Device["pdpScaleIn_unit"]);
        }

        [Fact]
        public void PvRangeFromTheAppliedPressureIsReadBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            // With the applied-pressure choice, each set button takes the device's current value:
            // 120 becomes the lower and 380 the upper limit. Communication is idle afterwards.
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

            // The device is sent 205 and answers with a bias of 5. The next test sends 0 and gets
            // −200, so in both tests the bias is the sent value minus 200.
            Type(pv, "txtNewPV", "205");
            Call(pv, "BtnExecute1Click", null, EventArgs.Empty);
            Until(() => StoreHas("pdpBias_value", 5));

            Assert.True(DeviceHas("setPdpValueToInputValue_value", 205));
            Assert.True(StoreHas("pdpBias_value", 5));
            Assert.Equal(5.0, double.Parse(Field<DTGLabelTextUnit>(pv, "txtBiasValue").Text));
        }

        [Fact]
        public void PvBiasToZeroSendsZeroAndReadsTheBiasBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            Type(pv, "txtNewPV", "205");

            // The zero choice sends 0 even though 205 is still typed.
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
            // The device's lower limit is set to 100 before the click, so 100 in the store shows
            // the range was read back after the percentage 25 was sent.
            host.Device["pdpScaleIn_loLim"] = 100.0;
            Call(pv, "BtnExecute2Click", null, EventArgs.Empty);
            Until(() => StoreHas("pdpScaleIn_loLim", 100));

            Assert.True(DeviceHas("primaryValuePercentageRerangingLow", 25));
            Assert.True(StoreHas("pdpScaleIn_loLim", 100));
        }

        [Fact]
        public void StaticPressureRangeByValueInputAndBiasGoToTheDevice()
        {
            var host = TestFrame.Online();
            Control sp = Page(host, "Static pressure", "Process variable", "staticPressure_ProcessVariable");

            Type(sp, "txtLowerRangeValue", "10");
            Type(sp, "txtUpperRangeValue", "150");
            ToDevice();
            Until(() => DeviceHas("staticPressureScaleIn_hiLim", 150));
            // The bias runs only after the range write reached the device; sending 52 gives a bias
            // of 2.
            Type(sp, "txtNewPV", "52");
            Call(sp, "BtnExecute1Click1", null, EventArgs.Empty);
            Until(() => DeviceHas("staticPressureBias_value", 2));

            Assert.True(DeviceHas("staticPressureScaleIn_loLim", 10));
            Assert.True(DeviceHas("staticPressureScaleIn_hiLim", 150));
            Assert.True(DeviceHas("setStaticPressureValueToInputValue_value", 52));
            Assert.True(DeviceHas("staticPressureBias_value", 2));
        }

        [Fact]
        public void OutputScalingWithACustomUnitGoesToTheDevice()
        {
            var host = TestFrame.Online();
            Control output = Page(host, "Differential pressure", "Output", "output");

            // "Custom unit" enables the free text box and is written as unit code 253. The boxes
            // named for the lower warning limit and the alarm hysteresis carry the output scale's
            // low and high limits, 5 and 250.
            Field<DTGLblCmbUnit>(output, "cboUnit").Text = "Custom unit";
            Settle();
            Assert.True(Field<Control>(output, "txtCustomUnit").Enabled);
            Type(output, "txtCustomUnit", "kg/h");
            Type(output, "txtLowerWarningLimit", "5");
            Type(output, "txtAlarmHysteresis", "250");
            ToDevice();
            Until(() => "kg/h".Equals(host.Device["pdpCommunicationScaleOutFreeUnitText"]));

            Assert.Equal(253, Convert.ToInt32(host.Device["pdpCommunicationScaleOut_unit"]));
            Assert.Equal("kg/h", host.Device["pdpCommunicationScaleOutFreeUnitText"]);
            Assert.True(DeviceHas("pdpCommunicationScaleOut_loLim", 5));
            Assert.True(DeviceHas("pdpCommunicationScaleOut_hiLim", 250));
        }

        [Fact]
        public void StaticPressureOutputGoesToTheDevice()
        {
            var host = TestFrame.Online();
            Control output = Page(host, "Static pressure", "Output", "staticPressure_Output");

            // "psi" is written as unit code 6, and damping 3 goes in the same write.
            Field<DTGLblCmbUnit>(output, "cboUnit").Text = "psi";
            Type(output, "txtLowerWarningLimit", "2");
            Type(output, "txtAlarmHysteresis", "120");
            Type(output, "txtDamping", "3");
            ToDevice();
            Until(() => 6.Equals(Convert.ToInt32(host.Device["staticPressureCommunicationScaleOut_unit"])));

            Assert.Equal(6, Convert.ToInt32(host.Device["staticPressureCommunicationScaleOut_unit"]));
            Assert.True(DeviceHas("staticPressureCommunicationScaleOut_loLim", 2));
            Assert.True(DeviceHas("staticPressureCommunicationScaleOut_hiLim", 120));
            Assert.True(DeviceHas("staticPressureDamping", 3));
        }

        [Fact]
        public void TransferFunctionSquareRootThenLinearGoToTheDevice()
        {
            var host = TestFrame.Online();
            Control tf = Page(host, "Differential pressure", "Transfer function", "transferFunction");
            var type = CurveType(tf);

            // Square root shows its settings group, whose lower alarm limit box feeds cutOffPoint,
            // and is written as transfer function 1. Linear writes 0 and hides the group again.
            type.Text = "Square root";
            Settle();
            Assert.True(Field<Control>(tf, "grpsqrtSetting").Visible);
            Type(tf, "txtLowerAlarmLimit", "10");
            ToDevice();
            Until(() => DeviceHas("cutOffPoint", 10));
            Assert.Equal(1, Convert.ToInt32(host.Device["pdpCommunicationTransferFunction"]));

            type.Text = "Linear";
            Settle();
            ToDevice();
            Until(() => 0.Equals(Convert.ToInt32(host.Device["pdpCommunicationTransferFunction"])));
            Assert.Equal(0, Convert.ToInt32(host.Device["pdpCommunicationTransferFunction"]));
            Assert.False(Field<Control>(tf, "grpsqrtSetting").Visible);
        }

        [Fact]
        public void UserCurvePointsAreWrittenToAndReadFromTheDevice()
        {
            var host = TestFrame.Online();
            Control tf = Page(host, "Differential pressure", "Transfer function", "transferFunction");
            // Choosing the 22-point table shows the read and write command items.
            CurveType(tf).Text = "Custom table (22 points)";
            Settle();
            var curve = Field<DTGUserCurveNew>(tf, "userCurve");
            Assert.True(curve.VisibleReadWriteCmdItems);

            // The curve is given as X and Y arrays in percent. The write stores fractions in
            // entries 01 to 03 for the second to fourth points, so 20 % becomes 0.2. Operational
            // code 2 with no running sequence marks the write as finished.
            curve.DisplayUserCurve(new[] { new double[] { 0, 20, 50, 100 }, new double[] { 0, 10, 40, 100 } });
            Call(tf, "UserCurveWriteUserCurve", null, EventArgs.Empty);
            Until(() => 2.Equals(host.Device["tableOperationalCode"]) && host.Store.RunningSequence == null);
            Assert.True(DeviceHas("tableXValue_01", 0.2) && DeviceHas("tableYValue_01", 0.1));
            Assert.True(DeviceHas("tableXValue_02", 0.5) && DeviceHas("tableYValue_02", 0.4));
            // The point (100, 100) ends the table as (1, 1).
            Assert.True(DeviceHas("tableXValue_03", 1) && DeviceHas("tableYValue_03", 1));

            // Changing one Y on the device and reading the table back turns 0.45 into 45 on the
            // curve; the other points come back as written.
            host.Device["tableYValue_02"] = 0.45;
            Call(tf, "UserCurveReadUserCurve", null, EventArgs.Empty);
            Until(() => Math.Abs(curve.GetYPoint(2) - 45) < 1e-3);

            Assert.Equal(new float[] { 0, 20, 50, 100 }, Enumerable.Range(0, 4).Select(i => (float)Math.Round(curve.GetXPoint(i), 3)).ToArray());
            Assert.Equal(new float[] { 0, 10, 45, 100 }, Enumerable.Range(0, 4).Select(i => (float)Math.Round(curve.GetYPoint(i), 3)).ToArray());
            Assert.False(host.AlwaysView.CommunicationActive);

            // After a connect as maintenance user the table can no longer be written.
            host.Store.Put("&&private&&UserLevel", (int)SV4USER.MAINTENANCE);
            host.Disconnect();
            host.Connect();
            Settle();
            Assert.False(curve.EnableWriteCmdItem);
        }

        #endregion

        #region Rules and sequence states

        [Fact]
        public void StaticPressureCleanRangeWriteIsReadBack()
        {
            var host = TestFrame.Online();
            // Mapping 1.0 is put before the page opens, and the static pressure set button is then
            // enabled for the applied-pressure choice.
            host.Store.Put("primaryValueMapping", 1.0);
            Control sp = Page(host, "Static pressure", "Process variable", "staticPressure_ProcessVariable");
            Field<RadioButton>(sp, "radioProcessPressureTransfer").Checked = true;
            Assert.True(Field<Control>(sp, "btnSetLowerRangeValue").Enabled);

            // The static pressure range the device holds after the write is what the page shows then.
            host.Device["staticPressureScaleIn_loLim"] = 30.0;
            Call(sp, "BtnSetLowerRangeValueClick", null, EventArgs.Empty);
            // Also waits for communication to end, so the read-back after the write is complete.
            Until(() => StoreHas("staticPressureScaleIn_loLim", 30) && !host.AlwaysView.CommunicationActive);

            Assert.True(StoreHas("staticPressureScaleIn_loLim", 30));
            Assert.False(host.AlwaysView.CommunicationActive);

            // After a connect as operator the range stays unwritable.
            host.Store.Put("&&private&&UserLevel", (int)SV4USER.OPERATOR);
            host.Disconnect();
            host.Connect();
            Settle();
            Assert.False(Field<Control>(sp, "btnSetLowerRangeValue").Enabled);
        }

        [Fact]
        public void StaticPressureBiasToADesiredValueIsReadBack()
        {
            var host = TestFrame.Online();
            // Sending 52 gives a static pressure bias of 2 on the device, in the store and in the
            // bias box.
            host.Store.Put("primaryValueMapping", 1.0);
            Control sp = Page(host, "Static pressure", "Process variable", "staticPressure_ProcessVariable");

            Type(sp, "txtNewPV", "52");
            Call(sp, "BtnExecute1Click1", null, EventArgs.Empty);
            Until(() => StoreHas("staticPressureBias_value", 2) && !host.AlwaysView.CommunicationActive);

            Assert.True(DeviceHas("staticPressureBias_value", 2));
            Assert.Equal(2, Number(Field<DTGLabelTextUnit>(sp, "txtBiasValue").Text));
            Assert.False(host.AlwaysView.CommunicationActive);
        }

        [Fact]
        public void FailedRangeWriteIsAbortedWithoutReadBack()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            // The range write HART_CMD_037_W is answered with 9, and Abort is queued for its error
            // dialog. The device's upper limit is set to 333 so that any read-back would change
            // the store.
            host.Device.AnswerWith("HART_CMD_037_W", 9);
            host.Device["pdpScaleIn_hiLim"] = 333.0;
            Dlg.Answers.Enqueue(DialogResult.Abort);

            Call(pv, "BtnSetLowerRangeValueClick", null, EventArgs.Empty);
            Until(() => Dlg.Shown.Count > 0 && host.Store.RunningSequence == null);
            Settle();

            Assert.NotEmpty(Dlg.Shown);
            // The store's upper limit stays 400 and the device's lower limit stays 0, so nothing
            // was read back or written after the failure.
            Assert.True(StoreHas("pdpScaleIn_hiLim", 400));
            Assert.True(DeviceHas("pdpScaleIn_loLim", 0));
        }

        [Fact]
        public void HartReadOnlyModeHidesBiasShiftAndOutputScaling()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");

            // Read-only mode hides the bias and shift groups and shows the read-only unit box. It
            // also hides every child of the branch's first node and the output page's parameter
            // group.
            host.Store.Put("HART_READ_ONLY_MODE", 1);
            Settle();

            Assert.False(Field<Control>(pv, "grpPVBias").Visible);
            Assert.False(Field<Control>(pv, "grpParallelShift").Visible);
            Assert.True(Field<Control>(pv, "cboUnitRO").Visible);
            RadTreeNode processVariable = Field<RadTreeView>(_view, "parameterizeTree").Nodes[0].Nodes["Differential pressure"].Nodes[0];
            Assert.True(processVariable.Nodes.Cast<RadTreeNode>().All(n => !n.Visible));
            Assert.False(Field<Control>(Field<Control>(_view, "output"), "grpOutputParameter").Visible);
        }

        [Fact]
        public void StaticPressureMappingTurnsOffTheDifferentialPressureShiftAndTransfer()
        {
            var host = TestFrame.Online();
            Control pv = Page(host, "Differential pressure", "Process variable", "processVariable");
            Assert.True(Field<Control>(pv, "grpParallelShift").Enabled);

            // Mapping 1.0 hides the percent output box and disables the parallel shift group and
            // the applied-pressure choice.
            host.Store.Put("primaryValueMapping", 1.0);
            Settle();

            Assert.False(Field<Control>(pv, "txtOutput_Percent").Visible);
            Assert.False(Field<Control>(pv, "grpParallelShift").Enabled);
            Assert.False(Field<Control>(pv, "radioProcessPressureTransfer").Enabled);
        }

        [Fact]
        public void SquareRootTypesSetTheLowestLinearizationPoint()
        {
            var host = TestFrame.Online();
            Control tf = Page(host, "Differential pressure", "Transfer function", "transferFunction");
            var type = CurveType(tf);

            // The minimum of linearizationPoint follows the curve type: 5 for square root with a
            // linear part, 0 for plain square root. Neither type shows the table's read and write
            // items.
            type.Text = "Square root (linear below)";
            Settle();
            Assert.Equal(5.0, Number(host.Store.Get("&&CurrentLimitMin&&linearizationPoint", false)));
            type.Text = "Square root";
            Settle();
            Assert.Equal(0.0, Number(host.Store.Get("&&CurrentLimitMin&&linearizationPoint", false)));
            Assert.False(Field<DTGUserCurveNew>(tf, "userCurve").VisibleReadWriteCmdItems);
        }

        [Fact]
        public void CustomUnitIsShownBesideTheRangeValues()
        {
            var host = TestFrame.Online();
            Control output = Page(host, "Differential pressure", "Output", "output");

            Field<DTGLblCmbUnit>(output, "cboUnit").Text = "Custom unit";
            Settle();
            Type(output, "txtCustomUnit", "kg/h");
            // ApplyRules is called directly so the display item and the unit label are recomputed
            // at once. With a custom unit the display item carries the free text and the
            // hysteresis unit label is hidden. Switching to "bar" puts "bar" in the display item
            // and disables the free text box.
            Call(output, "ApplyRules");

            Assert.Equal("kg/h", host.Store.Get("pdpCommunicationScaleOutFreeUnitText_Display", false));
            Assert.True(Field<Control>(output, "txtAlarmHysteresis").Visible);
            Assert.False(Field<Control>(output, "txtAlarmHysteresis_Unit").Visible);
            Field<DTGLblCmbUnit>(output, "cboUnit").Text = "bar";
            Settle();
            Assert.Equal("bar", host.Store.Get("pdpCommunicationScaleOutFreeUnitText_Display", false));
            Assert.False(Field<Control>(output, "txtCustomUnit").Enabled);
        }

        #endregion
    }
}
