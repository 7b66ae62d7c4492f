/*
 * Shows a small window with a progress message next to an image. The constructor builds the
 * controls first, then swaps the label's placeholder key for the localized text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace TELBEZO.Src
{
    /// <summary>
    /// This is a progress window whose label text is loaded from resources when it is built.
    /// </summary>
    public class DRMProgress : Form
    {
        private System.ComponentModel.IContainer components;
        private Label lblDRMProgress;
        private PictureBox pictureBox1;
        

        /// <summary>
        /// DRM Progress Constructor
        /// </summary>
        public DRMProgress()
        {
            // This must run before the label text is set, because it is what creates
            // lblDRMProgress.
            InitializeComponent();
            // This overrides the resource key that the designer put in the label text, so
            // Helper.AlwaysView must be set before the form is created.
            lblDRMProgress.Text = Helper.AlwaysView.LoadResString("DTM_DRM_PROGRESS");
            
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are configured and resumed at the end, so
        /// positions are worked out once.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DRMProgress));
            this.lblDRMProgress = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDRMProgress
            // 
            this.lblDRMProgress.AutoSize = true;
            this.lblDRMProgress.Location = new System.Drawing.Point(25, 33);
            this.lblDRMProgress.Name = "lblDRMProgress";
            this.lblDRMProgress.Size = new System.Drawing.Size(128, 13);
            this.lblDRMProgress.TabIndex = 0;
            this.lblDRMProgress.Text = "DTM_DRM_PROGRESS";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::TELBEZO.Properties.Resources.CommunicationInProgress1;
            this.pictureBox1.Location = new System.Drawing.Point(348, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(29, 29);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // DRMProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 78);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblDRMProgress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Fieldco DTM 266 Wireless HART - DRM Progress";
            this.Text = "Fieldco DTM 266 Wireless HART - DRM Progress";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
    }
}
