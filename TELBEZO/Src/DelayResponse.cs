/*
 * Shows a small window while delay-response retries run. One button does two jobs. SetShowMessage
 * labels it as Abort. Either SetComplete overload relabels it with the ENM_OK resource text.
 * OnAbortBtnClick compares the button text with that resource to choose between aborting the
 * sequence and simply closing.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;


namespace TELBEZO.Src
{
    /// <summary>
    /// Custom Form to display the DelayResponse Automatic Retry's progress
    /// </summary>
    public class DelayResponse : Form
    {
        private IAlwaysView _objAlwaysView;
        private System.ComponentModel.IContainer components;
        private Button Abort;
        private TextBox textBox1;


        /// <summary>
        /// DelayResponse Constructor 
        /// </summary>
        public DelayResponse()
        {
            InitializeComponent();
            _objAlwaysView = Helper.AlwaysView;
        }

        /// <summary>
        /// Method to handle the abort button click events 
        /// </summary>
        private void OnAbortBtnClick(object sender, EventArgs e)
        {
            // The view is fetched again at click time, so the abort goes to whatever
            // Helper.AlwaysView holds at that moment.
            _objAlwaysView = Helper.AlwaysView;
            // Any label other than the OK text means the retries are still running, so the click
            // aborts the delay-response sequence before closing.
            if (Abort.Text != _objAlwaysView.LoadResString("ENM_OK"))
            {
                //Code to handle the command abort
                _objAlwaysView.AbortDelayResponseSequence();
                Close();
            }
            else
            {
                Close();
            }
        }
        
        /// <summary>
        /// Method to set the AlwaysView Object Inside the form
        /// </summary>
        internal void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            _objAlwaysView = objAlwysView;
        }

        /// <summary>
        ///  Method to set the form with Complete Message
        /// </summary>
        public void SetComplete()
        {
            if (_objAlwaysView != null)
            {
                textBox1.Text = _objAlwaysView.LoadResString("Sucess_DR");
                Abort.Text = _objAlwaysView.LoadResString("ENM_OK");
            }
        }

        /// <summary>
        /// Method to set the close message 
        /// </summary>
        public void SetComplete(string dr1, bool resdr1, string dr2, bool resdr2)
        {
            // An empty dr1 means only dr2 is reported, whatever the two flags say.
            if (dr1 == string.Empty)
            {
                textBox1.Text = _objAlwaysView.LoadResString("No_Response_DR") + dr2;
            }
            else if (!resdr1 && !resdr2)
            {
                // When neither responded, both names are listed, for example dr1 "A" and dr2 "B"
                // give the No_Response_DR text followed by "A and B".
                textBox1.Text = _objAlwaysView.LoadResString("No_Response_DR") + dr1 +
                                       " and " + dr2;
            }
            else if (resdr1 && !resdr2)
            {
                // With resdr1 true and resdr2 false, only dr2 is named.
                textBox1.Text = _objAlwaysView.LoadResString("No_Response_DR") + dr2;
            }
            else if (!resdr1)
            {
                // With resdr1 false and resdr2 true, only dr1 is named. When both responded, the
                // text is left unchanged and only the button label switches.
                if (resdr2)
                    textBox1.Text = _objAlwaysView.LoadResString("No_Response_DR") + dr1;
            }
            // The button is relabelled in every case, so the next click only closes the window.
            Abort.Text = _objAlwaysView.LoadResString("ENM_OK");
        }

        /// <summary>
        /// Method to set the Show Message When we do Abort
        /// </summary>
        public void SetShowMessage()
        {
            // The instance captured by the constructor or SetAlwaysViewObject is used unless it is
            // null.
            if (_objAlwaysView == null)
            {
                _objAlwaysView = Helper.AlwaysView;
            }
            textBox1.Text = _objAlwaysView.LoadResString("Auto_Retry_DR");
            Abort.Text = _objAlwaysView.LoadResString("BTN_ABROT");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.Abort = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Abort
            // 
            this.Abort.Location = new System.Drawing.Point(357, 65);
            this.Abort.Name = "Abort";
            this.Abort.Size = new System.Drawing.Size(75, 23);
            this.Abort.TabIndex = 2;
            this.Abort.Text = "Abort";
            this.Abort.UseVisualStyleBackColor = true;
            this.Abort.Click += new System.EventHandler(this.OnAbortBtnClick);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(12, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(420, 13);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "Auto Retrying for Delay Response is in progress.Please wait";
            // 
            // Delayresponse
            // 
            this.ClientSize = new System.Drawing.Size(444, 100);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Abort);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Delayresponse";
            this.Text = "Delay Response";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
