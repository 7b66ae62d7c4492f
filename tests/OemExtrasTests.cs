/*
 * Tests the OEM view, opened after a password prompt, and the Extras pages for device reset,
 * factory settings and totalizer. It calls their private event handlers through reflection while
 * the simulated device records commands and item values. Each test builds its own host with
 * Online. Message boxes the pages show directly are answered by a timer started before the click,
 * and Dlg answers cover the frame's dialogs. After an action the tests pump until a condition
 * holds, then compare device values, store values and the views registered on store items.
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
    /// <summary>The OEM view (sensor material, historic information) and the Extras view (device reset, factory settings, totalizer).</summary>
    public class OemExtrasTests
    {
        /// <summary>
        /// Handlers and designer fields are private, so lookups include non-public instance
        /// members.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static FrameHost Online()
        {
            // The Dlg queues are static and shared between tests, so leftover answers, inputs or
            // shown texts are cleared before each host starts.
            Dlg.Answers.Clear();
            Dlg.Shown.Clear();
            Dlg.Inputs.Clear();
            var host = new FrameHost();
            Assert.True(host.Start());
            host.Connect();
            // A fixed 100 passes let the work queued by the connect run before the test starts.
            for (int i = 0; i < 100; i++)
                host.Store.RunPending();
            return host;
        }

        static void Pump(FrameHost host, Func<bool> done)
        {
            // Runs the message loop and store work until done holds or 20 s pass. On timeout it
            // returns quietly, so the next assertion reports the failure. The 1 ms sleep keeps the
            // loop from spinning.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (DateTime.Now < end && !done())
            {
                Application.DoEvents();
                host.Store.RunPending();
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a wrong field name ends in a
        /// NullReferenceException here.
        /// </summary>
        static T Field<T>(object owner, string name) { return (T)owner.GetType().GetField(name, Any).GetValue(owner); }

        /// <summary>Runs a handler of the view as its button or tree would.</summary>
        static void Click(object owner, string handler, EventArgs e = null)
        {
            // Passes the owner as sender and an empty EventArgs, unless the caller supplies
            // arguments such as the tree mouse arguments.
            owner.GetType().GetMethod(handler, Any).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });
        }

        /// <summary>Answers the next WinForms message box (the pages show them directly) as a user would.</summary>
        static void AnswerMessageBox(DialogResult answer)
        {
            // The box is modal and blocks inside the click that opens it, so the timer must start
            // before that click. It ticks on the box's own message loop every 20 ms, finds the box
            // by its type name and closes it with the answer.
            var timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
                if (box == null)
                    return;
                timer.Stop();
                box.DialogResult = answer;
            };
            timer.Start();
        }

        static Control OpenOem(FrameHost host)
        {
            // Queues the password the OEM login accepts for the input prompt the view raises.
            Dlg.Inputs.Enqueue("dravevio");
            Control oem = host.OpenView("Oem");
            // Oem lets go of its upload sequence when the upload is done.
            Pump(host, () => host.Store.Find("Seq_OEM_Upload", true).Views.Count == 0 && host.Store.RunningSequence == null);
            return oem;
        }

        static RadTreeNode Node(Control view, string tree, string text)
        {
            // Searches the whole tree by node text and returns null when no node matches.
            return Field<RadTreeView>(view, tree).Nodes.Find(text, true).FirstOrDefault();
        }

        static void NodeMouseUp(Control view, string handler, RadTreeNode node)
        {
            // Hands the node to the tree handler inside left-button mouse-up arguments, as a click
            // would.
            Click(view, handler, new RadTreeViewMouseEventArgs(node, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        #region Oem

        [Fact]
        public void OemLoginWithAWrongPasswordShowsItsMessageAndOpensNothing()
        {
            var host = Online();
            // Counts the views registered on the connect item before the attempt; the same count
            // afterwards shows the failed login registered nothing.
            int viewsAtConnect = host.Store.Find("&&private&&Connect", false).Views.Count;
            // A wrong password for the prompt and an OK for the box that rejects it.
            Dlg.Inputs.Enqueue("guess");
            Dlg.Answers.Enqueue(DialogResult.OK);

            host.OpenView("Oem");

            Assert.Contains("View Oem opened: False", host.Messages);
            Assert.Contains("The OEM password is not valid.", Dlg.Shown);
            Assert.Equal(viewsAtConnect, host.Store.Find("&&private&&Connect", false).Views.Count);
        }

        [Fact]
        public void OemLoginReadsSensorMaterialAndHistoryFromTheDevice()
        {
            var host = Online();
            // These values are set on the device before the login, so store values read with true
            // can only come from the upload the login starts.
            host.Device["isolatingDiaphragmMaterial"] = 3;
            host.Device["operatingHours"] = 1234.5;

            OpenOem(host);
            Pump(host, () => Equals(3, host.Store.Get("isolatingDiaphragmMaterial", true)));

            Assert.Contains("View Oem opened: True", host.Messages);
            Assert.Equal(3, host.Store.Get("isolatingDiaphragmMaterial", true));
            Assert.Equal(1234.5, host.Store.Get("operatingHours", true));
        }

        [Fact]
        public void OemApplyWritesSensorMaterialAndHistoryToTheDevice()
        {
            var host = Online();
            Control oem = OpenOem(host);
            // The edits go into the store only. Apply sends them to the device, and command 137
            // appears among the recorded commands.
            host.Store.Put("gasketMaterial", 22);
            host.Store.Put("pdpMaxMeasuredValue", 512.0);

            Click(oem, "DTGButtonControl1ApplyButtonClick");
            Pump(host, () => Equals(512.0, host.Device["pdpMaxMeasuredValue"]));

            Assert.Equal(22, host.Device["gasketMaterial"]);
            Assert.Equal(512.0, host.Device["pdpMaxMeasuredValue"]);
            Assert.Contains(137, host.Device.Commands);
        }

        [Fact]
        public void HistoryResetSetsThePeakValuesBackAndReadsThemAgain()
        {
            var host = Online();
            host.Device["pdpMaxMeasuredValue"] = 480.0;
            Control oem = OpenOem(host);
            Pump(host, () => Equals(480.0, host.Store.Get("pdpMaxMeasuredValue", true)));
            // OK answers the confirmation the reset asks for.
            Dlg.Answers.Enqueue(DialogResult.OK);

            Click(Field<Control>(oem, "objHistoric_Info_Extras1"), "BtnResetPeakValuesClick");
            // The reset marks communication active before the click returns, so this holds without
            // pumping. Pumping until it clears waits for the reset and the read-back.
            Assert.True(host.AlwaysView.CommunicationActive);
            Pump(host, () => !host.AlwaysView.CommunicationActive);

            Assert.Equal(0.0, host.Device["pdpMaxMeasuredValue"]);
            Assert.Equal(0.0, host.Store.Get("pdpMaxMeasuredValue", true));
            Assert.Null(host.Store.RunningSequence);
        }

        [Fact]
        public void ClosingOemUnregistersItsHistoryPage()
        {
            var host = Online();
            int viewsAtConnect = host.Store.Find("&&private&&Connect", false).Views.Count;
            Control oem = OpenOem(host);
            // Oem, its history page and its status bar.
            Assert.Equal(viewsAtConnect + 3, host.Store.Find("&&private&&Connect", false).Views.Count);

            host.CloseView(oem);

            Assert.Equal(viewsAtConnect, host.Store.Find("&&private&&Connect", false).Views.Count);
        }

        [Fact]
        public void RemoteSealNodeFollowsTheNumberOfRemoteSeals()
        {
            var host = Online();
            // Node visibility is checked right after each open: 4 shows the node and 0 hides it.
            host.Store.Put("remoteSealNumber", 4);
            host.Device["remoteSealNumber"] = 4;
            Control withSeals = OpenOem(host);
            Assert.True(Node(withSeals, "objOEMTree", "Remote seal").Visible);
            host.CloseView(withSeals);

            host.Store.Put("remoteSealNumber", 0);
            Control withoutSeals = OpenOem(host);
            Assert.False(Node(withoutSeals, "objOEMTree", "Remote seal").Visible);
        }

        [Fact]
        public void SensorMaterialShowsTheFittedRemoteSealsReadOnlyAsTheRemoteSealPageDoes()
        {
            var host = Online();
            host.Device["remoteSealNumber"] = 4;
            Control oem = OpenOem(host);

            // The seal number comes from the device's 4, which the combo shows as "Two seals"; it
            // cannot be edited on this page.
            var number = Field<DTGLblCmbUnit>(Field<Control>(oem, "objSensor_Material1"), "cboRemoteSealNumber");
            Assert.Equal("Two seals", number.Text);
            Assert.False(number.Editable);
        }

        [Fact]
        public void CultureChangeRebuildsTheOemTreeInTheNewLanguage()
        {
            var host = Online();
            Control oem = OpenOem(host);

            // Changing the country code rebuilds the tree, so the node is then found only by its
            // translated text. Clicking it shows the history page and puts the translated name in
            // the window title, and the view is not asked to close.
            host.Store.Put("&&private&&CountryCode", 1031);
            RadTreeNode history = Node(oem, "objOEMTree", "Historische Informationen");
            NodeMouseUp(oem, "OEMTreeNodeMouseUp", history);

            Assert.NotNull(history);
            Assert.Null(Node(oem, "objOEMTree", "Historic information"));
            Assert.True(Field<Control>(oem, "objHistoric_Info_Extras1").Visible);
            Assert.EndsWith("Historische Informationen", Field<Label>(oem, "lblWindowName").Text);
            Assert.DoesNotContain("View close requested", string.Join("|", host.Messages));
        }

        #endregion

        #region Extras

        [Fact]
        public void DeviceResetButtonsSendTheirCommandsWhileCommunicationIsMarkedActive()
        {
            var host = Online();
            // Status bit 0x40 and the reset flag are set first so their clearing by the buttons
            // can be seen.
            host.Device.Status = 0x40;
            host.Device["resetConfigFlag"] = 1;
            Control extras = host.OpenView("Extras");
            Control reset = Field<Control>(extras, "objDeviceReset1");

            // Each button needs its own message box answer. Each click marks communication active
            // at once, and the loop waits for it to clear before the next button.
            foreach (string button in new[] { "BtnRstDeviceClick", "BtnRstToUsrSnsrTrimClick", "BtnConfigChangedClick", "BtnSaveUserSensorTrimmingClick" })
            {
                AnswerMessageBox(DialogResult.OK);
                Click(reset, button);
                Assert.True(host.AlwaysView.CommunicationActive);
                Pump(host, () => !host.AlwaysView.CommunicationActive);
            }

            // Once commands 48 and 0, which also appear, are filtered out, the four buttons leave
            // these five commands in this order.
            Assert.Equal(new[] { 42, 186, 157, 38, 188 }, host.Device.Commands.Where(c => c != 48 && c != 0).ToArray());
            Assert.Equal(0, host.Device.Status & 0x40);
            Assert.Equal(0, host.Device["resetConfigFlag"]);
        }

        [Fact]
        public void CancelledDeviceResetSendsNothing()
        {
            var host = Online();
            Control extras = host.OpenView("Extras");
            // The command count before the click; Cancel must leave both it and the communication
            // flag unchanged.
            int before = host.Device.Commands.Count;

            AnswerMessageBox(DialogResult.Cancel);
            Click(Field<Control>(extras, "objDeviceReset1"), "BtnRstDeviceClick");
            // Pumps until a pass finds no pending store work.
            Pump(host, () => !host.Store.RunPending());

            Assert.Equal(before, host.Device.Commands.Count);
            Assert.False(host.AlwaysView.CommunicationActive);
        }

        [Fact]
        public void LoadFactorySettingsResetsTheTrimAndReadsTheCalibrationBack()
        {
            var host = Online();
            host.Device["pdpLowSensorTrimming_value"] = 5.0;
            host.Device["pdpHighSensorTrimming_value"] = 395.0;
            // The store's read value of the upper trim is also set to 395, so 400 there afterwards
            // shows the calibration was read back from the device.
            host.Store.Put(host.Store.Find("pdpHighSensorTrimming_value", true), 395.0, -1, true);
            Control extras = host.OpenView("Extras");

            AnswerMessageBox(DialogResult.OK);
            Click(Field<Control>(extras, "objLoadFactorySettings1"), "BtnResetFacSensorTrimClick");
            Pump(host, () => host.Device.Commands.Contains(157) && !host.AlwaysView.CommunicationActive);

            Assert.Equal(0.0, host.Device["pdpLowSensorTrimming_value"]);
            Assert.Equal(400.0, host.Store.Get("pdpHighSensorTrimming_value", true));
            Assert.False(host.AlwaysView.CommunicationActive);
            // No views remain on the reset sequence item, so the sequence released what it
            // registered.
            Assert.Empty(host.Store.Find("RESET_DEVICE_VAR_TRIM_83", false).Views);
        }

        [Fact]
        public void FailedFactoryResetIsRetriedUntilItReachesTheDevice()
        {
            var host = Online();
            host.Device["pdpHighSensorTrimming_value"] = 395.0;
            // The device answers HART_CMD_083_W with 3, and Abort is queued for the error dialog
            // that follows.
            host.Device.AnswerWith("HART_CMD_083_W", 3);
            Dlg.Answers.Enqueue(DialogResult.Abort);
            Control extras = host.OpenView("Extras");

            AnswerMessageBox(DialogResult.OK);
            Click(Field<Control>(extras, "objLoadFactorySettings1"), "BtnResetFacSensorTrimClick");
            Pump(host, () => host.Device.Commands.Contains(157) && !host.AlwaysView.CommunicationActive);

            // The shown error mentions 83, yet the upper trim ends at 400 both on the device and
            // in the store, so the reset reached the device after the failure.
            Assert.Contains(Dlg.Shown, m => m.Contains("83"));
            Assert.Equal(400.0, host.Device["pdpHighSensorTrimming_value"]);
            Assert.Equal(400.0, host.Store.Get("pdpHighSensorTrimming_value", true));
        }

        [Fact]
        public void TotalizerPasswordAndResetsReachTheDevice()
        {
            var host = Online();
            Control extras = host.OpenView("Extras");
            // Selecting the Totalizer node shows its page and binds the password item, which then
            // has views.
            NodeMouseUp(extras, "ResetTreeNodeMouseUp", Node(extras, "resetTree", "Totalizer"));
            Control totalizer = Field<Control>(extras, "objExtrasTotalizer1");
            Assert.True(totalizer.Visible);
            Assert.NotEmpty(host.Store.Find("totalizerPassWord", false).Views);

            // The device receives passwords padded with '*' to six characters. "ab12" arrives as
            // "ab12**" with action 1, and the new password "xyz" arrives as "xyz***" with action
            // 0.
            Field<DTGLabelTextUnit>(totalizer, "txtEntryPassword").Text = "ab12";
            Click(totalizer, "BtnExecutePasswordClick");
            Pump(host, () => "ab12**".Equals(host.Device["totalizerPassWord"]));
            Assert.Equal(1, host.Device["totalizerPasswordAction"]);

            Field<DTGLabelTextUnit>(totalizer, "txtNewPassword").Text = "xyz";
            Click(totalizer, "BtnExecuteNewPwdClick");
            Pump(host, () => "xyz***".Equals(host.Device["totalizerPassWord"]));
            Assert.Equal(0, host.Device["totalizerPasswordAction"]);

            // The reset asks for confirmation, then sends command 234 and sets totalizerReset to
            // 1.
            AnswerMessageBox(DialogResult.OK);
            Click(totalizer, "BtnResetTot2Click");
            Pump(host, () => host.Device.Commands.Contains(234));
            Assert.Equal(1, host.Device["totalizerReset"]);
        }

        [Fact]
        public void LockedTotalizerProtectionDisablesPasswordChangeAndResets()
        {
            var host = Online();
            // Protection status 0 is set on the device. The password click reads it back, and with
            // 0 both the reset and the change-password groups are disabled.
            host.Device["totalizerProtectionStatus"] = 0;
            Control extras = host.OpenView("Extras");
            Control totalizer = Field<Control>(extras, "objExtrasTotalizer1");

            Click(totalizer, "BtnExecutePasswordClick");
            Pump(host, () => Equals(0, host.Store.Get("totalizerProtectionStatus", true)));

            Assert.False(Field<GroupBox>(totalizer, "grpResetTotalizer").Enabled);
            Assert.False(Field<GroupBox>(totalizer, "grpChangePassword").Enabled);
        }

        #endregion
    }
}
