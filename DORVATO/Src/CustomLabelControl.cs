using System.Windows.Forms;

namespace DORVATO.Src
{
    /// <summary>
    /// A text with a tick box in front of it, used to show whether one bit of a status word is set.
    /// The user cannot change the tick; the view sets it through Checked.
    /// </summary>
    public class CustomLabelControl : UserControl
    {
        private readonly CheckBox _chkLabel;

        public CustomLabelControl()
        {
            _chkLabel = new CheckBox();
            _chkLabel.AutoCheck = false;
            _chkLabel.Dock = DockStyle.Fill;
            Controls.Add(_chkLabel);
        }

        /// <summary>
        /// Gets or sets whether the tick is shown
        /// </summary>
        public bool Checked
        {
            get { return _chkLabel.Checked; }
            set { _chkLabel.Checked = value; }
        }

        /// <summary>
        /// Gets or sets the text shown after the tick
        /// </summary>
        public override string Text
        {
            get { return _chkLabel.Text; }
            set { _chkLabel.Text = value; }
        }
    }
}
