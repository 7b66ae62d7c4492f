// The frame stand-in's window: connect/disconnect, upload, download, abort, and what happened.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Frame
{
    public sealed class MainForm : Form
    {
        readonly FrameHost _host;
        readonly ListBox _log = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
        readonly DataGridView _values = new DataGridView { Dock = DockStyle.Right, Width = 420, AllowUserToAddRows = false, RowHeadersVisible = false };
        readonly TextBox _record = new TextBox { Width = 150, Text = "HART_CMD_034_W" };
        readonly NumericUpDown _code = new NumericUpDown { Width = 50, Maximum = 255 };
        readonly ComboBox _view = new ComboBox { Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };

        public MainForm(FrameHost host)
        {
            _host = host;
            Text = "FDT frame - " + FrameHost.DtmName;
            ClientSize = new Size(1000, 560);
            Controls.Add(_log);
            Controls.Add(_values);
            Controls.Add(_commands);
            _values.Columns.Add("item", "Item");
            _values.Columns.Add("dtm", "DTM value");
            _values.Columns.Add("device", "Device value");
            _values.Columns[0].ReadOnly = true;
            foreach (ItemDescription item in _host.Description.Items.Values)
                if (_host.Device.Holds(item.Name))
                    _values.Rows.Add(item.Name);
            // What the DTM shows of the device's identity, and the frame's own tag.
            foreach (string name in new[] { "DEVICE_ID", "DEVICESERIAL_NUMBER", "sensorSerialNumber", "hardwareRevisionHART_Display", "softwareRevisionHART_Display", "swRevision_Display", "moduleTypeDisplay", "&&private&&PRINT_FILE", "&&private_PM&&TagName" })
                _values.Rows.Insert(0, name);
            _values.CellEndEdit += OnValueEdited;
            AddCommand("Connect", _host.Connect);
            AddCommand("Disconnect", _host.Disconnect);
            AddCommand("Upload", _host.Upload);
            AddCommand("Download", _host.Download);
            AddCommand("Abort", _host.Abort);
            AddCommand("Lock", () => _host.Lock(true));
            AddCommand("Unlock", () => _host.Lock(false));
            AddCommand("Device status", () => _host.OnlineDeviceStatus());
            AddCommand("Verify dataset", () => _host.VerifyDataset());
            AddCommand("Compare dataset", () => _host.CompareDataset());
            AddCommand("Single read", () => _host.SingleDataAccess(SingleDataAccessType.Read));
            AddCommand("Single write", () => _host.SingleDataAccess(SingleDataAccessType.Write));
            _commands.Controls.Add(new Label { Text = "Device answers record", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            _commands.Controls.Add(_record);
            _commands.Controls.Add(new Label { Text = "with code", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            _commands.Controls.Add(_code);
            AddCommand("Set", () => _host.Device.AnswerWith(_record.Text, (int)_code.Value));
            _view.Items.AddRange(new List<string>(_host.Views.Keys).ToArray());
            _commands.Controls.Add(_view);
            AddCommand("Open view", () => ShowView(_view.Text));
            RefreshValues();
            foreach (string m in _host.Messages)
                _log.Items.Add(m);
            _host.Logged += m => { _log.Items.Add(m); _log.TopIndex = _log.Items.Count - 1; RefreshValues(); };
            // The values change as views write and the device answers: the grid follows twice a second.
            var refresh = new Timer { Interval = 500, Enabled = true };
            refresh.Tick += delegate { if (!_values.IsCurrentCellInEditMode) RefreshValues(); };
        }

        /// <summary>Shows each device parameter's value in the DTM's item store and in the device.</summary>
        void RefreshValues()
        {
            foreach (DataGridViewRow row in _values.Rows)
            {
                string name = (string)row.Cells[0].Value;
                row.Cells[1].Value = Show(_host.Store.Get(name, false));
                row.Cells[2].Value = _host.Device.Holds(name) ? Show(_host.Device[name]) : "";
            }
        }

        static string Show(object value)
        {
            var array = value as int[];
            return array != null ? string.Join(",", array) : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>An edit of the DTM column is a user's edit of the item; one of the device column changes the device.</summary>
        void OnValueEdited(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = _values.Rows[e.RowIndex];
            string name = (string)row.Cells[0].Value;
            if (!_host.Description.Items.ContainsKey(name))
                return;
            string text = Convert.ToString(row.Cells[e.ColumnIndex].Value, CultureInfo.InvariantCulture);
            object value = DeviceDescription.Parse(_host.Description.Items[name].Type, text);
            if (e.ColumnIndex == 1)
                _host.Store.Put(name, value);
            else if (e.ColumnIndex == 2)
                _host.Device[name] = value;
            RefreshValues();
        }

        /// <summary>Opens a view of the DTM in a window of its own; closing the window closes the view.</summary>
        public void ShowView(string name)
        {
            if (!_host.Views.ContainsKey(name))
                return;
            bool easySetup = _host.EasySetupSteps.ContainsKey(name);
            Control view = easySetup ? _host.OpenEasySetupStep(name) : _host.OpenView(name);
            var window = new Form { Text = name, ClientSize = new Size(Math.Max(view.Width, 300), Math.Max(view.Height, 200) + (easySetup ? 30 : 0)) };
            view.Dock = DockStyle.Fill;
            view.Visible = true;
            window.Controls.Add(view);
            if (easySetup)
            {
                // The easy-setup wizard's Next: the page ends the wizard when it was the last one.
                var next = new Button { Text = "Next", Dock = DockStyle.Bottom, Height = 30 };
                int index;
                next.Click += delegate { if (_host.NextInEasySetup(view, name, out index)) window.Close(); };
                window.Controls.Add(next);
            }
            window.FormClosed += delegate { _host.CloseView(view); };
            _host.ViewClosed += closed => { if (closed == view) window.Close(); };
            window.Show(this);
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
            var form = new MainForm(host);
            if (args.Length > 0)
                form.Shown += delegate { form.ShowView(args[0]); };
            Application.Run(form);
            return 0;
        }
    }
}
