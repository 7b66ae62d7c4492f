using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using SELTARO.Src.BurstMessages;
using Xunit;
using static Tests.TestFrame;

namespace Tests
{
    /// <summary>The burst message configuration (BurstMessages with its three message panels), opened from the frame stand-in.</summary>
    public class BurstMessageTests
    {
        /// <summary>
        /// Searches the whole control subtree by name; Single throws when the name matches no
        /// control or more than one, so a renamed or duplicated control fails the test here.
        /// </summary>
        static T Find<T>(Control view, string name) where T : Control { return (T)view.Controls.Find(name, true).Single(); }

        static BurstMessages Open(FrameHost host)
        {
            // The page is put into a Form that is shown, so its controls are created and laid out
            // like in the running frame.
            var view = (BurstHost)host.OpenView("BurstMessages");
            var window = new Form();
            window.Controls.Add(view);
            window.Show();
            // The condition holds once RunPending returns false, so store work queued while
            // opening is done before the page is used.
            Pump(host, () => !host.Store.RunPending());
            return view.Page;
        }

        /// <summary>Runs a sequence of the DTM and waits until the always view reports it read.</summary>
        static void Run(FrameHost host, string sequence, System.Action<System.EventHandler<TELBEZO.CustomEventArgs>> subscribe)
        {
            bool read = false;
            // The handler is subscribed before the sequence starts, so a read raised during
            // StartSequence or the first pumping is not missed.
            subscribe((s, e) => read = true);
            Assert.Equal(GeneralCodes.SUCCESS, host.AlwaysView.StartSequence(sequence));
            Pump(host, () => read);
            // Reached when Pump gives up without the event; the message names the sequence that
            // never reported.
            Assert.True(read, sequence + " read");
        }

        [Fact]
        public void TheModeChoosesOneToThreeMessages()
        {
            var host = Online();
            BurstMessages view = Open(host);
            ComboBox messages = Find<ComboBox>(view, "cboBurstMessages");

            Assert.Contains("View BurstMessages opened: True", host.Messages);
            Assert.Equal(new[] { "Burst message 1", "Burst message 2", "Burst message 3" }, messages.Items.Cast<string>());
            Assert.True(view.burstMessage11.Visible);
            Assert.Equal("Burst message 2", Find<GroupBox>(view.burstMessage21, "grpburstMessage1").Text);
            // Index 2 is the third message, so its panel replaces the first one.
            messages.SelectedIndex = 2;
            Assert.True(view.burstMessage31.Visible);
            Assert.False(view.burstMessage11.Visible);

            // The combo follows the mode: 2 leaves one message and 3 leaves two, one fewer than
            // the mode value.
            host.Store.Put("Mode_Selection", 2);
            Assert.Single(messages.Items);
            host.Store.Put("Mode_Selection", 3);
            Assert.Equal(2, messages.Items.Count);
        }

        [Fact]
        public void EachMessageIsConfiguredOnItsOwnItems()
        {
            var host = Online();
            // Put before Open, so the page starts from code 5 in that slot.
            host.Store.Put("BURST_VARIABLES_CODE62", 5);
            BurstMessages view = Open(host);
            Find<ComboBox>(view, "cboBurstMessages").SelectedIndex = 1;
            Assert.True(Find<DTGLblCmbUnit>(view.burstMessage21, "dtgLCUBVarCode7").Visible);

            // The OBJ1 items belong to the second message (burstMessage21); command 33 fills the
            // other variable slots but keeps the value already in CODE62.
            host.Store.Put("BURST_COMMAND_OBJ1", 33);

            Assert.True(Find<GroupBox>(view.burstMessage21, "grpBurstVariables").Visible);
            Assert.False(Find<DTGLblCmbUnit>(view.burstMessage21, "dtgLCUBVarCode4").Visible);
            Assert.Equal(250, host.Store.Get("BURST_VARIABLES_CODE61", false));
            Assert.Equal(5, host.Store.Get("BURST_VARIABLES_CODE62", false));
            Assert.Equal(2, host.Store.Get("BURST_VARIABLES_CODE2", false));

            // Command 48 hides the variables group, and command 9 brings slot 4 back.
            host.Store.Put("BURST_COMMAND_OBJ1", 48);
            Assert.False(Find<GroupBox>(view.burstMessage21, "grpBurstVariables").Visible);
            host.Store.Put("BURST_COMMAND_OBJ1", 9);
            Assert.True(Find<DTGLblCmbUnit>(view.burstMessage21, "dtgLCUBVarCode4").Visible);
        }

