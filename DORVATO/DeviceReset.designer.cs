namespace DORVATO
{
    public sealed partial class DeviceReset
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grpResettings;        
        private System.Windows.Forms.Button btnRstDevice;
        private System.Windows.Forms.Label lblRstDev;
        private System.Windows.Forms.Button btnRstToUsrSnsrTrim;
        private System.Windows.Forms.Button btnConfigChanged;
        private System.Windows.Forms.Label lblRstUserSensorTrimming;
        private System.Windows.Forms.Label lblConfigChanged;
        private System.Windows.Forms.Label lblSaveUserSensorTrimming;
        private System.Windows.Forms.Button btnSaveUserSensorTrimming;
        private System.Windows.Forms.GroupBox grpSavings;
        private System.Windows.Forms.ToolTip toolTip1;
        
        /// <summary>
        /// InitializeComponent method
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            grpResettings = new System.Windows.Forms.GroupBox();            
            btnRstToUsrSnsrTrim = new System.Windows.Forms.Button();
            btnConfigChanged = new System.Windows.Forms.Button();
            lblRstUserSensorTrimming = new System.Windows.Forms.Label();
            lblConfigChanged = new System.Windows.Forms.Label();
            btnRstDevice = new System.Windows.Forms.Button();
            lblRstDev = new System.Windows.Forms.Label();   
            btnSaveUserSensorTrimming = new System.Windows.Forms.Button();
            lblSaveUserSensorTrimming = new System.Windows.Forms.Label();
            grpSavings = new System.Windows.Forms.GroupBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            grpResettings.SuspendLayout();
            grpSavings.SuspendLayout();
            SuspendLayout();
            // 
            // grpResettings
            // 
            grpResettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            grpResettings.Controls.Add(btnRstToUsrSnsrTrim);
            grpResettings.Controls.Add(btnConfigChanged);
            grpResettings.Controls.Add(lblRstUserSensorTrimming);
            grpResettings.Controls.Add(lblConfigChanged);
            grpResettings.Controls.Add(btnRstDevice);
            grpResettings.Controls.Add(lblRstDev);
            grpResettings.Location = new System.Drawing.Point(18, 18);
            grpResettings.Name = "grpResettings";
            grpResettings.Size = new System.Drawing.Size(384, 105);
            grpResettings.TabIndex = 0;
            grpResettings.TabStop = false;
            grpResettings.Text = "DTM_EXTRAS_RESET";            
            // 
            // btnRstToUsrSnsrTrim
            // 
            btnRstToUsrSnsrTrim.Location = new System.Drawing.Point(282, 45);
            btnRstToUsrSnsrTrim.Name = "btnRstToUsrSnsrTrim";
            btnRstToUsrSnsrTrim.Size = new System.Drawing.Size(76, 23);
            btnRstToUsrSnsrTrim.TabIndex = 4;
            btnRstToUsrSnsrTrim.Text = "DTM_EXTRAS_RESET";
            btnRstToUsrSnsrTrim.UseVisualStyleBackColor = true;
            btnRstToUsrSnsrTrim.Click += new System.EventHandler(BtnRstToUsrSnsrTrimClick);
            btnRstToUsrSnsrTrim.MouseHover += new System.EventHandler(this.BtnRstToUsrSnsrTrimMouseEnter);
            // 
            // btnConfigChanged
            // 
            btnConfigChanged.Location = new System.Drawing.Point(282, 74);
            btnConfigChanged.Name = "btnConfigChanged";
            btnConfigChanged.Size = new System.Drawing.Size(76, 23);
            btnConfigChanged.TabIndex = 8;
            btnConfigChanged.Text = "DTM_EXTRAS_RESET";
            btnConfigChanged.UseVisualStyleBackColor = true;
            btnConfigChanged.Click += new System.EventHandler(this.BtnConfigChangedClick);
            btnConfigChanged.MouseHover += new System.EventHandler(this.BtnConfigChangedMouseEnter);
            // 
            // lblRstUserSensorTrimming
            // 
            lblRstUserSensorTrimming.AutoSize = true;
            lblRstUserSensorTrimming.Location = new System.Drawing.Point(6, 50);
            lblRstUserSensorTrimming.Name = "lblRstUserSensorTrimming";
            lblRstUserSensorTrimming.Size = new System.Drawing.Size(188, 13);
            lblRstUserSensorTrimming.TabIndex = 3;
            lblRstUserSensorTrimming.Text = "EXTRA_RST_USR_SNSR_TRIMING";            
            // 
            // lblConfigChanged
            // 
            lblConfigChanged.AutoSize = true;
            lblConfigChanged.Location = new System.Drawing.Point(6, 78);
            lblConfigChanged.Name = "lblConfigChanged";
            lblConfigChanged.Size = new System.Drawing.Size(148, 13);
            lblConfigChanged.TabIndex = 7;
            lblConfigChanged.Text = "EXTRA_CONFIG_CHANGED";            
            // 
            // btnRstDevice
            // 
            btnRstDevice.Location = new System.Drawing.Point(282, 16);
            btnRstDevice.Name = "btnRstDevice";
            btnRstDevice.Size = new System.Drawing.Size(76, 23);
            btnRstDevice.TabIndex = 2;
            btnRstDevice.Text = "DTM_EXTRAS_RESET";
            btnRstDevice.UseVisualStyleBackColor = true;
            btnRstDevice.Click += new System.EventHandler(this.BtnRstDeviceClick);
            btnRstDevice.MouseHover += new System.EventHandler(this.BtnRstDeviceMouseEnter);
            // 
            // lblRstDev
            // 
            lblRstDev.AutoSize = true;
            lblRstDev.Location = new System.Drawing.Point(6, 21);
            lblRstDev.Name = "lblRstDev";
            lblRstDev.Size = new System.Drawing.Size(130, 13);
            lblRstDev.TabIndex = 1;
            lblRstDev.Text = "EXTRA_RESET_DEVICE";            
            // 
            // btnSaveUserSensorTrimming
            // 
            btnSaveUserSensorTrimming.Location = new System.Drawing.Point(282, 15);
            btnSaveUserSensorTrimming.Name = "btnSaveUserSensorTrimming";
            btnSaveUserSensorTrimming.Size = new System.Drawing.Size(76, 23);
            btnSaveUserSensorTrimming.TabIndex = 11;
            btnSaveUserSensorTrimming.Text = "DTM_SAVE";            
            btnSaveUserSensorTrimming.UseVisualStyleBackColor = true;
            btnSaveUserSensorTrimming.Click += new System.EventHandler(this.BtnSaveUserSensorTrimmingClick);
            btnSaveUserSensorTrimming.MouseHover += new System.EventHandler(this.BtnSaveUserSensorTrimmingMouseEnter);
            // 
            // lblSaveUserSensorTrimming
            // 
            lblSaveUserSensorTrimming.AutoSize = true;
            lblSaveUserSensorTrimming.Location = new System.Drawing.Point(6, 20);
            lblSaveUserSensorTrimming.Name = "lblSaveUserSensorTrimming";
            lblSaveUserSensorTrimming.Size = new System.Drawing.Size(194, 13);
            lblSaveUserSensorTrimming.TabIndex = 10;
            lblSaveUserSensorTrimming.Text = "EXTRA_SAVE_USR_SNSR_TRIMING";            
            // 
            // grpSavings
            // 
            grpSavings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            grpSavings.Controls.Add(btnSaveUserSensorTrimming);
            grpSavings.Controls.Add(lblSaveUserSensorTrimming);
            grpSavings.Location = new System.Drawing.Point(18, 129);
            grpSavings.Name = "grpSavings";
            grpSavings.Size = new System.Drawing.Size(384, 49);
            grpSavings.TabIndex = 9;
            grpSavings.TabStop = false;
            grpSavings.Text = "EXTRAS_SAVINGS";            
            // 
            // DeviceReset
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            Controls.Add(grpSavings);
            Controls.Add(grpResettings);
            Location = new System.Drawing.Point(17, 12);
            Name = "DeviceReset";
            Size = new System.Drawing.Size(426, 197);
            grpResettings.ResumeLayout(false);
            grpResettings.PerformLayout();
            grpSavings.ResumeLayout(false);
            grpSavings.PerformLayout();
            ResumeLayout(false);
        }
        
    }
}
