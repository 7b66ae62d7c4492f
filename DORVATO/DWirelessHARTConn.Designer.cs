namespace DORVATO
{
    public partial class DWirelessHARTConn
    {
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.ToolTip toolTip1;
        protected System.Windows.Forms.GroupBox grpNetWork;
        protected System.Windows.Forms.Panel panel2;
        protected System.Windows.Forms.Label lblWirelessMode;
        protected ABBDTMLabel.LabelExtended dtgWirelessModeValue;
        protected DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        protected System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imglistAdapterStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel2;
        private VerticalProgressBar verticalProgressBar1;
        private System.Windows.Forms.GroupBox groupBox5;
        private VerticalProgressBar verticalProgressBar5;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel9;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private VerticalProgressBar verticalProgressBar4;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel7;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox3;
        private VerticalProgressBar verticalProgressBar3;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel5;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private VerticalProgressBar verticalProgressBar2;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel3;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbBurstStatus;
        private System.Windows.Forms.GroupBox gbBurstStatus3;
        private System.Windows.Forms.Button btnMaxUpdtPrd3;
        private System.Windows.Forms.Button btnUpdPrdStatus3;
        protected ABBDTMLabel.LabelExtended lblMaxUpdtPrdSts3;
        protected ABBDTMLabel.LabelExtended lblUpdtPrdStatus3;
        private System.Windows.Forms.Label lblBurst3MaxUpdatePeriodStatus;
        private System.Windows.Forms.Label lblBurst3UpdateperiodStatus;
        private System.Windows.Forms.GroupBox gbBurstStatus2;
        private System.Windows.Forms.Button btnMaxUpdtPrd2;
        private System.Windows.Forms.Button btnUpdPrdStatus2;
        protected ABBDTMLabel.LabelExtended lblMaxUpdtPrdSts2;
        protected ABBDTMLabel.LabelExtended lblUpdtPrdStatus2;
        private System.Windows.Forms.Label lblBurst2MaxUpdatePeriodStatus;
        private System.Windows.Forms.Label lblBurst2UpdateperiodStatus;
        private System.Windows.Forms.GroupBox gbBurstStatus1;
        private System.Windows.Forms.Button btnMaxUpdtPrd1;
        private System.Windows.Forms.Button btnUpdPrdStatus1;
        protected ABBDTMLabel.LabelExtended lblMaxUpdtPrdSts1;
        protected ABBDTMLabel.LabelExtended lblUpdtPrdStatus1;
        private System.Windows.Forms.Label lblBurst1MaxUpdatePeriodStatus;
        private System.Windows.Forms.Label lblBurst1UpdateperiodStatus;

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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DWirelessHARTConn));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblBurst3MaxUpdatePeriodStatus = new System.Windows.Forms.Label();
            this.lblBurst3UpdateperiodStatus = new System.Windows.Forms.Label();
            this.lblBurst2MaxUpdatePeriodStatus = new System.Windows.Forms.Label();
            this.lblBurst2UpdateperiodStatus = new System.Windows.Forms.Label();
            this.lblBurst1MaxUpdatePeriodStatus = new System.Windows.Forms.Label();
            this.lblBurst1UpdateperiodStatus = new System.Windows.Forms.Label();
            this.grpNetWork = new System.Windows.Forms.GroupBox();
            this.gbBurstStatus = new System.Windows.Forms.GroupBox();
            this.gbBurstStatus3 = new System.Windows.Forms.GroupBox();
            this.btnMaxUpdtPrd3 = new System.Windows.Forms.Button();
            this.btnUpdPrdStatus3 = new System.Windows.Forms.Button();
            this.lblMaxUpdtPrdSts3 = new ABBDTMLabel.LabelExtended();
            this.lblUpdtPrdStatus3 = new ABBDTMLabel.LabelExtended();
            this.gbBurstStatus2 = new System.Windows.Forms.GroupBox();
            this.btnMaxUpdtPrd2 = new System.Windows.Forms.Button();
            this.btnUpdPrdStatus2 = new System.Windows.Forms.Button();
            this.lblMaxUpdtPrdSts2 = new ABBDTMLabel.LabelExtended();
            this.lblUpdtPrdStatus2 = new ABBDTMLabel.LabelExtended();
            this.gbBurstStatus1 = new System.Windows.Forms.GroupBox();
            this.btnMaxUpdtPrd1 = new System.Windows.Forms.Button();
            this.btnUpdPrdStatus1 = new System.Windows.Forms.Button();
            this.lblMaxUpdtPrdSts1 = new ABBDTMLabel.LabelExtended();
            this.lblUpdtPrdStatus1 = new ABBDTMLabel.LabelExtended();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.verticalProgressBar5 = new VerticalProgressBar();
            this.dtgLabel9 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel10 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.verticalProgressBar4 = new VerticalProgressBar();
            this.dtgLabel7 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel8 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.verticalProgressBar3 = new VerticalProgressBar();
            this.dtgLabel5 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel6 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.verticalProgressBar2 = new VerticalProgressBar();
            this.dtgLabel3 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel4 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.verticalProgressBar1 = new VerticalProgressBar();
            this.dtgLabel2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWirelessMode = new System.Windows.Forms.Label();
            this.dtgWirelessModeValue = new ABBDTMLabel.LabelExtended();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imglistAdapterStatus = new System.Windows.Forms.ImageList(this.components);
            this.grpNetWork.SuspendLayout();
            this.gbBurstStatus.SuspendLayout();
            this.gbBurstStatus3.SuspendLayout();
            this.gbBurstStatus2.SuspendLayout();
            this.gbBurstStatus1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBurst3MaxUpdatePeriodStatus
            // 
            this.lblBurst3MaxUpdatePeriodStatus.AutoSize = true;
            this.lblBurst3MaxUpdatePeriodStatus.Location = new System.Drawing.Point(6, 48);
            this.lblBurst3MaxUpdatePeriodStatus.Name = "lblBurst3MaxUpdatePeriodStatus";
            this.lblBurst3MaxUpdatePeriodStatus.Size = new System.Drawing.Size(296, 13);
            this.lblBurst3MaxUpdatePeriodStatus.TabIndex = 1;
            this.lblBurst3MaxUpdatePeriodStatus.Text = "DTM_DIAGNOSIS_BURST_MAXUPDATEPERIODSTATUS";
            // 
            // lblBurst3UpdateperiodStatus
            // 
            this.lblBurst3UpdateperiodStatus.AutoSize = true;
            this.lblBurst3UpdateperiodStatus.Location = new System.Drawing.Point(6, 21);
            this.lblBurst3UpdateperiodStatus.Name = "lblBurst3UpdateperiodStatus";
            this.lblBurst3UpdateperiodStatus.Size = new System.Drawing.Size(273, 13);
            this.lblBurst3UpdateperiodStatus.TabIndex = 0;
            this.lblBurst3UpdateperiodStatus.Text = "DTM_DIAGNOSIS_BURST_UPDATEPERIODSTATUS";
            // 
            // lblBurst2MaxUpdatePeriodStatus
            // 
            this.lblBurst2MaxUpdatePeriodStatus.AutoSize = true;
            this.lblBurst2MaxUpdatePeriodStatus.Location = new System.Drawing.Point(6, 48);
            this.lblBurst2MaxUpdatePeriodStatus.Name = "lblBurst2MaxUpdatePeriodStatus";
            this.lblBurst2MaxUpdatePeriodStatus.Size = new System.Drawing.Size(296, 13);
            this.lblBurst2MaxUpdatePeriodStatus.TabIndex = 1;
            this.lblBurst2MaxUpdatePeriodStatus.Text = "DTM_DIAGNOSIS_BURST_MAXUPDATEPERIODSTATUS";
            // 
            // lblBurst2UpdateperiodStatus
            // 
            this.lblBurst2UpdateperiodStatus.AutoSize = true;
            this.lblBurst2UpdateperiodStatus.Location = new System.Drawing.Point(6, 21);
            this.lblBurst2UpdateperiodStatus.Name = "lblBurst2UpdateperiodStatus";
            this.lblBurst2UpdateperiodStatus.Size = new System.Drawing.Size(273, 13);
            this.lblBurst2UpdateperiodStatus.TabIndex = 0;
            this.lblBurst2UpdateperiodStatus.Text = "DTM_DIAGNOSIS_BURST_UPDATEPERIODSTATUS";
            // 
            // lblBurst1MaxUpdatePeriodStatus
            // 
            this.lblBurst1MaxUpdatePeriodStatus.AutoSize = true;
            this.lblBurst1MaxUpdatePeriodStatus.Location = new System.Drawing.Point(6, 48);
            this.lblBurst1MaxUpdatePeriodStatus.Name = "lblBurst1MaxUpdatePeriodStatus";
            this.lblBurst1MaxUpdatePeriodStatus.Size = new System.Drawing.Size(296, 13);
            this.lblBurst1MaxUpdatePeriodStatus.TabIndex = 1;
            this.lblBurst1MaxUpdatePeriodStatus.Text = "DTM_DIAGNOSIS_BURST_MAXUPDATEPERIODSTATUS";
            // 
            // lblBurst1UpdateperiodStatus
            // 
            this.lblBurst1UpdateperiodStatus.AutoSize = true;
            this.lblBurst1UpdateperiodStatus.Location = new System.Drawing.Point(6, 21);
            this.lblBurst1UpdateperiodStatus.Name = "lblBurst1UpdateperiodStatus";
            this.lblBurst1UpdateperiodStatus.Size = new System.Drawing.Size(273, 13);
            this.lblBurst1UpdateperiodStatus.TabIndex = 0;
            this.lblBurst1UpdateperiodStatus.Text = "DTM_DIAGNOSIS_BURST_UPDATEPERIODSTATUS";
            // 
            // grpNetWork
            // 
            this.grpNetWork.Controls.Add(this.gbBurstStatus);
            this.grpNetWork.Controls.Add(this.groupBox5);
            this.grpNetWork.Controls.Add(this.groupBox4);
            this.grpNetWork.Controls.Add(this.groupBox3);
            this.grpNetWork.Controls.Add(this.groupBox2);
            this.grpNetWork.Controls.Add(this.groupBox1);
            this.grpNetWork.Controls.Add(this.panel2);
            this.grpNetWork.Location = new System.Drawing.Point(10, 15);
            this.grpNetWork.Name = "grpNetWork";
            this.grpNetWork.Size = new System.Drawing.Size(846, 445);
            this.grpNetWork.TabIndex = 2;
            this.grpNetWork.TabStop = false;
            // 
            // gbBurstStatus
            // 
            this.gbBurstStatus.Controls.Add(this.gbBurstStatus3);
            this.gbBurstStatus.Controls.Add(this.gbBurstStatus2);
            this.gbBurstStatus.Controls.Add(this.gbBurstStatus1);
            this.gbBurstStatus.Location = new System.Drawing.Point(357, 156);
            this.gbBurstStatus.Name = "gbBurstStatus";
            this.gbBurstStatus.Size = new System.Drawing.Size(481, 284);
            this.gbBurstStatus.TabIndex = 106;
            this.gbBurstStatus.TabStop = false;
            this.gbBurstStatus.Text = "DTM_DIAGNOSIS_BURSTSTATUS";
            // 
            // gbBurstStatus3
            // 
            this.gbBurstStatus3.Controls.Add(this.btnMaxUpdtPrd3);
            this.gbBurstStatus3.Controls.Add(this.btnUpdPrdStatus3);
            this.gbBurstStatus3.Controls.Add(this.lblMaxUpdtPrdSts3);
            this.gbBurstStatus3.Controls.Add(this.lblUpdtPrdStatus3);
            this.gbBurstStatus3.Controls.Add(this.lblBurst3MaxUpdatePeriodStatus);
            this.gbBurstStatus3.Controls.Add(this.lblBurst3UpdateperiodStatus);
            this.gbBurstStatus3.Location = new System.Drawing.Point(6, 193);
            this.gbBurstStatus3.Name = "gbBurstStatus3";
            this.gbBurstStatus3.Size = new System.Drawing.Size(469, 81);
            this.gbBurstStatus3.TabIndex = 2;
            this.gbBurstStatus3.TabStop = false;
            this.gbBurstStatus3.Text = "DTM_DIAGNOSIS_BURSTSTATUS3";
            // 
            // btnMaxUpdtPrd3
            // 
            this.btnMaxUpdtPrd3.Location = new System.Drawing.Point(375, 43);
            this.btnMaxUpdtPrd3.Name = "btnMaxUpdtPrd3";
            this.btnMaxUpdtPrd3.Size = new System.Drawing.Size(75, 23);
            this.btnMaxUpdtPrd3.TabIndex = 84;
            this.btnMaxUpdtPrd3.Text = "DTM_DIAGNOSIS_SHOWDETAIL";
            this.btnMaxUpdtPrd3.UseVisualStyleBackColor = true;
            this.btnMaxUpdtPrd3.Click += new System.EventHandler(this.BtnMaxUpdtPrd3Click);
            // 
            // btnUpdPrdStatus3
            // 
            this.btnUpdPrdStatus3.Location = new System.Drawing.Point(375, 16);
            this.btnUpdPrdStatus3.Name = "btnUpdPrdStatus3";
            this.btnUpdPrdStatus3.Size = new System.Drawing.Size(75, 23);
            this.btnUpdPrdStatus3.TabIndex = 83;
            this.btnUpdPrdStatus3.Text = "DTM_DIAGNOSIS_SHOWDETAIL";
            this.btnUpdPrdStatus3.UseVisualStyleBackColor = true;
            this.btnUpdPrdStatus3.Click += new System.EventHandler(this.BtnUpdPrdStatus3Click);
            // 
            // lblMaxUpdtPrdSts3
            // 
            this.lblMaxUpdtPrdSts3.AutoSize = true;
            this.lblMaxUpdtPrdSts3.Caption = "";
            this.lblMaxUpdtPrdSts3.CycleTimeText = 10;
            this.lblMaxUpdtPrdSts3.LabelTextID = "";
            this.lblMaxUpdtPrdSts3.Location = new System.Drawing.Point(300, 48);
            this.lblMaxUpdtPrdSts3.Name = "lblMaxUpdtPrdSts3";
            this.lblMaxUpdtPrdSts3.ObjectNameLabel = "Burst_Service_Status_3_MaxUpdatePeriodStatus";
            this.lblMaxUpdtPrdSts3.SetPrecision = 0;
            this.lblMaxUpdtPrdSts3.Size = new System.Drawing.Size(0, 13);
            this.lblMaxUpdtPrdSts3.TabIndex = 82;
            this.lblMaxUpdtPrdSts3.ToolTipTextID = "TOOLTIP_BURSTSTATUS_MAX_UPDT_PRD_3";
            // 
            // lblUpdtPrdStatus3
            // 
            this.lblUpdtPrdStatus3.AutoSize = true;
            this.lblUpdtPrdStatus3.Caption = "";
            this.lblUpdtPrdStatus3.CycleTimeText = 10;
            this.lblUpdtPrdStatus3.LabelTextID = "";
            this.lblUpdtPrdStatus3.Location = new System.Drawing.Point(300, 21);
            this.lblUpdtPrdStatus3.Name = "lblUpdtPrdStatus3";
            this.lblUpdtPrdStatus3.ObjectNameLabel = "Burst_Service_Status_3_UpdatePeriodStatus";
            this.lblUpdtPrdStatus3.SetPrecision = 0;
            this.lblUpdtPrdStatus3.Size = new System.Drawing.Size(0, 13);
            this.lblUpdtPrdStatus3.TabIndex = 81;
            this.lblUpdtPrdStatus3.ToolTipTextID = "TOOLTIP_BURSTSTATUS_UPDT_PRD_3";
            // 
            // gbBurstStatus2
            // 
            this.gbBurstStatus2.Controls.Add(this.btnMaxUpdtPrd2);
            this.gbBurstStatus2.Controls.Add(this.btnUpdPrdStatus2);
            this.gbBurstStatus2.Controls.Add(this.lblMaxUpdtPrdSts2);
            this.gbBurstStatus2.Controls.Add(this.lblUpdtPrdStatus2);
            this.gbBurstStatus2.Controls.Add(this.lblBurst2MaxUpdatePeriodStatus);
            this.gbBurstStatus2.Controls.Add(this.lblBurst2UpdateperiodStatus);
            this.gbBurstStatus2.Location = new System.Drawing.Point(6, 106);
            this.gbBurstStatus2.Name = "gbBurstStatus2";
            this.gbBurstStatus2.Size = new System.Drawing.Size(469, 81);
            this.gbBurstStatus2.TabIndex = 1;
            this.gbBurstStatus2.TabStop = false;
            this.gbBurstStatus2.Text = "DTM_DIAGNOSIS_BURSTSTATUS2";
            // 
            // btnMaxUpdtPrd2
            // 
            this.btnMaxUpdtPrd2.Location = new System.Drawing.Point(375, 43);
            this.btnMaxUpdtPrd2.Name = "btnMaxUpdtPrd2";
            this.btnMaxUpdtPrd2.Size = new System.Drawing.Size(75, 23);
            this.btnMaxUpdtPrd2.TabIndex = 84;
            this.btnMaxUpdtPrd2.Text = "DTM_DIAGNOSIS_SHOWDETAIL";
            this.btnMaxUpdtPrd2.UseVisualStyleBackColor = true;
            this.btnMaxUpdtPrd2.Click += new System.EventHandler(this.BtnMaxUpdtPrd2Click);
            // 
            // btnUpdPrdStatus2
            // 
            this.btnUpdPrdStatus2.Location = new System.Drawing.Point(375, 16);
            this.btnUpdPrdStatus2.Name = "btnUpdPrdStatus2";
            this.btnUpdPrdStatus2.Size = new System.Drawing.Size(75, 23);
            this.btnUpdPrdStatus2.TabIndex = 83;
            this.btnUpdPrdStatus2.Text = "DTM_DIAGNOSIS_SHOWDETAIL";
            this.btnUpdPrdStatus2.UseVisualStyleBackColor = true;
            this.btnUpdPrdStatus2.Click += new System.EventHandler(this.BtnUpdPrdStatus2Click);
            // 
            // lblMaxUpdtPrdSts2
            // 
            this.lblMaxUpdtPrdSts2.AutoSize = true;
            this.lblMaxUpdtPrdSts2.Caption = "";
            this.lblMaxUpdtPrdSts2.CycleTimeText = 10;
            this.lblMaxUpdtPrdSts2.LabelTextID = "";
            this.lblMaxUpdtPrdSts2.Location = new System.Drawing.Point(300, 48);
            this.lblMaxUpdtPrdSts2.Name = "lblMaxUpdtPrdSts2";
            this.lblMaxUpdtPrdSts2.ObjectNameLabel = "Burst_Service_Status_2_MaxUpdatePeriodStatus";
            this.lblMaxUpdtPrdSts2.SetPrecision = 0;
            this.lblMaxUpdtPrdSts2.Size = new System.Drawing.Size(0, 13);
            this.lblMaxUpdtPrdSts2.TabIndex = 82;
            this.lblMaxUpdtPrdSts2.ToolTipTextID = "TOOLTIP_BURSTSTATUS_MAX_UPDT_PRD_2";
            // 
            // lblUpdtPrdStatus2
            // 
            this.lblUpdtPrdStatus2.AutoSize = true;
            this.lblUpdtPrdStatus2.Caption = "";
            this.lblUpdtPrdStatus2.CycleTimeText = 10;
            this.lblUpdtPrdStatus2.LabelTextID = "";
            this.lblUpdtPrdStatus2.Location = new System.Drawing.Point(300, 21);
            this.lblUpdtPrdStatus2.Name = "lblUpdtPrdStatus2";
            this.lblUpdtPrdStatus2.ObjectNameLabel = "Burst_Service_Status_2_UpdatePeriodStatus";
            this.lblUpdtPrdStatus2.SetPrecision = 0;
            this.lblUpdtPrdStatus2.Size = new System.Drawing.Size(0, 13);
            this.lblUpdtPrdStatus2.TabIndex = 81;
            this.lblUpdtPrdStatus2.ToolTipTextID = "TOOLTIP_BURSTSTATUS_UPDT_PRD_2";
            // 
            // gbBurstStatus1
            // 
            this.gbBurstStatus1.Controls.Add(this.btnMaxUpdtPrd1);
            this.gbBurstStatus1.Controls.Add(this.btnUpdPrdStatus1);
            this.gbBurstStatus1.Controls.Add(this.lblMaxUpdtPrdSts1);
            this.gbBurstStatus1.Controls.Add(this.lblUpdtPrdStatus1);
            this.gbBurstStatus1.Controls.Add(this.lblBurst1MaxUpdatePeriodStatus);
            this.gbBurstStatus1.Controls.Add(this.lblBurst1UpdateperiodStatus);
            this.gbBurstStatus1.Location = new System.Drawing.Point(6, 19);
            this.gbBurstStatus1.Name = "gbBurstStatus1";
            this.gbBurstStatus1.Size = new System.Drawing.Size(469, 81);
            this.gbBurstStatus1.TabIndex = 0;
            this.gbBurstStatus1.TabStop = false;
            this.gbBurstStatus1.Text = "DTM_DIAGNOSIS_BURSTSTATUS1";
            // 
            // btnMaxUpdtPrd1
            // 
            this.btnMaxUpdtPrd1.Location = new System.Drawing.Point(375, 43);
            this.btnMaxUpdtPrd1.Name = "btnMaxUpdtPrd1";
            this.btnMaxUpdtPrd1.Size = new System.Drawing.Size(75, 23);
            this.btnMaxUpdtPrd1.TabIndex = 84;
            this.btnMaxUpdtPrd1.Text = "DTM_DIAGNOSIS_SHOWDETAIL";
            this.btnMaxUpdtPrd1.UseVisualStyleBackColor = true;
            this.btnMaxUpdtPrd1.Click += new System.EventHandler(this.BtnMaxUpdtPrd1Click);
            // 
            // btnUpdPrdStatus1
            // 
            this.btnUpdPrdStatus1.Location = new System.Drawing.Point(375, 16);
            this.btnUpdPrdStatus1.Name = "btnUpdPrdStatus1";
            this.btnUpdPrdStatus1.Size = new System.Drawing.Size(75, 23);
            this.btnUpdPrdStatus1.TabIndex = 83;
            this.btnUpdPrdStatus1.Text = "DTM_DIAGNOSIS_SHOWDETAIL";
            this.btnUpdPrdStatus1.UseVisualStyleBackColor = true;
            this.btnUpdPrdStatus1.Click += new System.EventHandler(this.BtnUpdPrdStatus1Click);
            // 
            // lblMaxUpdtPrdSts1
            // 
            this.lblMaxUpdtPrdSts1.AutoSize = true;
            this.lblMaxUpdtPrdSts1.Caption = "";
            this.lblMaxUpdtPrdSts1.CycleTimeText = 10;
            this.lblMaxUpdtPrdSts1.LabelTextID = "";
            this.lblMaxUpdtPrdSts1.Location = new System.Drawing.Point(300, 48);
            this.lblMaxUpdtPrdSts1.Name = "lblMaxUpdtPrdSts1";
            this.lblMaxUpdtPrdSts1.ObjectNameLabel = "Burst_Service_Status_1_MaxUpdatePeriodStatus";
            this.lblMaxUpdtPrdSts1.SetPrecision = 0;
            this.lblMaxUpdtPrdSts1.Size = new System.Drawing.Size(0, 13);
            this.lblMaxUpdtPrdSts1.TabIndex = 82;
            this.lblMaxUpdtPrdSts1.ToolTipTextID = "TOOLTIP_BURSTSTATUS_MAX_UPDT_PRD_1";
            // 
            // lblUpdtPrdStatus1
            // 
            this.lblUpdtPrdStatus1.AutoSize = true;
            this.lblUpdtPrdStatus1.Caption = "";
            this.lblUpdtPrdStatus1.CycleTimeText = 10;
            this.lblUpdtPrdStatus1.LabelTextID = "";
            this.lblUpdtPrdStatus1.Location = new System.Drawing.Point(300, 21);
            this.lblUpdtPrdStatus1.Name = "lblUpdtPrdStatus1";
            this.lblUpdtPrdStatus1.ObjectNameLabel = "Burst_Service_Status_1_UpdatePeriodStatus";
            this.lblUpdtPrdStatus1.SetPrecision = 0;
            this.lblUpdtPrdStatus1.Size = new System.Drawing.Size(0, 13);
            this.lblUpdtPrdStatus1.TabIndex = 81;
            this.lblUpdtPrdStatus1.ToolTipTextID = "TOOLTIP_BURSTSTATUS_UPDT_PRD_1";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.verticalProgressBar5);
            this.groupBox5.Controls.Add(this.dtgLabel9);
            this.groupBox5.Controls.Add(this.dtgLabel10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Enabled = false;
            this.groupBox5.Location = new System.Drawing.Point(6, 359);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(340, 81);
            this.groupBox5.TabIndex = 105;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "DTM_NEIGHBORDATA";
            // 
            // verticalProgressBar5
            // 
            this.verticalProgressBar5.Location = new System.Drawing.Point(304, 13);
            this.verticalProgressBar5.Maximum = 5;
            this.verticalProgressBar5.Name = "verticalProgressBar5";
            this.verticalProgressBar5.Size = new System.Drawing.Size(30, 60);
            this.verticalProgressBar5.Step = 5;
            this.verticalProgressBar5.TabIndex = 4;
            // 
            // dtgLabel9
            // 
            this.dtgLabel9.AutoSize = true;
            this.dtgLabel9.Caption = "";
            this.dtgLabel9.LabelTextID = "";
            this.dtgLabel9.Location = new System.Drawing.Point(181, 46);
            this.dtgLabel9.Name = "dtgLabel9";
            this.dtgLabel9.ObjectNameLabel = "";
            this.dtgLabel9.SetPrecision = 0;
            this.dtgLabel9.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel9.TabIndex = 3;
            this.dtgLabel9.ToolTipTextID = "";
            // 
            // dtgLabel10
            // 
            this.dtgLabel10.AutoSize = true;
            this.dtgLabel10.Caption = "";
            this.dtgLabel10.LabelTextID = "";
            this.dtgLabel10.Location = new System.Drawing.Point(181, 20);
            this.dtgLabel10.Name = "dtgLabel10";
            this.dtgLabel10.ObjectNameLabel = "";
            this.dtgLabel10.SetPrecision = 0;
            this.dtgLabel10.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel10.TabIndex = 2;
            this.dtgLabel10.ToolTipTextID = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(193, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "DTM_NEIGHBORSIGNALSTRENGTH";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "DTM_SIGNALRSLLEVEL";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.verticalProgressBar4);
            this.groupBox4.Controls.Add(this.dtgLabel7);
            this.groupBox4.Controls.Add(this.dtgLabel8);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Enabled = false;
            this.groupBox4.Location = new System.Drawing.Point(6, 272);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(340, 81);
            this.groupBox4.TabIndex = 104;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "DTM_NEIGHBORDATA";
            // 
            // verticalProgressBar4
            // 
            this.verticalProgressBar4.Location = new System.Drawing.Point(304, 13);
            this.verticalProgressBar4.Maximum = 5;
            this.verticalProgressBar4.Name = "verticalProgressBar4";
            this.verticalProgressBar4.Size = new System.Drawing.Size(30, 60);
            this.verticalProgressBar4.Step = 5;
            this.verticalProgressBar4.TabIndex = 4;
            // 
            // dtgLabel7
            // 
            this.dtgLabel7.AutoSize = true;
            this.dtgLabel7.Caption = "";
            this.dtgLabel7.LabelTextID = "";
            this.dtgLabel7.Location = new System.Drawing.Point(181, 46);
            this.dtgLabel7.Name = "dtgLabel7";
            this.dtgLabel7.ObjectNameLabel = "";
            this.dtgLabel7.SetPrecision = 0;
            this.dtgLabel7.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel7.TabIndex = 3;
            this.dtgLabel7.ToolTipTextID = "";
            // 
            // dtgLabel8
            // 
            this.dtgLabel8.AutoSize = true;
            this.dtgLabel8.Caption = "";
            this.dtgLabel8.LabelTextID = "";
            this.dtgLabel8.Location = new System.Drawing.Point(181, 20);
            this.dtgLabel8.Name = "dtgLabel8";
            this.dtgLabel8.ObjectNameLabel = "";
            this.dtgLabel8.SetPrecision = 0;
            this.dtgLabel8.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel8.TabIndex = 2;
            this.dtgLabel8.ToolTipTextID = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(193, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "DTM_NEIGHBORSIGNALSTRENGTH";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "DTM_SIGNALRSLLEVEL";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.verticalProgressBar3);
            this.groupBox3.Controls.Add(this.dtgLabel5);
            this.groupBox3.Controls.Add(this.dtgLabel6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Enabled = false;
            this.groupBox3.Location = new System.Drawing.Point(6, 185);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(340, 81);
            this.groupBox3.TabIndex = 103;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DTM_NEIGHBORDATA";
            // 
            // verticalProgressBar3
            // 
            this.verticalProgressBar3.Location = new System.Drawing.Point(304, 13);
            this.verticalProgressBar3.Maximum = 5;
            this.verticalProgressBar3.Name = "verticalProgressBar3";
            this.verticalProgressBar3.Size = new System.Drawing.Size(30, 60);
            this.verticalProgressBar3.Step = 5;
            this.verticalProgressBar3.TabIndex = 4;
            // 
            // dtgLabel5
            // 
            this.dtgLabel5.AutoSize = true;
            this.dtgLabel5.Caption = "";
            this.dtgLabel5.LabelTextID = "";
            this.dtgLabel5.Location = new System.Drawing.Point(181, 46);
            this.dtgLabel5.Name = "dtgLabel5";
            this.dtgLabel5.ObjectNameLabel = "";
            this.dtgLabel5.SetPrecision = 0;
            this.dtgLabel5.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel5.TabIndex = 3;
            this.dtgLabel5.ToolTipTextID = "";
            // 
            // dtgLabel6
            // 
            this.dtgLabel6.AutoSize = true;
            this.dtgLabel6.Caption = "";
            this.dtgLabel6.LabelTextID = "";
            this.dtgLabel6.Location = new System.Drawing.Point(181, 20);
            this.dtgLabel6.Name = "dtgLabel6";
            this.dtgLabel6.ObjectNameLabel = "";
            this.dtgLabel6.SetPrecision = 0;
            this.dtgLabel6.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel6.TabIndex = 2;
            this.dtgLabel6.ToolTipTextID = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(193, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "DTM_NEIGHBORSIGNALSTRENGTH";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "DTM_SIGNALRSLLEVEL";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.verticalProgressBar2);
            this.groupBox2.Controls.Add(this.dtgLabel3);
            this.groupBox2.Controls.Add(this.dtgLabel4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Enabled = false;
            this.groupBox2.Location = new System.Drawing.Point(6, 98);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(340, 81);
            this.groupBox2.TabIndex = 102;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DTM_NEIGHBORDATA";
            // 
            // verticalProgressBar2
            // 
            this.verticalProgressBar2.Location = new System.Drawing.Point(304, 13);
            this.verticalProgressBar2.Maximum = 5;
            this.verticalProgressBar2.Name = "verticalProgressBar2";
            this.verticalProgressBar2.Size = new System.Drawing.Size(30, 60);
            this.verticalProgressBar2.Step = 5;
            this.verticalProgressBar2.TabIndex = 4;
            // 
            // dtgLabel3
            // 
            this.dtgLabel3.AutoSize = true;
            this.dtgLabel3.Caption = "";
            this.dtgLabel3.LabelTextID = "";
            this.dtgLabel3.Location = new System.Drawing.Point(181, 46);
            this.dtgLabel3.Name = "dtgLabel3";
            this.dtgLabel3.ObjectNameLabel = "";
            this.dtgLabel3.SetPrecision = 0;
            this.dtgLabel3.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel3.TabIndex = 3;
            this.dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLabel4
            // 
            this.dtgLabel4.AutoSize = true;
            this.dtgLabel4.Caption = "";
            this.dtgLabel4.LabelTextID = "";
            this.dtgLabel4.Location = new System.Drawing.Point(181, 20);
            this.dtgLabel4.Name = "dtgLabel4";
            this.dtgLabel4.ObjectNameLabel = "";
            this.dtgLabel4.SetPrecision = 0;
            this.dtgLabel4.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel4.TabIndex = 2;
            this.dtgLabel4.ToolTipTextID = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(193, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "DTM_NEIGHBORSIGNALSTRENGTH";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 20);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "DTM_SIGNALRSLLEVEL";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.verticalProgressBar1);
            this.groupBox1.Controls.Add(this.dtgLabel2);
            this.groupBox1.Controls.Add(this.dtgLabel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(6, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 81);
            this.groupBox1.TabIndex = 101;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DTM_NEIGHBORDATA";
            // 
            // verticalProgressBar1
            // 
            this.verticalProgressBar1.Location = new System.Drawing.Point(304, 13);
            this.verticalProgressBar1.Maximum = 5;
            this.verticalProgressBar1.Name = "verticalProgressBar1";
            this.verticalProgressBar1.Size = new System.Drawing.Size(30, 60);
            this.verticalProgressBar1.Step = 5;
            this.verticalProgressBar1.TabIndex = 4;
            // 
            // dtgLabel2
            // 
            this.dtgLabel2.AutoSize = true;
            this.dtgLabel2.Caption = "";
            this.dtgLabel2.LabelTextID = "";
            this.dtgLabel2.Location = new System.Drawing.Point(181, 46);
            this.dtgLabel2.Name = "dtgLabel2";
            this.dtgLabel2.ObjectNameLabel = "";
            this.dtgLabel2.SetPrecision = 0;
            this.dtgLabel2.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel2.TabIndex = 3;
            this.dtgLabel2.ToolTipTextID = "";
            // 
            // dtgLabel1
            // 
            this.dtgLabel1.AutoSize = true;
            this.dtgLabel1.Caption = "";
            this.dtgLabel1.LabelTextID = "";
            this.dtgLabel1.Location = new System.Drawing.Point(181, 20);
            this.dtgLabel1.Name = "dtgLabel1";
            this.dtgLabel1.ObjectNameLabel = "";
            this.dtgLabel1.SetPrecision = 0;
            this.dtgLabel1.Size = new System.Drawing.Size(0, 13);
            this.dtgLabel1.TabIndex = 2;
            this.dtgLabel1.ToolTipTextID = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(193, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "DTM_NEIGHBORSIGNALSTRENGTH";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "DTM_SIGNALRSLLEVEL";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWirelessMode);
            this.panel2.Controls.Add(this.dtgWirelessModeValue);
            this.panel2.Location = new System.Drawing.Point(357, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(321, 36);
            this.panel2.TabIndex = 94;
            // 
            // lblWirelessMode
            // 
            this.lblWirelessMode.AutoSize = true;
            this.lblWirelessMode.Location = new System.Drawing.Point(22, 14);
            this.lblWirelessMode.Name = "lblWirelessMode";
            this.lblWirelessMode.Size = new System.Drawing.Size(131, 13);
            this.lblWirelessMode.TabIndex = 88;
            this.lblWirelessMode.Text = "DNET_WIRELESSMODE";
            // 
            // dtgWirelessModeValue
            // 
            this.dtgWirelessModeValue.AutoSize = true;
            this.dtgWirelessModeValue.Caption = "";
            this.dtgWirelessModeValue.CycleTimeText = 0;
            this.dtgWirelessModeValue.LabelTextID = "";
            this.dtgWirelessModeValue.Location = new System.Drawing.Point(204, 14);
            this.dtgWirelessModeValue.Name = "dtgWirelessModeValue";
            this.dtgWirelessModeValue.ObjectNameLabel = "Wireless_Mode";
            this.dtgWirelessModeValue.SetPrecision = 0;
            this.dtgWirelessModeValue.Size = new System.Drawing.Size(0, 13);
            this.dtgWirelessModeValue.TabIndex = 80;
            this.dtgWirelessModeValue.ToolTipTextID = "TOOLTIP_WIRELESS_MODE";
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(0, 0);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(28, 11);
            this.dtgCtrlItemHandler1.TabIndex = 90;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NotConnected.ico");
            this.imageList1.Images.SetKeyName(1, "CommunicationInProgress.gif");
            this.imageList1.Images.SetKeyName(2, "Connected.ico");
            this.imageList1.Images.SetKeyName(3, "insecure value.ico");
            // 
            // imglistAdapterStatus
            // 
            this.imglistAdapterStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistAdapterStatus.ImageStream")));
            this.imglistAdapterStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistAdapterStatus.Images.SetKeyName(0, "AS_Device_OK.ico");
            this.imglistAdapterStatus.Images.SetKeyName(1, "AS_maskinfo.gif");
            this.imglistAdapterStatus.Images.SetKeyName(2, "AS_FunctionCheck.gif");
            this.imglistAdapterStatus.Images.SetKeyName(3, "AS_OFFSpecification.gif");
            this.imglistAdapterStatus.Images.SetKeyName(4, "AS_Maintainance.gif");
            this.imglistAdapterStatus.Images.SetKeyName(5, "AS_Device_Failue.ico");
            this.imglistAdapterStatus.Images.SetKeyName(6, "AS_UNKNOWN_ERR.gif");
            // 
            // DWirelessHARTConn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.grpNetWork);
            this.Name = "DWirelessHARTConn";
            this.Size = new System.Drawing.Size(869, 618);
            this.grpNetWork.ResumeLayout(false);
            this.gbBurstStatus.ResumeLayout(false);
            this.gbBurstStatus3.ResumeLayout(false);
            this.gbBurstStatus3.PerformLayout();
            this.gbBurstStatus2.ResumeLayout(false);
            this.gbBurstStatus2.PerformLayout();
            this.gbBurstStatus1.ResumeLayout(false);
            this.gbBurstStatus1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
