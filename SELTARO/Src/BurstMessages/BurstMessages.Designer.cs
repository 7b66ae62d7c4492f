namespace SELTARO.Src.BurstMessages
{
    partial class BurstMessages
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblBurstMessages = new System.Windows.Forms.Label();
            this.cboBurstMessages = new System.Windows.Forms.ComboBox();
            this.burstMessage31 = new SELTARO.Src.BurstMessages.BurstMessage3();
            this.burstMessage21 = new SELTARO.Src.BurstMessages.BurstMessage2();
            this.burstMessage11 = new SELTARO.Src.BurstMessages.BurstMessage1();
            this.SuspendLayout();
            // 
            // lblBurstMessages
            // 
            this.lblBurstMessages.AutoSize = true;
            this.lblBurstMessages.Location = new System.Drawing.Point(17, 26);
            this.lblBurstMessages.Name = "lblBurstMessages";
            this.lblBurstMessages.Size = new System.Drawing.Size(35, 13);
            this.lblBurstMessages.TabIndex = 6;
            this.lblBurstMessages.Text = "label1";
            // 
            // cboBurstMessages
            // 
            this.cboBurstMessages.FormattingEnabled = true;
            this.cboBurstMessages.Location = new System.Drawing.Point(206, 23);
            this.cboBurstMessages.Name = "cboBurstMessages";
            this.cboBurstMessages.Size = new System.Drawing.Size(206, 21);
            this.cboBurstMessages.TabIndex = 5;
            this.cboBurstMessages.SelectedIndexChanged += new System.EventHandler(this.CboBurstMessagesSelectedIndexChanged);
            // 
            // burstMessage31
            // 
            this.burstMessage31.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.burstMessage31.Location = new System.Drawing.Point(0, 50);
            this.burstMessage31.Name = "burstMessage31";
            this.burstMessage31.Size = new System.Drawing.Size(593, 606);
            this.burstMessage31.TabIndex = 3;
            // 
            // burstMessage21
            // 
            this.burstMessage21.AutoSize = true;
            this.burstMessage21.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.burstMessage21.Location = new System.Drawing.Point(0, 50);
            this.burstMessage21.Name = "burstMessage21";
            this.burstMessage21.Size = new System.Drawing.Size(593, 606);
            this.burstMessage21.TabIndex = 2;
            // 
            // burstMessage11
            // 
            this.burstMessage11.AutoSize = true;
            this.burstMessage11.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.burstMessage11.Location = new System.Drawing.Point(0, 50);
            this.burstMessage11.Name = "burstMessage11";
            this.burstMessage11.Size = new System.Drawing.Size(593, 606);
            this.burstMessage11.TabIndex = 1;
            // 
            // BurstMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblBurstMessages);
            this.Controls.Add(this.cboBurstMessages);
            this.Controls.Add(this.burstMessage31);
            this.Controls.Add(this.burstMessage21);
            this.Controls.Add(this.burstMessage11);
            this.Name = "BurstMessages";
            this.Size = new System.Drawing.Size(596, 665);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public BurstMessage3 burstMessage31;
        public BurstMessage2 burstMessage21;
        public BurstMessage1 burstMessage11;
        private System.Windows.Forms.Label lblBurstMessages;
        private System.Windows.Forms.ComboBox cboBurstMessages;

    }
}
