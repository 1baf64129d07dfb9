using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Asks whether changed settings are saved: Save answers Yes, Don't Save No, Cancel Cancel.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxSaveSetting : UserControl, IPopupSupport
    {
        private const string CAPTION = "Save Settings";
        private const string MESSAGE = "The settings have been changed.\r\nDo you want to save them?";

        public PanelMessageBoxSaveSetting()
        {
            this.InitializeComponent();
            this.Title = CAPTION;
            this.lMessage.Text = MESSAGE;
            this.userShape1.Visible = true;
            this.userShape1.SendToBack();
        }

        private MessageBoxDefaultButton _defaultButton = MessageBoxDefaultButton.Button1;
        public void SetDefaultButton(MessageBoxDefaultButton defaultButton)
        {
            this._defaultButton = defaultButton;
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
