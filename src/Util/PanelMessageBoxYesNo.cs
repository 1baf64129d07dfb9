/*
 * Shows a message with two answer buttons and an optional exclamation icon, inside a host form
 * whose DialogResult the buttons set. The setters configure it before display, and the
 * default-button choice is only stored until DoPrerequisites focuses that button.
 */
using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    [ToolboxItem(false)]
    public partial class PanelMessageBoxYesNo : UserControl, IPopupSupport
    {
        public PanelMessageBoxYesNo()
        {
            this.InitializeComponent();
        }

        public void SetMessage(string text)
        {
            using(var g = this.lMessage.CreateGraphics())
            {
                // The label width is the wrap limit. If the text needs more height, the control
                // grows by the overflow plus 30, and the Fill-docked label grows with it. For
                // example, a label 82 high and text 120 high gives 30 + 120 - 82 = 68.
                var size = g.MeasureString(text, this.lMessage.Font, this.lMessage.Width);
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
            // Null or blank names keep the current caption, which starts as "&Yes".
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnYes.Text = name;
        }

        public void SetName2(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnNo.Text = name;
        }

        public void SetExclamation(bool enabled)
        {
            this.userShape1.Visible = enabled;
            this.userShape1.SendToBack();
        }

        private void btnYes_Click(object sender, System.EventArgs e)
        {
            // Without a host form the click does nothing.
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.No;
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
            // Any value other than Button1 or Button2 leaves focus where it is.
            switch (this._defaultButton)
            {
                case MessageBoxDefaultButton.Button1: this.btnYes.Focus(); break;
                case MessageBoxDefaultButton.Button2: this.btnNo.Focus(); break;
            }
        }
    }
}
