namespace DORVATO
{
   sealed partial class Display
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         if (disposing && _objAppItems!= null)
         {
            _objAppItems.Dispose();
         }
         
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary> 
      /// Required method for Designer support - do not modify 
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
         this.cboDisplayLanguage = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.txtContrast = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.txtRevision = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.grpGeneral = new System.Windows.Forms.GroupBox();
         this.grpDispSetting = new System.Windows.Forms.GroupBox();
         this.cboBarGraphView = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.cboLine2View = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.cboDisplayMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.cboLine1View = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.grpDisplayScaling = new System.Windows.Forms.GroupBox();
         this.txtLowerRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.txtUpperRangeValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.txtCustomUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.cboLinearizationType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.cboUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
         this.groupBox2 = new System.Windows.Forms.GroupBox();
         this.pictureBox2 = new System.Windows.Forms.PictureBox();
         this.grpGeneral.SuspendLayout();
         this.grpDispSetting.SuspendLayout();
         this.grpDisplayScaling.SuspendLayout();
         this.groupBox2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
         this.SuspendLayout();
         // 
         // cboDisplayLanguage
         // 
         this.cboDisplayLanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboDisplayLanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboDisplayLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboDisplayLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboDisplayLanguage.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboDisplayLanguage.CaptionLabel = "DTM_DISP_LANG";
         this.cboDisplayLanguage.CaptionUnit = null;
         this.cboDisplayLanguage.ComboWidth = 154;
         this.cboDisplayLanguage.CycleTimeCombo = 0;
         this.cboDisplayLanguage.DataSource = null;
         this.cboDisplayLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboDisplayLanguage.DropDownHeight = 106;
         this.cboDisplayLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboDisplayLanguage.DropDownWidth = 150;
         this.cboDisplayLanguage.Editable = true;
         this.cboDisplayLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboDisplayLanguage.FormatInfo = null;
         this.cboDisplayLanguage.FormattingEnabled = true;
         this.cboDisplayLanguage.IntegralHeight = true;
         this.cboDisplayLanguage.ItemHeight = 13;
         this.cboDisplayLanguage.LabelTextId = "DTM_DISP_LANG";
         this.cboDisplayLanguage.LeftCombo = 128 + 2;
         this.cboDisplayLanguage.LeftLabel = 0;
         this.cboDisplayLanguage.LeftUnit = 128 + 160 + 2;
         this.cboDisplayLanguage.Location = new System.Drawing.Point(5, 70);
         this.cboDisplayLanguage.MaxDropDownItems = 8;
         this.cboDisplayLanguage.MaxLength = 0;
         this.cboDisplayLanguage.Name = "cboDisplayLanguage";
         this.cboDisplayLanguage.ObjectNameCombo = "language";
         this.cboDisplayLanguage.ObjectNameUnit = "";
         this.cboDisplayLanguage.RegisterStatusCombo = false;
         this.cboDisplayLanguage.RegisterStatusUnit = false;
         this.cboDisplayLanguage.SelectedIndex = -1;
         this.cboDisplayLanguage.SelectedItem = null;
         this.cboDisplayLanguage.SelectedValue = null;
         this.cboDisplayLanguage.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboDisplayLanguage.ShowIcon = true;
         this.cboDisplayLanguage.Size = new System.Drawing.Size(128 + 163, 21);
         this.cboDisplayLanguage.Sorted = false;
         this.cboDisplayLanguage.SuppressResize = true;
         this.cboDisplayLanguage.TabIndex = 3;
         this.cboDisplayLanguage.Tag = "1";
         this.cboDisplayLanguage.ToolTipIcon = null;
         this.cboDisplayLanguage.ToolTipText = "TOOLTIP_PARA_DISPLAY_LANGUAGE";
         this.cboDisplayLanguage.UnitTextId = "";
         this.cboDisplayLanguage.VisibleLabel = true;
         this.cboDisplayLanguage.VisibleUnit = true;
         this.cboDisplayLanguage.WidthLabel = 100;
         this.cboDisplayLanguage.WidthUnit = 0;
         // 
         // txtContrast
         // 
         this.txtContrast.AcceptsReturn = false;
         this.txtContrast.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.txtContrast.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.txtContrast.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.txtContrast.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.txtContrast.AutoSize = true;
         this.txtContrast.BackColorControl = System.Drawing.SystemColors.Window;
         this.txtContrast.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.txtContrast.CaptionLabel = "DTM_CONTRAST";
         this.txtContrast.CaptionUnit = "";
         this.txtContrast.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.txtContrast.CycleTimeText = 0;
         this.txtContrast.CycleTimeUnit = 0;
         this.txtContrast.HideSelection = true;
         this.txtContrast.LabelTextId = "DTM_CONTRAST";
         this.txtContrast.LeftLabel = 0;
         this.txtContrast.LeftText = 130;
         this.txtContrast.LeftUnit = 128 + 162 + 21;
         this.txtContrast.Lines = new string[0];
         this.txtContrast.Location = new System.Drawing.Point(5, 43);
         this.txtContrast.MaxLength = 32767;
         this.txtContrast.MaxLimt = "";
         this.txtContrast.MinLimt = "";
         this.txtContrast.Multiline = false;
         this.txtContrast.Name = "txtContrast";
         this.txtContrast.ObjectNameDispVal = "";
         this.txtContrast.ObjectNameText = "contrast";
         this.txtContrast.ObjectNameUnit = "";
         this.txtContrast.PasswordChar = '\0';
         this.txtContrast.ReadOnly = false;
         this.txtContrast.RegisterStatusText = false;
         this.txtContrast.RegisterStatusUnit = false;
         this.txtContrast.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.txtContrast.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.txtContrast.SetPrecision = 0;
         this.txtContrast.ShowIcon = true;
         this.txtContrast.Size = new System.Drawing.Size(128 + 184, 20);
         this.txtContrast.SuppressResize = true;
         this.txtContrast.TabIndex = 2;
         this.txtContrast.Tag = "1";
         this.txtContrast.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtContrast.TextWidth = 128 + 47;
         this.txtContrast.ToolTipIcon = null;
         this.txtContrast.ToolTipText = "TOOLTIP_PARA_DISPLAY_CONTRAST";
         this.txtContrast.UnitTextId = "";
         this.txtContrast.UseSystemPasswordChar = false;
         this.txtContrast.VisibleLabel = true;
         this.txtContrast.VisibleUnit = true;
         this.txtContrast.WidthLabel = 100;
         this.txtContrast.WidthUnit = 0;
         this.txtContrast.WordWrap = true;
         // 
         // txtRevision
         // 
         this.txtRevision.AcceptsReturn = false;
         this.txtRevision.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.txtRevision.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.txtRevision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.txtRevision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.txtRevision.AutoSize = true;
         this.txtRevision.BackColorControl = System.Drawing.SystemColors.Window;
         this.txtRevision.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.txtRevision.CaptionLabel = "DTM_DISP_REV";
         this.txtRevision.CaptionUnit = "";
         this.txtRevision.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.txtRevision.CycleTimeText = 0;
         this.txtRevision.CycleTimeUnit = 0;
         this.txtRevision.HideSelection = true;
         this.txtRevision.LabelTextId = "DTM_DISP_REV";
         this.txtRevision.LeftLabel = 0;
         this.txtRevision.LeftText = 130;
         this.txtRevision.LeftUnit = 128 + 158;
         this.txtRevision.Lines = new string[0];
         this.txtRevision.Location = new System.Drawing.Point(5, 16);
         this.txtRevision.MaxLength = 32767;
         this.txtRevision.MaxLimt = "";
         this.txtRevision.MinLimt = "";
         this.txtRevision.Multiline = false;
         this.txtRevision.Name = "txtRevision";
         this.txtRevision.ObjectNameDispVal = "";
         this.txtRevision.ObjectNameText = "lowLevelSoftwareRevision";
         this.txtRevision.ObjectNameUnit = "";
         this.txtRevision.PasswordChar = '\0';
         this.txtRevision.ReadOnly = false;
         this.txtRevision.RegisterStatusText = false;
         this.txtRevision.RegisterStatusUnit = false;
         this.txtRevision.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.txtRevision.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.txtRevision.SetPrecision = 0;
         this.txtRevision.ShowIcon = true;
         this.txtRevision.Size = new System.Drawing.Size(128 + 159, 20);
         this.txtRevision.SuppressResize = true;
         this.txtRevision.TabIndex = 1;
         this.txtRevision.TabStop = false;
         this.txtRevision.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.txtRevision.TextWidth = 128 + 22;
         this.txtRevision.ToolTipIcon = null;
         this.txtRevision.ToolTipText = "TOOLTIP_PARA_DISPLAY_REV";
         this.txtRevision.UnitTextId = "";
         this.txtRevision.UseSystemPasswordChar = false;
         this.txtRevision.VisibleLabel = true;
         this.txtRevision.VisibleUnit = true;
         this.txtRevision.WidthLabel = 100;
         this.txtRevision.WidthUnit = 0;
         this.txtRevision.WordWrap = true;
         // 
         // grpGeneral
         // 
         this.grpGeneral.Controls.Add(this.txtRevision);
         this.grpGeneral.Controls.Add(this.txtContrast);
         this.grpGeneral.Controls.Add(this.cboDisplayLanguage);
         this.grpGeneral.Location = new System.Drawing.Point(128 + 97, 18);
         this.grpGeneral.Margin = new System.Windows.Forms.Padding(0);
         this.grpGeneral.Name = "grpGeneral";
         this.grpGeneral.Size = new System.Drawing.Size(128 + 251, 102);
         this.grpGeneral.TabIndex = 0;
         this.grpGeneral.TabStop = false;
         this.grpGeneral.Text = "DTM_PARA_GENERAL";
         // 
         // grpDispSetting
         // 
         this.grpDispSetting.Controls.Add(this.cboBarGraphView);
         this.grpDispSetting.Controls.Add(this.cboLine2View);
         this.grpDispSetting.Controls.Add(this.cboDisplayMode);
         this.grpDispSetting.Controls.Add(this.cboLine1View);
         this.grpDispSetting.Location = new System.Drawing.Point(128 + 97, 18 + 102 + 3);
         this.grpDispSetting.Name = "grpDispSetting";
         this.grpDispSetting.Size = new System.Drawing.Size(128 + 251, 128 + 1);
         this.grpDispSetting.TabIndex = 4;
         this.grpDispSetting.TabStop = false;
         this.grpDispSetting.Text = "DTM_DISP_SETTING";
         // 
         // cboBarGraphView
         // 
         this.cboBarGraphView.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.cboBarGraphView.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboBarGraphView.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboBarGraphView.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboBarGraphView.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboBarGraphView.CaptionLabel = "DTM_BARGRAPH_VIEW";
         this.cboBarGraphView.CaptionUnit = null;
         this.cboBarGraphView.ComboWidth = 154;
         this.cboBarGraphView.CycleTimeCombo = 0;
         this.cboBarGraphView.DataSource = null;
         this.cboBarGraphView.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboBarGraphView.DropDownHeight = 106;
         this.cboBarGraphView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboBarGraphView.DropDownWidth = 150;
         this.cboBarGraphView.Editable = true;
         this.cboBarGraphView.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboBarGraphView.FormatInfo = null;
         this.cboBarGraphView.FormattingEnabled = true;
         this.cboBarGraphView.IntegralHeight = true;
         this.cboBarGraphView.ItemHeight = 13;
         this.cboBarGraphView.LabelTextId = "DTM_BARGRAPH_VIEW";
         this.cboBarGraphView.LeftCombo = 128 + 2;
         this.cboBarGraphView.LeftLabel = 0;
         this.cboBarGraphView.LeftUnit = 128 + 160 + 2;
         this.cboBarGraphView.Location = new System.Drawing.Point(5, 98);
         this.cboBarGraphView.MaxDropDownItems = 8;
         this.cboBarGraphView.MaxLength = 0;
         this.cboBarGraphView.Name = "cboBarGraphView";
         this.cboBarGraphView.ObjectNameCombo = "mainOperatorView_1_bargraph";
         this.cboBarGraphView.ObjectNameUnit = "";
         this.cboBarGraphView.RegisterStatusCombo = false;
         this.cboBarGraphView.RegisterStatusUnit = false;
         this.cboBarGraphView.SelectedIndex = -1;
         this.cboBarGraphView.SelectedItem = null;
         this.cboBarGraphView.SelectedValue = null;
         this.cboBarGraphView.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboBarGraphView.ShowIcon = true;
         this.cboBarGraphView.Size = new System.Drawing.Size(128 + 163, 21);
         this.cboBarGraphView.Sorted = false;
         this.cboBarGraphView.SuppressResize = true;
         this.cboBarGraphView.TabIndex = 8;
         this.cboBarGraphView.Tag = "1";
         this.cboBarGraphView.ToolTipIcon = null;
         this.cboBarGraphView.ToolTipText = "TOOLTIP_PARA_DISPLAY_BARGRAPHVIEW";
         this.cboBarGraphView.UnitTextId = "";
         this.cboBarGraphView.VisibleLabel = true;
         this.cboBarGraphView.VisibleUnit = true;
         this.cboBarGraphView.WidthLabel = 100;
         this.cboBarGraphView.WidthUnit = 0;
         // 
         // cboLine2View
         // 
         this.cboLine2View.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.cboLine2View.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboLine2View.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboLine2View.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboLine2View.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboLine2View.CaptionLabel = "DTM_LINE2_VIEW";
         this.cboLine2View.CaptionUnit = null;
         this.cboLine2View.ComboWidth = 154;
         this.cboLine2View.CycleTimeCombo = 0;
         this.cboLine2View.DataSource = null;
         this.cboLine2View.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboLine2View.DropDownHeight = 106;
         this.cboLine2View.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLine2View.DropDownWidth = 150;
         this.cboLine2View.Editable = true;
         this.cboLine2View.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboLine2View.FormatInfo = null;
         this.cboLine2View.FormattingEnabled = true;
         this.cboLine2View.IntegralHeight = true;
         this.cboLine2View.ItemHeight = 13;
         this.cboLine2View.LabelTextId = "DTM_LINE2_VIEW";
         this.cboLine2View.LeftCombo = 128 + 2;
         this.cboLine2View.LeftLabel = 0;
         this.cboLine2View.LeftUnit = 128 + 160 + 2;
         this.cboLine2View.Location = new System.Drawing.Point(5, 70);
         this.cboLine2View.MaxDropDownItems = 8;
         this.cboLine2View.MaxLength = 0;
         this.cboLine2View.Name = "cboLine2View";
         this.cboLine2View.ObjectNameCombo = "mainOperatorView_1_2";
         this.cboLine2View.ObjectNameUnit = "";
         this.cboLine2View.RegisterStatusCombo = false;
         this.cboLine2View.RegisterStatusUnit = false;
         this.cboLine2View.SelectedIndex = -1;
         this.cboLine2View.SelectedItem = null;
         this.cboLine2View.SelectedValue = null;
         this.cboLine2View.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboLine2View.ShowIcon = true;
         this.cboLine2View.Size = new System.Drawing.Size(128 + 163, 21);
         this.cboLine2View.Sorted = false;
         this.cboLine2View.SuppressResize = true;
         this.cboLine2View.TabIndex = 7;
         this.cboLine2View.Tag = "1";
         this.cboLine2View.ToolTipIcon = null;
         this.cboLine2View.ToolTipText = "TOOLTIP_PARA_DISPLAY_LINE2VIEW";
         this.cboLine2View.UnitTextId = "";
         this.cboLine2View.VisibleLabel = true;
         this.cboLine2View.VisibleUnit = true;
         this.cboLine2View.WidthLabel = 100;
         this.cboLine2View.WidthUnit = 0;
         // 
         // cboDisplayMode
         // 
         this.cboDisplayMode.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.cboDisplayMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboDisplayMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboDisplayMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboDisplayMode.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboDisplayMode.CaptionLabel = "DTM_DISP_MOD";
         this.cboDisplayMode.CaptionUnit = null;
         this.cboDisplayMode.ComboWidth = 154;
         this.cboDisplayMode.CycleTimeCombo = 0;
         this.cboDisplayMode.DataSource = null;
         this.cboDisplayMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboDisplayMode.DropDownHeight = 106;
         this.cboDisplayMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboDisplayMode.DropDownWidth = 150;
         this.cboDisplayMode.Editable = true;
         this.cboDisplayMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboDisplayMode.FormatInfo = null;
         this.cboDisplayMode.FormattingEnabled = true;
         this.cboDisplayMode.IntegralHeight = true;
         this.cboDisplayMode.ItemHeight = 13;
         this.cboDisplayMode.LabelTextId = "DTM_DISP_MOD";
         this.cboDisplayMode.LeftCombo = 128 + 2;
         this.cboDisplayMode.LeftLabel = 0;
         this.cboDisplayMode.LeftUnit = 128 + 160 + 2;
         this.cboDisplayMode.Location = new System.Drawing.Point(5, 16);
         this.cboDisplayMode.MaxDropDownItems = 8;
         this.cboDisplayMode.MaxLength = 0;
         this.cboDisplayMode.Name = "cboDisplayMode";
         this.cboDisplayMode.ObjectNameCombo = "displayMode_1";
         this.cboDisplayMode.ObjectNameUnit = "";
         this.cboDisplayMode.RegisterStatusCombo = false;
         this.cboDisplayMode.RegisterStatusUnit = false;
         this.cboDisplayMode.SelectedIndex = -1;
         this.cboDisplayMode.SelectedItem = null;
         this.cboDisplayMode.SelectedValue = null;
         this.cboDisplayMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboDisplayMode.ShowIcon = true;
         this.cboDisplayMode.Size = new System.Drawing.Size(128 + 163, 21);
         this.cboDisplayMode.Sorted = false;
         this.cboDisplayMode.SuppressResize = true;
         this.cboDisplayMode.TabIndex = 5;
         this.cboDisplayMode.Tag = "1";
         this.cboDisplayMode.ToolTipIcon = null;
         this.cboDisplayMode.ToolTipText = "TOOLTIP_PARA_DISPLAY_MODE";
         this.cboDisplayMode.UnitTextId = "";
         this.cboDisplayMode.VisibleLabel = true;
         this.cboDisplayMode.VisibleUnit = true;
         this.cboDisplayMode.WidthLabel = 100;
         this.cboDisplayMode.WidthUnit = 0;
         // 
         // cboLine1View
         // 
         this.cboLine1View.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.cboLine1View.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboLine1View.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboLine1View.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboLine1View.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboLine1View.CaptionLabel = "DTM_LINE1_VIEW";
         this.cboLine1View.CaptionUnit = null;
         this.cboLine1View.ComboWidth = 154;
         this.cboLine1View.CycleTimeCombo = 0;
         this.cboLine1View.DataSource = null;
         this.cboLine1View.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboLine1View.DropDownHeight = 106;
         this.cboLine1View.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLine1View.DropDownWidth = 150;
         this.cboLine1View.Editable = true;
         this.cboLine1View.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboLine1View.FormatInfo = null;
         this.cboLine1View.FormattingEnabled = true;
         this.cboLine1View.IntegralHeight = true;
         this.cboLine1View.ItemHeight = 13;
         this.cboLine1View.LabelTextId = "DTM_LINE1_VIEW";
         this.cboLine1View.LeftCombo = 128 + 2;
         this.cboLine1View.LeftLabel = 0;
         this.cboLine1View.LeftUnit = 128 + 160 + 2;
         this.cboLine1View.Location = new System.Drawing.Point(5, 43);
         this.cboLine1View.MaxDropDownItems = 8;
         this.cboLine1View.MaxLength = 0;
         this.cboLine1View.Name = "cboLine1View";
         this.cboLine1View.ObjectNameCombo = "mainOperatorView_1_1";
         this.cboLine1View.ObjectNameUnit = "";
         this.cboLine1View.RegisterStatusCombo = false;
         this.cboLine1View.RegisterStatusUnit = false;
         this.cboLine1View.SelectedIndex = -1;
         this.cboLine1View.SelectedItem = null;
         this.cboLine1View.SelectedValue = null;
         this.cboLine1View.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboLine1View.ShowIcon = true;
         this.cboLine1View.Size = new System.Drawing.Size(128 + 163, 21);
         this.cboLine1View.Sorted = false;
         this.cboLine1View.SuppressResize = true;
         this.cboLine1View.TabIndex = 6;
         this.cboLine1View.Tag = "1";
         this.cboLine1View.ToolTipIcon = null;
         this.cboLine1View.ToolTipText = "TOOLTIP_PARA_DISPLAY_LINE1VIEW";
         this.cboLine1View.UnitTextId = "";
         this.cboLine1View.VisibleLabel = true;
         this.cboLine1View.VisibleUnit = true;
         this.cboLine1View.WidthLabel = 100;
         this.cboLine1View.WidthUnit = 0;
         // 
         // grpDisplayScaling
         // 
         this.grpDisplayScaling.Controls.Add(this.txtLowerRangeValue);
         this.grpDisplayScaling.Controls.Add(this.txtUpperRangeValue);
         this.grpDisplayScaling.Controls.Add(this.txtCustomUnit);
         this.grpDisplayScaling.Controls.Add(this.cboLinearizationType);
         this.grpDisplayScaling.Controls.Add(this.cboUnit);
         this.grpDisplayScaling.Location = new System.Drawing.Point(18, 257);
         this.grpDisplayScaling.Name = "grpDisplayScaling";
         this.grpDisplayScaling.Size = new System.Drawing.Size(586, 157);
         this.grpDisplayScaling.TabIndex = 9;
         this.grpDisplayScaling.TabStop = false;
         this.grpDisplayScaling.Text = "DTM_DISP_SCALING";
         // 
         // txtLowerRangeValue
         // 
         this.txtLowerRangeValue.AcceptsReturn = false;
         this.txtLowerRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.txtLowerRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.txtLowerRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.txtLowerRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.txtLowerRangeValue.AutoSize = true;
         this.txtLowerRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
         this.txtLowerRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.txtLowerRangeValue.CaptionLabel = "DTM_LOWERRANGEVALUE";
         this.txtLowerRangeValue.CaptionUnit = "";
         this.txtLowerRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.txtLowerRangeValue.CycleTimeText = 0;
         this.txtLowerRangeValue.CycleTimeUnit = 0;
         this.txtLowerRangeValue.HideSelection = true;
         this.txtLowerRangeValue.LabelTextId = "DTM_LOWERRANGEVALUE";
         this.txtLowerRangeValue.LeftLabel = 0;
         this.txtLowerRangeValue.LeftText = 180;
         this.txtLowerRangeValue.LeftUnit = 128 + 231 + 2;
         this.txtLowerRangeValue.Lines = new string[0];
         this.txtLowerRangeValue.Location = new System.Drawing.Point(5, 124);
         this.txtLowerRangeValue.MaxLength = 32767;
         this.txtLowerRangeValue.MaxLimt = "";
         this.txtLowerRangeValue.MinLimt = "";
         this.txtLowerRangeValue.Multiline = false;
         this.txtLowerRangeValue.Name = "txtLowerRangeValue";
         this.txtLowerRangeValue.ObjectNameDispVal = "";
         this.txtLowerRangeValue.ObjectNameText = "primaryValueHmiScaleOut_loLim";
         this.txtLowerRangeValue.ObjectNameUnit = "primaryValueHmiFreeUnitText_Display";
         this.txtLowerRangeValue.PasswordChar = '\0';
         this.txtLowerRangeValue.ReadOnly = false;
         this.txtLowerRangeValue.RegisterStatusText = false;
         this.txtLowerRangeValue.RegisterStatusUnit = false;
         this.txtLowerRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.txtLowerRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.txtLowerRangeValue.SetPrecision = 0;
         this.txtLowerRangeValue.ShowIcon = true;
         this.txtLowerRangeValue.Size = new System.Drawing.Size(128 + 309, 20);
         this.txtLowerRangeValue.SuppressResize = true;
         this.txtLowerRangeValue.TabIndex = 14;
         this.txtLowerRangeValue.Tag = "1";
         this.txtLowerRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtLowerRangeValue.TextWidth = 128 + 47;
         this.txtLowerRangeValue.ToolTipIcon = null;
         this.txtLowerRangeValue.ToolTipText = "TOOLTIP_PARA_DISPLAY_LRV";
         this.txtLowerRangeValue.UnitTextId = "";
         this.txtLowerRangeValue.UseSystemPasswordChar = false;
         this.txtLowerRangeValue.VisibleLabel = true;
         this.txtLowerRangeValue.VisibleUnit = true;
         this.txtLowerRangeValue.WidthLabel = 150;
         this.txtLowerRangeValue.WidthUnit = 75;
         this.txtLowerRangeValue.WordWrap = true;
         // 
         // txtUpperRangeValue
         // 
         this.txtUpperRangeValue.AcceptsReturn = false;
         this.txtUpperRangeValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.txtUpperRangeValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.txtUpperRangeValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.txtUpperRangeValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.txtUpperRangeValue.AutoSize = true;
         this.txtUpperRangeValue.BackColorControl = System.Drawing.SystemColors.Window;
         this.txtUpperRangeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.txtUpperRangeValue.CaptionLabel = "DTM_UPPERRANGEVALUE";
         this.txtUpperRangeValue.CaptionUnit = "";
         this.txtUpperRangeValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.txtUpperRangeValue.CycleTimeText = 0;
         this.txtUpperRangeValue.CycleTimeUnit = 0;
         this.txtUpperRangeValue.HideSelection = true;
         this.txtUpperRangeValue.LabelTextId = "DTM_UPPERRANGEVALUE";
         this.txtUpperRangeValue.LeftLabel = 0;
         this.txtUpperRangeValue.LeftText = 180;
         this.txtUpperRangeValue.LeftUnit = 128 + 231 + 2;
         this.txtUpperRangeValue.Lines = new string[0];
         this.txtUpperRangeValue.Location = new System.Drawing.Point(5, 97);
         this.txtUpperRangeValue.MaxLength = 32767;
         this.txtUpperRangeValue.MaxLimt = "";
         this.txtUpperRangeValue.MinLimt = "";
         this.txtUpperRangeValue.Multiline = false;
         this.txtUpperRangeValue.Name = "txtUpperRangeValue";
         this.txtUpperRangeValue.ObjectNameDispVal = "";
         this.txtUpperRangeValue.ObjectNameText = "primaryValueHmiScaleOut_hiLim";
         this.txtUpperRangeValue.ObjectNameUnit = "primaryValueHmiFreeUnitText_Display";
         this.txtUpperRangeValue.PasswordChar = '\0';
         this.txtUpperRangeValue.ReadOnly = false;
         this.txtUpperRangeValue.RegisterStatusText = false;
         this.txtUpperRangeValue.RegisterStatusUnit = false;
         this.txtUpperRangeValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.txtUpperRangeValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.txtUpperRangeValue.SetPrecision = 0;
         this.txtUpperRangeValue.ShowIcon = true;
         this.txtUpperRangeValue.Size = new System.Drawing.Size(128 + 309, 20);
         this.txtUpperRangeValue.SuppressResize = true;
         this.txtUpperRangeValue.TabIndex = 13;
         this.txtUpperRangeValue.Tag = "1";
         this.txtUpperRangeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.txtUpperRangeValue.TextWidth = 128 + 47;
         this.txtUpperRangeValue.ToolTipIcon = null;
         this.txtUpperRangeValue.ToolTipText = "TOOLTIP_PARA_DISPLAY_URV";
         this.txtUpperRangeValue.UnitTextId = "";
         this.txtUpperRangeValue.UseSystemPasswordChar = false;
         this.txtUpperRangeValue.VisibleLabel = true;
         this.txtUpperRangeValue.VisibleUnit = true;
         this.txtUpperRangeValue.WidthLabel = 150;
         this.txtUpperRangeValue.WidthUnit = 75;
         this.txtUpperRangeValue.WordWrap = true;
         // 
         // txtCustomUnit
         // 
         this.txtCustomUnit.AcceptsReturn = false;
         this.txtCustomUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.txtCustomUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.txtCustomUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.txtCustomUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.txtCustomUnit.AutoSize = true;
         this.txtCustomUnit.BackColorControl = System.Drawing.SystemColors.Window;
         this.txtCustomUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.txtCustomUnit.CaptionLabel = "DTM_CUST_UNIT";
         this.txtCustomUnit.CaptionUnit = "";
         this.txtCustomUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.txtCustomUnit.CycleTimeText = 0;
         this.txtCustomUnit.CycleTimeUnit = 0;
         this.txtCustomUnit.HideSelection = true;
         this.txtCustomUnit.LabelTextId = "DTM_CUST_UNIT";
         this.txtCustomUnit.LeftLabel = 0;
         this.txtCustomUnit.LeftText = 180;
         this.txtCustomUnit.LeftUnit = 128 + 231 + 2;
         this.txtCustomUnit.Lines = new string[0];
         this.txtCustomUnit.Location = new System.Drawing.Point(5, 70);
         this.txtCustomUnit.MaxLength = 32767;
         this.txtCustomUnit.MaxLimt = "";
         this.txtCustomUnit.MinLimt = "";
         this.txtCustomUnit.Multiline = false;
         this.txtCustomUnit.Name = "txtCustomUnit";
         this.txtCustomUnit.ObjectNameDispVal = "";
         this.txtCustomUnit.ObjectNameText = "primaryValueHmiFreeUnitText";
         this.txtCustomUnit.ObjectNameUnit = "";
         this.txtCustomUnit.PasswordChar = '\0';
         this.txtCustomUnit.ReadOnly = false;
         this.txtCustomUnit.RegisterStatusText = false;
         this.txtCustomUnit.RegisterStatusUnit = false;
         this.txtCustomUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.txtCustomUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.txtCustomUnit.SetPrecision = 0;
         this.txtCustomUnit.ShowIcon = true;
         this.txtCustomUnit.Size = new System.Drawing.Size(128 + 234, 20);
         this.txtCustomUnit.SuppressResize = true;
         this.txtCustomUnit.TabIndex = 12;
         this.txtCustomUnit.Tag = "1";
         this.txtCustomUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
         this.txtCustomUnit.TextWidth = 128 + 47;
         this.txtCustomUnit.ToolTipIcon = null;
         this.txtCustomUnit.ToolTipText = "TOOLTIP_PARA_TOTALIZER_CUSTOMUNIT";
         this.txtCustomUnit.UnitTextId = "";
         this.txtCustomUnit.UseSystemPasswordChar = false;
         this.txtCustomUnit.VisibleLabel = true;
         this.txtCustomUnit.VisibleUnit = true;
         this.txtCustomUnit.WidthLabel = 150;
         this.txtCustomUnit.WidthUnit = 0;
         this.txtCustomUnit.WordWrap = true;
         // 
         // cboLinearizationType
         // 
         this.cboLinearizationType.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.cboLinearizationType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboLinearizationType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboLinearizationType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboLinearizationType.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboLinearizationType.CaptionLabel = "DTM_DISP_LINERIZATION_TYPE";
         this.cboLinearizationType.CaptionUnit = null;
         this.cboLinearizationType.ComboWidth = 128 + 67;
         this.cboLinearizationType.CycleTimeCombo = 0;
         this.cboLinearizationType.DataSource = null;
         this.cboLinearizationType.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboLinearizationType.DropDownHeight = 106;
         this.cboLinearizationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboLinearizationType.DropDownWidth = 128 + 177;
         this.cboLinearizationType.Editable = true;
         this.cboLinearizationType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboLinearizationType.FormatInfo = null;
         this.cboLinearizationType.FormattingEnabled = true;
         this.cboLinearizationType.IntegralHeight = true;
         this.cboLinearizationType.ItemHeight = 13;
         this.cboLinearizationType.LabelTextId = "DTM_DISP_LINERIZATION_TYPE";
         this.cboLinearizationType.LeftCombo = 128 + 52;
         this.cboLinearizationType.LeftLabel = 0;
         this.cboLinearizationType.LeftUnit = 128 + 251 + 2;
         this.cboLinearizationType.Location = new System.Drawing.Point(5, 16);
         this.cboLinearizationType.MaxDropDownItems = 8;
         this.cboLinearizationType.MaxLength = 0;
         this.cboLinearizationType.Name = "cboLinearizationType";
         this.cboLinearizationType.ObjectNameCombo = "primaryValueHmiTransferFunction";
         this.cboLinearizationType.ObjectNameUnit = "";
         this.cboLinearizationType.RegisterStatusCombo = false;
         this.cboLinearizationType.RegisterStatusUnit = false;
         this.cboLinearizationType.SelectedIndex = -1;
         this.cboLinearizationType.SelectedItem = null;
         this.cboLinearizationType.SelectedValue = null;
         this.cboLinearizationType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboLinearizationType.ShowIcon = true;
         this.cboLinearizationType.Size = new System.Drawing.Size(128 + 255, 21);
         this.cboLinearizationType.Sorted = false;
         this.cboLinearizationType.SuppressResize = true;
         this.cboLinearizationType.TabIndex = 10;
         this.cboLinearizationType.Tag = "1";
         this.cboLinearizationType.ToolTipIcon = null;
         this.cboLinearizationType.ToolTipText = "TOOLTIP_PARA_DISPLAY_LINTYPE";
         this.cboLinearizationType.UnitTextId = "";
         this.cboLinearizationType.VisibleLabel = true;
         this.cboLinearizationType.VisibleUnit = true;
         this.cboLinearizationType.WidthLabel = 150;
         this.cboLinearizationType.WidthUnit = 0;
         // 
         // cboUnit
         // 
         this.cboUnit.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.cboUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
         this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
         this.cboUnit.BackColorControl = System.Drawing.SystemColors.Window;
         this.cboUnit.CaptionLabel = "DTM_UNIT";
         this.cboUnit.CaptionUnit = null;
         this.cboUnit.ComboWidth = 128 + 67;
         this.cboUnit.CycleTimeCombo = 0;
         this.cboUnit.DataSource = null;
         this.cboUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
         this.cboUnit.DropDownHeight = 106;
         this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
         this.cboUnit.DropDownWidth = 128 + 177;
         this.cboUnit.Editable = true;
         this.cboUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
         this.cboUnit.FormatInfo = null;
         this.cboUnit.FormattingEnabled = true;
         this.cboUnit.IntegralHeight = true;
         this.cboUnit.ItemHeight = 13;
         this.cboUnit.LabelTextId = "DTM_UNIT";
         this.cboUnit.LeftCombo = 128 + 52;
         this.cboUnit.LeftLabel = 0;
         this.cboUnit.LeftUnit = 128 + 251 + 2;
         this.cboUnit.Location = new System.Drawing.Point(5, 43);
         this.cboUnit.MaxDropDownItems = 8;
         this.cboUnit.MaxLength = 0;
         this.cboUnit.Name = "cboUnit";
         this.cboUnit.ObjectNameCombo = "primaryValueHmiScaleOut_unit";
         this.cboUnit.ObjectNameUnit = "";
         this.cboUnit.RegisterStatusCombo = false;
         this.cboUnit.RegisterStatusUnit = false;
         this.cboUnit.SelectedIndex = -1;
         this.cboUnit.SelectedItem = null;
         this.cboUnit.SelectedValue = null;
         this.cboUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.FDD;
         this.cboUnit.ShowIcon = true;
         this.cboUnit.Size = new System.Drawing.Size(128 + 255, 21);
         this.cboUnit.Sorted = false;
         this.cboUnit.SuppressResize = true;
         this.cboUnit.TabIndex = 11;
         this.cboUnit.Tag = "1";
         this.cboUnit.ToolTipIcon = null;
         this.cboUnit.ToolTipText = "TOOLTIP_PARA_DISPLAY_UNIT";
         this.cboUnit.UnitTextId = "";
         this.cboUnit.VisibleLabel = true;
         this.cboUnit.VisibleUnit = true;
         this.cboUnit.WidthLabel = 150;
         this.cboUnit.WidthUnit = 0;
         // 
         // groupBox2
         // 
         this.groupBox2.Controls.Add(this.pictureBox2);
         this.groupBox2.Location = new System.Drawing.Point(18, 18);
         this.groupBox2.Margin = new System.Windows.Forms.Padding(0);
         this.groupBox2.Name = "groupBox2";
         this.groupBox2.Padding = new System.Windows.Forms.Padding(0);
         this.groupBox2.Size = new System.Drawing.Size(128 + 76, 234);
         this.groupBox2.TabIndex = 11;
         this.groupBox2.TabStop = false;
         this.groupBox2.Text = "Display";
         // 
         // pictureBox2
         // 
         this.pictureBox2.Image = global::DORVATO.Properties.Resources.display_266;
         this.pictureBox2.Location = new System.Drawing.Point(7, 13);
         this.pictureBox2.Margin = new System.Windows.Forms.Padding(0);
         this.pictureBox2.Name = "pictureBox2";
         this.pictureBox2.Size = new System.Drawing.Size(128 + 62, 213);
         this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
         this.pictureBox2.TabIndex = 0;
         this.pictureBox2.TabStop = false;
         // 
         // Display
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoScroll = true;
         this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
         this.Controls.Add(this.groupBox2);
         this.Controls.Add(this.grpDisplayScaling);
         this.Controls.Add(this.grpDispSetting);
         this.Controls.Add(this.grpGeneral);
         this.Name = "Display";
         this.Size = new System.Drawing.Size(128 + 328 + 161, 429);
         this.grpGeneral.ResumeLayout(false);
         this.grpGeneral.PerformLayout();
         this.grpDispSetting.ResumeLayout(false);
         this.grpDisplayScaling.ResumeLayout(false);
         this.grpDisplayScaling.PerformLayout();
         this.groupBox2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDisplayLanguage;
      private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtContrast;
      private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRevision;
      private System.Windows.Forms.GroupBox grpGeneral;
      private System.Windows.Forms.GroupBox grpDispSetting;
      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLine2View;
      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboDisplayMode;
      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLine1View;
      private System.Windows.Forms.GroupBox grpDisplayScaling;
      private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtLowerRangeValue;
      private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtUpperRangeValue;
      private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCustomUnit;
      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboLinearizationType;
      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnit;
      private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboBarGraphView;
      private System.Windows.Forms.GroupBox groupBox2;
      private System.Windows.Forms.PictureBox pictureBox2;
   }
}
