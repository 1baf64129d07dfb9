using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Message answered with Abort, Retry or Ignore, with the error details (such as a stack
    /// trace) in a read-only box under it when given.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxAbortRetryIgnore : UserControl, IPopupSupport
    {
        public PanelMessageBoxAbortRetryIgnore()
        {
            this.InitializeComponent();
        }

        public void SetMessage(string text)
        {
            using(var g = this.lMessage.CreateGraphics())
            {
                var size = g.MeasureString(text, this.lMessage.Font, this.lMessage.Width);
                // The panel only grows, as PanelMessageBoxYesNo does.
                if (size.Height > this.lMessage.Height) this.Height += 30 + (int)size.Height - this.lMessage.Height;
            }
            this.lMessage.Text = text;
        }

        /// <summary>
        /// Shows the details under the message; the panel grows by the box's height and widens so
        /// that a stack trace line is readable. Blank details leave the box hidden.
        /// </summary>
        public void SetErrorDetails(string details)
        {
            if (string.IsNullOrWhiteSpace(details)) return;
            this.tbDetails.Text = details;
            if (!this.tbDetails.Visible) this.Height += this.tbDetails.Height;
            this.tbDetails.Visible = true;
            if (this.Width < 600) this.Width = 600;
        }

        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            this._defaultButton = defaultButton;
        }

        public void SetName1(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnAbort.Text = name;
        }

        public void SetName2(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnRetry.Text = name;
        }

        public void SetName3(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnIgnore.Text = name;
        }

        private void btnAbort_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Abort;
        }

        private void btnRetry_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Retry;
        }

        private void btnIgnore_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Ignore;
        }

        public string Title { get; set; }
        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        public void DoPrerequisites()
        {
            switch (this._defaultButton)
            {
                case MessageBoxDefaultButton.Button1: this.btnAbort.Focus(); break;
                case MessageBoxDefaultButton.Button2: this.btnRetry.Focus(); break;
                case MessageBoxDefaultButton.Button3: this.btnIgnore.Focus(); break;
            }
        }
    }
}
