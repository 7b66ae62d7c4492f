// Stand-in for the WinForms controls of the DTM framework library (DRAVEVIO.DTM500.Library), which is
// not available: label/text box/unit and label/combo box/unit composites, label, check box, button
// row, header bar, status bar, user curve, and the item handler that binds a view's controls.
// Plain WinForms children, no styling. A bound control is a view of its own at the item store,
// registered at the items its ObjectName* properties name: it shows their values, follows their
// notifications and writes the user's edits back through the store.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A control's registration at the item store: a view of its own, registered at the control's items.</summary>
    internal sealed class ItemBinding : IView
    {
        /// <summary>Items whose value bounds an edit of the item named after the prefix.</summary>
        internal const string LimitMin = "&&CurrentLimitMin&&", LimitMax = "&&CurrentLimitMax&&";
        /// <summary>Item holding one flag (1 shown, 0 hidden) per entry of the named item's enumeration.</summary>
        internal const string ObjectLimit = "&&ObjectLimit&&";

        readonly Action<string> _changed;
        readonly Dictionary<int, string> _names = new Dictionary<int, string>();
        int _viewHandle;

        public ItemBinding(Action<string> changed) { _changed = changed; }

        public AppletItemManager Store { get; private set; }
        public IResource Parent { get; private set; }

        public void Register(IAppletItemManager appletItemManager, IResource parent)
        {
            UnRegister();
            Parent = parent;
            Store = appletItemManager as AppletItemManager;
            if (Store != null)
                Store.fncRegisterView(this);
        }

        /// <summary>Registers the view at the item; false without a store or a name.</summary>
        public bool Bind(string name, int cycleTime)
        {
            if (Store == null || string.IsNullOrEmpty(name))
                return false;
            int handle = 0;
            Store.fncRegisterViewAtAppletItem(name, false, _viewHandle, ref handle, 0, cycleTime);
            _names[handle] = name;
            return true;
        }

        public void UnRegister()
        {
            if (Store == null)
                return;
            foreach (int handle in _names.Keys)
                Store.fncUnRegisterViewAtAppletItem(_viewHandle, handle, false);
            _names.Clear();
            Store.fncUnRegisterView(this);
            Store = null;
        }

        /// <summary>Whether the name is one of the store's items (known to the description or made by a view).</summary>
        public bool IsItem(string name)
        {
            return Store != null && !string.IsNullOrEmpty(name) && (Store.Find(name, false) != null || Store.Description.Items.ContainsKey(name));
        }

        public object Value(string name)
        {
            return Store == null || string.IsNullOrEmpty(name) ? null : Store.Get(name, false);
        }

        /// <summary>The text of a resource key through the parent; the key itself if there is none.</summary>
        public string Text(string key)
        {
            if (string.IsNullOrEmpty(key) || Parent == null)
                return key;
            string text = Parent.GetTextFromResource(key);
            return string.IsNullOrEmpty(text) ? key : text;
        }

        /// <summary>The enumeration (value to text) of the item in the description, or null.</summary>
        public SortedDictionary<int, string> Enumeration(string name)
        {
            ItemDescription d;
            SortedDictionary<int, string> values;
            if (Store == null || name == null || !Store.Description.Items.TryGetValue(name, out d)
                || string.IsNullOrEmpty(d.Enumeration) || !Store.Description.Enumerations.TryGetValue(d.Enumeration, out values))
                return null;
            return values;
        }

        /// <summary>The item's value as shown: its enumeration text, a number with the precision (0: as it is), or its text.</summary>
        public string Format(string name, int precision)
        {
            object value = Value(name);
            if (value == null)
                return string.Empty;
            SortedDictionary<int, string> values = Enumeration(name);
            string text;
            if (values != null && values.TryGetValue(Convert.ToInt32(value, CultureInfo.InvariantCulture), out text))
                return Text(text);
            if (value is double || value is float)
            {
                double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                return precision > 0 ? number.ToString("F" + precision, CultureInfo.CurrentCulture) : number.ToString(CultureInfo.CurrentCulture);
            }
            var array = value as int[];
            if (array != null)
                return string.Join(",", array.Select(i => i.ToString(CultureInfo.CurrentCulture)));
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>The value a text stands for, typed as the item's value is (an enumeration text gives its value); false if it stands for none.</summary>
        public bool Parse(string name, string text, out object value)
        {
            value = null;
            SortedDictionary<int, string> values = Enumeration(name);
            if (values != null)
            {
                foreach (KeyValuePair<int, string> entry in values)
                    if (Text(entry.Value) == text)
                    {
                        value = entry.Key;
                        return true;
                    }
            }
            AppletItem item = Store.Find(name, true);
            object current = item.Value;
            string type = item.Type ?? (current is double || current is float ? "double" : current is int ? "int" : current is uint ? "uint" : current is bool ? "bool" : "string");
            CultureInfo culture = CultureInfo.CurrentCulture;
            switch (type)
            {
                case "double":
                    double d;
                    if (!double.TryParse(text, NumberStyles.Float, culture, out d)) return false;
                    value = d;
                    return true;
                case "int":
                    int i;
                    if (!int.TryParse(text, NumberStyles.Integer, culture, out i)) return false;
                    value = i;
                    return true;
                case "uint":
                    uint u;
                    if (!uint.TryParse(text, NumberStyles.Integer, culture, out u)) return false;
                    value = u;
                    return true;
                case "bool":
                    bool b;
                    if (!bool.TryParse(text, out b)) return false;
                    value = b;
                    return true;
                case "string":
                    value = text;
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Whether a number lies within the item's &amp;&amp;CurrentLimitMin/Max&amp;&amp; bounds (where they are set).</summary>
        public bool WithinLimits(string name, object value)
        {
            if (!(value is double || value is int || value is uint))
                return true;
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            AppletItem min = Store.Find(LimitMin + name, false), max = Store.Find(LimitMax + name, false);
            if (min != null && min.Value != null && number < Convert.ToDouble(min.Value, CultureInfo.InvariantCulture))
                return false;
            return max == null || max.Value == null || number <= Convert.ToDouble(max.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>Writes the item's live value as an edit of this view; registered views are notified.</summary>
        public GeneralCodes Put(string name, object value)
        {
            return Store == null ? GeneralCodes.FAIL : Store.Put(Store.Find(name, true), value, _viewHandle, false);
        }

        public static bool Same(object a, object b)
        {
            var x = a as int[];
            var y = b as int[];
            return x != null && y != null ? x.SequenceEqual(y) : Equals(a, b);
        }

        #region IView
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string name;
            if (_names.TryGetValue(lAppletItemHandle, out name))
                _changed(name);
            return ViewResult.SUCCESS;
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _viewHandle = lViewHandle;
            return ViewResult.SUCCESS;
        }

        ViewResult IView.Destroy() { UnRegister(); return ViewResult.SUCCESS; }
        ViewResult IView.Hide() { return ViewResult.SUCCESS; }
        ViewResult IView.Show() { return ViewResult.SUCCESS; }
        #endregion
    }

    /// <summary>
    /// The user's edit of one item through a control: the value before the first edit (for discard),
    /// and whether the control holds a text that was refused.
    /// </summary>
    internal sealed class ItemEdit
    {
        object _original;

        public bool Edited { get; private set; }
        public bool Invalid { get; set; }

        /// <summary>Writes an edit, telling the parent (audit trail, data state); false if the store refused it.</summary>
        public bool Write(ItemBinding binding, string name, object value, int precision)
        {
            object before = binding.Value(name);
            string beforeText = binding.Format(name, precision);
            if (binding.Put(name, value) != GeneralCodes.SUCCESS)
                return false;
            if (!Edited)
            {
                _original = before;
                Edited = true;
            }
            Invalid = false;
            if (binding.Parent != null)
            {
                binding.Parent.PerformAuditTrailVariableEvent(name, beforeText, binding.Format(name, precision));
                binding.Parent.UpdateParameterDataState(name, State);
            }
            return true;
        }

        public DataState State { get { return Invalid ? DataState.Invalid : Edited ? DataState.Changed : DataState.Valid; } }

        /// <summary>Takes the item's value as the committed one; a local item (none the device holds) keeps it as its old value.</summary>
        public void Commit(ItemBinding binding, string name)
        {
            Edited = false;
            AppletItem item = binding.Store == null ? null : binding.Store.Find(name, false);
            if (item != null && !binding.Store.Device.Holds(name))
                item.Shadow = binding.Value(name);
        }

        /// <summary>Puts the value from before the edits back.</summary>
        public void Discard(ItemBinding binding, string name)
        {
            if (Edited && !ItemBinding.Same(_original, binding.Value(name)))
                binding.Put(name, _original);
            Edited = false;
            Invalid = false;
            if (binding.Parent != null)
                binding.Parent.UpdateParameterDataState(name, DataState.Valid);
        }
    }

    /// <summary>The part DTGLabelTextUnit and DTGLblCmbUnit share: a label, a value control and a
    /// unit label in a row, bound to items, with resource texts and a tool tip on the value.</summary>
    public abstract class LabelValueUnit : UserControl
    {
        internal readonly Label _label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        internal readonly Label _unit = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
        readonly ToolTip _toolTip = new ToolTip();
        internal readonly ItemBinding _binding;
        internal readonly ItemEdit _edit = new ItemEdit();
        int _leftLabel, _widthLabel = 100, _leftValue = 100, _widthValue = 100, _leftUnit = 200, _widthUnit = 40;
        string _toolTipText;

        internal LabelValueUnit()
        {
            _binding = new ItemBinding(OnItemChanged);
            Controls.Add(_label);
            Controls.Add(Value);
            Controls.Add(_unit);
        }

        /// <summary>The control that shows the item's value.</summary>
        internal abstract Control Value { get; }

        /// <summary>Height of the value control in the row.</summary>
        internal virtual int ValueHeight { get { return Value.Height; } }

        internal abstract void OnItemChanged(string name);

        public string CaptionLabel { get { return _label.Text; } set { _label.Text = value; } }
        public string CaptionUnit { get { return _unit.Text; } set { _unit.Text = value; } }
        public ContentAlignment AlignmentLabel { get { return _label.TextAlign; } set { _label.TextAlign = value; } }
        public ContentAlignment AlignmentUnit { get { return _unit.TextAlign; } set { _unit.TextAlign = value; } }
        public bool VisibleLabel { get { return _label.Visible; } set { _label.Visible = value; } }
        public bool VisibleUnit { get { return _unit.Visible; } set { _unit.Visible = value; } }
        public int LeftLabel { get { return _leftLabel; } set { _leftLabel = value; Relayout(); } }
        public int WidthLabel { get { return _widthLabel; } set { _widthLabel = value; Relayout(); } }
        internal int LeftValue { get { return _leftValue; } set { _leftValue = value; Relayout(); } }
        internal int WidthValue { get { return _widthValue; } set { _widthValue = value; Relayout(); } }
        public int LeftUnit { get { return _leftUnit; } set { _leftUnit = value; Relayout(); } }
        public int WidthUnit { get { return _widthUnit; } set { _widthUnit = value; Relayout(); } }

        /// <summary>The value control's text.</summary>
        [Browsable(true)]
        public override string Text { get { return Value.Text; } set { Value.Text = value; } }

        /// <summary>Tool tip of the value control: a resource key, shown as its text once registered.</summary>
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; _toolTip.SetToolTip(Value, _binding.Text(value)); } }
        public Icon ToolTipIcon { get; set; }
        public bool ShowIcon { get; set; }
        public bool SuppressResize { get; set; }
        public string LabelTextId { get; set; }
        public string UnitTextId { get; set; }
        public bool RegisterStatusUnit { get; set; }

        internal void Relayout()
        {
            int h = ValueHeight;
            _label.SetBounds(_leftLabel, 0, _widthLabel, Math.Max(h, 20));
            Value.SetBounds(_leftValue, 0, _widthValue, h);
            // The unit stays beside the value (6 px on, as the designers place it) when the value is widened past LeftUnit.
            _unit.SetBounds(Math.Max(_leftUnit, _leftValue + _widthValue + 6), 0, _widthUnit, Math.Max(h, 20));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Relayout();
        }

        /// <summary>Label, unit (when it names no item) and tool tip texts from the resources; false before registration.</summary>
        internal bool RefreshTexts()
        {
            if (_binding.Parent == null)
                return false;
            if (!string.IsNullOrEmpty(LabelTextId))
                CaptionLabel = _binding.Text(LabelTextId);
            if (!string.IsNullOrEmpty(UnitTextId) && !RegisterStatusUnit)
                CaptionUnit = _binding.Text(UnitTextId);
            ToolTipText = _toolTipText;
            return true;
        }

        public DataState ControlDataChanged() { return _edit.State; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.UnRegister();
            base.Dispose(disposing);
        }
    }

    /// <summary>Label, text box and unit label; the text box shows the item ObjectNameText, the unit label the item ObjectNameUnit.</summary>
    public class DTGLabelTextUnit : LabelValueUnit, IRegUnregister
    {
        readonly TextBox _text = new TextBox();
        bool _showing, _typed;

        public DTGLabelTextUnit()
        {
            Size = new Size(250, 20);
            _text.TextChanged += delegate { if (!_showing && !_text.ReadOnly) _typed = true; };
            _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) WriteText(); };
            _text.Leave += delegate { WriteText(); };
            foreach (Control c in Controls)
                c.MouseHover += (s, e) => OnMouseHover(e);
        }

        public int LeftText { get { return LeftValue; } set { LeftValue = value; } }
        public int TextWidth { get { return WidthValue; } set { WidthValue = value; } }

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

        internal override Control Value { get { return _text; } }

        internal override int ValueHeight { get { return _text.Multiline ? Height : _text.PreferredHeight; } }

        public ParameterIcon SetIcon { get; set; }
        public short SetPrecision { get; set; }
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public string MaxLimt { get; set; }
        public string MinLimt { get; set; }
        public string ObjectNameText { get; set; }
        /// <summary>Item whose (enumeration) text the unit label shows; a name that is no item is shown as it is.</summary>
        public string ObjectNameUnit { get; set; }
        public string ObjectNameDispVal { get; set; }
        public bool RegisterStatusText { get; set; }
        public bool OutputCurrent { get; set; }

        /// <summary>Registers the control at its items (cyclically with a cycle time) and shows their values and the resource texts.</summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            _binding.Register(appletItemManager, parent);
            RegisterStatusText = _binding.Bind(ObjectNameText, CycleTimeText);
            if (RegisterStatusText)
            {
                _binding.Bind(ItemBinding.LimitMin + ObjectNameText, 0);
                _binding.Bind(ItemBinding.LimitMax + ObjectNameText, 0);
            }
            RegisterStatusUnit = _binding.IsItem(ObjectNameUnit) && _binding.Bind(ObjectNameUnit, CycleTimeUnit);
            RefreshResourceString();
            // Text set before registration (the designer's Lines) is no user edit: the item's value is shown.
            _typed = false;
            ShowText();
            ShowUnit();
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            RegisterStatusText = RegisterStatusUnit = false;
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Writes a typed, not yet written text to the item and takes the item's value as the committed one.</summary>
        public bool CommitParameterChange()
        {
            bool written = WriteText();
            _edit.Commit(_binding, ObjectNameText);
            return written;
        }

        /// <summary>Puts the item's value from before the edits back and shows it.</summary>
        public bool DiscardParameterChange()
        {
            if (RegisterStatusText)
                _edit.Discard(_binding, ObjectNameText);
            _typed = false;
            ShowText();
            return true;
        }

        public bool RefreshResourceString()
        {
            return RefreshTexts();
        }

        /// <summary>Writes the typed text to the item; a text that is no value of the item's type or lies outside its limits is refused and stays.</summary>
        bool WriteText()
        {
            if (!_typed || !RegisterStatusText || ReadOnly)
                return true;
            object value;
            if (!_binding.Parse(ObjectNameText, _text.Text, out value) || !_binding.WithinLimits(ObjectNameText, value))
            {
                _edit.Invalid = true;
                if (_binding.Parent != null)
                    _binding.Parent.UpdateParameterDataState(ObjectNameText, DataState.Invalid);
                return false;
            }
            _typed = false;
            if (!_edit.Write(_binding, ObjectNameText, value, SetPrecision))
                _edit.Invalid = true;
            ShowText();
            return !_edit.Invalid;
        }

        internal override void OnItemChanged(string name)
        {
            if (name == ObjectNameText)
                ShowText();
            else if (name == ObjectNameUnit)
                ShowUnit();
        }

        /// <summary>Shows the item's value, unless the user is typing.</summary>
        void ShowText()
        {
            if (!RegisterStatusText || _typed)
                return;
            _showing = true;
            _text.Text = _binding.Format(ObjectNameText, SetPrecision);
            _showing = false;
        }

        void ShowUnit()
        {
            if (RegisterStatusUnit)
                CaptionUnit = _binding.Format(ObjectNameUnit, 0);
            else if (_binding.Store != null && !string.IsNullOrEmpty(ObjectNameUnit))
                CaptionUnit = ObjectNameUnit;
        }

    }

    /// <summary>Label, combo box and unit label; the combo lists the enumeration texts of the item ObjectNameCombo and selects its value.</summary>
    public class DTGLblCmbUnit : LabelValueUnit, IRegUnregister
    {
        readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly List<int> _values = new List<int>();
        bool _showing;

        public DTGLblCmbUnit()
        {
            Size = new Size(250, 21);
            _combo.SelectedIndexChanged += delegate { WriteSelection(); };
            foreach (Control c in Controls)
                c.MouseHover += (s, e) => OnMouseHover(e);
        }

        public int LeftCombo { get { return LeftValue; } set { LeftValue = value; } }
        public int ComboWidth { get { return WidthValue; } set { WidthValue = value; } }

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
        /// <summary>Whether the user can choose an entry.</summary>
        public bool Editable { get { return _combo.Enabled; } set { _combo.Enabled = value; } }

        internal override Control Value { get { return _combo; } }

        public ComboParameterIcon SetIcon { get; set; }
        public int CycleTimeCombo { get; set; }
        public string ObjectNameCombo { get; set; }
        public string ObjectNameUnit { get; set; }
        public bool RegisterStatusCombo { get; set; }

        /// <summary>Registers the control at its items and the item's entry flags (&amp;&amp;ObjectLimit&amp;&amp;), lists the entries and selects the value.</summary>
        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            _binding.Register(appletItemManager, parent);
            RegisterStatusCombo = _binding.Bind(ObjectNameCombo, CycleTimeCombo);
            if (RegisterStatusCombo)
                _binding.Bind(ItemBinding.ObjectLimit + ObjectNameCombo, 0);
            RegisterStatusUnit = _binding.IsItem(ObjectNameUnit) && _binding.Bind(ObjectNameUnit, 0);
            RefreshResourceString();
            ShowEntries();
            ShowUnit();
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            RegisterStatusCombo = RegisterStatusUnit = false;
            return GeneralCodes.SUCCESS;
        }

        /// <summary>A selection is written when made; this takes the item's value as the committed one.</summary>
        public bool CommitParameterChange()
        {
            _edit.Commit(_binding, ObjectNameCombo);
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (RegisterStatusCombo)
                _edit.Discard(_binding, ObjectNameCombo);
            ShowValue();
            return true;
        }

        public bool RefreshResourceString()
        {
            if (!RefreshTexts())
                return false;
            if (RegisterStatusCombo)
                ShowEntries();
            return true;
        }

        internal override void OnItemChanged(string name)
        {
            if (name == ObjectNameCombo)
                ShowValue();
            else if (name == ItemBinding.ObjectLimit + ObjectNameCombo)
                ShowEntries();
            else if (name == ObjectNameUnit)
                ShowUnit();
        }

        /// <summary>Lists the enumeration entries whose flag in &amp;&amp;ObjectLimit&amp;&amp; is not 0 (all without flags).</summary>
        void ShowEntries()
        {
            if (!RegisterStatusCombo)
                return;
            _showing = true;
            _combo.Items.Clear();
            _values.Clear();
            SortedDictionary<int, string> values = _binding.Enumeration(ObjectNameCombo);
            if (values != null)
            {
                var flags = _binding.Value(ItemBinding.ObjectLimit + ObjectNameCombo) as int[];
                int index = 0;
                foreach (KeyValuePair<int, string> entry in values)
                {
                    if (flags == null || index >= flags.Length || flags[index] != 0)
                    {
                        _values.Add(entry.Key);
                        _combo.Items.Add(_binding.Text(entry.Value));
                    }
                    index++;
                }
            }
            _showing = false;
            ShowValue();
        }

        void ShowValue()
        {
            if (!RegisterStatusCombo)
                return;
            object value = _binding.Value(ObjectNameCombo);
            _showing = true;
            _combo.SelectedIndex = value == null ? -1 : _values.IndexOf(Convert.ToInt32(value, CultureInfo.InvariantCulture));
            _showing = false;
        }

        void ShowUnit()
        {
            if (RegisterStatusUnit)
                CaptionUnit = _binding.Format(ObjectNameUnit, 0);
        }

        /// <summary>Writes the chosen entry's value to the item.</summary>
        void WriteSelection()
        {
            if (_showing || !RegisterStatusCombo || _combo.SelectedIndex < 0 || _combo.SelectedIndex >= _values.Count)
                return;
            int value = _values[_combo.SelectedIndex];
            object current = _binding.Value(ObjectNameCombo);
            if (current != null && Convert.ToInt32(current, CultureInfo.InvariantCulture) == value)
                return;
            _edit.Write(_binding, ObjectNameCombo, value, 0);
        }

    }

    /// <summary>A label showing the value of the item ObjectNameLabel, or the resource text LabelTextID.</summary>
    public class DTGLabel : Label, IRegUnregister
    {
        readonly ToolTip _toolTip = new ToolTip();
        readonly ItemBinding _binding;
        string _toolTipTextId;

        public DTGLabel()
        {
            _binding = new ItemBinding(name => ShowValue());
        }

        public string Caption { get { return Text; } set { Text = value; } }
        public string LabelTextID { get; set; }
        public string ObjectNameLabel { get; set; }
        public int SetPrecision { get; set; }
        public string ToolTipTextID { get { return _toolTipTextId; } set { _toolTipTextId = value; _toolTip.SetToolTip(this, _binding.Text(value)); } }

        /// <summary>Cycle time of the registration at the item (none for this label).</summary>
        internal virtual int CycleTime { get { return 0; } }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource parent)
        {
            _binding.Register(clsAppletItemManager, parent);
            _binding.Bind(ObjectNameLabel, CycleTime);
            ((IRegUnregister)this).RefreshResourceString();
            ShowValue();
            return GeneralCodes.SUCCESS;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.SUCCESS;
        }

        bool IRegUnregister.CommitParameterChange() { return true; }
        bool IRegUnregister.DiscardParameterChange() { return true; }
        DataState IRegUnregister.ControlDataChanged() { return DataState.Valid; }

        bool IRegUnregister.RefreshResourceString()
        {
            if (!string.IsNullOrEmpty(LabelTextID) && string.IsNullOrEmpty(ObjectNameLabel))
                Text = _binding.Text(LabelTextID);
            ToolTipTextID = _toolTipTextId;
            return true;
        }

        void ShowValue()
        {
            if (_binding.Store != null && !string.IsNullOrEmpty(ObjectNameLabel))
                Text = _binding.Format(ObjectNameLabel, SetPrecision);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.UnRegister();
            base.Dispose(disposing);
        }
    }

    /// <summary>A check box bound to the item ObjectNameCheck: checked while the value is not 0; a click writes it.</summary>
    public class DTGCheckBox : UserControl, IRegUnregister
    {
        readonly CheckBox _check = new CheckBox { Dock = DockStyle.Fill };
        readonly ToolTip _toolTip = new ToolTip();
        readonly ItemBinding _binding;
        readonly ItemEdit _edit = new ItemEdit();
        string _toolTipText;

        public DTGCheckBox()
        {
            _binding = new ItemBinding(name => ShowValue());
            Controls.Add(_check);
            Size = new Size(150, 20);
            _check.Click += (s, e) => { WriteCheck(); OnClick(e); };
            _check.MouseHover += (s, e) => OnMouseHover(e);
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
        /// <summary>Tool tip of the check box: a resource key, shown as its text once registered.</summary>
        public string ToolTipText { get { return _toolTipText; } set { _toolTipText = value; _toolTip.SetToolTip(_check, _binding.Text(value)); } }
        public Icon ToolTipIcon { get; set; }
        public string CaptionTextID { get; set; }
        public int CycleTimeCheck { get; set; }
        public string ObjectNameCheck { get; set; }
        public bool RegisterStatus { get; set; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            _binding.Register(appletItemManager, parent);
            RegisterStatus = _binding.Bind(ObjectNameCheck, CycleTimeCheck);
            RefreshResourceString();
            ShowValue();
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes UnRegister()
        {
            _binding.UnRegister();
            RegisterStatus = false;
            return GeneralCodes.SUCCESS;
        }

        /// <summary>A click is written when made; this writes the shown state if the item differs, and takes it as the committed one.</summary>
        public bool CommitParameterChange()
        {
            if (RegisterStatus && IsChecked(_binding.Value(ObjectNameCheck)) != Checked)
                WriteCheck();
            _edit.Commit(_binding, ObjectNameCheck);
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (RegisterStatus)
                _edit.Discard(_binding, ObjectNameCheck);
            ShowValue();
            return true;
        }

        public bool RefreshResourceString()
        {
            if (_binding.Parent == null)
                return false;
            if (!string.IsNullOrEmpty(CaptionTextID))
                CheckBoxText = _binding.Text(CaptionTextID);
            ToolTipText = _toolTipText;
            return true;
        }

        public DataState ControlDataChanged() { return _edit.State; }

        static bool IsChecked(object value)
        {
            if (value == null)
                return false;
            if (value is bool)
                return (bool)value;
            double number;
            return double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number) && number != 0;
        }

        void ShowValue()
        {
            if (RegisterStatus)
                _check.Checked = IsChecked(_binding.Value(ObjectNameCheck));
        }

        /// <summary>Writes the check state to the item: true/false for a boolean item, else 1/0.</summary>
        void WriteCheck()
        {
            if (!RegisterStatus)
                return;
            AppletItem item = _binding.Store.Find(ObjectNameCheck, true);
            object value = item.Type == "bool" || item.Value is bool ? (object)Checked : Checked ? 1 : 0;
            _edit.Write(_binding, ObjectNameCheck, value, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.UnRegister();
            base.Dispose(disposing);
        }
    }

    /// <summary>Texts of the framework's own controls given as resource keys (the DTM's resource texts; missing key: the key).</summary>
    internal static class ControlTexts
    {
        static readonly ResourceServer Server = new ResourceServer();

        public static string Get(string key) { return string.IsNullOrEmpty(key) ? key : Server.GetString(key); }
    }

    /// <summary>A row of up to four buttons (OK, Cancel/Close, Apply, a fourth), right-aligned; texts are resource keys.</summary>
    public class DTGButtonControl : UserControl
    {
        readonly Button[] _buttons = new Button[4];
        readonly string[] _keys = new string[4];
        readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };

        public DTGButtonControl()
        {
            for (int i = 0; i < 4; i++)
                _buttons[i] = new Button { AutoSize = true };
            // Right to left, so they read OK, Cancel, Apply, fourth.
            for (int i = 3; i >= 0; i--)
                _panel.Controls.Add(_buttons[i]);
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

        void SetText(int i, string key)
        {
            _keys[i] = key;
            _buttons[i].Text = ControlTexts.Get(key);
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;

        public string Button1Text { get { return _keys[0]; } set { SetText(0, value); } }
        public string Button2Text { get { return _keys[1]; } set { SetText(1, value); } }
        public string Button3Text { get { return _keys[2]; } set { SetText(2, value); } }
        public string Button4Text { get { return _keys[3]; } set { SetText(3, value); } }
        public bool Button1Enabled { get { return _buttons[0].Enabled; } set { _buttons[0].Enabled = value; } }
        public bool Button2Enabled { get { return _buttons[1].Enabled; } set { _buttons[1].Enabled = value; } }
        public bool Button3Enabled { get { return _buttons[2].Enabled; } set { _buttons[2].Enabled = value; } }
        public bool Button4Enabled { get { return _buttons[3].Enabled; } set { _buttons[3].Enabled = value; } }
        public bool ShowButton1 { get { return _buttons[0].Visible; } set { _buttons[0].Visible = value; } }
        public bool ShowButton2 { get { return _buttons[1].Visible; } set { _buttons[1].Visible = value; } }
        public bool ShowButton3 { get { return _buttons[2].Visible; } set { _buttons[2].Visible = value; } }
        public bool ShowButton4 { get { return _buttons[3].Visible; } set { _buttons[3].Visible = value; } }
    }
    /// <summary>Menu bar and tool bar at the top of a view: the menu items and buttons the views use; tool tips are resource keys.</summary>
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
            NavigationToolStripMenuItem = new ToolStripMenuItem("Navigation") { CheckOnClick = true };
            IdentficationToolStripMenuItem = new ToolStripMenuItem("Identification") { CheckOnClick = true };
            ToolBarToolStripMenuItem = new ToolStripMenuItem("Tool bar") { CheckOnClick = true, Checked = true };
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

        bool _showMenuAndIdent, _showMenuAndTool, _showOnlyMenuBar, _showOnlyToolBar;

        /// <summary>Shows the menu and the tool bar (there is no identification area).</summary>
        public bool ShowMenuAndIdent { get { return _showMenuAndIdent; } set { _showMenuAndIdent = value; if (value) ShowBars(true, true); } }
        public bool ShowMenuAndTool { get { return _showMenuAndTool; } set { _showMenuAndTool = value; if (value) ShowBars(true, true); } }
        public bool ShowOnlyMenuBar { get { return _showOnlyMenuBar; } set { _showOnlyMenuBar = value; ShowBars(true, !value); } }
        public bool ShowOnlyToolBar { get { return _showOnlyToolBar; } set { _showOnlyToolBar = value; ShowBars(!value, true); } }

        void ShowBars(bool menu, bool tools)
        {
            _menu.Visible = menu;
            _tools.Visible = tools;
        }

        public string ToolTipFromDevice { get { return _fromDevice.ToolTipText; } set { _fromDevice.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipToDevice { get { return _toDevice.ToolTipText; } set { _toDevice.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextDataBase { get { return _dataBase.ToolTipText; } set { _dataBase.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextDevice { get { return _device.ToolTipText; } set { _device.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipHideNavigation { get { return _navigation.ToolTipText; } set { _navigation.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipHideIdentification { get { return _identification.ToolTipText; } set { _identification.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextOptionButton { get { return _options.ToolTipText; } set { _options.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipNew { get { return _new.ToolTipText; } set { _new.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipLoadFromDatabase { get { return _loadFromDatabase.ToolTipText; } set { _loadFromDatabase.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipSaveToDatabase { get { return _saveToDatabase.ToolTipText; } set { _saveToDatabase.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextObserve { get { return _observe.ToolTipText; } set { _observe.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextTrend { get { return _trend.ToolTipText; } set { _trend.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextDiagnosis { get { return _diagnosis.ToolTipText; } set { _diagnosis.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextSimulation { get { return _simulation.ToolTipText; } set { _simulation.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextCalibration { get { return _calibration.ToolTipText; } set { _calibration.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextAdjustSetVal { get { return _adjustSetValue.ToolTipText; } set { _adjustSetValue.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextDeviceReset { get { return _devReset.ToolTipText; } set { _devReset.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipPrintButton { get { return _print.ToolTipText; } set { _print.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipHelpButton { get { return _helpButton.ToolTipText; } set { _helpButton.ToolTipText = ControlTexts.Get(value); } }
        public string ToolTipTextTag { get; set; }
        public string ToolTipTextTagValue { get; set; }
        public string ToolTipTextDesc { get; set; }
        public string ToolTipTextDescValue { get; set; }
        public string ToolTipTextDeviceValue { get; set; }
        public string ToolTipTextDeviceDataSet { get; set; }
    }

    /// <summary>Status line at the bottom of a view: connection, data source and device diagnosis (the items &amp;&amp;private&amp;&amp;Connect, CurrentSource and DiagnosisStatus once registered), user role and a progress bar.</summary>
    public class DTGStatusBar : UserControl, IRegUnregister
    {
        const string DiagnosisStatusItem = "&&private&&DiagnosisStatus", ConnectItem = "&&private&&Connect", SourceItem = "&&private&&CurrentSource";
        static readonly string[] DiagnosisTexts = { "", "Failure", "Maintenance required", "Out of specification", "Function check", "OK" };
        readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
        readonly ToolStripStatusLabel _connection = new ToolStripStatusLabel();
        readonly ToolStripStatusLabel _source = new ToolStripStatusLabel();
        readonly ToolStripStatusLabel _diagnosis = new ToolStripStatusLabel();
        readonly ToolStripStatusLabel _role = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        readonly ToolStripProgressBar _progress = new ToolStripProgressBar();
        readonly ItemBinding _binding;
        ConnectionState _connectionState;
        DataSource _dataSource;
        DeviceDiagnosisStatus _diagnosisStatus;
        string _userRole;

        public DTGStatusBar()
        {
            _binding = new ItemBinding(ShowItem);
            _strip.Items.AddRange(new ToolStripItem[] { _connection, _source, _diagnosis, _role, _progress });
            Controls.Add(_strip);
            Size = new Size(600, 24);
        }

        public ConnectionState ConnectionState { get { return _connectionState; } set { _connectionState = value; _connection.Text = value == ConnectionState.Online ? "Online" : "Offline"; } }
        public DataSource DataSetSource { get { return _dataSource; } set { _dataSource = value; _source.Text = value == DataSource.Device ? "Data source device" : "Data source database"; } }
        public DeviceDiagnosisStatus DeviceDiagnosisStatus { get { return _diagnosisStatus; } set { _diagnosisStatus = value; _diagnosis.Text = (int)value >= 0 && (int)value < DiagnosisTexts.Length ? DiagnosisTexts[(int)value] : value.ToString(); } }
        public string UserRole { get { return _userRole; } set { _userRole = value; _role.Text = value; } }
        public InstanceDataSet InstanceDataSet { get; set; }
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

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource parent)
        {
            _binding.Register(clsAppletItemManager, parent);
            foreach (string name in new[] { ConnectItem, SourceItem, DiagnosisStatusItem })
                if (_binding.Bind(name, 0) && _binding.Value(name) != null)
                    ShowItem(name);
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Shows the DTM's connection, data source (2 device, else database) or diagnosis status as the item store holds it.</summary>
        void ShowItem(string name)
        {
            int value = Convert.ToInt32(_binding.Value(name) ?? 0, CultureInfo.InvariantCulture);
            if (name == ConnectItem)
                ConnectionState = value == (int)ConnectState.CONNECTED ? ConnectionState.Online : ConnectionState.Offline;
            else if (name == SourceItem)
                DataSetSource = (DataSource)value;
            else
                DeviceDiagnosisStatus = (DeviceDiagnosisStatus)value;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            _binding.UnRegister();
            return GeneralCodes.SUCCESS;
        }

        bool IRegUnregister.CommitParameterChange() { return true; }
        bool IRegUnregister.DiscardParameterChange() { return true; }
        bool IRegUnregister.RefreshResourceString() { return true; }
        DataState IRegUnregister.ControlDataChanged() { return DataState.Valid; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.UnRegister();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Binds the framework controls (every IRegUnregister) among its parent's nested child controls to
    /// the item store, and commits, discards and reports their edits together.
    /// </summary>
    public class DTGCtrlItemHandler : UserControl
    {
        Control _root;

        public bool RegisterStatus { get; set; }

        /// <summary>The controls below the root; a control that registers itself is not searched further.</summary>
        IEnumerable<IRegUnregister> BoundControls()
        {
            var pending = new Stack<Control>();
            if (_root != null)
                pending.Push(_root);
            while (pending.Count > 0)
                foreach (Control child in pending.Pop().Controls)
                {
                    var bound = child as IRegUnregister;
                    if (bound != null)
                        yield return bound;
                    else if (child != this)
                        pending.Push(child);
                }
        }

        public GeneralCodes Register(IAppletItemManager appletItemManager, IResource parent)
        {
            _root = parent as Control ?? Parent;
            foreach (IRegUnregister control in BoundControls().ToList())
                control.Register(appletItemManager, parent);
            RegisterStatus = true;
            return GeneralCodes.SUCCESS;
        }

        public void UnRegister()
        {
            foreach (IRegUnregister control in BoundControls().ToList())
                control.UnRegister();
            RegisterStatus = false;
        }

        /// <summary>Writes the controls' pending edits and takes the values as the committed ones.</summary>
        public void CommitDataChanges()
        {
            foreach (IRegUnregister control in BoundControls().ToList())
                control.CommitParameterChange();
        }

        /// <summary>Puts the values from before the edits back.</summary>
        public void DiscardDataChanges()
        {
            foreach (IRegUnregister control in BoundControls().ToList())
                control.DiscardParameterChange();
        }

        /// <summary>Invalid if a control holds a refused text, else changed if one was edited, else the controls' own state.</summary>
        public DataState ControlDataModifiedStatus()
        {
            List<DataState> states = BoundControls().Select(c => c.ControlDataChanged()).ToList();
            foreach (DataState state in new[] { DataState.Invalid, DataState.Changed, DataState.DiagnosticInvalid })
                if (states.Contains(state))
                    return state;
            return DataState.Valid;
        }
    }

    /// <summary>The fixed curves of a user curve control: per curve type, parts of y = f(x), each from x = from to x = to in steps.</summary>
    public class UserCurveEquation
    {
        sealed class Part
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

        /// <summary>The curve's points (X row, Y row), or null if the type has no equation.</summary>
        internal double[][] Points(int curveType)
        {
            List<Part> parts;
            if (!_curves.TryGetValue(curveType, out parts))
                return null;
            var xs = new List<double>();
            var ys = new List<double>();
            foreach (Part part in parts)
            {
                var formula = new Formula(part.Expression);
                foreach (double x in Steps(part))
                {
                    xs.Add(x);
                    ys.Add(formula.Value(x));
                }
            }
            return new[] { xs.ToArray(), ys.ToArray() };
        }

        /// <summary>From, from + step, ... up to to, and to itself.</summary>
        static IEnumerable<double> Steps(Part part)
        {
            double span = part.To - part.From;
            int steps = part.Step != 0 && Math.Sign(part.Step) == Math.Sign(span) ? (int)Math.Floor(span / part.Step + 1e-9) : 0;
            for (int k = 0; k <= steps; k++)
                yield return part.From + k * part.Step;
            if (Math.Abs(part.From + steps * part.Step - part.To) > 1e-9)
                yield return part.To;
        }

        /// <summary>A formula in x with + - * / ^, parentheses and numbers.</summary>
        sealed class Formula
        {
            readonly string _text;
            int _pos;
            double _x;

            public Formula(string text) { _text = text.Replace(" ", ""); }

            public double Value(double x)
            {
                _x = x;
                _pos = 0;
                return Sum();
            }

            char Next { get { return _pos < _text.Length ? _text[_pos] : '\0'; } }

            double Sum()
            {
                double value = Product();
                while (Next == '+' || Next == '-')
                    value = _text[_pos++] == '+' ? value + Product() : value - Product();
                return value;
            }

            double Product()
            {
                double value = Unary();
                while (Next == '*' || Next == '/')
                    value = _text[_pos++] == '*' ? value * Unary() : value / Unary();
                return value;
            }

            double Unary()
            {
                if (Next == '-')
                {
                    _pos++;
                    return -Unary();
                }
                double value = Primary();
                if (Next == '^')
                {
                    _pos++;
                    value = Math.Pow(value, Unary());
                }
                return value;
            }

            double Primary()
            {
                if (Next == '(')
                {
                    _pos++;
                    double value = Sum();
                    _pos++;
                    return value;
                }
                if (Next == 'x')
                {
                    _pos++;
                    return _x;
                }
                int start = _pos;
                while (char.IsDigit(Next) || Next == '.')
                    _pos++;
                return double.Parse(_text.Substring(start, _pos - start), CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>
    /// A user curve as a table of X/Y points: the points of the fixed curve (Equation) of the value of
    /// the item ObjectNameFixedCurves, or, for a value without one, the free curve, which the user can edit.
    /// </summary>
    public class DTGUserCurveNew : UserControl, IRegUnregister
    {
        readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20 };
        /// <summary>The curve type (the item ObjectNameFixedCurves): a fixed curve or the free one.</summary>
        readonly DTGLblCmbUnit _type = new DTGLblCmbUnit { Dock = DockStyle.Top, VisibleLabel = false, VisibleUnit = false, LeftCombo = 0, ComboWidth = 250 };
        readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, RowHeadersVisible = false, AllowUserToDeleteRows = true };
        readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
        readonly Button _read = new Button { Text = "Read", AutoSize = true };
        readonly Button _write = new Button { Text = "Write", AutoSize = true };
        readonly UserCurveEquation _equation = new UserCurveEquation();
        readonly ItemBinding _binding;
        double[][] _free = { new double[0], new double[0] };
        bool _showing;

        public DTGUserCurveNew()
        {
            _binding = new ItemBinding(name => ShowCurve());
            _grid.Columns.Add("X", "X");
            _grid.Columns.Add("Y", "Y");
            _commands.Controls.Add(_read);
            _commands.Controls.Add(_write);
            Controls.Add(_grid);
            Controls.Add(_commands);
            Controls.Add(_type);
            Controls.Add(_caption);
            _read.Click += delegate { if (ReadUserCurve != null) ReadUserCurve(this, EventArgs.Empty); };
            _write.Click += delegate { if (WriteUserCurve != null) WriteUserCurve(this, EventArgs.Empty); };
            _grid.CellValidating += OnCellValidating;
            _grid.CellEndEdit += delegate { TakeFreePoints(); };
            _grid.UserDeletedRow += delegate { TakeFreePoints(); };
            Size = new Size(400, 300);
            ShowCurve();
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
        /// <summary>Most points of the free curve.</summary>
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

        /// <summary>Takes a double[2][] (X row, Y row) as the free curve's points.</summary>
        public void DisplayUserCurve(object points)
        {
            var xy = points as double[][];
            if (xy == null || xy.Length < 2)
                return;
            int n = Math.Min(xy[0].Length, xy[1].Length);
            _free = new[] { xy[0].Take(n).ToArray(), xy[1].Take(n).ToArray() };
            ShowCurve();
        }

        /// <summary>The free curve's point; past its last point the curve's end (X_MaxValue, Y_MaxValue).</summary>
        public float GetXPoint(int index) { return index >= 0 && index < _free[0].Length ? (float)_free[0][index] : X_MaxValue; }

        public float GetYPoint(int index) { return index >= 0 && index < _free[1].Length ? (float)_free[1][index] : Y_MaxValue; }

        /// <summary>Shows the curve again (after its equations changed).</summary>
        public override void Refresh()
        {
            ShowCurve();
            base.Refresh();
        }

        /// <summary>The fixed curve of the current value, or the free curve (editable) if it has none.</summary>
        void ShowCurve()
        {
            double[][] points = null;
            object type = _binding.Value(ObjectNameFixedCurves);
            if (type != null)
                points = _equation.Points(Convert.ToInt32(type, CultureInfo.InvariantCulture));
            bool free = points == null;
            _showing = true;
            _grid.Rows.Clear();
            foreach (int i in Enumerable.Range(0, (points ?? _free)[0].Length))
                _grid.Rows.Add((points ?? _free)[0][i].ToString(CultureInfo.CurrentCulture), (points ?? _free)[1][i].ToString(CultureInfo.CurrentCulture));
            _grid.ReadOnly = !free;
            _grid.AllowUserToAddRows = free && (MaxNoOfRows <= 0 || _free[0].Length < MaxNoOfRows);
            _showing = false;
        }

        /// <summary>Refuses a cell that is no number within the axis range, or an X that is already there.</summary>
        void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (_showing || !_grid.IsCurrentCellInEditMode)
                return;
            double value;
            bool x = e.ColumnIndex == 0;
            bool valid = double.TryParse(Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                && value >= (x ? X_MinValue : Y_MinValue) && value <= (x ? X_MaxValue : Y_MaxValue);
            if (valid && x && !X_DuplicatesAllowed)
                valid = !_grid.Rows.Cast<DataGridViewRow>().Any(r => r.Index != e.RowIndex && !r.IsNewRow && Convert.ToString(r.Cells[0].Value, CultureInfo.CurrentCulture) == value.ToString(CultureInfo.CurrentCulture));
            if (!valid)
                _grid.CancelEdit();
        }

        /// <summary>Takes the table's complete rows as the free curve.</summary>
        void TakeFreePoints()
        {
            if (_showing || _grid.ReadOnly)
                return;
            var xs = new List<double>();
            var ys = new List<double>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                double px, py;
                if (!row.IsNewRow
                    && double.TryParse(Convert.ToString(row.Cells[0].Value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out px)
                    && double.TryParse(Convert.ToString(row.Cells[1].Value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out py))
                {
                    xs.Add(px);
                    ys.Add(py);
                }
            }
            _free = new[] { xs.ToArray(), ys.ToArray() };
        }

        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource parent)
        {
            _binding.Register(clsAppletItemManager, parent);
            _binding.Bind(ObjectNameFixedCurves, 0);
            _type.ObjectNameCombo = ObjectNameFixedCurves;
            _type.Register(clsAppletItemManager, parent);
            ShowCurve();
            return GeneralCodes.SUCCESS;
        }

        GeneralCodes IRegUnregister.UnRegister()
        {
            _binding.UnRegister();
            _type.UnRegister();
            return GeneralCodes.SUCCESS;
        }

        bool IRegUnregister.CommitParameterChange() { return _type.CommitParameterChange(); }
        bool IRegUnregister.DiscardParameterChange() { return _type.DiscardParameterChange(); }
        bool IRegUnregister.RefreshResourceString() { return true; }
        DataState IRegUnregister.ControlDataChanged() { return _type.ControlDataChanged(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.UnRegister();
            base.Dispose(disposing);
        }
    }
}
