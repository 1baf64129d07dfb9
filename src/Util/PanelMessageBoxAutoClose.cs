using LanvoNix.View.Borderless;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanvoNix.Util
{
    /// <summary>
    /// Message that closes itself with OK after a number of seconds, counted down on its button;
    /// OK closes it at once.
    /// </summary>
    [ToolboxItem(false)]
    public partial class PanelMessageBoxAutoClose : UserControl, IPopupSupport
    {
        private readonly Timer _timer = new Timer { Interval = 1000 };
        private readonly string _textOK;
        private int _counts = 10;

        public PanelMessageBoxAutoClose()
        {
            this.InitializeComponent();
            this._textOK = this.btnOK.Text;
            this._timer.Tick += (ss, ee) =>
            {
                this._counts--;
                this.ShowCounts();
                if (this._counts > 0) return;
                this._timer.Stop();
                if (this.ParentForm != null) this.ParentForm.DialogResult = DialogResult.OK;
            };
            this.Disposed += (ss, ee) => this._timer.Dispose();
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

        /// <summary>Seconds until the box closes; at least one.</summary>
        public void SetCounts(int counts)
        {
            this._counts = Math.Max(1, counts);
            this.ShowCounts();
        }

        private void ShowCounts()
        {
            this.btnOK.Text = $"{this._textOK} ({this._counts})";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this._timer.Stop();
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
            // The count starts when the box is about to show.
            this.ShowCounts();
            this._timer.Start();
            this.btnOK.Focus();
        }
    }
}
