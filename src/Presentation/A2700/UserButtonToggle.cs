using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    /// <summary>
    /// Three-state toggle button. A click turns Checked into Unchecked and any other state into
    /// Checked, raising CheckedChanged, before Click and MouseClick are raised. The caption is the
    /// text of the current state (TextChecked, TextUnchecked, TextIndeterminate), or Text where
    /// that is empty. The colours are set by the owner for each state.
    /// </summary>
    [DefaultProperty("Checked")]
    [DefaultEvent("CheckedChanged")]
    [DesignerCategory("code")]
    public class UserButtonToggle : UserButtonBase
    {
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;

        private CheckState _checked = CheckState.Unchecked;
        private string _textChecked = string.Empty;
        private string _textUnchecked = string.Empty;
        private string _textIndeterminate = string.Empty;
        private Color _borderColor = DefaultBorderColor;

        public event EventHandler CheckedChanged;

        [Category("Appearance"), DefaultValue(CheckState.Unchecked)]
        public CheckState Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        [Category("Appearance"), DefaultValue("")]
        public string TextChecked
        {
            get { return _textChecked; }
            set { _textChecked = value ?? string.Empty; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue("")]
        public string TextUnchecked
        {
            get { return _textUnchecked; }
            set { _textUnchecked = value ?? string.Empty; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue("")]
        public string TextIndeterminate
        {
            get { return _textIndeterminate; }
            set { _textIndeterminate = value ?? string.Empty; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        /// <summary>The caption the current state shows.</summary>
        private string StateText
        {
            get
            {
                string text;
                switch (Checked)
                {
                    case CheckState.Checked: text = TextChecked; break;
                    case CheckState.Unchecked: text = TextUnchecked; break;
                    default: text = TextIndeterminate; break;
                }
                return string.IsNullOrEmpty(text) ? (Text ?? string.Empty) : text;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = Checked == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            g.SmoothingMode = SmoothingMode.HighQuality;
            var backColor = !Enabled ? BackColor : IsDown ? BackColor.Darken(10) : IsOver ? BackColor.Lighten(10) : BackColor;
            g.Clear(backColor);
            using (var pen = new Pen(IsOver && Enabled ? BorderColor.Darken(20) : BorderColor, 1f))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);

            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            using (var sf = CreateStringFormat(StringAlignment.Center, StringAlignment.Center))
                g.DrawString(StateText, Font, brush, area, sf, true);

            g.Restore(gs);
        }
    }
}