        [Fact]
        public void TriggerModeChosenInTheViewSetsLevelAndUnit()
        {
            var host = Online();
            BurstMessages view = Open(host);
            var mode = Find<DTGLblCmbUnit>(view.burstMessage11, "dtgLCUBurstMsgTriggerMode");
            Assert.Equal("Continuous", mode.Text);
            Assert.False(Find<DTGLabelTextUnit>(view.burstMessage11, "dtgLTUBurstTriggerLevel").Visible);

            // Choosing the third entry writes mode 2 to the store, which shows the level and
            // maximum period and copies the unit from deviceVariableUnitsCode_PDP.
            mode.Controls.OfType<ComboBox>().Single().SelectedIndex = 2;
            Pump(host, () => !host.Store.RunPending());

            Assert.Equal(2, host.Store.Get("BURST_MSG_TRIGGER_MODE_OBJ", false));
            Assert.True(Find<DTGLabelTextUnit>(view.burstMessage11, "dtgLTUBurstTriggerLevel").Visible);
            Assert.True(Find<DTGLabelTextUnit>(view.burstMessage11, "dtgLTUMaxUpdatePeriod").Visible);
            Assert.Equal(host.Store.Get("deviceVariableUnitsCode_PDP", false), host.Store.Get("BURST_TRIGGER_UNITS_OBJ", false));
        }

        [Fact]
        public void SettingsAreWrittenToTheDeviceAndReadBack()
        {
            var host = Online();
            Open(host);
            host.Store.Put("BURST_COMMAND_OBJ2", 9);
            host.Store.Put("BURST_VARIABLES_CODE32", 243);
            // The view works in seconds and the device in counts: 30.0 s × 32000 = 960000.
            host.Store.Put("UPDATE_PERIOD_OBJ_DIS2", 30.0);
            Assert.Equal(960000, host.Store.Get("UPDATE_PERIOD_OBJ2", false));

            Run(host, "BURSTSETTINGS_DOWNLOAD", h => host.AlwaysView.OnBurstSettingsDownloadRead += h);
            Assert.Equal(9, host.Device["BURST_COMMAND_OBJ2"]);
            Assert.Equal(243, host.Device["BURST_VARIABLES_CODE32"]);
            Assert.Equal(960000, host.Device["UPDATE_PERIOD_OBJ2"]);

            // Counts set on the device come back as seconds after the upload: 160000 / 32000 = 5.0
            // and 320000 / 32000 = 10.0.
            host.Device["UPDATE_PERIOD_OBJ1"] = 160000;
            host.Device["MAX_UPDATE_PERIOD_OBJ1"] = 320000;
            host.Device["BURST_MSG_TRIGGER_MODE_OBJ1"] = 2;
            host.Device["Mode_Selection"] = 2;
            Run(host, "BURSTSETTINGS_UPLOAD", h => host.AlwaysView.OnBurstSettingsUploadRead += h);
            Assert.Equal(5.0, host.Store.Get("UPDATE_PERIOD_OBJ_DIS1", false));
            Assert.Equal(10.0, host.Store.Get("MAX_UPDATE_PERIOD_OBJ_DIS1", false));
            Assert.Equal(2, host.Store.Get("Mode_Selection", false));
        }

