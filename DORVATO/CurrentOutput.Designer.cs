using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace DORVATO
{

	sealed partial class CurrentOutput : global::System.Windows.Forms.UserControl, IView
	{
		// UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is object) {
				components.Dispose();
			}
			if (disposing && object.ReferenceEquals(_objAppItems, null) == false) {
				_objAppItems.Dispose();
				_objAppItems = null;
			}
			base.Dispose(disposing);
		}
		// NOTE: The following procedure is required by the Windows Form Designer 
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox grpFailSafe;
		private System.Windows.Forms.GroupBox grpSatLimits;
		private System.Windows.Forms.GroupBox grpAlarmLimits;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHighAlarm;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowAlarm;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit5;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit6;
		private DTGLblCmbUnit cboFailSafe;
		private DTGLblCmbUnit cboCurrentOutFailSafeType;
		private DTGLblCmbUnit cboOutputFault;
		private System.Windows.Forms.GroupBox grpAlarmSelectionEffective;
		private DTGLblCmbUnit cboOutputFaultRO;
		DRAVEVIO.DTM500.Library.DTGSVItems _objAppItems;
		DRAVEVIO.DTM500.Library.DTGSVItem _objCurrentOutFailSafeType;
		TELBEZO.IAlwaysView _objAlwaysView;
        private bool _blnRegistered;
        private IAppletItemManager _objAppletItemManager;

        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.grpFailSafe = new System.Windows.Forms.GroupBox();
            this.cboCurrentOutFailSafeType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboFailSafe = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpSatLimits = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit5 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit6 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlarmLimits = new System.Windows.Forms.GroupBox();
            this.cboOutputFault = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtHighAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLowAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAlarmSelectionEffective = new System.Windows.Forms.GroupBox();
            this.cboOutputFaultRO = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpFailSafe.SuspendLayout();
            this.grpSatLimits.SuspendLayout();
            this.grpAlarmLimits.SuspendLayout();
            this.grpAlarmSelectionEffective.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFailSafe
            // 
            this.grpFailSafe.Controls.Add(this.cboCurrentOutFailSafeType);
            this.grpFailSafe.Controls.Add(this.cboFailSafe);
            this.grpFailSafe.Location = new System.Drawing.Point(17, 12);
            this.grpFailSafe.Margin = new System.Windows.Forms.Padding(0);
            this.grpFailSafe.Name = "grpFailSafe";
            this.grpFailSafe.Size = new System.Drawing.Size(423, 73);
            this.grpFailSafe.TabIndex = 0;
            this.grpFailSafe.TabStop = false;
            this.grpFailSafe.Text = "DTM_CURRENTFAILSAFE";
            // 
            // cboCurrentOutFailSafeType
            // 
            this.cboCurrentOutFailSafeType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCurrentOutFailSafeType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboCurrentOutFailSafeType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboCurrentOutFailSafeType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboCurrentOutFailSafeType.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboCurrentOutFailSafeType.CaptionLabel = "DTM_FAILSAFETYPE";
            this.cboCurrentOutFailSafeType.CaptionUnit = null;
            this.cboCurrentOutFailSafeType.ComboWidth = 229;
            this.cboCurrentOutFailSafeType.CycleTimeCombo = 0;
            this.cboCurrentOutFailSafeType.DataSource = null;
            this.cboCurrentOutFailSafeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboCurrentOutFailSafeType.DropDownHeight = 106;
            this.cboCurrentOutFailSafeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrentOutFailSafeType.DropDownWidth = 135;
            this.cboCurrentOutFailSafeType.Editable = true;
            this.cboCurrentOutFailSafeType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboCurrentOutFailSafeType.FormatInfo = null;
            this.cboCurrentOutFailSafeType.FormattingEnabled = true;
            this.cboCurrentOutFailSafeType.IntegralHeight = true;
            this.cboCurrentOutFailSafeType.ItemHeight = 13;
            this.cboCurrentOutFailSafeType.LabelTextId = "DTM_FAILSAFETYPE";
            this.cboCurrentOutFailSafeType.LeftCombo = 180;
            this.cboCurrentOutFailSafeType.LeftLabel = 0;
            this.cboCurrentOutFailSafeType.LeftUnit = 415;
            this.cboCurrentOutFailSafeType.Location = new System.Drawing.Point(6, 15);
            this.cboCurrentOutFailSafeType.MaxDropDownItems = 8;
            this.cboCurrentOutFailSafeType.MaxLength = 0;
            this.cboCurrentOutFailSafeType.Name = "cboCurrentOutFailSafeType";
            this.cboCurrentOutFailSafeType.ObjectNameCombo = "currentOutFailSafeType";
            this.cboCurrentOutFailSafeType.ObjectNameUnit = "";
            this.cboCurrentOutFailSafeType.RegisterStatusCombo = false;
            this.cboCurrentOutFailSafeType.RegisterStatusUnit = false;
            this.cboCurrentOutFailSafeType.SelectedIndex = -1;
            this.cboCurrentOutFailSafeType.SelectedItem = null;
            this.cboCurrentOutFailSafeType.SelectedValue = null;
            this.cboCurrentOutFailSafeType.SetIcon = ComboParameterIcon.ParameterizeMode;
            this.cboCurrentOutFailSafeType.ShowIcon = true;
            this.cboCurrentOutFailSafeType.Size = new System.Drawing.Size(420, 21);
            this.cboCurrentOutFailSafeType.Sorted = true;
            this.cboCurrentOutFailSafeType.SuppressResize = true;
            this.cboCurrentOutFailSafeType.TabIndex = 2;
            this.cboCurrentOutFailSafeType.TabStop = false;
            this.cboCurrentOutFailSafeType.Tag = "0";
            this.cboCurrentOutFailSafeType.ToolTipIcon = null;
            this.cboCurrentOutFailSafeType.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_FAILSAFETYPE";
            this.cboCurrentOutFailSafeType.UnitTextId = "";
            this.cboCurrentOutFailSafeType.VisibleLabel = true;
            this.cboCurrentOutFailSafeType.VisibleUnit = true;
            this.cboCurrentOutFailSafeType.WidthLabel = 150;
            this.cboCurrentOutFailSafeType.WidthUnit = 3;
            // 
            // cboFailSafe
            // 
            this.cboFailSafe.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFailSafe.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboFailSafe.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboFailSafe.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboFailSafe.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboFailSafe.CaptionLabel = "DTM_FAILSAFELEVEL";
            this.cboFailSafe.CaptionUnit = null;
            this.cboFailSafe.ComboWidth = 229;
            this.cboFailSafe.CycleTimeCombo = 0;
            this.cboFailSafe.DataSource = null;
            this.cboFailSafe.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboFailSafe.DropDownHeight = 106;
            this.cboFailSafe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFailSafe.DropDownWidth = 135;
            this.cboFailSafe.Editable = true;
            this.cboFailSafe.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboFailSafe.FormatInfo = null;
            this.cboFailSafe.FormattingEnabled = true;
            this.cboFailSafe.IntegralHeight = true;
            this.cboFailSafe.ItemHeight = 13;
            this.cboFailSafe.LabelTextId = "DTM_FAILSAFELEVEL";
            this.cboFailSafe.LeftCombo = 180;
            this.cboFailSafe.LeftLabel = 0;
            this.cboFailSafe.LeftUnit = 415;
            this.cboFailSafe.Location = new System.Drawing.Point(6, 42);
            this.cboFailSafe.MaxDropDownItems = 8;
            this.cboFailSafe.MaxLength = 0;
            this.cboFailSafe.Name = "cboFailSafe";
            this.cboFailSafe.ObjectNameCombo = "alarmSelection";
            this.cboFailSafe.ObjectNameUnit = "";
            this.cboFailSafe.RegisterStatusCombo = false;
            this.cboFailSafe.RegisterStatusUnit = false;
            this.cboFailSafe.SelectedIndex = -1;
            this.cboFailSafe.SelectedItem = null;
            this.cboFailSafe.SelectedValue = null;
            this.cboFailSafe.SetIcon = ComboParameterIcon.ConfigureMode;
            this.cboFailSafe.ShowIcon = true;
            this.cboFailSafe.Size = new System.Drawing.Size(419, 21);
            this.cboFailSafe.Sorted = true;
            this.cboFailSafe.SuppressResize = true;
            this.cboFailSafe.TabIndex = 1;
            this.cboFailSafe.Tag = "1";
            this.cboFailSafe.ToolTipIcon = null;
            this.cboFailSafe.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_FAILSAFELEVEL";
            this.cboFailSafe.UnitTextId = "";
            this.cboFailSafe.VisibleLabel = true;
            this.cboFailSafe.VisibleUnit = true;
            this.cboFailSafe.WidthLabel = 150;
            this.cboFailSafe.WidthUnit = 3;
            // 
            // grpSatLimits
            // 
            this.grpSatLimits.Controls.Add(this.dtgLabelTextUnit5);
            this.grpSatLimits.Controls.Add(this.dtgLabelTextUnit6);
            this.grpSatLimits.Location = new System.Drawing.Point(17, 88);
            this.grpSatLimits.Name = "grpSatLimits";
            this.grpSatLimits.Size = new System.Drawing.Size(423, 77);
            this.grpSatLimits.TabIndex = 2;
            this.grpSatLimits.TabStop = false;
            this.grpSatLimits.Text = "DTM_CURR_SATLIMITS";
            // 
            // dtgLabelTextUnit5
            // 
            this.dtgLabelTextUnit5.AcceptsReturn = false;
            this.dtgLabelTextUnit5.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit5.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit5.AutoSize = true;
            this.dtgLabelTextUnit5.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit5.CaptionLabel = "DTM_LOW_SATURATION";
            this.dtgLabelTextUnit5.CaptionUnit = "";
            this.dtgLabelTextUnit5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit5.CycleTimeText = 0;
            this.dtgLabelTextUnit5.CycleTimeUnit = 0;
            this.dtgLabelTextUnit5.HideSelection = true;
            this.dtgLabelTextUnit5.LabelTextId = "DTM_LOW_SATURATION";
            this.dtgLabelTextUnit5.LeftLabel = 0;
            this.dtgLabelTextUnit5.LeftText = 180;
            this.dtgLabelTextUnit5.LeftUnit = 321;
            this.dtgLabelTextUnit5.Lines = new string[0];
            this.dtgLabelTextUnit5.Location = new System.Drawing.Point(5, 16);
            this.dtgLabelTextUnit5.MaxLength = 32767;
            this.dtgLabelTextUnit5.MaxLimt = "";
            this.dtgLabelTextUnit5.MinLimt = "";
            this.dtgLabelTextUnit5.Multiline = false;
            this.dtgLabelTextUnit5.Name = "dtgLabelTextUnit5";
            this.dtgLabelTextUnit5.ObjectNameDispVal = "";
            this.dtgLabelTextUnit5.ObjectNameText = "spanLimitLowValue";
            this.dtgLabelTextUnit5.ObjectNameUnit = "mA";
            this.dtgLabelTextUnit5.PasswordChar = '\0';
            this.dtgLabelTextUnit5.ReadOnly = false;
            this.dtgLabelTextUnit5.RegisterStatusText = false;
            this.dtgLabelTextUnit5.RegisterStatusUnit = false;
            this.dtgLabelTextUnit5.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit5.SetIcon = ParameterIcon.ParameterizeMode;
            this.dtgLabelTextUnit5.SetPrecision = 3;
            this.dtgLabelTextUnit5.ShowIcon = true;
            this.dtgLabelTextUnit5.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit5.SuppressResize = true;
            this.dtgLabelTextUnit5.TabIndex = 3;
            this.dtgLabelTextUnit5.Tag = "1";
            this.dtgLabelTextUnit5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit5.TextWidth = 135;
            this.dtgLabelTextUnit5.ToolTipIcon = null;
            this.dtgLabelTextUnit5.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_LOWSATLIMIT";
            this.dtgLabelTextUnit5.UnitTextId = "";
            this.dtgLabelTextUnit5.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit5.VisibleLabel = true;
            this.dtgLabelTextUnit5.VisibleUnit = true;
            this.dtgLabelTextUnit5.WidthLabel = 150;
            this.dtgLabelTextUnit5.WidthUnit = 50;
            this.dtgLabelTextUnit5.WordWrap = true;
            // 
            // dtgLabelTextUnit6
            // 
            this.dtgLabelTextUnit6.AcceptsReturn = false;
            this.dtgLabelTextUnit6.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit6.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit6.AutoSize = true;
            this.dtgLabelTextUnit6.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit6.CaptionLabel = "DTM_HIGH_SATURATION";
            this.dtgLabelTextUnit6.CaptionUnit = "";
            this.dtgLabelTextUnit6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit6.CycleTimeText = 0;
            this.dtgLabelTextUnit6.CycleTimeUnit = 0;
            this.dtgLabelTextUnit6.HideSelection = true;
            this.dtgLabelTextUnit6.LabelTextId = "DTM_HIGH_SATURATION";
            this.dtgLabelTextUnit6.LeftLabel = 0;
            this.dtgLabelTextUnit6.LeftText = 180;
            this.dtgLabelTextUnit6.LeftUnit = 321;
            this.dtgLabelTextUnit6.Lines = new string[0];
            this.dtgLabelTextUnit6.Location = new System.Drawing.Point(5, 43);
            this.dtgLabelTextUnit6.MaxLength = 32767;
            this.dtgLabelTextUnit6.MaxLimt = "";
            this.dtgLabelTextUnit6.MinLimt = "";
            this.dtgLabelTextUnit6.Multiline = false;
            this.dtgLabelTextUnit6.Name = "dtgLabelTextUnit6";
            this.dtgLabelTextUnit6.ObjectNameDispVal = "";
            this.dtgLabelTextUnit6.ObjectNameText = "spanLimitHighValue";
            this.dtgLabelTextUnit6.ObjectNameUnit = "mA";
            this.dtgLabelTextUnit6.PasswordChar = '\0';
            this.dtgLabelTextUnit6.ReadOnly = false;
            this.dtgLabelTextUnit6.RegisterStatusText = false;
            this.dtgLabelTextUnit6.RegisterStatusUnit = false;
            this.dtgLabelTextUnit6.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit6.SetIcon = ParameterIcon.ParameterizeMode;
            this.dtgLabelTextUnit6.SetPrecision = 3;
            this.dtgLabelTextUnit6.ShowIcon = true;
            this.dtgLabelTextUnit6.Size = new System.Drawing.Size(373, 20);
            this.dtgLabelTextUnit6.SuppressResize = true;
            this.dtgLabelTextUnit6.TabIndex = 4;
            this.dtgLabelTextUnit6.Tag = "1";
            this.dtgLabelTextUnit6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit6.TextWidth = 135;
            this.dtgLabelTextUnit6.ToolTipIcon = null;
            this.dtgLabelTextUnit6.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_HIGHSATLIMIT";
            this.dtgLabelTextUnit6.UnitTextId = "";
            this.dtgLabelTextUnit6.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit6.VisibleLabel = true;
            this.dtgLabelTextUnit6.VisibleUnit = true;
            this.dtgLabelTextUnit6.WidthLabel = 150;
            this.dtgLabelTextUnit6.WidthUnit = 50;
            this.dtgLabelTextUnit6.WordWrap = true;
            // 
            // grpAlarmLimits
            // 
            this.grpAlarmLimits.Controls.Add(this.cboOutputFault);
            this.grpAlarmLimits.Controls.Add(this.txtHighAlarm);
            this.grpAlarmLimits.Controls.Add(this.txtLowAlarm);
            this.grpAlarmLimits.Location = new System.Drawing.Point(17, 168);
            this.grpAlarmLimits.Name = "grpAlarmLimits";
            this.grpAlarmLimits.Size = new System.Drawing.Size(423, 103);
            this.grpAlarmLimits.TabIndex = 5;
            this.grpAlarmLimits.TabStop = false;
            this.grpAlarmLimits.Text = "DTM_CURR_ALARMLIMITS";
            // 
            // cboOutputFault
            // 
            this.cboOutputFault.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputFault.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputFault.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputFault.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputFault.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputFault.CaptionLabel = "DTM_OP_FAULT";
            this.cboOutputFault.CaptionUnit = null;
            this.cboOutputFault.ComboWidth = 229;
            this.cboOutputFault.CycleTimeCombo = 0;
            this.cboOutputFault.DataSource = null;
            this.cboOutputFault.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputFault.DropDownHeight = 106;
            this.cboOutputFault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputFault.DropDownWidth = 135;
            this.cboOutputFault.Editable = true;
            this.cboOutputFault.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputFault.FormatInfo = null;
            this.cboOutputFault.FormattingEnabled = true;
            this.cboOutputFault.IntegralHeight = true;
            this.cboOutputFault.ItemHeight = 13;
            this.cboOutputFault.LabelTextId = "DTM_OP_FAULT";
            this.cboOutputFault.LeftCombo = 180;
            this.cboOutputFault.LeftLabel = 0;
            this.cboOutputFault.LeftUnit = 415;
            this.cboOutputFault.Location = new System.Drawing.Point(4, 16);
            this.cboOutputFault.MaxDropDownItems = 8;
            this.cboOutputFault.MaxLength = 0;
            this.cboOutputFault.Name = "cboOutputFault";
            this.cboOutputFault.ObjectNameCombo = "alarmSelectionEffective";
            this.cboOutputFault.ObjectNameUnit = "";
            this.cboOutputFault.RegisterStatusCombo = false;
            this.cboOutputFault.RegisterStatusUnit = false;
            this.cboOutputFault.SelectedIndex = -1;
            this.cboOutputFault.SelectedItem = null;
            this.cboOutputFault.SelectedValue = null;
            this.cboOutputFault.SetIcon = ComboParameterIcon.ParameterizeMode;
            this.cboOutputFault.ShowIcon = true;
            this.cboOutputFault.Size = new System.Drawing.Size(419, 21);
            this.cboOutputFault.Sorted = true;
            this.cboOutputFault.SuppressResize = true;
            this.cboOutputFault.TabIndex = 2;
            this.cboOutputFault.TabStop = false;
            this.cboOutputFault.Tag = "0";
            this.cboOutputFault.ToolTipIcon = null;
            this.cboOutputFault.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_FAULT";
            this.cboOutputFault.UnitTextId = "";
            this.cboOutputFault.VisibleLabel = true;
            this.cboOutputFault.VisibleUnit = true;
            this.cboOutputFault.WidthLabel = 150;
            this.cboOutputFault.WidthUnit = 3;
            // 
            // txtHighAlarm
            // 
            this.txtHighAlarm.AcceptsReturn = false;
            this.txtHighAlarm.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtHighAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHighAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHighAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHighAlarm.AutoSize = true;
            this.txtHighAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHighAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHighAlarm.CaptionLabel = "DTM_HIGH_ALARMVALUE";
            this.txtHighAlarm.CaptionUnit = "";
            this.txtHighAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHighAlarm.CycleTimeText = 0;
            this.txtHighAlarm.CycleTimeUnit = 0;
            this.txtHighAlarm.HideSelection = true;
            this.txtHighAlarm.LabelTextId = "DTM_HIGH_ALARMVALUE";
            this.txtHighAlarm.LeftLabel = 0;
            this.txtHighAlarm.LeftText = 180;
            this.txtHighAlarm.LeftUnit = 321;
            this.txtHighAlarm.Lines = new string[0];
            this.txtHighAlarm.Location = new System.Drawing.Point(5, 70);
            this.txtHighAlarm.MaxLength = 32767;
            this.txtHighAlarm.MaxLimt = "";
            this.txtHighAlarm.MinLimt = "";
            this.txtHighAlarm.Multiline = false;
            this.txtHighAlarm.Name = "txtHighAlarm";
            this.txtHighAlarm.ObjectNameDispVal = "";
            this.txtHighAlarm.ObjectNameText = "alarmHighValue";
            this.txtHighAlarm.ObjectNameUnit = "mA";
            this.txtHighAlarm.PasswordChar = '\0';
            this.txtHighAlarm.ReadOnly = false;
            this.txtHighAlarm.RegisterStatusText = false;
            this.txtHighAlarm.RegisterStatusUnit = false;
            this.txtHighAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHighAlarm.SetIcon = ParameterIcon.ParameterizeMode;
            this.txtHighAlarm.SetPrecision = 3;
            this.txtHighAlarm.ShowIcon = true;
            this.txtHighAlarm.Size = new System.Drawing.Size(373, 20);
            this.txtHighAlarm.SuppressResize = true;
            this.txtHighAlarm.TabIndex = 7;
            this.txtHighAlarm.Tag = "1";
            this.txtHighAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHighAlarm.TextWidth = 135;
            this.txtHighAlarm.ToolTipIcon = null;
            this.txtHighAlarm.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_HIGHALARM";
            this.txtHighAlarm.UnitTextId = "";
            this.txtHighAlarm.UseSystemPasswordChar = false;
            this.txtHighAlarm.VisibleLabel = true;
            this.txtHighAlarm.VisibleUnit = true;
            this.txtHighAlarm.WidthLabel = 150;
            this.txtHighAlarm.WidthUnit = 50;
            this.txtHighAlarm.WordWrap = true;
            // 
            // txtLowAlarm
            // 
            this.txtLowAlarm.AcceptsReturn = false;
            this.txtLowAlarm.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtLowAlarm.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLowAlarm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLowAlarm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLowAlarm.AutoSize = true;
            this.txtLowAlarm.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLowAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLowAlarm.CaptionLabel = "DTM_LOW_ALARMVALUE";
            this.txtLowAlarm.CaptionUnit = "";
            this.txtLowAlarm.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLowAlarm.CycleTimeText = 0;
            this.txtLowAlarm.CycleTimeUnit = 0;
            this.txtLowAlarm.HideSelection = true;
            this.txtLowAlarm.LabelTextId = "DTM_LOW_ALARMVALUE";
            this.txtLowAlarm.LeftLabel = 0;
            this.txtLowAlarm.LeftText = 180;
            this.txtLowAlarm.LeftUnit = 321;
            this.txtLowAlarm.Lines = new string[0];
            this.txtLowAlarm.Location = new System.Drawing.Point(5, 43);
            this.txtLowAlarm.MaxLength = 32767;
            this.txtLowAlarm.MaxLimt = "";
            this.txtLowAlarm.MinLimt = "";
            this.txtLowAlarm.Multiline = false;
            this.txtLowAlarm.Name = "txtLowAlarm";
            this.txtLowAlarm.ObjectNameDispVal = "";
            this.txtLowAlarm.ObjectNameText = "alarmLowValue";
            this.txtLowAlarm.ObjectNameUnit = "mA";
            this.txtLowAlarm.PasswordChar = '\0';
            this.txtLowAlarm.ReadOnly = false;
            this.txtLowAlarm.RegisterStatusText = false;
            this.txtLowAlarm.RegisterStatusUnit = false;
            this.txtLowAlarm.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLowAlarm.SetIcon = ParameterIcon.ParameterizeMode;
            this.txtLowAlarm.SetPrecision = 3;
            this.txtLowAlarm.ShowIcon = true;
            this.txtLowAlarm.Size = new System.Drawing.Size(373, 20);
            this.txtLowAlarm.SuppressResize = true;
            this.txtLowAlarm.TabIndex = 6;
            this.txtLowAlarm.Tag = "1";
            this.txtLowAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLowAlarm.TextWidth = 135;
            this.txtLowAlarm.ToolTipIcon = null;
            this.txtLowAlarm.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_LOWALARM";
            this.txtLowAlarm.UnitTextId = "";
            this.txtLowAlarm.UseSystemPasswordChar = false;
            this.txtLowAlarm.VisibleLabel = true;
            this.txtLowAlarm.VisibleUnit = true;
            this.txtLowAlarm.WidthLabel = 150;
            this.txtLowAlarm.WidthUnit = 50;
            this.txtLowAlarm.WordWrap = true;
            // 
            // grpAlarmSelectionEffective
            // 
            this.grpAlarmSelectionEffective.Controls.Add(this.cboOutputFaultRO);
            this.grpAlarmSelectionEffective.Location = new System.Drawing.Point(17, 12);
            this.grpAlarmSelectionEffective.Name = "grpAlarmSelectionEffective";
            this.grpAlarmSelectionEffective.Size = new System.Drawing.Size(423, 52);
            this.grpAlarmSelectionEffective.TabIndex = 6;
            this.grpAlarmSelectionEffective.TabStop = false;
            this.grpAlarmSelectionEffective.Text = "DTM_OP_FAULT";
            this.grpAlarmSelectionEffective.Visible = false;
            // 
            // cboOutputFaultRO
            // 
            this.cboOutputFaultRO.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputFaultRO.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputFaultRO.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputFaultRO.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputFaultRO.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputFaultRO.CaptionLabel = "DTM_OP_FAULT";
            this.cboOutputFaultRO.CaptionUnit = null;
            this.cboOutputFaultRO.ComboWidth = 229;
            this.cboOutputFaultRO.CycleTimeCombo = 0;
            this.cboOutputFaultRO.DataSource = null;
            this.cboOutputFaultRO.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputFaultRO.DropDownHeight = 106;
            this.cboOutputFaultRO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputFaultRO.DropDownWidth = 135;
            this.cboOutputFaultRO.Editable = true;
            this.cboOutputFaultRO.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputFaultRO.FormatInfo = null;
            this.cboOutputFaultRO.FormattingEnabled = true;
            this.cboOutputFaultRO.IntegralHeight = true;
            this.cboOutputFaultRO.ItemHeight = 13;
            this.cboOutputFaultRO.LabelTextId = "DTM_OP_FAULT";
            this.cboOutputFaultRO.LeftCombo = 180;
            this.cboOutputFaultRO.LeftLabel = 0;
            this.cboOutputFaultRO.LeftUnit = 415;
            this.cboOutputFaultRO.Location = new System.Drawing.Point(4, 16);
            this.cboOutputFaultRO.MaxDropDownItems = 8;
            this.cboOutputFaultRO.MaxLength = 0;
            this.cboOutputFaultRO.Name = "cboOutputFaultRO";
            this.cboOutputFaultRO.ObjectNameCombo = "alarmSelectionEffective";
            this.cboOutputFaultRO.ObjectNameUnit = "";
            this.cboOutputFaultRO.RegisterStatusCombo = false;
            this.cboOutputFaultRO.RegisterStatusUnit = false;
            this.cboOutputFaultRO.SelectedIndex = -1;
            this.cboOutputFaultRO.SelectedItem = null;
            this.cboOutputFaultRO.SelectedValue = null;
            this.cboOutputFaultRO.SetIcon = ComboParameterIcon.ParameterizeMode;
            this.cboOutputFaultRO.ShowIcon = true;
            this.cboOutputFaultRO.Size = new System.Drawing.Size(420, 21);
            this.cboOutputFaultRO.Sorted = true;
            this.cboOutputFaultRO.SuppressResize = true;
            this.cboOutputFaultRO.TabIndex = 2;
            this.cboOutputFaultRO.TabStop = false;
            this.cboOutputFaultRO.Tag = "0";
            this.cboOutputFaultRO.ToolTipIcon = null;
            this.cboOutputFaultRO.ToolTipText = "TOOLTIP_PARA_CURROUTPUT_FAULT";
            this.cboOutputFaultRO.UnitTextId = "";
            this.cboOutputFaultRO.VisibleLabel = true;
            this.cboOutputFaultRO.VisibleUnit = true;
            this.cboOutputFaultRO.WidthLabel = 150;
            this.cboOutputFaultRO.WidthUnit = 3;
            // 
            // CurrentOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)240), ((int)240), ((int)240));
            this.Controls.Add(this.grpAlarmLimits);
            this.Controls.Add(this.grpSatLimits);
            this.Controls.Add(this.grpAlarmSelectionEffective);
            this.Controls.Add(this.grpFailSafe);
            this.Name = "CurrentOutput";
            this.Size = new System.Drawing.Size(455, 288);
            this.VisibleChanged += new System.EventHandler(this.CurrentOutputVisibleChanged);
            this.grpFailSafe.ResumeLayout(false);
            this.grpSatLimits.ResumeLayout(false);
            this.grpSatLimits.PerformLayout();
            this.grpAlarmLimits.ResumeLayout(false);
            this.grpAlarmLimits.PerformLayout();
            this.grpAlarmSelectionEffective.ResumeLayout(false);
            this.ResumeLayout(false);
		}
	}
}
