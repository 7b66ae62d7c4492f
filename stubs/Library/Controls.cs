// Stand-in for the WinForms controls of the DTM framework library (DRAVEVIO.DTM500.Library), which is
// not available: label/text box/unit and label/combo box/unit composites, label, check box, button
// row, header bar, status bar, user curve, and the item handler that binds a view's controls.
// Plain WinForms children, no styling.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Label, text box and unit label; the text box shows ObjectNameText, the unit label ObjectNameUnit.</summary>
    public class DTGLabelTextUnit : UserControl, IRegUnregister
    {
        readonly Label _label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        readonly TextBox _text = new TextBox();
        readonly Label _unit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        readonly ToolTip _toolTip = new ToolTip();
        int _leftLabel, _widthLabel = 100, _leftText = 100, _textWidth = 100, _leftUnit = 200, _widthUnit = 40;
        string _toolTipText;

        public DTGLabelTextUnit()
        {
            Controls.Add(_label);
            Controls.Add(_text);
            Controls.Add(_unit);
            Size = new Size(250, 20);
        }

        public string CaptionLabel { get { return _label.Text; } set { _label.Text = value; } }
        public string CaptionUnit { get { return _unit.Text; } set { _unit.Text = value; } }
        public ContentAlignment AlignmentLabel { get { return _label.TextAlign; } set { _label.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return _unit.TextAlign; } set { _unit.TextAlign = value; } }
        public bool VisibleLabel { get { return _label.Visible; } set { _label.Visible = value; } }
        public bool VisibleUnit { get { return _unit.Visible; } set { _unit.Visible = value; } }
        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; Relayout(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; Relayout(); } }
        public int LeftText { get { return _leftText; } set { _leftText = value; Relayout(); } }
        public int TextWidth { get { return _textWidth; } set { _textWidth = value; Relayout(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; Relayout(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; Relayout(); } }

        public bool AcceptsReturn { get { return _text.AcceptsReturn; } set { _text.AcceptsReturn = value; } }
        public AutoCompleteMode AutoCompleteMode { get { return _text.AutoCompleteMode; } set { _text.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _text.AutoCompleteSource; } set { _text.AutoCompleteSource = value; } }
        public Color BackColorControl { get { return _text.BackColor; } set { _text.BackColor = value; } }
        public CharacterCasing CharacterCasing { get { return _text.CharacterCasing; } set { _text.CharacterCasing = value; } }
        public bool HideSelection { get { return _text.HideSelection; } set { _text.HideSelection = value; } }
        public string[] Lines { get { return _text.Lines; } set { _text.Lines = value; } }
        public int MaxLength { get { return _text.MaxLength; } set { _text.MaxLength = value; } }
        public bool Multiline { get { return _text.Multiline; } set { _text.Multiline = value; Relayout(); } }
        public char PasswordChar { get { return _text.PasswordChar; } set { _text.PasswordChar = value; } }
        public bool ReadOnly { get { return _text.ReadOnly; } set { _text.ReadOnly = value; } }
        public ScrollBars ScrollBars { get { return _text.ScrollBars; } set { _text.ScrollBars = value; } }
        public HorizontalAlignment TextAlign { get { return _text.TextAlign; } set { _text.TextAlign = value; } }
        public bool UseSystemPasswordChar { get { return _text.UseSystemPasswordChar; } set { _text.UseSystemPasswordChar = value; } }
        public bool WordWrap { get { return _text.WordWrap; } set { _text.WordWrap = value; } }

        /// <summary>The text box's text.</summary>
        [Browsable(true)]
        public override string Text { get { return _text.Text; } set { _text.Text = value; } }

        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; _toolTip.SetToolTip(_text, value); } }
        public Icon ToolTipIcon { get; set; }
        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public short SetPrecision { get; set; }
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string MaxLimt { get; set; }
        public string MinLimt { get; set; }
        public string ObjectNameText { get; set; }
        public string ObjectNameUnit { get; set; }
        public string ObjectNameDispVal { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        public bool OutputCurrent { get; set; }

        void Relayout()
        {
            int h = _text.Multiline ? Height : _text.PreferredHeight;
            _label.SetBounds(_leftLabel, 0, _widthLabel, Math.Max(h, 20));
            _text.SetBounds(_leftText, 0, _textWidth, h);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, Math.Max(h, 20));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent) { return GeneralCodes.SUCCESS; }
        public GeneralCodes UnRegister() { return GeneralCodes.SUCCESS; }
        public bool CommitParameterChange() { return true; }
        public bool DiscardParameterChange() { return true; }
        public bool RefreshResourceString() { return true; }
        public DataState ControlDataChanged() { return DataState.Valid; }
    }

    /// <summary>Label, combo box and unit label; the combo lists the enumeration of ObjectNameCombo.</summary>
    public class DTGLblCmbUnit : UserControl, IRegUnregister
    {
        readonly Label _label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly Label _unit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        readonly ToolTip _toolTip = new ToolTip();
        int _leftLabel, _widthLabel = 100, _leftCombo = 100, _comboWidth = 100, _leftUnit = 200, _widthUnit = 40;
        string _toolTipText;

        public DTGLblCmbUnit()
        {
            Controls.Add(_label);
            Controls.Add(_combo);
            Controls.Add(_unit);
            Size = new Size(250, 21);
            _combo.SelectedIndexChanged += delegate { OnSelectedIndexChanged(EventArgs.Empty); };
        }

        public event EventHandler SelectedIndexChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, e);
        }

        public string CaptionLabel { get { return _label.Text; } set { _label.Text = value; } }
        public string CaptionUnit { get { return _unit.Text; } set { _unit.Text = value; } }
        public ContentAlignment AlignmentLabel { get { return _label.TextAlign; } set { _label.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return _unit.TextAlign; } set { _unit.TextAlign = value; } }
        public bool VisibleLabel { get { return _label.Visible; } set { _label.Visible = value; } }
        public bool VisibleUnit { get { return _unit.Visible; } set { _unit.Visible = value; } }
        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; Relayout(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; Relayout(); } }
        public int LeftCombo { get { return _leftCombo; } set { _leftCombo = value; Relayout(); } }
        public int ComboWidth { get { return _comboWidth; } set { _comboWidth = value; Relayout(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; Relayout(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; Relayout(); } }

        public AutoCompleteMode AutoCompleteMode { get { return _combo.AutoCompleteMode; } set { _combo.AutoCompleteMode = value; } }
        public AutoCompleteSource AutoCompleteSource { get { return _combo.AutoCompleteSource; } set { _combo.AutoCompleteSource = value; } }
        public Color BackColorControl { get { return _combo.BackColor; } set { _combo.BackColor = value; } }
        public object DataSource { get { return _combo.DataSource; } set { _combo.DataSource = value; } }
        public DrawMode DrawMode { get { return _combo.DrawMode; } set { _combo.DrawMode = value; } }
        public int DropDownHeight { get { return _combo.DropDownHeight; } set { _combo.DropDownHeight = value; } }
        public ComboBoxStyle DropDownStyle { get { return _combo.DropDownStyle; } set { _combo.DropDownStyle = value; } }
        public int DropDownWidth { get { return _combo.DropDownWidth; } set { _combo.DropDownWidth = value; } }
        public FlatStyle FlatStyle { get { return _combo.FlatStyle; } set { _combo.FlatStyle = value; } }
        public IFormatProvider FormatInfo { get { return _combo.FormatInfo; } set { _combo.FormatInfo = value; } }
        public bool FormattingEnabled { get { return _combo.FormattingEnabled; } set { _combo.FormattingEnabled = value; } }
        public bool IntegralHeight { get { return _combo.IntegralHeight; } set { _combo.IntegralHeight = value; } }
        public int ItemHeight { get { return _combo.ItemHeight; } set { _combo.ItemHeight = value; } }
        public int MaxDropDownItems { get { return _combo.MaxDropDownItems; } set { _combo.MaxDropDownItems = value; } }
        public int MaxLength { get { return _combo.MaxLength; } set { _combo.MaxLength = value; } }
        public bool Sorted { get { return _combo.Sorted; } set { _combo.Sorted = value; } }
        public int SelectedIndex { get { return _combo.SelectedIndex; } set { _combo.SelectedIndex = value; } }
        public object SelectedItem { get { return _combo.SelectedItem; } set { _combo.SelectedItem = value; } }
        public object SelectedValue { get { return _combo.SelectedValue; } set { if (_combo.DataSource != null) _combo.SelectedValue = value; } }
        public ComboBox.ObjectCollection Items { get { return _combo.Items; } }
        public bool Editable { get { return _combo.Enabled; } set { _combo.Enabled = value; } }

        /// <summary>The combo box's text (the shown enumeration text).</summary>
        [Browsable(true)]
        public override string Text { get { return _combo.Text; } set { _combo.Text = value; } }

        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; _toolTip.SetToolTip(_combo, value); } }
        public Icon ToolTipIcon { get; set; }
        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public int CycleTimeCombo { get; set; }
        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public string ObjectNameCombo { get; set; }
        public string ObjectNameUnit { get; set; }
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }

        void Relayout()
        {
            _label.SetBounds(_leftLabel, 0, _widthLabel, Math.Max(_combo.Height, 20));
            _combo.SetBounds(_leftCombo, 0, _comboWidth, _combo.Height);
            _unit.SetBounds(_leftUnit, 0, _widthUnit, Math.Max(_combo.Height, 20));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent) { return GeneralCodes.SUCCESS; }
        public GeneralCodes UnRegister() { return GeneralCodes.SUCCESS; }
        public bool CommitParameterChange() { return true; }
        public bool DiscardParameterChange() { return true; }
        public bool RefreshResourceString() { return true; }
        public DataState ControlDataChanged() { return DataState.Valid; }
    }

    /// <summary>A label showing the resource text LabelTextID, or the value of ObjectNameLabel.</summary>
    public class DTGLabel : Label
    {
        readonly ToolTip _toolTip = new ToolTip();
        string _toolTipTextId;

        public string Caption { get { return Text; } set { Text = value; } }
        public string LabelTextID { get; set; }
        public string ObjectNameLabel { get; set; }
        public int SetPrecision { get; set; }
        public string ToolTipTextID { get { return _toolTipTextId; } set { _toolTipTextId = value; _toolTip.SetToolTip(this, value); } }
    }

    /// <summary>A check box bound to the item ObjectNameCheck (checked = value not 0).</summary>
    public class DTGCheckBox : UserControl, IRegUnregister
    {
        readonly CheckBox _check = new CheckBox { Dock = DockStyle.Fill };
        readonly ToolTip _toolTip = new ToolTip();
        string _toolTipText;

        public DTGCheckBox()
        {
            Controls.Add(_check);
            Size = new Size(150, 20);
        }

        public Appearance Appearance { get { return _check.Appearance; } set { _check.Appearance = value; } }
        public ContentAlignment CheckAlign { get { return _check.CheckAlign; } set { _check.CheckAlign = value; } }
        public string CheckBoxText { get { return _check.Text; } set { _check.Text = value; } }
        public CheckState CheckState { get { return _check.CheckState; } set { _check.CheckState = value; } }
        public bool Checked { get { return _check.Checked; } set { _check.Checked = value; } }
        public Image Image { get { return _check.Image; } set { _check.Image = value; } }
        public ContentAlignment ImageAlign { get { return _check.ImageAlign; } set { _check.ImageAlign = value; } }
        public ImageList ImageList { get { return _check.ImageList; } set { _check.ImageList = value; } }
        public ContentAlignment TextAlign { get { return _check.TextAlign; } set { _check.TextAlign = value; } }
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; _toolTip.SetToolTip(_check, value); } }
        public Icon ToolTipIcon { get; set; }
        public string CaptionTextID { get; set; }
        public int CycleTimeCheck { get; set; }
        public string ObjectNameCheck { get; set; }
        public bool RegisterStatus { get; set; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent) { return GeneralCodes.SUCCESS; }
        public GeneralCodes UnRegister() { return GeneralCodes.SUCCESS; }
        public bool CommitParameterChange() { return true; }
        public bool DiscardParameterChange() { return true; }
        public bool RefreshResourceString() { return true; }
        public DataState ControlDataChanged() { return DataState.Valid; }
    }

    /// <summary>A row of up to four buttons (OK, Cancel/Close, Apply, a fourth), right-aligned.</summary>
    public class DTGButtonControl : UserControl
    {
        readonly Button[] _buttons = new Button[4];
        readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };

        public DTGButtonControl()
        {
            for (int i = 0; i < 4; i++)
                _buttons[i] = new Button { Text = "Button" + (i + 1), AutoSize = true };
            // Right to left: Apply, Cancel, OK read left to right as OK, Cancel, Apply, 4.
            _panel.Controls.Add(_buttons[3]);
            _panel.Controls.Add(_buttons[2]);
            _panel.Controls.Add(_buttons[1]);
            _panel.Controls.Add(_buttons[0]);
            Controls.Add(_panel);
            _buttons[0].Click += delegate { Raise(Button1Click); };
            _buttons[1].Click += delegate { Raise(Button2Click); };
            _buttons[2].Click += delegate { Raise(Button3Click); };
            Size = new Size(400, 33);
        }

        void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;

        public string Button1Text { get { return _buttons[0].Text; } set { _buttons[0].Text = value; } }
        public string Button2Text { get { return _buttons[1].Text; } set { _buttons[1].Text = value; } }
        public string Button3Text { get { return _buttons[2].Text; } set { _buttons[2].Text = value; } }
        public string Button4Text { get { return _buttons[3].Text; } set { _buttons[3].Text = value; } }
        public bool Button1Enabled { get { return _buttons[0].Enabled; } set { _buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return _buttons[1].Enabled; } set { _buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return _buttons[2].Enabled; } set { _buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return _buttons[3].Enabled; } set { _buttons[3].Enabled = value; } }
        public bool ShowButton1 { get { return _buttons[0].Visible; } set { _buttons[0].Visible = value; } }
        public bool ShowButton2 { get { return _buttons[1].Visible; } set { _buttons[1].Visible = value; } }
        public bool ShowButton3 { get { return _buttons[2].Visible; } set { _buttons[2].Visible = value; } }
        public bool ShowButton4 { get { return _buttons[3].Visible; } set { _buttons[3].Visible = value; } }
    }

    /// <summary>Menu bar and tool bar at the top of a view: the menu items and buttons the views use.</summary>
    public class DTGHeaderBar : UserControl
    {
        readonly MenuStrip _menu = new MenuStrip { Dock = DockStyle.Top };
        readonly ToolStrip _tools = new ToolStrip { Dock = DockStyle.Top };
        readonly ToolStripMenuItem _file = new ToolStripMenuItem("File");
        readonly ToolStripMenuItem _view = new ToolStripMenuItem("View");
        readonly ToolStripMenuItem _help = new ToolStripMenuItem("Help");
        readonly ToolStripButton _fromDevice = new ToolStripButton("From device");
        readonly ToolStripButton _toDevice = new ToolStripButton("To device");
        readonly ToolStripButton _dataBase = new ToolStripButton("Data set");
        readonly ToolStripButton _device = new ToolStripButton("Device");
        readonly ToolStripButton _navigation = new ToolStripButton("Navigation") { CheckOnClick = true };
        readonly ToolStripButton _identification = new ToolStripButton("Identification") { CheckOnClick = true };
        readonly ToolStripButton _options = new ToolStripButton("Options");
        readonly ToolStripButton _new = new ToolStripButton("New");
        readonly ToolStripButton _loadFromDatabase = new ToolStripButton("Load");
        readonly ToolStripButton _saveToDatabase = new ToolStripButton("Save");
        readonly ToolStripButton _observe = new ToolStripButton("Observe");
        readonly ToolStripButton _trend = new ToolStripButton("Trend");
        readonly ToolStripButton _diagnosis = new ToolStripButton("Diagnosis");
        readonly ToolStripButton _simulation = new ToolStripButton("Simulation");
        readonly ToolStripButton _calibration = new ToolStripButton("Calibration");
        readonly ToolStripButton _adjustSetValue = new ToolStripButton("Adjust");
        readonly ToolStripButton _devReset = new ToolStripButton("Reset");
        readonly ToolStripSeparator _separatorFirst = new ToolStripSeparator();
        readonly ToolStripSeparator _separatorSecond = new ToolStripSeparator();
        readonly ToolStripSeparator _separator4 = new ToolStripSeparator();
        readonly ToolStripButton _print = new ToolStripButton("Print");
        readonly ToolStripButton _helpButton = new ToolStripButton("?");

        public DTGHeaderBar()
        {
            NewToolStripMenuItem = new ToolStripMenuItem("New");
            ImpFileToolStripMenuItem = new ToolStripMenuItem("Import");
            ExpFileToolStripMenuItem = new ToolStripMenuItem("Export");
            LoadFromDatabaseToolStripMenuItem = new ToolStripMenuItem("Load from database");
            SaveToDatabaseToolStripMenuItem = new ToolStripMenuItem("Save to database");
            PrintToolStripMenuItem = new ToolStripMenuItem("Print");
            CloseToolStripMenuItem = new ToolStripMenuItem("Close");
            NavigationToolStripMenuItem = new ToolStripMenuItem("Navigation");
            IdentficationToolStripMenuItem = new ToolStripMenuItem("Identification");
            ToolBarToolStripMenuItem = new ToolStripMenuItem("Tool bar");
            ViewSettingToolStripMenuItem = new ToolStripMenuItem("View settings");
            UsToolStripMenuItem = new ToolStripMenuItem("User settings");
            UsDftStngToolStripMenuItem = new ToolStripMenuItem("Default settings");
            UsCrtnStngAllToolStripMenuItem = new ToolStripMenuItem("Current settings for all");
            HelpDTMToolStripMenuItem = new ToolStripMenuItem("Help");
            AboutToolStripMenuItem = new ToolStripMenuItem("About");
            UsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { UsDftStngToolStripMenuItem, UsCrtnStngAllToolStripMenuItem });
            _file.DropDownItems.AddRange(new ToolStripItem[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem, LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, PrintToolStripMenuItem, CloseToolStripMenuItem });
            _view.DropDownItems.AddRange(new ToolStripItem[] { NavigationToolStripMenuItem, IdentficationToolStripMenuItem, ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem, UsToolStripMenuItem });
            _help.DropDownItems.AddRange(new ToolStripItem[] { HelpDTMToolStripMenuItem, AboutToolStripMenuItem });
            _menu.Items.AddRange(new ToolStripItem[] { _file, _view, _help });
            _tools.Items.AddRange(new ToolStripItem[] { _navigation, _identification, _separatorFirst, _fromDevice, _toDevice, _dataBase, _device, _separatorSecond, _options, _new, _loadFromDatabase, _saveToDatabase, _observe, _trend, _diagnosis, _simulation, _calibration, _adjustSetValue, _devReset, _separator4, _print, _helpButton });
            Controls.Add(_tools);
            Controls.Add(_menu);
            _fromDevice.Click += delegate { Raise(FromDeviceClick); };
            _toDevice.Click += delegate { Raise(ToDeviceButtonClick); };
            _dataBase.Click += delegate { Raise(DataBaseButtonClick); };
            _device.Click += delegate { Raise(DeviceButtonClick); };
            _navigation.Click += delegate { Raise(HideNavClick); };
            _identification.Click += delegate { Raise(HideIdentificationClick); };
            _print.Click += delegate { Raise(PrintButtonClick); };
            _helpButton.Click += delegate { Raise(HelpButtonClick); };
            Size = new Size(600, 50);
        }

        void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public event EventHandler FromDeviceClick;
        public event EventHandler ToDeviceButtonClick;
        public event EventHandler DataBaseButtonClick;
        public event EventHandler DeviceButtonClick;
        public event EventHandler HideNavClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HelpButtonClick;

        public MenuStrip HeaderBarMenuStrip { get { return _menu; } }
        public ToolStripButton HeaderBarToolStripHelpButton { get { return _helpButton; } }
        public ToolStripButton HeaderBarToolStripPrintButton { get { return _print; } }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get { return _separator4; } }
        public ToolStripMenuItem NewToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; private set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; private set; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; private set; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; private set; }

        public bool CheckFromDevice { get { return _fromDevice.Checked; } set { _fromDevice.Checked = value; } }
        public bool CheckToDevice { get { return _toDevice.Checked; } set { _toDevice.Checked = value; } }
        public bool CheckDataBase { get { return _dataBase.Checked; } set { _dataBase.Checked = value; } }
        public bool CheckDevice { get { return _device.Checked; } set { _device.Checked = value; } }
        public bool CheckNavigationButton { get { return _navigation.Checked; } set { _navigation.Checked = value; } }
        public bool CheckIdentificationButton { get { return _identification.Checked; } set { _identification.Checked = value; } }

        public bool EnableFromDeviceButton { get { return _fromDevice.Enabled; } set { _fromDevice.Enabled = value; } }
        public bool EnableToDeviceButton { get { return _toDevice.Enabled; } set { _toDevice.Enabled = value; } }
        public bool EnableButtonDataBase { get { return _dataBase.Enabled; } set { _dataBase.Enabled = value; } }
        public bool EnableButtonDevice { get { return _device.Enabled; } set { _device.Enabled = value; } }
        public bool EnableNavigationButton { get { return _navigation.Enabled; } set { _navigation.Enabled = value; } }
        public bool EnableIdentificationButton { get { return _identification.Enabled; } set { _identification.Enabled = value; } }
        public bool EnableButtonOptions { get { return _options.Enabled; } set { _options.Enabled = value; } }
        public bool EnableButtonNew { get { return _new.Enabled; } set { _new.Enabled = value; } }
        public bool EnableButtonLoadFromDatabase { get { return _loadFromDatabase.Enabled; } set { _loadFromDatabase.Enabled = value; } }
        public bool EnableButtonSaveToDatabase { get { return _saveToDatabase.Enabled; } set { _saveToDatabase.Enabled = value; } }
        public bool EnableButtonObserve { get { return _observe.Enabled; } set { _observe.Enabled = value; } }
        public bool EnableButtonTrend { get { return _trend.Enabled; } set { _trend.Enabled = value; } }
        public bool EnableButtonDiagnosis { get { return _diagnosis.Enabled; } set { _diagnosis.Enabled = value; } }
        public bool EnableButtonSimulation { get { return _simulation.Enabled; } set { _simulation.Enabled = value; } }
        public bool EnableButtonCalibration { get { return _calibration.Enabled; } set { _calibration.Enabled = value; } }
        public bool EnableButtonAdjustSetValue { get { return _adjustSetValue.Enabled; } set { _adjustSetValue.Enabled = value; } }
        public bool EnableButtonDevReset { get { return _devReset.Enabled; } set { _devReset.Enabled = value; } }
        public bool EnableSepratorFirst { get { return _separatorFirst.Enabled; } set { _separatorFirst.Enabled = value; } }
        public bool EnableSepratorSecond { get { return _separatorSecond.Enabled; } set { _separatorSecond.Enabled = value; } }
        public bool EnableEditMenus { get { return _file.Enabled; } set { _file.Enabled = value; } }

        public bool VisibleButtonFromDevice { get { return _fromDevice.Visible; } set { _fromDevice.Visible = value; } }
        public bool VisibleButtonToDevice { get { return _toDevice.Visible; } set { _toDevice.Visible = value; } }
        public bool VisibleButtonDataBase { get { return _dataBase.Visible; } set { _dataBase.Visible = value; } }
        public bool VisibleButtonDevice { get { return _device.Visible; } set { _device.Visible = value; } }
        public bool VisibleButtonOptions { get { return _options.Visible; } set { _options.Visible = value; } }
        public bool VisibleButtonNew { get { return _new.Visible; } set { _new.Visible = value; } }
        public bool VisibleButtonLoadFromDatabase { get { return _loadFromDatabase.Visible; } set { _loadFromDatabase.Visible = value; } }
        public bool VisibleButtonSaveToDatabase { get { return _saveToDatabase.Visible; } set { _saveToDatabase.Visible = value; } }
        public bool VisibleButtonObserve { get { return _observe.Visible; } set { _observe.Visible = value; } }
        public bool VisibleButtonTrend { get { return _trend.Visible; } set { _trend.Visible = value; } }
        public bool VisibleButtonDiagnosis { get { return _diagnosis.Visible; } set { _diagnosis.Visible = value; } }
        public bool VisibleButtonSimulation { get { return _simulation.Visible; } set { _simulation.Visible = value; } }
        public bool VisibleButtonCalibration { get { return _calibration.Visible; } set { _calibration.Visible = value; } }
        public bool VisibleButtonAdjustSetValue { get { return _adjustSetValue.Visible; } set { _adjustSetValue.Visible = value; } }
        public bool VisibleButtonDevReset { get { return _devReset.Visible; } set { _devReset.Visible = value; } }
        public bool VisibleSepratorFirst { get { return _separatorFirst.Visible; } set { _separatorFirst.Visible = value; } }
        public bool VisibleSepratorSecond { get { return _separatorSecond.Visible; } set { _separatorSecond.Visible = value; } }

        public bool ShowMenuAndIdent { get; set; }
        public bool ShowMenuAndTool { get; set; }
        public bool ShowOnlyMenuBar { get; set; }
        public bool ShowOnlyToolBar { get; set; }

        public string ToolTipFromDevice { get { return _fromDevice.ToolTipText; } set { _fromDevice.ToolTipText = value; } }
        public string ToolTipToDevice { get { return _toDevice.ToolTipText; } set { _toDevice.ToolTipText = value; } }
        public string ToolTipTextDataBase { get { return _dataBase.ToolTipText; } set { _dataBase.ToolTipText = value; } }
        public string ToolTipTextDevice { get { return _device.ToolTipText; } set { _device.ToolTipText = value; } }
        public string ToolTipHideNavigation { get { return _navigation.ToolTipText; } set { _navigation.ToolTipText = value; } }
        public string ToolTipHideIdentification { get { return _identification.ToolTipText; } set { _identification.ToolTipText = value; } }
        public string ToolTipTextOptionButton { get { return _options.ToolTipText; } set { _options.ToolTipText = value; } }
        public string ToolTipNew { get { return _new.ToolTipText; } set { _new.ToolTipText = value; } }
        public string ToolTipLoadFromDatabase { get { return _loadFromDatabase.ToolTipText; } set { _loadFromDatabase.ToolTipText = value; } }
        public string ToolTipSaveToDatabase { get { return _saveToDatabase.ToolTipText; } set { _saveToDatabase.ToolTipText = value; } }
        public string ToolTipTextObserve { get { return _observe.ToolTipText; } set { _observe.ToolTipText = value; } }
        public string ToolTipTextTrend { get { return _trend.ToolTipText; } set { _trend.ToolTipText = value; } }
        public string ToolTipTextDiagnosis { get { return _diagnosis.ToolTipText; } set { _diagnosis.ToolTipText = value; } }
        public string ToolTipTextSimulation { get { return _simulation.ToolTipText; } set { _simulation.ToolTipText = value; } }
        public string ToolTipTextCalibration { get { return _calibration.ToolTipText; } set { _calibration.ToolTipText = value; } }
        public string ToolTipTextAdjustSetVal { get { return _adjustSetValue.ToolTipText; } set { _adjustSetValue.ToolTipText = value; } }
        public string ToolTipTextDeviceReset { get { return _devReset.ToolTipText; } set { _devReset.ToolTipText = value; } }
        public string ToolTipPrintButton { get { return _print.ToolTipText; } set { _print.ToolTipText = value; } }
        public string ToolTipHelpButton { get { return _helpButton.ToolTipText; } set { _helpButton.ToolTipText = value; } }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextDeviceValue { get; set; }
        public string ToolTipTextDeviceDataSet { get; set; }
    }

    /// <summary>Status line at the bottom of a view: connection, data source, diagnosis, user role and a progress bar.</summary>
    public class DTGStatusBar : UserControl
    {
        readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        readonly ToolStripStatusLabel _connection = new ToolStripStatusLabel();
        readonly ToolStripStatusLabel _source = new ToolStripStatusLabel();
        readonly ToolStripStatusLabel _diagnosis = new ToolStripStatusLabel();
        readonly ToolStripStatusLabel _role = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        readonly ToolStripProgressBar _progress = new ToolStripProgressBar();

        public DTGStatusBar()
        {
            _strip.Items.AddRange(new ToolStripItem[] { _connection, _source, _diagnosis, _role, _progress });
            Controls.Add(_strip);
            Size = new Size(600, 24);
        }

        public ConnectionState ConnectionState { get; set; }
        public DataSource DataSetSource { get; set; }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get; set; }
        public InstanceDataSet InstanceDataSet { get; set; }
        public string UserRole { get; set; }
        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public bool DirectMode { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; }
        public int ProgressBarMaximum { get { return _progress.Maximum; } set { _progress.Maximum = value; } }
        public int ProgressBarMinimum { get { return _progress.Minimum; } set { _progress.Minimum = value; } }
        public int ProgressBarValue { get { return _progress.Value; } set { _progress.Value = value; } }
    }

    /// <summary>Binds the framework controls among its parent's (nested) child controls to the item store.</summary>
    public class DTGCtrlItemHandler : UserControl
    {
        public bool RegisterStatus { get; set; }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent) { return GeneralCodes.SUCCESS; }
        public void UnRegister() { }
        public void CommitDataChanges() { }
        public void DiscardDataChanges() { }
        public DataState ControlDataModifiedStatus() { return DataState.Valid; }
    }

    /// <summary>The fixed curves of a user curve control: per curve type, parts of y = f(x) over x ranges.</summary>
    public class UserCurveEquation
    {
        public sealed class Part
        {
            public string Expression;
            public double From, To, Step;
        }

        readonly Dictionary<int, List<Part>> _curves = new Dictionary<int, List<Part>>();

        public void AddEquation(int curveType) { _curves[curveType] = new List<Part>(); }

        public void DeleteEquation(int curveType) { _curves.Remove(curveType); }

        public void AddEquationPart(int curveType, string expression, double from, double to, double step)
        {
            List<Part> parts;
            if (!_curves.TryGetValue(curveType, out parts))
                _curves[curveType] = parts = new List<Part>();
            parts.Add(new Part { Expression = expression, From = from, To = to, Step = step });
        }
    }

    /// <summary>A user curve: a table of X/Y points (free curve) or the points of a fixed curve's equation.</summary>
    public class DTGUserCurveNew : UserControl
    {
        readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20 };
        readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false };
        readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
        readonly Button _read = new Button { Text = "Read", AutoSize = true };
        readonly Button _write = new Button { Text = "Write", AutoSize = true };
        readonly UserCurveEquation _equation = new UserCurveEquation();

        public DTGUserCurveNew()
        {
            _grid.Columns.Add("X", "X");
            _grid.Columns.Add("Y", "Y");
            _commands.Controls.Add(_read);
            _commands.Controls.Add(_write);
            Controls.Add(_grid);
            Controls.Add(_commands);
            Controls.Add(_caption);
            _read.Click += delegate { if (ReadUserCurve != null) ReadUserCurve(this, EventArgs.Empty); };
            _write.Click += delegate { if (WriteUserCurve != null) WriteUserCurve(this, EventArgs.Empty); };
            Size = new Size(400, 300);
        }

        public event EventHandler ReadUserCurve;
        public event EventHandler WriteUserCurve;

        public UserCurveEquation Equation { get { return _equation; } }
        public string UserCurveCaptionID { get { return _caption.Text; } set { _caption.Text = value; } }
        public bool EnableReadCmdItem { get { return _read.Enabled; } set { _read.Enabled = value; } }
        public bool EnableWriteCmdItem { get { return _write.Enabled; } set { _write.Enabled = value; } }
        public bool VisibleReadWriteCmdItems { get { return _commands.Visible; } set { _commands.Visible = value; } }
        public string X_AxisTitle { get { return _grid.Columns[0].HeaderText; } set { _grid.Columns[0].HeaderText = value; } }
        public string Y_AxisTitle { get { return _grid.Columns[1].HeaderText; } set { _grid.Columns[1].HeaderText = value; } }
        public EnumCurveMode CurveMode { get; set; }
        public EnumCurveBehaviour Y_CurveBehaviour { get; set; }
        public EnumFreeCurveStartupMode FreeCurveStartupMode { get; set; }
        public bool CurveReadyForDownload { get; set; }
        public int HelpContextID { get; set; }
        public int MaxNoOfRows { get; set; }
        public bool MaxNoOfRowsNeeded { get; set; }
        public string ObjectNameFixedCurves { get; set; }
        public string ObjectNamePointCount { get; set; }
        public string ObjectNameX { get; set; }
        public string ObjectNameY { get; set; }
        public bool X_DuplicatesAllowed { get; set; }
        public int X_MaxValue { get; set; }
        public int X_MinValue { get; set; }
        public int Y_MaxValue { get; set; }
        public int Y_MinValue { get; set; }

        /// <summary>Shows the points of a double[2][] (X row, Y row) in the table.</summary>
        public void DisplayUserCurve(object points)
        {
            var xy = points as double[][];
            _grid.Rows.Clear();
            if (xy == null || xy.Length < 2)
                return;
            for (int i = 0; i < xy[0].Length && i < xy[1].Length; i++)
                _grid.Rows.Add(xy[0][i], xy[1][i]);
        }

        public float GetXPoint(int index) { return Point(index, 0); }

        public float GetYPoint(int index) { return Point(index, 1); }

        float Point(int index, int column)
        {
            if (index < 0 || index >= _grid.Rows.Count)
                return 0;
            return Convert.ToSingle(_grid.Rows[index].Cells[column].Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
