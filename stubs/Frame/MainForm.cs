// The frame stand-in's window: connect/disconnect, upload, download, abort, and what happened.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    public sealed class MainForm : Form
    {
        readonly FrameHost _host;
        readonly ListBox _log = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        public MainForm(FrameHost host)
        {
            _host = host;
            Text = "FDT frame - " + FrameHost.DtmName;
            ClientSize = new Size(720, 480);
            Controls.Add(_log);
            Controls.Add(_commands);
            AddCommand("Connect", _host.Connect);
            AddCommand("Disconnect", _host.Disconnect);
            AddCommand("Upload", _host.Upload);
            AddCommand("Download", _host.Download);
            AddCommand("Abort", _host.Abort);
            foreach (string m in _host.Messages)
                _log.Items.Add(m);
            _host.Logged += m => { _log.Items.Add(m); _log.TopIndex = _log.Items.Count - 1; };
        }

        void AddCommand(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += delegate { action(); };
            _commands.Controls.Add(button);
        }
    }

    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            var host = new FrameHost();
            if (!host.Start())
                return 1;
            Application.Run(new MainForm(host));
            return 0;
        }
    }
}