        [Fact]
        public void UnitsOfMessageThreeAreShownBesideItsWidenedBoxes()
        {
            var host = Online();
            BurstMessages view = Open(host);
            Find<ComboBox>(view, "cboBurstMessages").SelectedIndex = 2;
            // Command 33 and a Rising trigger make all three boxes with units visible on the third
            // message.
            Find<DTGLblCmbUnit>(view.burstMessage31, "dtgLCUBurstCommand").SelectedItem = "Command 33: Read device variables";
            Find<DTGLblCmbUnit>(view.burstMessage31, "dtgLCUBurstMsgTriggerMode").SelectedItem = "Rising";
            Pump(host, () => !host.Store.RunPending());

            foreach (var box in new[] { Tuple.Create("dtgLTUUPDATE_PERIOD", "s"), Tuple.Create("dtgLTUMaxUpdatePeriod", "s"), Tuple.Create("dtgLTUBurstTriggerLevel", "mbar") })
            {
                var control = Find<DTGLabelTextUnit>(view.burstMessage31, box.Item1);
                TextBox text = control.Controls.OfType<TextBox>().Single();
                Label unit = control.Controls.OfType<Label>().Last();
                Assert.True(control.Visible, box.Item1);
                Assert.Equal(box.Item2, unit.Text);
                // The unit label must start at or right of the text box and end within the
                // control, else the message gives all three bounds.
                Assert.True(unit.Left >= text.Right && unit.Right <= control.Width, box.Item1 + " unit at " + unit.Bounds + ", box at " + text.Bounds + ", control " + control.Width + " wide");
            }
        }

        [Fact]
        public void TheFrameUploadAndDownloadCarryTheBurstSettings()
        {
            var host = Online();
            host.Store.Put("BURST_MODE_OBJ1", 2);
            // The frame's download sends the store's value to the device; the following upload
            // turns 96000 counts into 96000 / 32000 = 3.0 s.
            host.Download();
            Pump(host, () => Logged(host, "Download completed: True"));
            Assert.Equal(2, host.Device["BURST_MODE_OBJ1"]);

            host.Device["UPDATE_PERIOD_OBJ"] = 96000;
            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));
            Assert.Equal(3.0, host.Store.Get("UPDATE_PERIOD_OBJ_DIS", false));
        }

        [Fact]
        public void NetworkSettingsDownloadIsReadBack()
        {
            var host = Online();
            host.Store.Put("Join_Mode", 1);

            Run(host, "NETWORKSETTINGS_DOWNLOAD", h => host.AlwaysView.OnNetworkSettingsDownloadRead += h);

            Assert.Equal(1, host.Device["Join_Mode"]);
        }

        [Fact]
        public void CleanUpEndsTheModeRegistration()
        {
            var host = Online();
            BurstMessages view = Open(host);

            // After CleanUp the page no longer follows Mode_Selection, so the combo keeps all
            // three messages.
            view.CleanUp();
            host.Store.Put("Mode_Selection", 2);

            Assert.Equal(3, Find<ComboBox>(view, "cboBurstMessages").Items.Count);
        }

        /// <summary>
        /// 0x09 and 0x21 are commands 9 and 33; only these two show the variables group.
        /// </summary>
        [Theory]
        [InlineData(0x09, true)]
        [InlineData(0x21, true)]
        [InlineData(48, false)]
        [InlineData(1, false)]
        public void VariablesAreShownForCommands9And33(int command, bool visible)
        {
            var variables = new GroupBox();

            BurstVariableVisibilityHelper.ChangeVisualPropertyOfCommandVariables(command, variables, null, null, null);

            Assert.Equal(visible, variables.Visible);
        }

        [Fact]
        public void SecondsAndCountsConvertAt32000PerSecond()
        {
            // The flag picks the direction: true turns counts into seconds (32000 → 1.0, 1920000 →
            // 60.0), false turns seconds into counts (0.5 → 16000); the argument not used is
            // passed as 0.
            Assert.Equal(1.0f, BurstVariableVisibilityHelper.ConvertionMstoS(true, 32000, 0));
            Assert.Equal(16000f, BurstVariableVisibilityHelper.ConvertionMstoS(false, 0, 0.5f));
            Assert.Equal(60.0f, TELBEZO.AlwaysView.ConvertionMstoS(true, 1920000, 0));
            Assert.Equal(1920000f, TELBEZO.AlwaysView.ConvertionMstoS(false, 0, 60.0f));
        }
    }
}
