using LanvoNix.View.Borderless;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Message with OK and one more button that runs the caller's function (such as opening the
    /// folder of a file just written) and then closes the box with OK. Without a function that
    /// button stays hidden.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxUserFunction : UserControl, IPopupSupport
    {
        private Action _userFunction;

        public PanelMessageBoxUserFunction()
        {
            this.InitializeComponent();
            this.btnFunction.Visible = false;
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
        /// A blank button text keeps the button's own caption.
        /// </summary>
        public void SetFunction(string buttonText, Action userFunction)
        {
            this._userFunction = userFunction;
            if (!string.IsNullOrWhiteSpace(buttonText)) this.btnFunction.Text = buttonText;
            this.btnFunction.Visible = userFunction != null;
        }

        private void btnFunction_Click(object sender, EventArgs e)
        {
            this._userFunction?.Invoke();
            if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.OK;
        }

        private void btnOK_Click(object sender, EventArgs e)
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
