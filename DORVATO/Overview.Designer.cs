namespace DORVATO
{
    partial class Overview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Overview));
            this.btnRemoteSeal = new System.Windows.Forms.Button();
            this.btnSensorSetup = new System.Windows.Forms.Button();
            this.btnGeneral = new System.Windows.Forms.Button();
            this.btnProcessVariable = new System.Windows.Forms.Button();
            this.btnTransferFunction = new System.Windows.Forms.Button();
            this.btnOutput_pDp = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblGaugePressure = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnSensorMaterial = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnHartMapping = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.grpOverview = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picOverviewgPaP = new System.Windows.Forms.PictureBox();
            this.grpOverview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverviewgPaP)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemoteSeal
            // 
            this.btnRemoteSeal.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnRemoteSeal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRemoteSeal.Location = new System.Drawing.Point(123, 74);
            this.btnRemoteSeal.Name = "btnRemoteSeal";
            this.btnRemoteSeal.Size = new System.Drawing.Size(68, 54);
            this.btnRemoteSeal.TabIndex = 4;
            this.btnRemoteSeal.Text = "DTM_REMOTESEAL";
            this.btnRemoteSeal.UseVisualStyleBackColor = false;
            this.btnRemoteSeal.Click += new System.EventHandler(this.BtnRemoteSealClick);
            // 
            // btnSensorSetup
            // 
            this.btnSensorSetup.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSensorSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSensorSetup.Location = new System.Drawing.Point(26, 165);
            this.btnSensorSetup.Name = "btnSensorSetup";
            this.btnSensorSetup.Size = new System.Drawing.Size(68, 54);
            this.btnSensorSetup.TabIndex = 2;
            this.btnSensorSetup.Text = "DTM_SENSORSETUP";
            this.btnSensorSetup.UseVisualStyleBackColor = false;
            this.btnSensorSetup.Click += new System.EventHandler(this.BtnSensorSetupClick);
            // 
            // btnGeneral
            // 
            this.btnGeneral.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnGeneral.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGeneral.Location = new System.Drawing.Point(425, 22);
            this.btnGeneral.Name = "btnGeneral";
            this.btnGeneral.Size = new System.Drawing.Size(64, 40);
            this.btnGeneral.TabIndex = 1;
            this.btnGeneral.Text = "General";
            this.btnGeneral.UseVisualStyleBackColor = false;
            this.btnGeneral.Click += new System.EventHandler(this.BtnGeneralClick);
            // 
            // btnProcessVariable
            // 
            this.btnProcessVariable.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnProcessVariable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProcessVariable.Location = new System.Drawing.Point(129, 165);
            this.btnProcessVariable.Name = "btnProcessVariable";
            this.btnProcessVariable.Size = new System.Drawing.Size(68, 54);
            this.btnProcessVariable.TabIndex = 5;
            this.btnProcessVariable.Text = "DTM_PROCESSVARIABLE_NOBREAK";
            this.btnProcessVariable.UseVisualStyleBackColor = false;
            this.btnProcessVariable.Click += new System.EventHandler(this.BtnProcessVariableClick);
            // 
            // btnTransferFunction
            // 
            this.btnTransferFunction.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnTransferFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTransferFunction.Location = new System.Drawing.Point(238, 165);
            this.btnTransferFunction.Name = "btnTransferFunction";
            this.btnTransferFunction.Size = new System.Drawing.Size(68, 54);
            this.btnTransferFunction.TabIndex = 6;
            this.btnTransferFunction.Text = "DTM_TRANSFERFUNCTION";
            this.btnTransferFunction.UseVisualStyleBackColor = false;
            this.btnTransferFunction.Click += new System.EventHandler(this.BtnTransferFunctionClick);
            // 
            // btnOutput_pDp
            // 
            this.btnOutput_pDp.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnOutput_pDp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutput_pDp.Location = new System.Drawing.Point(341, 165);
            this.btnOutput_pDp.Name = "btnOutput_pDp";
            this.btnOutput_pDp.Size = new System.Drawing.Size(68, 54);
            this.btnOutput_pDp.TabIndex = 7;
            this.btnOutput_pDp.Text = "DTM_OUTPUT";
            this.btnOutput_pDp.UseVisualStyleBackColor = false;
            this.btnOutput_pDp.Click += new System.EventHandler(this.BtnOutputClick);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(94, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 4);
            this.label2.TabIndex = 38;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(197, 192);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 4);
            this.label3.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(306, 192);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 4);
            this.label4.TabIndex = 42;
            // 
            // lblGaugePressure
            // 
            this.lblGaugePressure.BackColor = System.Drawing.Color.Transparent;
            this.lblGaugePressure.Caption = "DTM_PDP";
            this.lblGaugePressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGaugePressure.LabelTextID = "";
            this.lblGaugePressure.Location = new System.Drawing.Point(130, 143);
            this.lblGaugePressure.Name = "lblGaugePressure";
            this.lblGaugePressure.ObjectNameLabel = "";
            this.lblGaugePressure.SetPrecision = 0;
            this.lblGaugePressure.Size = new System.Drawing.Size(66, 13);
            this.lblGaugePressure.TabIndex = 58;
            this.lblGaugePressure.Text = "DTM_PDP";
            this.lblGaugePressure.ToolTipTextID = "";
            // 
            // btnSensorMaterial
            // 
            this.btnSensorMaterial.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnSensorMaterial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSensorMaterial.Location = new System.Drawing.Point(26, 74);
            this.btnSensorMaterial.Name = "btnSensorMaterial";
            this.btnSensorMaterial.Size = new System.Drawing.Size(68, 54);
            this.btnSensorMaterial.TabIndex = 3;
            this.btnSensorMaterial.Text = "DTM_SENSOR_MATERIAL";
            this.btnSensorMaterial.UseVisualStyleBackColor = false;
            this.btnSensorMaterial.Click += new System.EventHandler(this.Button1Click);
            // 
            // label10
            // 
            this.label10.AllowDrop = true;
            this.label10.BackColor = System.Drawing.Color.DimGray;
            this.label10.Location = new System.Drawing.Point(95, 98);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(5, 4);
            this.label10.TabIndex = 104;
            // 
            // btnHartMapping
            // 
            this.btnHartMapping.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btnHartMapping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHartMapping.Location = new System.Drawing.Point(466, 165);
            this.btnHartMapping.Name = "btnHartMapping";
            this.btnHartMapping.Size = new System.Drawing.Size(72, 54);
            this.btnHartMapping.TabIndex = 9;
            this.btnHartMapping.Text = "DTM_HART_MAPPING";
            this.btnHartMapping.UseVisualStyleBackColor = false;
            this.btnHartMapping.Click += new System.EventHandler(this.BtnHartMappingClick);
            // 
            // label12
            // 
            this.label12.AllowDrop = true;
            this.label12.BackColor = System.Drawing.Color.DimGray;
            this.label12.Location = new System.Drawing.Point(103, 98);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(5, 4);
            this.label12.TabIndex = 110;
            // 
            // label13
            // 
            this.label13.AllowDrop = true;
            this.label13.BackColor = System.Drawing.Color.DimGray;
            this.label13.Location = new System.Drawing.Point(111, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(5, 4);
            this.label13.TabIndex = 111;
            // 
            // label16
            // 
            this.label16.AllowDrop = true;
            this.label16.BackColor = System.Drawing.Color.DimGray;
            this.label16.Location = new System.Drawing.Point(119, 98);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(5, 4);
            this.label16.TabIndex = 112;
            // 
            // label14
            // 
            this.label14.AllowDrop = true;
            this.label14.BackColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(57, 128);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(5, 4);
            this.label14.TabIndex = 114;
            // 
            // label1
            // 
            this.label1.AllowDrop = true;
            this.label1.BackColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(57, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(5, 4);
            this.label1.TabIndex = 115;
            // 
            // label17
            // 
            this.label17.AllowDrop = true;
            this.label17.BackColor = System.Drawing.Color.DimGray;
            this.label17.Location = new System.Drawing.Point(57, 147);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(5, 4);
            this.label17.TabIndex = 117;
            // 
            // label18
            // 
            this.label18.AllowDrop = true;
            this.label18.BackColor = System.Drawing.Color.DimGray;
            this.label18.Location = new System.Drawing.Point(57, 141);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(5, 4);
            this.label18.TabIndex = 116;
            // 
            // label21
            // 
            this.label21.AllowDrop = true;
            this.label21.BackColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(57, 160);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(5, 4);
            this.label21.TabIndex = 119;
            // 
            // label22
            // 
            this.label22.AllowDrop = true;
            this.label22.BackColor = System.Drawing.Color.DimGray;
            this.label22.Location = new System.Drawing.Point(57, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(5, 4);
            this.label22.TabIndex = 118;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.DimGray;
            this.label27.Location = new System.Drawing.Point(391, 192);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 4);
            this.label27.TabIndex = 130;
            // 
            // grpOverview
            // 
            this.grpOverview.Controls.Add(this.pictureBox1);
            this.grpOverview.Controls.Add(this.label5);
            this.grpOverview.Controls.Add(this.label6);
            this.grpOverview.Controls.Add(this.picOverviewgPaP);
            this.grpOverview.Controls.Add(this.btnGeneral);
            this.grpOverview.Location = new System.Drawing.Point(17, 12);
            this.grpOverview.Name = "grpOverview";
            this.grpOverview.Size = new System.Drawing.Size(641, 385);
            this.grpOverview.TabIndex = 0;
            this.grpOverview.TabStop = false;
            this.grpOverview.Text = "groupBox1";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(561, 123);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(5, 62);
            this.label5.TabIndex = 133;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.DimGray;
            this.label6.Location = new System.Drawing.Point(507, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 4);
            this.label6.TabIndex = 131;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
            this.pictureBox10.Location = new System.Drawing.Point(447, 186);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(20, 22);
            this.pictureBox10.TabIndex = 131;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(321, 186);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 22);
            this.pictureBox2.TabIndex = 101;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(218, 186);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(20, 22);
            this.pictureBox7.TabIndex = 100;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(110, 186);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 22);
            this.pictureBox6.TabIndex = 99;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::DORVATO.Properties.Resources.WirelessNetwork;
            this.pictureBox1.Location = new System.Drawing.Point(521, 82);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 134;
            this.pictureBox1.TabStop = false;
            // 
            // picOverviewgPaP
            // 
            this.picOverviewgPaP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picOverviewgPaP.Image = ((System.Drawing.Image)(resources.GetObject("picOverviewgPaP.Image")));
            this.picOverviewgPaP.Location = new System.Drawing.Point(495, 22);
            this.picOverviewgPaP.Name = "picOverviewgPaP";
            this.picOverviewgPaP.Size = new System.Drawing.Size(45, 40);
            this.picOverviewgPaP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOverviewgPaP.TabIndex = 36;
            this.picOverviewgPaP.TabStop = false;
            this.picOverviewgPaP.Click += new System.EventHandler(this.PicOverviewgPaPClick);
            // 
            // Overview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.btnHartMapping);
            this.Controls.Add(this.btnOutput_pDp);
            this.Controls.Add(this.btnProcessVariable);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnSensorMaterial);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.lblGaugePressure);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnTransferFunction);
            this.Controls.Add(this.btnSensorSetup);
            this.Controls.Add(this.btnRemoteSeal);
            this.Controls.Add(this.grpOverview);
            this.Name = "Overview";
            this.Size = new System.Drawing.Size(675, 414);
            this.grpOverview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOverviewgPaP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnRemoteSeal;
        private System.Windows.Forms.Button btnSensorSetup;
        private System.Windows.Forms.Button btnGeneral;
        private System.Windows.Forms.Button btnProcessVariable;
        private System.Windows.Forms.Button btnTransferFunction;
        private System.Windows.Forms.Button btnOutput_pDp;
        private System.Windows.Forms.PictureBox picOverviewgPaP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DRAVEVIO.DTM500.Library.DTGLabel lblGaugePressure;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btnSensorMaterial;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnHartMapping;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox grpOverview;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label5;
    }
}
