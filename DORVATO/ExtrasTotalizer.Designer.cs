using System;

namespace DORVATO
{
    /// <summary>
    /// Totalizer Extras class which exhibits all of the extra functionality for the totalizer in one place.
    /// </summary>
    public partial class ExtrasTotalizer
    {
        #region Variable Declarations

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpTotalizerProtect;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEntryPassword;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtStatus;
        private System.Windows.Forms.Button btnExecutePassword;
        private System.Windows.Forms.GroupBox grpChangePassword;
        private System.Windows.Forms.Button btnExecuteNewPwd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtNewPassword;
        private System.Windows.Forms.GroupBox grpResetTotalizer;
        private System.Windows.Forms.Button btnResetTot2;
        private System.Windows.Forms.Button btnBatchReset;
        private System.Windows.Forms.Label lblResetTotalizer2;
        private System.Windows.Forms.Label lblRstTotalizerBatch;
        private System.Windows.Forms.Button btnResetTot1;
        private System.Windows.Forms.Label lblResetTotalizer1;
        private System.Windows.Forms.ToolTip toolTip1;

        #endregion

        #region Constructor and Destructor

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                if (_objSvItems != null)
                {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpTotalizerProtect = new System.Windows.Forms.GroupBox();
            this.btnExecutePassword = new System.Windows.Forms.Button();
            this.txtEntryPassword = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtStatus = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpChangePassword = new System.Windows.Forms.GroupBox();
            this.btnExecuteNewPwd = new System.Windows.Forms.Button();
            this.txtNewPassword = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpResetTotalizer = new System.Windows.Forms.GroupBox();
            this.btnResetTot2 = new System.Windows.Forms.Button();
            this.btnBatchReset = new System.Windows.Forms.Button();
            this.lblResetTotalizer2 = new System.Windows.Forms.Label();
            this.lblRstTotalizerBatch = new System.Windows.Forms.Label();
            this.btnResetTot1 = new System.Windows.Forms.Button();
            this.lblResetTotalizer1 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpTotalizerProtect.SuspendLayout();
            this.grpChangePassword.SuspendLayout();
            this.grpResetTotalizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTotalizerProtect
            // 
            this.grpTotalizerProtect.Controls.Add(this.btnExecutePassword);
            this.grpTotalizerProtect.Controls.Add(this.txtEntryPassword);
            this.grpTotalizerProtect.Controls.Add(this.txtStatus);
            this.grpTotalizerProtect.Location = new System.Drawing.Point(17, 12);
            this.grpTotalizerProtect.Name = "grpTotalizerProtect";
            this.grpTotalizerProtect.Size = new System.Drawing.Size(473, 78);
            this.grpTotalizerProtect.TabIndex = 0;
            this.grpTotalizerProtect.TabStop = false;
            this.grpTotalizerProtect.Text = "EXTRA_TOT_PROTCT";
            // 
            // btnExecutePassword
            // 
            this.btnExecutePassword.Location = new System.Drawing.Point(377, 46);
            this.btnExecutePassword.Name = "btnExecutePassword";
            this.btnExecutePassword.Size = new System.Drawing.Size(75, 23);
            this.btnExecutePassword.TabIndex = 2;
            this.btnExecutePassword.Text = "DIAG_PILD_EXECUTE";
            this.btnExecutePassword.UseVisualStyleBackColor = true;
            this.btnExecutePassword.Click += new System.EventHandler(this.BtnExecutePasswordClick);
            this.btnExecutePassword.MouseHover += new System.EventHandler(this.BtnExecutePasswordMouseHover);
            // 
            // txtEntryPassword
            // 
            this.txtEntryPassword.AcceptsReturn = false;
            this.txtEntryPassword.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEntryPassword.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEntryPassword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEntryPassword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEntryPassword.AutoSize = true;
            this.txtEntryPassword.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEntryPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEntryPassword.CaptionLabel = "EXTRA_RST_ENTRY_PWD";
            this.txtEntryPassword.CaptionUnit = null;
            this.txtEntryPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEntryPassword.CycleTimeText = ((short)(0));
            this.txtEntryPassword.CycleTimeUnit = ((short)(0));
            this.txtEntryPassword.HideSelection = true;
            this.txtEntryPassword.LabelTextId = "EXTRA_RST_ENTRY_PWD";
            this.txtEntryPassword.LeftLabel = 0;
            this.txtEntryPassword.LeftText = 180;
            this.txtEntryPassword.LeftUnit = 311;
            this.txtEntryPassword.Lines = new string[0];
            this.txtEntryPassword.Location = new System.Drawing.Point(5, 46);
            this.txtEntryPassword.MaxLength = 6;
            this.txtEntryPassword.MaxLimt = "";
            this.txtEntryPassword.MinLimt = "";
            this.txtEntryPassword.Multiline = false;
            this.txtEntryPassword.Name = "txtEntryPassword";
            this.txtEntryPassword.ObjectNameDispVal = "";
            this.txtEntryPassword.ObjectNameText = "";
            this.txtEntryPassword.ObjectNameUnit = "";
            this.txtEntryPassword.PasswordChar = '*';
            this.txtEntryPassword.ReadOnly = false;
            this.txtEntryPassword.RegisterStatusText = false;
            this.txtEntryPassword.RegisterStatusUnit = false;
            this.txtEntryPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEntryPassword.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtEntryPassword.SetPrecision = 0;
            this.txtEntryPassword.ShowIcon = true;
            this.txtEntryPassword.Size = new System.Drawing.Size(317, 20);
            this.txtEntryPassword.SuppressResize = true;
            this.txtEntryPassword.TabIndex = 1;
            this.txtEntryPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEntryPassword.TextWidth = 125;
            this.txtEntryPassword.ToolTipIcon = null;
            this.txtEntryPassword.ToolTipText = "RST_TOTALIZR_ENTRY_PWD";
            this.txtEntryPassword.UnitTextId = "";
            this.txtEntryPassword.UseSystemPasswordChar = false;
            this.txtEntryPassword.VisibleLabel = true;
            this.txtEntryPassword.VisibleUnit = true;
            this.txtEntryPassword.WidthLabel = 150;
            this.txtEntryPassword.WidthUnit = 5;
            this.txtEntryPassword.WordWrap = true;
            this.txtEntryPassword.MouseHover += new System.EventHandler(this.TxtEntryPasswordMouseHover);
            // 
            // txtStatus
            // 
            this.txtStatus.AcceptsReturn = false;
            this.txtStatus.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtStatus.AutoSize = true;
            this.txtStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtStatus.CaptionLabel = "EXTRA_RST_STATUS";
            this.txtStatus.CaptionUnit = null;
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatus.CycleTimeText = ((short)(5));
            this.txtStatus.CycleTimeUnit = ((short)(0));
            this.txtStatus.HideSelection = true;
            this.txtStatus.LabelTextId = "EXTRA_RST_STATUS";
            this.txtStatus.LeftLabel = 0;
            this.txtStatus.LeftText = 180;
            this.txtStatus.LeftUnit = 311;
            this.txtStatus.Lines = new string[0];
            this.txtStatus.Location = new System.Drawing.Point(5, 19);
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.MaxLimt = "";
            this.txtStatus.MinLimt = "";
            this.txtStatus.Multiline = false;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ObjectNameDispVal = "";
            this.txtStatus.ObjectNameText = "totalizerProtectionStatus";
            this.txtStatus.ObjectNameUnit = "";
            this.txtStatus.PasswordChar = '\0';
            this.txtStatus.ReadOnly = true;
            this.txtStatus.RegisterStatusText = false;
            this.txtStatus.RegisterStatusUnit = false;
            this.txtStatus.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtStatus.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtStatus.SetPrecision = 0;
            this.txtStatus.ShowIcon = true;
            this.txtStatus.Size = new System.Drawing.Size(317, 20);
            this.txtStatus.SuppressResize = true;
            this.txtStatus.TabIndex = 2;
            this.txtStatus.TabStop = false;
            this.txtStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtStatus.TextWidth = 125;
            this.txtStatus.ToolTipIcon = null;
            this.txtStatus.ToolTipText = "RST_TOTALIZR_STATUS";
            this.txtStatus.UnitTextId = "";
            this.txtStatus.UseSystemPasswordChar = false;
            this.txtStatus.VisibleLabel = true;
            this.txtStatus.VisibleUnit = true;
            this.txtStatus.WidthLabel = 150;
            this.txtStatus.WidthUnit = 5;
            this.txtStatus.WordWrap = true;
            // 
            // grpChangePassword
            // 
            this.grpChangePassword.Controls.Add(this.btnExecuteNewPwd);
            this.grpChangePassword.Controls.Add(this.txtNewPassword);
            this.grpChangePassword.Location = new System.Drawing.Point(17, 93);
            this.grpChangePassword.Name = "grpChangePassword";
            this.grpChangePassword.Size = new System.Drawing.Size(473, 49);
            this.grpChangePassword.TabIndex = 3;
            this.grpChangePassword.TabStop = false;
            this.grpChangePassword.Text = "EXTRA_CHANGE_PWD";
            // 
            // btnExecuteNewPwd
            // 
            this.btnExecuteNewPwd.Location = new System.Drawing.Point(377, 19);
            this.btnExecuteNewPwd.Name = "btnExecuteNewPwd";
            this.btnExecuteNewPwd.Size = new System.Drawing.Size(75, 23);
            this.btnExecuteNewPwd.TabIndex = 5;
            this.btnExecuteNewPwd.Text = "DIAG_PILD_EXECUTE";
            this.btnExecuteNewPwd.UseVisualStyleBackColor = true;
            this.btnExecuteNewPwd.Click += new System.EventHandler(this.BtnExecuteNewPwdClick);
            this.btnExecuteNewPwd.MouseHover += new System.EventHandler(this.BtnExecutePasswordMouseHover);
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.AcceptsReturn = false;
            this.txtNewPassword.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPassword.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNewPassword.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNewPassword.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNewPassword.AutoSize = true;
            this.txtNewPassword.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNewPassword.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNewPassword.CaptionLabel = "EXTRA_NEW_PWD";
            this.txtNewPassword.CaptionUnit = null;
            this.txtNewPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNewPassword.CycleTimeText = ((short)(0));
            this.txtNewPassword.CycleTimeUnit = ((short)(0));
            this.txtNewPassword.HideSelection = true;
            this.txtNewPassword.LabelTextId = "EXTRA_NEW_PWD";
            this.txtNewPassword.LeftLabel = 0;
            this.txtNewPassword.LeftText = 180;
            this.txtNewPassword.LeftUnit = 311;
            this.txtNewPassword.Lines = new string[0];
            this.txtNewPassword.Location = new System.Drawing.Point(5, 19);
            this.txtNewPassword.MaxLength = 6;
            this.txtNewPassword.MaxLimt = "";
            this.txtNewPassword.MinLimt = "";
            this.txtNewPassword.Multiline = false;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.ObjectNameDispVal = "";
            this.txtNewPassword.ObjectNameText = "";
            this.txtNewPassword.ObjectNameUnit = "";
            this.txtNewPassword.PasswordChar = '*';
            this.txtNewPassword.ReadOnly = false;
            this.txtNewPassword.RegisterStatusText = false;
            this.txtNewPassword.RegisterStatusUnit = false;
            this.txtNewPassword.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNewPassword.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NoIcon;
            this.txtNewPassword.SetPrecision = 0;
            this.txtNewPassword.ShowIcon = true;
            this.txtNewPassword.Size = new System.Drawing.Size(317, 20);
            this.txtNewPassword.SuppressResize = true;
            this.txtNewPassword.TabIndex = 4;
            this.txtNewPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtNewPassword.TextWidth = 125;
            this.txtNewPassword.ToolTipIcon = null;
            this.txtNewPassword.ToolTipText = "";
            this.txtNewPassword.UnitTextId = "";
            this.txtNewPassword.UseSystemPasswordChar = false;
            this.txtNewPassword.VisibleLabel = true;
            this.txtNewPassword.VisibleUnit = true;
            this.txtNewPassword.WidthLabel = 150;
            this.txtNewPassword.WidthUnit = 5;
            this.txtNewPassword.WordWrap = true;
            // 
            // grpResetTotalizer
            // 
            this.grpResetTotalizer.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.grpResetTotalizer.Controls.Add(this.btnResetTot2);
            this.grpResetTotalizer.Controls.Add(this.btnBatchReset);
            this.grpResetTotalizer.Controls.Add(this.lblResetTotalizer2);
            this.grpResetTotalizer.Controls.Add(this.lblRstTotalizerBatch);
            this.grpResetTotalizer.Controls.Add(this.btnResetTot1);
            this.grpResetTotalizer.Controls.Add(this.lblResetTotalizer1);
            this.grpResetTotalizer.Location = new System.Drawing.Point(17, 145);
            this.grpResetTotalizer.Name = "grpResetTotalizer";
            this.grpResetTotalizer.Size = new System.Drawing.Size(473, 108);
            this.grpResetTotalizer.TabIndex = 6;
            this.grpResetTotalizer.TabStop = false;
            this.grpResetTotalizer.Text = "EXTRA_RST_TOTALIZER";
            // 
            // btnResetTot2
            // 
            this.btnResetTot2.Location = new System.Drawing.Point(377, 45);
            this.btnResetTot2.Name = "btnResetTot2";
            this.btnResetTot2.Size = new System.Drawing.Size(76, 23);
            this.btnResetTot2.TabIndex = 10;
            this.btnResetTot2.Text = "DTM_EXTRAS_RESET";
            this.btnResetTot2.UseVisualStyleBackColor = true;
            this.btnResetTot2.Click += new System.EventHandler(this.BtnResetTot2Click);
            this.btnResetTot2.MouseHover += new System.EventHandler(this.BtnResetTot2MouseHover);
            // 
            // btnBatchReset
            // 
            this.btnBatchReset.Location = new System.Drawing.Point(377, 74);
            this.btnBatchReset.Name = "btnBatchReset";
            this.btnBatchReset.Size = new System.Drawing.Size(76, 23);
            this.btnBatchReset.TabIndex = 12;
            this.btnBatchReset.Text = "DTM_EXTRAS_RESET";
            this.btnBatchReset.UseVisualStyleBackColor = true;
            this.btnBatchReset.Click += new System.EventHandler(this.BtnBatchResetClick);
            this.btnBatchReset.MouseHover += new System.EventHandler(this.BtnBatchResetMouseHover);
            // 
            // lblResetTotalizer2
            // 
            this.lblResetTotalizer2.AutoSize = true;
            this.lblResetTotalizer2.Location = new System.Drawing.Point(6, 50);
            this.lblResetTotalizer2.Name = "lblResetTotalizer2";
            this.lblResetTotalizer2.Size = new System.Drawing.Size(111, 13);
            this.lblResetTotalizer2.TabIndex = 9;
            this.lblResetTotalizer2.Text = "EXTRA_RST_TOT_2";
            // 
            // lblRstTotalizerBatch
            // 
            this.lblRstTotalizerBatch.AutoSize = true;
            this.lblRstTotalizerBatch.Location = new System.Drawing.Point(6, 79);
            this.lblRstTotalizerBatch.Name = "lblRstTotalizerBatch";
            this.lblRstTotalizerBatch.Size = new System.Drawing.Size(141, 13);
            this.lblRstTotalizerBatch.TabIndex = 11;
            this.lblRstTotalizerBatch.Text = "EXTRA_RST_TOT_BATCH";
            // 
            // btnResetTot1
            // 
            this.btnResetTot1.Location = new System.Drawing.Point(377, 16);
            this.btnResetTot1.Name = "btnResetTot1";
            this.btnResetTot1.Size = new System.Drawing.Size(76, 23);
            this.btnResetTot1.TabIndex = 8;
            this.btnResetTot1.Text = "DTM_EXTRAS_RESET";
            this.btnResetTot1.UseVisualStyleBackColor = true;
            this.btnResetTot1.Click += new System.EventHandler(this.BtnResetTot1Click);
            this.btnResetTot1.MouseHover += new System.EventHandler(this.BtnResetTot1MouseHover);
            // 
            // lblResetTotalizer1
            // 
            this.lblResetTotalizer1.AutoSize = true;
            this.lblResetTotalizer1.Location = new System.Drawing.Point(6, 21);
            this.lblResetTotalizer1.Name = "lblResetTotalizer1";
            this.lblResetTotalizer1.Size = new System.Drawing.Size(111, 13);
            this.lblResetTotalizer1.TabIndex = 7;
            this.lblResetTotalizer1.Text = "EXTRA_RST_TOT_1";
            // 
            // ExtrasTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpResetTotalizer);
            this.Controls.Add(this.grpChangePassword);
            this.Controls.Add(this.grpTotalizerProtect);
            this.Name = "ExtrasTotalizer";
            this.Size = new System.Drawing.Size(506, 266);
            this.grpTotalizerProtect.ResumeLayout(false);
            this.grpTotalizerProtect.PerformLayout();
            this.grpChangePassword.ResumeLayout(false);
            this.grpChangePassword.PerformLayout();
            this.grpResetTotalizer.ResumeLayout(false);
            this.grpResetTotalizer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
