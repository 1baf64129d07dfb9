using LanvoNix.View.Borderless;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Message answered with OK or Cancel.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxOKCancel : UserControl, IPopupSupport
    {
        public PanelMessageBoxOKCancel()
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

        public void SetName2(string name)
        {
            if (string.IsNullOrWhiteSpace(name)) return;
            this.btnCancel.Text = name;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.OK;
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
            this.btnOK.Focus();
        }
    }
}
