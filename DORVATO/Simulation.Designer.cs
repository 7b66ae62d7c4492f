using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using TELBEZO;
using System.Drawing;
using Telerik.WinControls.UI;
using System.ComponentModel;

namespace DORVATO
{
    partial class Simulation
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
            if (objSvItems != null)
            {
                objSvItems.Dispose();
                objSvItems = null;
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Simulation));
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.simulationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.chkSimulationModeOnOff = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.grpDataSimulation = new System.Windows.Forms.GroupBox();
            this.txtScaledOutValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkScaledOutValue = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.chkSetAllInputSimulationOn = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtStaticPressureDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStaticPressure = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkStaticPressure = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtSnsrTemperatureDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtSnsrTemperature = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkSnsrTemperature = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.txtScaledOutValueDevValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPressureValue = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.chkPressureValue = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).BeginInit();
            this.pnlControls.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpDataSimulation.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 3;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 4;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DTGHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DTGHeaderBar1HeaderClick);
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.None;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.None;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.None;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[] {};
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 5;
            this.dtgStatusBar1.UserRole = "";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0,0,0,2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlControls);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.simulationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // simulationTree 
            // 
            this.simulationTree.AccessibleName = "RadTreeView";
            this.simulationTree.AccessibleRole = AccessibleRole.List;
            this.simulationTree.AllowDefaultContextMenu = false;
            this.simulationTree.BackColor = System.Drawing.Color.Transparent;
            this.simulationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("simulationTree.BackgroundImage")));
            this.simulationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simulationTree.EnableKeyMap = true;
            this.simulationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.simulationTree.Location = new System.Drawing.Point(0, 0);
            this.simulationTree.Margin = new System.Windows.Forms.Padding(0);
            this.simulationTree.Name = "simulationTree";
            this.simulationTree.Padding = new System.Windows.Forms.Padding(4);
            this.simulationTree.ShowLines = true;
            this.simulationTree.Size = new System.Drawing.Size(159, 477);
            this.simulationTree.TabIndex = 0;
            this.simulationTree.Text = "radTreeView1";
            this.simulationTree.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DTGButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DTGButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DTGButtonControl1ApplyButtonClick);
            // 
            // pnlControls
            // 
            this.pnlControls.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlControls.AutoScroll = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.panel3);
            this.pnlControls.Location = new System.Drawing.Point(0, 29);
            this.pnlControls.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(593, 412);
            this.pnlControls.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.AutoScroll = true;
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.chkSimulationModeOnOff);
            this.panel3.Controls.Add(this.grpDataSimulation);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(702, 432);
            this.panel3.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(235, 313);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(84, 32);
            this.button1.TabIndex = 2;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.Button1Click);
            // 
            // chkSimulationModeOnOff
            // 
            this.chkSimulationModeOnOff.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSimulationModeOnOff.BackColor = System.Drawing.Color.Transparent;
            this.chkSimulationModeOnOff.CaptionTextID = "DTM_SIMULATION_ONOFF";
            this.chkSimulationModeOnOff.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSimulationModeOnOff.CheckBoxText = "DTM_SIMULATION_ONOFF";
            this.chkSimulationModeOnOff.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSimulationModeOnOff.CycleTimeCheck = 0;
            this.chkSimulationModeOnOff.Image = ((System.Drawing.Image)(null));
            this.chkSimulationModeOnOff.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSimulationModeOnOff.ImageList = null;
            this.chkSimulationModeOnOff.Location = new System.Drawing.Point(39, 18);
            this.chkSimulationModeOnOff.Name = "chkSimulationModeOnOff";
            this.chkSimulationModeOnOff.ObjectNameCheck = "SimulationModeEnable";
            this.chkSimulationModeOnOff.RegisterStatus = true;
            this.chkSimulationModeOnOff.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ToBeWrittenModified;
            this.chkSimulationModeOnOff.ShowIcon = true;
            this.chkSimulationModeOnOff.Size = new System.Drawing.Size(191, 17);
            this.chkSimulationModeOnOff.TabIndex = 0;
            this.chkSimulationModeOnOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSimulationModeOnOff.ToolTipIcon = null;
            this.chkSimulationModeOnOff.ToolTipText = "";
            this.chkSimulationModeOnOff.Click += new System.EventHandler(this.ChkSimulationModeOn1Click);
            // 
            // grpDataSimulation
            // 
            this.grpDataSimulation.Controls.Add(this.txtScaledOutValue);
            this.grpDataSimulation.Controls.Add(this.chkScaledOutValue);
            this.grpDataSimulation.Controls.Add(this.chkSetAllInputSimulationOn);
            this.grpDataSimulation.Controls.Add(this.txtStaticPressureDevValue);
            this.grpDataSimulation.Controls.Add(this.txtStaticPressure);
            this.grpDataSimulation.Controls.Add(this.chkStaticPressure);
            this.grpDataSimulation.Controls.Add(this.txtSnsrTemperatureDevValue);
            this.grpDataSimulation.Controls.Add(this.txtPressureDevValue);
            this.grpDataSimulation.Controls.Add(this.txtSnsrTemperature);
            this.grpDataSimulation.Controls.Add(this.chkSnsrTemperature);
            this.grpDataSimulation.Controls.Add(this.txtScaledOutValueDevValue);
            this.grpDataSimulation.Controls.Add(this.txtPressureValue);
            this.grpDataSimulation.Controls.Add(this.chkPressureValue);
            this.grpDataSimulation.Location = new System.Drawing.Point(18, 41);
            this.grpDataSimulation.Name = "grpDataSimulation";
            this.grpDataSimulation.Size = new System.Drawing.Size(660, 163);
            this.grpDataSimulation.TabIndex = 1;
            this.grpDataSimulation.TabStop = false;
            this.grpDataSimulation.Text = "DTM_SIMULATION";
            // 
            // txtScaledOutValue
            // 
            this.txtScaledOutValue.AcceptsReturn = false;
            this.txtScaledOutValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtScaledOutValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtScaledOutValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtScaledOutValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtScaledOutValue.AutoSize = true;
            this.txtScaledOutValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtScaledOutValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtScaledOutValue.CaptionLabel = "SCALED_OUT_VAL";
            this.txtScaledOutValue.CaptionUnit = "";
            this.txtScaledOutValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtScaledOutValue.CycleTimeText = ((short)(0));
            this.txtScaledOutValue.CycleTimeUnit = ((short)(2));
            this.txtScaledOutValue.HideSelection = true;
            this.txtScaledOutValue.LabelTextId = "SCALED_OUT_VAL";
            this.txtScaledOutValue.LeftLabel = 0;
            this.txtScaledOutValue.LeftText = 170;
            this.txtScaledOutValue.LeftUnit = 266;
            this.txtScaledOutValue.Lines = new string[] {};
            this.txtScaledOutValue.Location = new System.Drawing.Point(54, 95);
            this.txtScaledOutValue.MaxLength = 32767;
            this.txtScaledOutValue.MaxLimt = "";
            this.txtScaledOutValue.MinLimt = "";
            this.txtScaledOutValue.Multiline = false;
            this.txtScaledOutValue.Name = "txtScaledOutValue";
            this.txtScaledOutValue.ObjectNameDispVal = "";
            this.txtScaledOutValue.ObjectNameText = "communicationScaleOut_Value";
            this.txtScaledOutValue.ObjectNameUnit = "pdpCommunicationScaleOut_unit";
            this.txtScaledOutValue.PasswordChar = '\0';
            this.txtScaledOutValue.ReadOnly = false;
            this.txtScaledOutValue.RegisterStatusText = false;
            this.txtScaledOutValue.RegisterStatusUnit = false;
            this.txtScaledOutValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtScaledOutValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ToBeWrittenModified;
            this.txtScaledOutValue.SetPrecision = 3;
            this.txtScaledOutValue.ShowIcon = true;
            this.txtScaledOutValue.Size = new System.Drawing.Size(348, 20);
            this.txtScaledOutValue.SuppressResize = true;
            this.txtScaledOutValue.TabIndex = 14;
            this.txtScaledOutValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtScaledOutValue.TextWidth = 90;
            this.txtScaledOutValue.ToolTipIcon = null;
            this.txtScaledOutValue.ToolTipText = "SIM_SCALED_OUTPUT_TLP";
            this.txtScaledOutValue.UnitTextId = "";
            this.txtScaledOutValue.UseSystemPasswordChar = false;
            this.txtScaledOutValue.VisibleLabel = true;
            this.txtScaledOutValue.VisibleUnit = true;
            this.txtScaledOutValue.WidthLabel = 140;
            this.txtScaledOutValue.WidthUnit = 80;
            this.txtScaledOutValue.WordWrap = true;
            // 
            // chkScaledOutValue
            // 
            this.chkScaledOutValue.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkScaledOutValue.CaptionTextID = "";
            this.chkScaledOutValue.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkScaledOutValue.CheckBoxText = "";
            this.chkScaledOutValue.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkScaledOutValue.CycleTimeCheck = 0;
            this.chkScaledOutValue.Image = ((System.Drawing.Image)(null));
            this.chkScaledOutValue.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkScaledOutValue.ImageList = null;
            this.chkScaledOutValue.Location = new System.Drawing.Point(15, 98);
            this.chkScaledOutValue.Name = "chkScaledOutValue";
            this.chkScaledOutValue.ObjectNameCheck = "communicationScaleOutValueEnable";
            this.chkScaledOutValue.RegisterStatus = false;
            this.chkScaledOutValue.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ToBeWrittenModified;
            this.chkScaledOutValue.ShowIcon = true;
            this.chkScaledOutValue.Size = new System.Drawing.Size(44, 14);
            this.chkScaledOutValue.TabIndex = 13;
            this.chkScaledOutValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkScaledOutValue.ToolTipIcon = null;
            this.chkScaledOutValue.ToolTipText = "";
            this.chkScaledOutValue.Click += new System.EventHandler(this.ChkCommunicationScaledOutValueClick);
            // 
            // chkSetAllInputSimulationOn
            // 
            this.chkSetAllInputSimulationOn.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSetAllInputSimulationOn.BackColor = System.Drawing.Color.Transparent;
            this.chkSetAllInputSimulationOn.CaptionTextID = "DTM_ALL_SIML_VAL";
            this.chkSetAllInputSimulationOn.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSetAllInputSimulationOn.CheckBoxText = "DTM_ALL_SIML_VAL";
            this.chkSetAllInputSimulationOn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSetAllInputSimulationOn.CycleTimeCheck = 0;
            this.chkSetAllInputSimulationOn.Image = ((System.Drawing.Image)(null));
            this.chkSetAllInputSimulationOn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSetAllInputSimulationOn.ImageList = null;
            this.chkSetAllInputSimulationOn.Location = new System.Drawing.Point(15, 18);
            this.chkSetAllInputSimulationOn.Name = "chkSetAllInputSimulationOn";
            this.chkSetAllInputSimulationOn.ObjectNameCheck = "AllSimulationEnable";
            this.chkSetAllInputSimulationOn.RegisterStatus = false;
            this.chkSetAllInputSimulationOn.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ToBeWrittenModified;
            this.chkSetAllInputSimulationOn.ShowIcon = true;
            this.chkSetAllInputSimulationOn.Size = new System.Drawing.Size(191, 17);
            this.chkSetAllInputSimulationOn.TabIndex = 3;
            this.chkSetAllInputSimulationOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSetAllInputSimulationOn.ToolTipIcon = null;
            this.chkSetAllInputSimulationOn.ToolTipText = "";
            this.chkSetAllInputSimulationOn.Click += new System.EventHandler(this.ChkSetAllInputSimulationOnClick);
            // 
            // txtStaticPressureDevValue
            // 
            this.txtStaticPressureDevValue.AcceptsReturn = false;
            this.txtStaticPressureDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressureDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressureDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticPressureDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticPressureDevValue.AutoSize = true;
            this.txtStaticPressureDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticPressureDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticPressureDevValue.CaptionLabel = "";
            this.txtStaticPressureDevValue.CaptionUnit = "";
            this.txtStaticPressureDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticPressureDevValue.CycleTimeText = ((short)(5));
            this.txtStaticPressureDevValue.CycleTimeUnit = ((short)(5));
            this.txtStaticPressureDevValue.HideSelection = true;
            this.txtStaticPressureDevValue.LabelTextId = "";
            this.txtStaticPressureDevValue.LeftLabel = 0;
            this.txtStaticPressureDevValue.LeftText = 35;
            this.txtStaticPressureDevValue.LeftUnit = 121;
            this.txtStaticPressureDevValue.Lines = new string[] {};
            this.txtStaticPressureDevValue.Location = new System.Drawing.Point(401, 121);
            this.txtStaticPressureDevValue.MaxLength = 32767;
            this.txtStaticPressureDevValue.MaxLimt = "";
            this.txtStaticPressureDevValue.MinLimt = "";
            this.txtStaticPressureDevValue.Multiline = false;
            this.txtStaticPressureDevValue.Name = "txtStaticPressureDevValue";
            this.txtStaticPressureDevValue.ObjectNameDispVal = "";
            this.txtStaticPressureDevValue.ObjectNameText = "staticPressureUnitValue";
            this.txtStaticPressureDevValue.ObjectNameUnit = "deviceVariableUnitsCode_SP";
            this.txtStaticPressureDevValue.PasswordChar = '\0';
            this.txtStaticPressureDevValue.ReadOnly = true;
            this.txtStaticPressureDevValue.RegisterStatusText = false;
            this.txtStaticPressureDevValue.RegisterStatusUnit = false;
            this.txtStaticPressureDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticPressureDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtStaticPressureDevValue.SetPrecision = 4;
            this.txtStaticPressureDevValue.ShowIcon = true;
            this.txtStaticPressureDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtStaticPressureDevValue.SuppressResize = true;
            this.txtStaticPressureDevValue.TabIndex = 2;
            this.txtStaticPressureDevValue.TabStop = false;
            this.txtStaticPressureDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaticPressureDevValue.TextWidth = 80;
            this.txtStaticPressureDevValue.ToolTipIcon = null;
            this.txtStaticPressureDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtStaticPressureDevValue.UnitTextId = "";
            this.txtStaticPressureDevValue.UseSystemPasswordChar = false;
            this.txtStaticPressureDevValue.VisibleLabel = true;
            this.txtStaticPressureDevValue.VisibleUnit = true;
            this.txtStaticPressureDevValue.WidthLabel = 5;
            this.txtStaticPressureDevValue.WidthUnit = 100;
            this.txtStaticPressureDevValue.WordWrap = true;
            // 
            // txtStaticPressure
            // 
            this.txtStaticPressure.AcceptsReturn = false;
            this.txtStaticPressure.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStaticPressure.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStaticPressure.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStaticPressure.AutoSize = true;
            this.txtStaticPressure.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStaticPressure.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStaticPressure.CaptionLabel = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure.CaptionUnit = "";
            this.txtStaticPressure.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStaticPressure.CycleTimeText = ((short)(0));
            this.txtStaticPressure.CycleTimeUnit = ((short)(2));
            this.txtStaticPressure.HideSelection = true;
            this.txtStaticPressure.LabelTextId = "SIMULATION_STATIC_PRES_VAL";
            this.txtStaticPressure.LeftLabel = 0;
            this.txtStaticPressure.LeftText = 170;
            this.txtStaticPressure.LeftUnit = 266;
            this.txtStaticPressure.Lines = new string[] {};
            this.txtStaticPressure.Location = new System.Drawing.Point(54, 121);
            this.txtStaticPressure.MaxLength = 32767;
            this.txtStaticPressure.MaxLimt = "";
            this.txtStaticPressure.MinLimt = "";
            this.txtStaticPressure.Multiline = false;
            this.txtStaticPressure.Name = "txtStaticPressure";
            this.txtStaticPressure.ObjectNameDispVal = "";
            this.txtStaticPressure.ObjectNameText = "staticPressureSimulation_value";
            this.txtStaticPressure.ObjectNameUnit = "deviceVariableUnitsCode_SP";
            this.txtStaticPressure.PasswordChar = '\0';
            this.txtStaticPressure.ReadOnly = false;
            this.txtStaticPressure.RegisterStatusText = false;
            this.txtStaticPressure.RegisterStatusUnit = false;
            this.txtStaticPressure.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStaticPressure.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ToBeWrittenModified;
            this.txtStaticPressure.SetPrecision = 3;
            this.txtStaticPressure.ShowIcon = true;
            this.txtStaticPressure.Size = new System.Drawing.Size(367, 20);
            this.txtStaticPressure.SuppressResize = true;
            this.txtStaticPressure.TabIndex = 9;
            this.txtStaticPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStaticPressure.TextWidth = 90;
            this.txtStaticPressure.ToolTipIcon = null;
            this.txtStaticPressure.ToolTipText = "SIM_STAT_PRES_TLP";
            this.txtStaticPressure.UnitTextId = "";
            this.txtStaticPressure.UseSystemPasswordChar = false;
            this.txtStaticPressure.VisibleLabel = true;
            this.txtStaticPressure.VisibleUnit = true;
            this.txtStaticPressure.WidthLabel = 140;
            this.txtStaticPressure.WidthUnit = 100;
            this.txtStaticPressure.WordWrap = true;
            // 
            // chkStaticPressure
            // 
            this.chkStaticPressure.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkStaticPressure.CaptionTextID = "";
            this.chkStaticPressure.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure.CheckBoxText = "";
            this.chkStaticPressure.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkStaticPressure.CycleTimeCheck = 0;
            this.chkStaticPressure.Image = ((System.Drawing.Image)(null));
            this.chkStaticPressure.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStaticPressure.ImageList = null;
            this.chkStaticPressure.Location = new System.Drawing.Point(15, 124);
            this.chkStaticPressure.Name = "chkStaticPressure";
            this.chkStaticPressure.ObjectNameCheck = "staticPressureSimulationEnable";
            this.chkStaticPressure.RegisterStatus = false;
            this.chkStaticPressure.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ToBeWrittenModified;
            this.chkStaticPressure.ShowIcon = true;
            this.chkStaticPressure.Size = new System.Drawing.Size(44, 14);
            this.chkStaticPressure.TabIndex = 8;
            this.chkStaticPressure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkStaticPressure.ToolTipIcon = null;
            this.chkStaticPressure.ToolTipText = "";
            this.chkStaticPressure.Click += new System.EventHandler(this.ChkStaticPressureClick);
            this.chkStaticPressure.MouseHover += new System.EventHandler(this.ChkStaticPressureMouseHover);
            // 
            // txtSnsrTemperatureDevValue
            // 
            this.txtSnsrTemperatureDevValue.AcceptsReturn = false;
            this.txtSnsrTemperatureDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperatureDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperatureDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSnsrTemperatureDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSnsrTemperatureDevValue.AutoSize = true;
            this.txtSnsrTemperatureDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSnsrTemperatureDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSnsrTemperatureDevValue.CaptionLabel = "";
            this.txtSnsrTemperatureDevValue.CaptionUnit = "";
            this.txtSnsrTemperatureDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSnsrTemperatureDevValue.CycleTimeText = ((short)(5));
            this.txtSnsrTemperatureDevValue.CycleTimeUnit = ((short)(5));
            this.txtSnsrTemperatureDevValue.HideSelection = true;
            this.txtSnsrTemperatureDevValue.LabelTextId = "";
            this.txtSnsrTemperatureDevValue.LeftLabel = 0;
            this.txtSnsrTemperatureDevValue.LeftText = 35;
            this.txtSnsrTemperatureDevValue.LeftUnit = 121;
            this.txtSnsrTemperatureDevValue.Lines = new string[] {};
            this.txtSnsrTemperatureDevValue.Location = new System.Drawing.Point(401, 69);
            this.txtSnsrTemperatureDevValue.MaxLength = 32767;
            this.txtSnsrTemperatureDevValue.MaxLimt = "";
            this.txtSnsrTemperatureDevValue.MinLimt = "";
            this.txtSnsrTemperatureDevValue.Multiline = false;
            this.txtSnsrTemperatureDevValue.Name = "txtSnsrTemperatureDevValue";
            this.txtSnsrTemperatureDevValue.ObjectNameDispVal = "";
            this.txtSnsrTemperatureDevValue.ObjectNameText = "sensorTemperatureUnitValue";
            this.txtSnsrTemperatureDevValue.ObjectNameUnit = "deviceVariableUnitsCode_ST";
            this.txtSnsrTemperatureDevValue.PasswordChar = '\0';
            this.txtSnsrTemperatureDevValue.ReadOnly = true;
            this.txtSnsrTemperatureDevValue.RegisterStatusText = false;
            this.txtSnsrTemperatureDevValue.RegisterStatusUnit = false;
            this.txtSnsrTemperatureDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSnsrTemperatureDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtSnsrTemperatureDevValue.SetPrecision = 4;
            this.txtSnsrTemperatureDevValue.ShowIcon = true;
            this.txtSnsrTemperatureDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtSnsrTemperatureDevValue.SuppressResize = true;
            this.txtSnsrTemperatureDevValue.TabIndex = 2;
            this.txtSnsrTemperatureDevValue.TabStop = false;
            this.txtSnsrTemperatureDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSnsrTemperatureDevValue.TextWidth = 80;
            this.txtSnsrTemperatureDevValue.ToolTipIcon = null;
            this.txtSnsrTemperatureDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtSnsrTemperatureDevValue.UnitTextId = "";
            this.txtSnsrTemperatureDevValue.UseSystemPasswordChar = false;
            this.txtSnsrTemperatureDevValue.VisibleLabel = true;
            this.txtSnsrTemperatureDevValue.VisibleUnit = true;
            this.txtSnsrTemperatureDevValue.WidthLabel = 5;
            this.txtSnsrTemperatureDevValue.WidthUnit = 100;
            this.txtSnsrTemperatureDevValue.WordWrap = true;
            // 
            // txtPressureDevValue
            // 
            this.txtPressureDevValue.AcceptsReturn = false;
            this.txtPressureDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressureDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressureDevValue.AutoSize = true;
            this.txtPressureDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressureDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressureDevValue.CaptionLabel = "";
            this.txtPressureDevValue.CaptionUnit = "";
            this.txtPressureDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressureDevValue.CycleTimeText = ((short)(5));
            this.txtPressureDevValue.CycleTimeUnit = ((short)(5));
            this.txtPressureDevValue.HideSelection = true;
            this.txtPressureDevValue.LabelTextId = "";
            this.txtPressureDevValue.LeftLabel = 0;
            this.txtPressureDevValue.LeftText = 35;
            this.txtPressureDevValue.LeftUnit = 121;
            this.txtPressureDevValue.Lines = new string[] {};
            this.txtPressureDevValue.Location = new System.Drawing.Point(401, 42);
            this.txtPressureDevValue.MaxLength = 32767;
            this.txtPressureDevValue.MaxLimt = "";
            this.txtPressureDevValue.MinLimt = "";
            this.txtPressureDevValue.Multiline = false;
            this.txtPressureDevValue.Name = "txtPressureDevValue";
            this.txtPressureDevValue.ObjectNameDispVal = "";
            this.txtPressureDevValue.ObjectNameText = "pdpUnitValue";
            this.txtPressureDevValue.ObjectNameUnit = "deviceVariableUnitsCode_PDP";
            this.txtPressureDevValue.PasswordChar = '\0';
            this.txtPressureDevValue.ReadOnly = true;
            this.txtPressureDevValue.RegisterStatusText = false;
            this.txtPressureDevValue.RegisterStatusUnit = false;
            this.txtPressureDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressureDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtPressureDevValue.SetPrecision = 4;
            this.txtPressureDevValue.ShowIcon = true;
            this.txtPressureDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtPressureDevValue.SuppressResize = true;
            this.txtPressureDevValue.TabIndex = 2;
            this.txtPressureDevValue.TabStop = false;
            this.txtPressureDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureDevValue.TextWidth = 80;
            this.txtPressureDevValue.ToolTipIcon = null;
            this.txtPressureDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtPressureDevValue.UnitTextId = "";
            this.txtPressureDevValue.UseSystemPasswordChar = false;
            this.txtPressureDevValue.VisibleLabel = true;
            this.txtPressureDevValue.VisibleUnit = true;
            this.txtPressureDevValue.WidthLabel = 5;
            this.txtPressureDevValue.WidthUnit = 100;
            this.txtPressureDevValue.WordWrap = true;
            // 
            // txtSnsrTemperature
            // 
            this.txtSnsrTemperature.AcceptsReturn = false;
            this.txtSnsrTemperature.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSnsrTemperature.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtSnsrTemperature.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtSnsrTemperature.AutoSize = true;
            this.txtSnsrTemperature.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtSnsrTemperature.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtSnsrTemperature.CaptionLabel = "SIMULATION_SNSR_TMP_VAL";
            this.txtSnsrTemperature.CaptionUnit = "";
            this.txtSnsrTemperature.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtSnsrTemperature.CycleTimeText = ((short)(0));
            this.txtSnsrTemperature.CycleTimeUnit = ((short)(2));
            this.txtSnsrTemperature.HideSelection = true;
            this.txtSnsrTemperature.LabelTextId = "SIMULATION_SNSR_TMP_VAL";
            this.txtSnsrTemperature.LeftLabel = 0;
            this.txtSnsrTemperature.LeftText = 170;
            this.txtSnsrTemperature.LeftUnit = 266;
            this.txtSnsrTemperature.Lines = new string[] {};
            this.txtSnsrTemperature.Location = new System.Drawing.Point(54, 68);
            this.txtSnsrTemperature.MaxLength = 32767;
            this.txtSnsrTemperature.MaxLimt = "";
            this.txtSnsrTemperature.MinLimt = "";
            this.txtSnsrTemperature.Multiline = false;
            this.txtSnsrTemperature.Name = "txtSnsrTemperature";
            this.txtSnsrTemperature.ObjectNameDispVal = "";
            this.txtSnsrTemperature.ObjectNameText = "sensorTemperatureSimulation_value";
            this.txtSnsrTemperature.ObjectNameUnit = "deviceVariableUnitsCode_ST";
            this.txtSnsrTemperature.PasswordChar = '\0';
            this.txtSnsrTemperature.ReadOnly = false;
            this.txtSnsrTemperature.RegisterStatusText = false;
            this.txtSnsrTemperature.RegisterStatusUnit = false;
            this.txtSnsrTemperature.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSnsrTemperature.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ToBeWrittenModified;
            this.txtSnsrTemperature.SetPrecision = 3;
            this.txtSnsrTemperature.ShowIcon = true;
            this.txtSnsrTemperature.Size = new System.Drawing.Size(367, 20);
            this.txtSnsrTemperature.SuppressResize = true;
            this.txtSnsrTemperature.TabIndex = 7;
            this.txtSnsrTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSnsrTemperature.TextWidth = 90;
            this.txtSnsrTemperature.ToolTipIcon = null;
            this.txtSnsrTemperature.ToolTipText = "SIM_SNSR_TEMP_TLP";
            this.txtSnsrTemperature.UnitTextId = "";
            this.txtSnsrTemperature.UseSystemPasswordChar = false;
            this.txtSnsrTemperature.VisibleLabel = true;
            this.txtSnsrTemperature.VisibleUnit = true;
            this.txtSnsrTemperature.WidthLabel = 140;
            this.txtSnsrTemperature.WidthUnit = 100;
            this.txtSnsrTemperature.WordWrap = true;
            // 
            // chkSnsrTemperature
            // 
            this.chkSnsrTemperature.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkSnsrTemperature.CaptionTextID = "";
            this.chkSnsrTemperature.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature.CheckBoxText = "";
            this.chkSnsrTemperature.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkSnsrTemperature.CycleTimeCheck = 0;
            this.chkSnsrTemperature.Image = ((System.Drawing.Image)(null));
            this.chkSnsrTemperature.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSnsrTemperature.ImageList = null;
            this.chkSnsrTemperature.Location = new System.Drawing.Point(15, 71);
            this.chkSnsrTemperature.Name = "chkSnsrTemperature";
            this.chkSnsrTemperature.ObjectNameCheck = "sensorTemperatureSimulationEnable";
            this.chkSnsrTemperature.RegisterStatus = false;
            this.chkSnsrTemperature.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ToBeWrittenModified;
            this.chkSnsrTemperature.ShowIcon = true;
            this.chkSnsrTemperature.Size = new System.Drawing.Size(54, 14);
            this.chkSnsrTemperature.TabIndex = 6;
            this.chkSnsrTemperature.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkSnsrTemperature.ToolTipIcon = null;
            this.chkSnsrTemperature.ToolTipText = "";
            this.chkSnsrTemperature.Click += new System.EventHandler(this.ChkSnsrTemperatureClick);
            this.chkSnsrTemperature.MouseHover += new System.EventHandler(this.ChkSnsrTemperatureMouseHover);
            // 
            // txtScaledOutValueDevValue
            // 
            this.txtScaledOutValueDevValue.AcceptsReturn = false;
            this.txtScaledOutValueDevValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtScaledOutValueDevValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtScaledOutValueDevValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtScaledOutValueDevValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtScaledOutValueDevValue.AutoSize = true;
            this.txtScaledOutValueDevValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtScaledOutValueDevValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtScaledOutValueDevValue.CaptionLabel = "";
            this.txtScaledOutValueDevValue.CaptionUnit = "";
            this.txtScaledOutValueDevValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtScaledOutValueDevValue.CycleTimeText = ((short)(5));
            this.txtScaledOutValueDevValue.CycleTimeUnit = ((short)(5));
            this.txtScaledOutValueDevValue.HideSelection = true;
            this.txtScaledOutValueDevValue.LabelTextId = "";
            this.txtScaledOutValueDevValue.LeftLabel = 0;
            this.txtScaledOutValueDevValue.LeftText = 35;
            this.txtScaledOutValueDevValue.LeftUnit = 121;
            this.txtScaledOutValueDevValue.Lines = new string[] {};
            this.txtScaledOutValueDevValue.Location = new System.Drawing.Point(401, 95);
            this.txtScaledOutValueDevValue.MaxLength = 32767;
            this.txtScaledOutValueDevValue.MaxLimt = "";
            this.txtScaledOutValueDevValue.MinLimt = "";
            this.txtScaledOutValueDevValue.Multiline = false;
            this.txtScaledOutValueDevValue.Name = "txtScaledOutValueDevValue";
            this.txtScaledOutValueDevValue.ObjectNameDispVal = "";
            this.txtScaledOutValueDevValue.ObjectNameText = "communicationScaleOutValue";
            this.txtScaledOutValueDevValue.ObjectNameUnit = "pdpCommunicationScaleOut_unit";
            this.txtScaledOutValueDevValue.PasswordChar = '\0';
            this.txtScaledOutValueDevValue.ReadOnly = true;
            this.txtScaledOutValueDevValue.RegisterStatusText = false;
            this.txtScaledOutValueDevValue.RegisterStatusUnit = false;
            this.txtScaledOutValueDevValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtScaledOutValueDevValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtScaledOutValueDevValue.SetPrecision = 4;
            this.txtScaledOutValueDevValue.ShowIcon = true;
            this.txtScaledOutValueDevValue.Size = new System.Drawing.Size(222, 20);
            this.txtScaledOutValueDevValue.SuppressResize = true;
            this.txtScaledOutValueDevValue.TabIndex = 12;
            this.txtScaledOutValueDevValue.TabStop = false;
            this.txtScaledOutValueDevValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtScaledOutValueDevValue.TextWidth = 80;
            this.txtScaledOutValueDevValue.ToolTipIcon = null;
            this.txtScaledOutValueDevValue.ToolTipText = "SIM_PRES_FEED_TLP";
            this.txtScaledOutValueDevValue.UnitTextId = "";
            this.txtScaledOutValueDevValue.UseSystemPasswordChar = false;
            this.txtScaledOutValueDevValue.VisibleLabel = true;
            this.txtScaledOutValueDevValue.VisibleUnit = true;
            this.txtScaledOutValueDevValue.WidthLabel = 5;
            this.txtScaledOutValueDevValue.WidthUnit = 100;
            this.txtScaledOutValueDevValue.WordWrap = true;

            // 
            // txtPressureValue
            // 
            this.txtPressureValue.AcceptsReturn = false;
            this.txtPressureValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPressureValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPressureValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPressureValue.AutoSize = true;
            this.txtPressureValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPressureValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPressureValue.CaptionLabel = "SIMULATION_PRES_VAL";
            this.txtPressureValue.CaptionUnit = "";
            this.txtPressureValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPressureValue.CycleTimeText = ((short)(0));
            this.txtPressureValue.CycleTimeUnit = ((short)(2));
            this.txtPressureValue.HideSelection = true;
            this.txtPressureValue.LabelTextId = "SIMULATION_PRES_VAL";
            this.txtPressureValue.LeftLabel = 0;
            this.txtPressureValue.LeftText = 170;
            this.txtPressureValue.LeftUnit = 266;
            this.txtPressureValue.Lines = new string[] {};
            this.txtPressureValue.Location = new System.Drawing.Point(54, 42);
            this.txtPressureValue.MaxLength = 32767;
            this.txtPressureValue.MaxLimt = "";
            this.txtPressureValue.MinLimt = "";
            this.txtPressureValue.Multiline = false;
            this.txtPressureValue.Name = "txtPressureValue";
            this.txtPressureValue.ObjectNameDispVal = "";
            this.txtPressureValue.ObjectNameText = "pdpSimulation_value";
            this.txtPressureValue.ObjectNameUnit = "deviceVariableUnitsCode_PDP";
            this.txtPressureValue.PasswordChar = '\0';
            this.txtPressureValue.ReadOnly = false;
            this.txtPressureValue.RegisterStatusText = false;
            this.txtPressureValue.RegisterStatusUnit = false;
            this.txtPressureValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPressureValue.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ToBeWrittenModified;
            this.txtPressureValue.SetPrecision = 3;
            this.txtPressureValue.ShowIcon = true;
            this.txtPressureValue.Size = new System.Drawing.Size(367, 20);
            this.txtPressureValue.SuppressResize = true;
            this.txtPressureValue.TabIndex = 5;
            this.txtPressureValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPressureValue.TextWidth = 90;
            this.txtPressureValue.ToolTipIcon = null;
            this.txtPressureValue.ToolTipText = "SIM_PRES_TLP";
            this.txtPressureValue.UnitTextId = "";
            this.txtPressureValue.UseSystemPasswordChar = false;
            this.txtPressureValue.VisibleLabel = true;
            this.txtPressureValue.VisibleUnit = true;
            this.txtPressureValue.WidthLabel = 140;
            this.txtPressureValue.WidthUnit = 100;
            this.txtPressureValue.WordWrap = true;
            // 
            // chkPressureValue
            // 
            this.chkPressureValue.Appearance = System.Windows.Forms.Appearance.Normal;
            this.chkPressureValue.CaptionTextID = "";
            this.chkPressureValue.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue.CheckBoxText = "";
            this.chkPressureValue.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkPressureValue.CycleTimeCheck = 0;
            this.chkPressureValue.Image = ((System.Drawing.Image)(null));
            this.chkPressureValue.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkPressureValue.ImageList = null;
            this.chkPressureValue.Location = new System.Drawing.Point(15, 44);
            this.chkPressureValue.Name = "chkPressureValue";
            this.chkPressureValue.ObjectNameCheck = "pdpSimulationEnable";
            this.chkPressureValue.RegisterStatus = true;
            this.chkPressureValue.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.ToBeWrittenModified;
            this.chkPressureValue.ShowIcon = true;
            this.chkPressureValue.Size = new System.Drawing.Size(54, 14);
            this.chkPressureValue.TabIndex = 4;
            this.chkPressureValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chkPressureValue.ToolTipIcon = null;
            this.chkPressureValue.ToolTipText = "";
            this.chkPressureValue.Click += new System.EventHandler(this.ChkPressureValueClick);
            this.chkPressureValue.MouseHover += new System.EventHandler(this.ChkPressureValueMouseHover);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(18, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(140, 16);
            this.lblWindowName.TabIndex = 0;
            this.lblWindowName.Text = "DTM_SIMULATION";
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simulationTree)).EndInit();
            this.pnlControls.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grpDataSimulation.ResumeLayout(false);
            this.grpDataSimulation.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private Label lblWindowName;
        private RadTreeView simulationTree;
        private Panel pnlControls;
        private Panel panel3;
        private DTGCheckBox chkSimulationModeOnOff;
        private GroupBox grpDataSimulation;
        private DTGCheckBox chkSetAllInputSimulationOn;
        private DTGLabelTextUnit txtStaticPressureDevValue;
        private DTGCheckBox chkStaticPressure;
        private DTGLabelTextUnit txtSnsrTemperatureDevValue;
        private DTGLabelTextUnit txtPressureDevValue;
        private DTGLabelTextUnit txtSnsrTemperature;
        private DTGCheckBox chkSnsrTemperature;
        private DTGLabelTextUnit txtPressureValue;
        private DTGCheckBox chkPressureValue;
        private ToolTip toolTip1;
        private Button button1;
        private DTGLabelTextUnit txtScaledOutValueDevValue;
        private DTGLabelTextUnit txtStaticPressure;
        private DTGLabelTextUnit txtScaledOutValue;
        private DTGCheckBox chkScaledOutValue;

    }
}
