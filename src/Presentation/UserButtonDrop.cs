using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Button that opens a drop-down (filter or option menu) below it: the caption, with a small
    /// down arrow at the right. Checked holds the pressed look while the menu it opened is shown.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserButtonDrop : UserButtonBase
    {
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);

        private StringAlignment _alignment = StringAlignment.Center;
        private Color _themeBorderColor = DefaultThemeBorderColor;
        private bool _checked;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; Invalidate(); }
        }

        /// <summary>Border under the pointer and while checked.</summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "79, 129, 189")]
        public Color ThemeBorderColor
        {
            get { return _themeBorderColor; }
            set { _themeBorderColor = value; Invalidate(); }
        }

        /// <summary>Shows the button pressed, while its drop-down is open.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var pressed = Checked || IsDown;
            g.Clear(pressed ? BackColor.Darken(10) : BackColor);
            if (Enabled && (pressed || IsOver || Focused))
                using (var pen = new Pen(ThemeBorderColor, 1f))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);

            var foreColor = Enabled ? ForeColor : SystemColors.GrayText;
            // The arrow takes a square as high as the text area at its right end.
            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            var arrowSide = Math.Min(area.Height, 12f);
            var arrow = new RectangleF(area.Right - arrowSide, area.Top + (area.Height - arrowSide) / 2f, arrowSide, arrowSide);
            area.Width -= arrowSide;
            using (var brush = new SolidBrush(foreColor))
            {
                using (var sf = CreateStringFormat(Alignment, StringAlignment.Center))
                    g.DrawString(Text ?? string.Empty, Font, brush, area, sf, true);
                FillArrow(g, brush, arrow, 90);
            }
        }
    }
}
