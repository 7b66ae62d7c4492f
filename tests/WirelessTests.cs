/*
 * Tests the DiagWirelessData page by opening it in a shown Form through a connected FrameHost.
 * Device values are preset through host.Device, or written into the store with Store.Put, and the
 * page's controls are then read back by name. Some tests also check store values such as
 * Dummy_Join_Status and its image. Online clears the static Dlg queues and runs pending store
 * work, so each test starts from a fresh host.
 */
using System.Linq;
using System.Windows.Forms;
using DORVATO.Src;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;
using static Tests.TestFrame;

namespace Tests
{
    /// <summary>The wireless diagnosis page (DiagWirelessData on DWirelessHARTConn), opened from the frame stand-in.</summary>
    public class WirelessTests
    {
        /// <summary>
        /// Searches all nested controls; Single throws when the name matches no control or more
        /// than one, so a renamed or duplicated control fails loudly.
        /// </summary>
        static T Find<T>(Control view, string name) where T : Control { return (T)view.Controls.Find(name, true).Single(); }

        /// <summary>Opens the page in a shown window, as the frame does, and lets the device's answers arrive.</summary>
        static WirelessHost Open(FrameHost host)
        {
            // The cast throws if the frame returns any other view type for this name.
            var view = (WirelessHost)host.OpenView("DiagWirelessData");
            var window = new Form();
            window.Controls.Add(view);
            // Showing the window matters because WinForms reports Visible as true only when the
            // whole parent chain is shown, as the burst-status test relies on.
            window.Show();
            // The condition itself calls RunPending, so store work runs there too; the pump stops
            // on the first call that returns false, or after 20 seconds.
            Pump(host, () => !host.Store.RunPending());
            return view;
        }

        [Fact]
        public void OperationalModeShowsTheNeighboursWithLevelBarAndQuality()
        {
            var host = Online();
            // The values are set before Open so that the reads made while pumping get them.
            host.Device["Wireless_Mode"] = 4;
            host.Device["NeighbourCount"] = 2;
            host.Device["Signal_Strength1"] = 200;
            host.Device["Signal_Strength2"] = 170;

            var page = Open(host).Page;

            Assert.Contains("View DiagWirelessData opened: True", host.Messages);
            // The expected texts are the raw strengths minus 256, so 200 shows as -56 and 170 as
            // -86.
            Assert.Equal("-56 dBm", Find<Label>(page, "dtgLabel1").Text);
            Assert.Equal(4, Find<ProgressBar>(page, "verticalProgressBar1").Value);
            Assert.Equal("Good", Find<Label>(page, "dtgLabel2").Text);
            Assert.Equal("-86 dBm", Find<Label>(page, "dtgLabel4").Text);
            Assert.Equal("Bad", Find<Label>(page, "dtgLabel3").Text);
            Assert.True(Find<GroupBox>(page, "groupBox2").Enabled);
            Assert.False(Find<GroupBox>(page, "groupBox3").Enabled);
        }

        [Fact]
        public void NeighboursAreReadOnlyInOperationalMode()
        {
            var host = Online();
            host.Device["Wireless_Mode"] = 1;
            // Mode 1 goes both to the device and straight into the store item.
            host.Store.Put(host.Store.Find("Wireless_Mode", true), 1, -1, true);

            var page = Open(host).Page;

            Assert.Equal(string.Empty, Find<Label>(page, "dtgLabel1").Text);
            AppletItem count = host.Store.Find("NeighbourCount", false);
            // Passes when the item was never created or when no view is bound to it.
            Assert.True(count == null || count.Views.Count == 0);
        }

        [Fact]
        public void BurstStatusFourOffersTheDetailOfItsServiceCode()
        {
            var host = Online();
            host.Device["Burst_Service_Status_2_MaxUpdateRateServiceCode"] = 65;
            var page = Open(host).Page;
            Button details = Find<Button>(page, "btnMaxUpdtPrd2");
            // The button stays hidden until the status below becomes 4.
            Assert.False(details.Visible);

            host.Store.Put(host.Store.Find("Burst_Service_Status_2_MaxUpdatePeriodStatus", true), 4, -1, true);
            // An OK answer is queued before the click, and the message it shows is then looked for
            // in Dlg.Shown.
            Dlg.Answers.Enqueue(DialogResult.OK);
            details.PerformClick();

            Assert.True(details.Visible);
            // The text must carry the service code 65 set above, together with the denial and its
            // cause and action captions.
            Assert.Contains(Dlg.Shown, m => m.Contains("Service code: 65") && m.Contains("Service request denied") && m.Contains("Cause: ") && m.Contains("Suggested action: "));
        }

        [Fact]
        public void JoinStatusBitsAndTrafficLight()
        {
            var host = Online();
            host.Device["Join_Status"] = 0x1F;

            var page = Open(host).Page;

            Assert.True(Find<CustomLabelControl>(page, "customLabelControl16").Checked);
            Assert.False(Find<CustomLabelControl>(page, "customLabelControl32").Checked);
            Assert.Equal("Join requested", host.Store.Get("Dummy_Join_Status", false));
            Assert.Equal(2, host.Store.Get("Dummy_Join_Status_Image", false));

            // 0x5F is 0x1F with bit 0x40 added, the same bit that the theory's 0x0040 row expects
            // to read as Join failed.
            host.Store.Put(host.Store.Find("Join_Status", false), 0x5F, -1, true);
            Assert.Equal("Join failed", host.Store.Get("Dummy_Join_Status", false));
            Assert.Equal(1, host.Store.Get("Dummy_Join_Status_Image", false));
        }

        [Theory]
        [InlineData(0x0000, 1, "Not joined")]
        [InlineData(0x0040, 1, "Join failed")]
        [InlineData(0x0107, 2, "Network joined")]
        [InlineData(0x078F, 3, "Normal operation (join complete)")]
        [InlineData(0x0800, 0, "")]
        [InlineData(0xFFFF, 0, "")]
        public void JoinStatusIsDecodedIntoThreeStates(int joinStatus, int light, string text)
        {
            var host = Online();
            Open(host);

            host.Store.Put(host.Store.Find("Join_Status", false), joinStatus, -1, true);

            Assert.Equal(light, host.Store.Get("Dummy_Join_Status_Image", false));
            Assert.Equal(text, host.Store.Get("Dummy_Join_Status", false));
        }

        [Fact]
        public void WirelessModeIsNotDecodedAsJoinStatus()
        {
            var host = Online();
            var page = Open(host).Page;
            Assert.True(Find<CustomLabelControl>(page, "customLabelControl1").Checked);

            host.Store.Put(host.Store.Find("Wireless_Mode", false), 4, -1, true);

            Assert.True(Find<CustomLabelControl>(page, "customLabelControl1").Checked);
            // After the mode write, the join text must still be the complete-join text.
            Assert.Equal("Normal operation (join complete)", host.Store.Get("Dummy_Join_Status", false));
        }

        [Fact]
        public void DisconnectShowsNoJoinStatus()
        {
            var host = Online();
            var page = Open(host).Page;

            host.Disconnect();

            Assert.False(Find<CustomLabelControl>(page, "customLabelControl1").Checked);
            // Image 4 is a value that none of the theory's join-status rows produce, since they
            // give only 0 to 3.
            Assert.Equal(4, host.Store.Get("Dummy_Join_Status_Image", false));
        }
    }
}
