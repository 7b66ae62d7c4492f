using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Frame;
using Xunit;

namespace Tests
{
    /// <summary>Drives the frame stand-in as a frame's user would.</summary>
    internal static class TestFrame
    {
        internal static FrameHost Online()
        {
            Dlg.Answers.Clear();
            Dlg.Shown.Clear();
            var host = new FrameHost();
            Assert.True(host.Start());
            host.Connect();
            for (int i = 0; i < 100; i++)
                host.Store.RunPending();
            return host;
        }

        /// <summary>Runs the message loop's work until the condition holds (or nothing is left).</summary>
        internal static void Pump(FrameHost host, Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            for (int i = 0; DateTime.Now < end && !done(); i++)
            {
                Application.DoEvents();
                host.Store.RunPending();
                System.Threading.Thread.Sleep(1);
            }
        }

        internal static bool Logged(FrameHost host, string text) { return host.Messages.Contains(text); }
    }
}
