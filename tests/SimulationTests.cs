/*
 * Runs the online Simulation view without showing it in a window. Each test opens the view and
 * waits for its first read, then clicks its controls through the protected OnClick. Dialog answers
 * are queued in Dlg.Answers before any action that asks, and Dlg.Shown keeps the texts shown for
 * counting. The frame is pumped until device values, store values or the running sequence meet a
 * test's condition, and then device, store and controls are checked.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;

namespace Tests
{
    /// <summary>
    /// There is no Dispose here; a view only closes in the tests that end the simulation with a
    /// confirmed OK or Cancel.
    /// </summary>
    public class SimulationTests
    {
        /// <summary>
        /// Texts of the two refusals, compared exactly with the shown dialogs.
        /// </summary>
        const string Busy = "There is no change in the values, Sequence is no needed!";
        const string InProgress = "Sequence is running in background, Please Wait!";

        /// <summary>Opens the simulation online and waits for its first read (the view then offers simulation).</summary>
        static Control Open(FrameHost host)
        {
            Control view = host.OpenView("Simulation");
            // The view is ready once its first read has checked the mode box.
            TestFrame.Pump(host, () => Find<DTGCheckBox>(view, "chkSimulationModeOnOff").Checked);
            return view;
        }

        /// <summary>
        /// Searches all levels; Single throws when the name is missing or used twice.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control { return (T)root.Controls.Find(name, true).Single(); }

        /// <summary>A user's click on a framework check box.</summary>
        internal static void Click(DTGCheckBox box)
        {
            // A DTGCheckBox wraps exactly one WinForms CheckBox, and the click goes to that inner
            // box.
            Click(box.Controls.OfType<CheckBox>().Single());
        }

        /// <summary>A user's click on a button or check box (of a view that is not in a shown window).</summary>
        internal static void Click(ButtonBase button)
        {
            // OnClick is protected, so it is reached by reflection. For a CheckBox with AutoCheck
            // it also flips Checked, as a real click does. PerformClick would not work here, since
            // it needs a control that can be selected and so a shown window.
            button.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
        }

        /// <summary>A user's click on the button of this text in the view's button row.</summary>
        static void Press(Control view, string text)
        {
            // The button row's buttons sit in nested containers, so the whole tree is searched;
            // the first visible button with that text is pressed.
            Click(AllControls(Find<DTGButtonControl>(view, "dtgButtonControl1")).OfType<Button>().First(b => b.Visible && b.Text == text));
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control root)
        {
            // Depth first, each parent before its children.
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c))
                    yield return d;
            }
        }

        /// <summary>Picks the pressure input, types a value and applies it.</summary>
        static void SimulatePressure(FrameHost host, Control view, string value)
        {
            // The pressure input is ticked before its value is typed.
            Click(Find<DTGCheckBox>(view, "chkPressureValue"));
            Find<DTGLabelTextUnit>(view, "txtPressureValue").Text = value;
            Press(view, "Apply");
        }

        [Fact]
        public void ApplyWritesTheChosenInputsToTheDeviceAndTheDeviceValuesAreShown()
        {
            var host = TestFrame.Online();
            // The device's own pressure, which the view must later show as the device value.
            host.Device["pdpUnitValue"] = 77.25;
            Control view = Open(host);

            SimulatePressure(host, view, "42.5");
            // After Apply, the device holds enable 1, status 0xb0, slot 8 and sensor temperature
            // simulation 0.
            TestFrame.Pump(host, () => Equals(42.5, host.Device["pdpSimulation_value"]));

            Assert.Equal(1, host.Device["pdpSimulationEnable"]);
            Assert.Equal(0xb0, host.Device["pdpUnitValueStatus"]);
            Assert.Equal(8, host.Device["simulationUnitSlot_0"]);
            Assert.Equal(0, host.Device["sensorTemperatureSimulationEnable"]);
            Assert.Contains("Sequence requested: Seq_Write_All", host.Messages);
            // StartsWith allows for the formatting the view adds after the number.
            TestFrame.Pump(host, () => Find<DTGLabelTextUnit>(view, "txtPressureDevValue").Text.StartsWith("77.25"));
            Assert.StartsWith("77.25", Find<DTGLabelTextUnit>(view, "txtPressureDevValue").Text);
        }

        [Fact]
        public void SwitchingTheModeAsksFirstAndDecliningChangesNothing()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            var mode = Find<DTGCheckBox>(view, "chkSimulationModeOnOff");

            // Answering No keeps the mode on in both box and store; Yes switches it off and
            // disables the group. Over the four clicks, all four answers are used as four dialogs.
            Dlg.Answers.Enqueue(DialogResult.No);
            Click(mode);
            Assert.True(mode.Checked);
            Assert.Equal(1, host.Store.Get("SimulationModeEnable", false));

            Dlg.Answers.Enqueue(DialogResult.Yes);
            Click(mode);
            Assert.False(mode.Checked);
            Assert.False(Find<GroupBox>(view, "grpDataSimulation").Enabled);

            Dlg.Answers.Enqueue(DialogResult.No);
            Click(mode);
            Assert.False(mode.Checked);

            Dlg.Answers.Enqueue(DialogResult.Yes);
            Click(mode);
            Assert.True(mode.Checked);
            Assert.True(Find<GroupBox>(view, "grpDataSimulation").Enabled);
            Assert.Equal(4, Dlg.Shown.Count);
        }

        /// <summary>
        /// Cancel and OK both end the simulation and close the view.
        /// </summary>
        [Theory]
        [InlineData("Cancel")]
        [InlineData("OK")]
        public void EndingTheSimulationWritesTheResetValuesOnlyWhenConfirmed(string button)
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            SimulatePressure(host, view, "42.5");
            TestFrame.Pump(host, () => Equals(42.5, host.Device["pdpSimulation_value"]));

            Dlg.Answers.Enqueue(DialogResult.No);
            Press(view, button);
            // A fixed number of store runs instead of a pump, since after the No nothing should be
            // written and the view must not ask to close.
            for (int i = 0; i < 20; i++)
                host.Store.RunPending();
            Assert.Equal(1, host.Device["pdpSimulationEnable"]);
            Assert.DoesNotContain(host.Messages, m => m.StartsWith("View close requested"));

            Dlg.Answers.Enqueue(DialogResult.Yes);
            Press(view, button);
            // After Yes, the reset values are written and the view closes.
            TestFrame.Pump(host, () => Equals(0, host.Device["pdpSimulationEnable"]) && TestFrame.Logged(host, "View closed"));

            Assert.Equal(0.0, host.Device["pdpSimulation_value"]);
            Assert.Equal(0, host.Device["pdpUnitValueStatus"]);
            Assert.Contains("View closed", host.Messages);
        }

        [Fact]
        public void RefusedWriteIsReportedByTheViewAndItsValuesAreRolledBack()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            // The device answers 7 to the slot write; three OKs are queued for the dialogs this
            // brings.
            host.Device.AnswerWith("HART_CMD_79_W_SLOT_0", 7);
            for (int i = 0; i < 3; i++)
                Dlg.Answers.Enqueue(DialogResult.OK);

            SimulatePressure(host, view, "42.5");
            // Waits until no sequence runs and every queued answer is taken.
            TestFrame.Pump(host, () => host.Store.RunningSequence == null && Dlg.Answers.Count == 0);

            // The DTM's record manager and the view's own record handler each report the refusal.
            Assert.Equal(2, Dlg.Shown.Count(m => m.Contains("79") && m.Contains("7")));
            // The refused values are rolled back to 0 in the store, and the device never received
            // them.
            Assert.Equal(0.0, host.Store.Get("pdpSimulation_value", false));
            Assert.Equal(0, host.Store.Get("pdpSimulationEnable", false));
            Assert.Equal(0.0, host.Device["pdpSimulation_value"]);
        }

        [Fact]
        public void RefusedApplyKeepsTheModeItHadAndCancelStillEndsTheSimulation()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            var mode = Find<DTGCheckBox>(view, "chkSimulationModeOnOff");
            SimulatePressure(host, view, "42.5");
            TestFrame.Pump(host, () => Equals(42.5, host.Device["pdpSimulation_value"]) && host.Store.RunningSequence == null);

            // The refusal starts only after a first Apply has succeeded.
            host.Device.AnswerWith("HART_CMD_79_W_SLOT_0", 7);
            for (int i = 0; i < 3; i++)
                Dlg.Answers.Enqueue(DialogResult.OK);
            Find<DTGLabelTextUnit>(view, "txtPressureValue").Text = "50";
            Press(view, "Apply");
            TestFrame.Pump(host, () => host.Store.RunningSequence == null && Dlg.Answers.Count == 0);

            // The refused Apply leaves the mode checked and on in the store, and Cancel with Yes
            // still resets the device.
            Assert.True(mode.Checked);
            Assert.Equal(1, host.Store.Get("SimulationModeEnable", false));
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Press(view, "Cancel");
            TestFrame.Pump(host, () => Equals(0, host.Device["pdpSimulationEnable"]) && TestFrame.Logged(host, "View closed"));
            Assert.Equal(0, host.Device["pdpSimulationEnable"]);
        }

        [Fact]
        public void RefusedRequestTellsWhetherTheDtmIsBusyOrStillCommunicating()
        {
            var host = TestFrame.Online();
            Control view = Open(host);
            Click(Find<DTGCheckBox>(view, "chkPressureValue"));
            Find<DTGLabelTextUnit>(view, "txtPressureValue").Text = "1";
            Dlg.Answers.Enqueue(DialogResult.OK);
            Dlg.Answers.Enqueue(DialogResult.OK);

            // Three presses with no pump between them give two dialogs: first the no-change
            // message, then, once CommunicationActive is set, the running one.
            Press(view, "Apply");
            Press(view, "Apply");
            host.AlwaysView.CommunicationActive = true;
            Press(view, "Apply");

            Assert.Equal(new[] { Busy, InProgress }, Dlg.Shown.ToArray());
            // The flag ends up false after the refused request.
            Assert.False(host.AlwaysView.CommunicationActive);
        }
    }
}
