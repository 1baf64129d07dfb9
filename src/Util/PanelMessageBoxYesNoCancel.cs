using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Message answered with Yes, No or Cancel.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxYesNoCancel : UserControl, IPopupSupport
    {
        public PanelMessageBoxYesNoCancel()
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

        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            this._defaultButton = defaultButton;
        }

        public void SetName1(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnYes.Text = name;
        }

        public void SetName2(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnNo.Text = name;
        }

        public void SetName3(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnCancel.Text = name;
        }

        public void SetExclamation(bool enabled)
        {
            this.userShape1.Visible = enabled;
            // Docking the icon first leaves the remaining width to the message.
            this.userShape1.SendToBack();
        }

        private void btnYes_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.No;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Cancel;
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
                case MessageBoxDefaultButton.Button1: this.btnYes.Focus(); break;
                case MessageBoxDefaultButton.Button2: this.btnNo.Focus(); break;
                case MessageBoxDefaultButton.Button3: this.btnCancel.Focus(); break;
            }
        }
    }
}
