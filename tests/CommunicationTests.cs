using System;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;
using static Tests.TestFrame;

namespace Tests
{
    public class CommunicationTests
    {
        [Fact]
        public void UploadBringsTheDeviceValuesIntoTheStore()
        {
            var host = Online();
            host.Device["tag"] = "PT-202";
            host.Device["pdpScaleIn_hiLim"] = 250.0;

            host.Upload();
            Pump(host, () => Logged(host, "Upload completed: True"));

            Assert.Contains("Upload completed: True", host.Messages);
            Assert.Equal("PT-202", host.Store.Get("tag", false));
            Assert.Equal(250.0, host.Store.Get("pdpScaleIn_hiLim", true));
        }

        [Fact]
        public void DownloadPutsAnEditedValueIntoTheDevice()
        {
            var host = Online();
            host.Store.Put("pdpDamping", 2.5);

            host.Download();
            Pump(host, () => Logged(host, "Download completed: True"));

            Assert.Contains("Download completed: True", host.Messages);
            Assert.Equal(2.5, host.Device["pdpDamping"]);
        }

        [Fact]
        public void ErrorResponseWithAbortEndsTheDownloadAndQueuesTheUpload()
        {
            var host = Online();
            host.Store.Put("pdpDamping", 4.0);
            host.Device.AnswerWith("HART_CMD_034_W", 3);
            Dlg.Answers.Enqueue(DialogResult.Abort);

            host.Download();
            Pump(host, () => Logged(host, "Sequence requested: upload"));

            Assert.Contains(Dlg.Shown, m => m.Contains("34") && m.Contains("too large"));
            Assert.Contains("Sequence requested: upload", host.Messages);
            Assert.NotEqual(4.0, host.Device["pdpDamping"]);
        }

        [Fact]
        public void BusyAnswerIsRetried()
        {
            var host = Online();
            host.Store.Put("UPDATE_PERIOD_OBJ", 960000);
            host.Device.AnswerWith("WHART_CMD_103_W", 32);

            host.Download();
            Pump(host, () => Logged(host, "Download completed: True"));

            Assert.Contains("Download completed: True", host.Messages);
            Assert.Equal(960000, host.Device["UPDATE_PERIOD_OBJ"]);
            Assert.Empty(Dlg.Shown);
        }
    

        [Fact]
        public void DelayedResponseIsRunAgainAsDynamicSequence()
        {
            var host = Online();
            host.Store.Put("tag", "PT-303");
            host.Device.AnswerWith("HART_CMD_018_W", 33);

            host.AlwaysView.StartSequence("Identify_Download");
            Pump(host, () => "PT-303".Equals(host.Device["tag"]) && DelayedResponseButton(host).Text == "OK");

            Assert.Contains("Sequence requested: DynamicSequence", host.Messages);
            Assert.Equal("PT-303", host.Device["tag"]);
            Assert.Equal("OK", DelayedResponseButton(host).Text);
            Press(DelayedResponseButton(host));
        }

        [Fact]
        public void DelayedResponseDuringDownloadIsRunAgainAndTheDownloadCompletes()
        {
            var host = Online();
            host.Store.Put("pdpDamping", 5.5);
            host.Device.AnswerWith("HART_CMD_034_W", 33);
            var earlier = Application.OpenForms.OfType<TELBEZO.Src.DRMProgress>().ToList();
            Func<bool> waiting = () => Application.OpenForms.OfType<TELBEZO.Src.DRMProgress>().Any(f => f.Visible && !earlier.Contains(f));

            host.Download();
            Pump(host, () => DelayedResponseButton(host).Text == "OK" && !waiting());

            Assert.Contains("Download completed: True", host.Messages);
            Assert.Contains("Sequence requested: DynamicSequence", host.Messages);
            Assert.Equal(5.5, host.Device["pdpDamping"]);
            // The progress window is gone and the delayed-response window reports the completion.
            Assert.False(waiting());
            Assert.Equal("OK", DelayedResponseButton(host).Text);
            Press(DelayedResponseButton(host));
        }

        /// <summary>The delayed-response window's one button: Abort while waiting, OK once the delayed records completed.</summary>
        static Button DelayedResponseButton(FrameHost host) { return host.AlwaysView.Objdelyresp.Controls.OfType<Button>().Single(); }

        /// <summary>Presses the button as the user does, on the thread of its window (the window runs its own message loop), so no window is left open for the next test.</summary>
        static void Press(Button button)
        {
            button.Invoke((MethodInvoker)button.PerformClick);
            for (int i = 0; i < 500 && button.FindForm().Visible; i++)
                System.Threading.Thread.Sleep(10);
        }

        [Fact]
        public void DownloadWritesTheJoinMode()
        {
            var host = Online();
            host.Store.Put("Join_Mode", 0);

            host.Download();
            Pump(host, () => Logged(host, "Download completed: True"));

            Assert.Equal(0, host.Device["Join_Mode"]);
        }

        [Fact]
        public void AbortStopsARunningDownload()
        {
            var host = Online();
            host.Store.Put("pdpDamping", 7.0);

            host.Download();
            host.Store.RunPending();
            Assert.Equal("download", host.Store.RunningSequence);
            host.Abort();
            Pump(host, () => host.Store.RunningSequence == null);

            Assert.Contains("Abort completed: True", host.Messages);
            Assert.NotEqual(7.0, host.Device["pdpDamping"]);
        }
    

        [Fact]
        public void ConnectionStateEnablesTheDeviceMenus()
        {
            var host = Online();
            Assert.True(host.AlwaysView.IsConnected);
            Assert.Equal(3, host.Store.Get("&&Menu_State&&SaveToDevice", false));

            host.Disconnect();

            Assert.False(host.AlwaysView.IsConnected);
            Assert.Equal(0, host.Store.Get("&&Menu_State&&SaveToDevice", false));
            Assert.Equal(3, host.Store.Get("&&Menu_State&&Parameterize", false));
        }
    }
}
