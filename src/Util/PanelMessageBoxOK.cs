using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Message with one button, which closes the box with OK.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxOK : UserControl, IPopupSupport
    {
        public PanelMessageBoxOK()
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

        public void SetName1(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnOK.Text = name;
        }

        public void SetExclamation(bool enabled)
        {
            this.userShape1.Visible = enabled;
            // Docking the icon first leaves the remaining width to the message.
            this.userShape1.SendToBack();
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.OK;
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
            this.btnOK.Focus();
        }
    }
}
