using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;

namespace Tests
{
    public class CalibrationTests
    {
        /// <summary>
        /// Uses the same lookup as SimulationTests, so the name must be unique under the root.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control { return SimulationTests.Find<T>(root, name); }

        static void Adjust(FrameHost host, Control page, string field, string value, string button, string item)
        {
            Find<DTGLabelTextUnit>(page, field).Text = value;
            SimulationTests.Click(Find<Button>(page, button));
            // The value is parsed with the invariant culture so "1.5" means one and a half under
            // any test culture.
            double expected = double.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            // Waits until the device holds exactly the parsed value and communication has stopped,
            // so the next step does not overlap a running exchange.
            TestFrame.Pump(host, () => Equals(expected, host.Device[item]) && !host.AlwaysView.CommunicationActive);
        }

        [Fact]
        public void PressureSensorShowsTheMeasuredValuesAndAdjustsEachBalancePointAndTheTemperatureTrim()
        {
            var host = TestFrame.Online();
            host.Device["pdpTrimmedValue"] = 12.75;
            host.Device["sensorTemperatureUnitValue"] = 21.5;
            Control page = host.OpenView("PressureSensor");
            // Opening the sensor view turns calibration on, and closing it turns it off again.
            Assert.True(host.AlwaysView.IsCalibrationActive);
            // The measured values arrive after the view opens, so the test waits for them before
            // reading the box.
            TestFrame.Pump(host, () => Find<DTGLabelTextUnit>(page, "txtProcessValue").Text.StartsWith("12.75"));
            Assert.StartsWith("12.75", Find<DTGLabelTextUnit>(page, "txtProcessValue").Text);
            Assert.StartsWith("21.5", Find<DTGLabelTextUnit>(page, "txtSensorTemperature").Text);

            Adjust(host, page, "txtLowerBalancePoint", "1.5", "btnAdjustLowerBP", "pdpLowSensorTrimming_value");
            Assert.Contains("Sequence requested: Cal_Pres_Lwr_Blnc_Adjust", host.Messages);
            // Adjusting a balance point also moves the matching limit in the store: the lower
            // point sets loLim and the upper point sets hiLim.
            Assert.Equal(1.5, host.Store.Get("pdpSensorTrimming_loLim", false));
            Adjust(host, page, "txtUpperBalancePoint", "380", "btnAdjustUpperBP", "pdpHighSensorTrimming_value");
            Assert.Equal(380.0, host.Store.Get("pdpSensorTrimming_hiLim", false));
            Adjust(host, page, "txtSensorTemp", "22", "btnSensorTemp", "sensorTemperatureLowSensorTrimming_value");

            Assert.Equal(1.5, host.Device["pdpLowSensorTrimming_value"]);
            Assert.Equal(380.0, host.Device["pdpHighSensorTrimming_value"]);
            Assert.False(host.AlwaysView.CommunicationActive);
            host.CloseView(page);
            Assert.False(host.AlwaysView.IsCalibrationActive);
        }

        [Fact]
        public void RefusedBalancePointIsReportedAndTheOldValueRestored()
        {
            Refused("PressureSensor", "HART_CMD_167_W", "167", 16, "txtLowerBalancePoint", "btnAdjustLowerBP", "pdpLowSensorTrimming_value");
        }

        [Fact]
        public void RefusedTemperatureTrimIsReportedAndTheOldValueRestored()
        {
            Refused("PressureSensor", "HART_CMD_171_W", "171", 7, "txtSensorTemp", "btnSensorTemp", "sensorTemperatureLowSensorTrimming_value");
        }

        [Fact]
        public void StaticPressureRefusedBalancePointIsReportedAndTheOldValueRestored()
        {
            Refused("StaticPressure", "HART_CMD_169_W", "169", 16, "txtLowerBalancePoint", "btnAdjustLowerBP", "staticPressureLowSensorTrimming_value");
        }

        /// <summary>The device takes 19.75, then refuses 30: the message names code and command, DTM, device and box keep 19.75.</summary>
        static void Refused(string view, string record, string command, int code, string field, string button, string item)
        {
            var host = TestFrame.Online();
            Control page = host.OpenView(view);
            Adjust(host, page, field, "19.75", button, item);
            host.Device.AnswerWith(record, code);
            // The queued OK answers the error message that the refusal brings up. The wait below
            // ends only once that answer has been taken.
            Dlg.Answers.Enqueue(DialogResult.OK);

            Find<DTGLabelTextUnit>(page, field).Text = "30";
            SimulationTests.Click(Find<Button>(page, button));
            TestFrame.Pump(host, () => host.Store.RunningSequence == null && Dlg.Answers.Count == 0);

            // The message gives the response code and then, on the next line, the command number.
            // An example is "Response code: 16\nCommand: 167".
            Assert.Contains(Dlg.Shown, m => m.Contains("Response code: " + code + "\nCommand: " + command));
            Assert.Equal(19.75, host.Store.Get(item, false));
            Assert.Equal(19.75, host.Device[item]);
            Assert.StartsWith("19.75", Find<DTGLabelTextUnit>(page, field).Text);
            host.CloseView(page);
        }

        [Fact]
        public void StaticPressureAdjustsTheLowerBalancePointThroughCommand169()
        {
            var host = TestFrame.Online();
            host.Device["staticPressureUnitValue"] = 4.25;
            Control page = host.OpenView("StaticPressure");
            TestFrame.Pump(host, () => Find<DTGLabelTextUnit>(page, "txtProcessValue").Text.StartsWith("4.25"));
            Assert.StartsWith("4.25", Find<DTGLabelTextUnit>(page, "txtProcessValue").Text);

            Adjust(host, page, "txtLowerBalancePoint", "0.5", "btnAdjustLowerBP", "staticPressureLowSensorTrimming_value");

            Assert.Equal(0.5, host.Device["staticPressureLowSensorTrimming_value"]);
            // The shadow value in the store matches the value the device accepted.
            Assert.Equal(0.5, host.Store.Get("staticPressureLowSensorTrimming_value", true));

            // A lower balance point that is no number is not sent.
            Find<DTGLabelTextUnit>(page, "txtLowerBalancePoint").Text = "abc";
            SimulationTests.Click(Find<Button>(page, "btnAdjustLowerBP"));
            // The test waits until no sequence runs, then checks that the device still holds 0.5.
            TestFrame.Pump(host, () => host.Store.RunningSequence == null);
            Assert.Equal(0.5, host.Device["staticPressureLowSensorTrimming_value"]);
        }
    }
}
