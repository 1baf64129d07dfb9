using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Control box button of the borderless windows (minimize, maximize/restore, close). The
    /// caption is a Marlett glyph ("0", "1", "2", "r"), drawn by lines; under the pointer the
    /// button fills with ThemeBackColor.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserButtonControl : UserButtonBase
    {
        private static readonly Color DefaultThemeBackColor = Color.FromArgb(79, 129, 189);

        private Point _offset = new Point(0, 0);
        private Color _themeBackColor = DefaultThemeBackColor;

        /// <summary>Shifts the glyph from the centre.</summary>
        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get { return _offset; }
            set { _offset = value; Invalidate(); }
        }

        /// <summary>Fill under the pointer; pressing darkens it.</summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "79, 129, 189")]
        public Color ThemeBackColor
        {
            get { return _themeBackColor; }
            set { _themeBackColor = value; Invalidate(); }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var lit = Enabled && (IsOver || IsDown);
            var backColor = !lit ? BackColor : IsDown ? ThemeBackColor.Darken(15) : ThemeBackColor;
            g.Clear(backColor);

            var foreColor = Enabled ? (lit ? Color.White : ForeColor) : SystemColors.GrayText;
            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            area.Offset(Offset);
            if (!DrawMarlett(g, Font, Text, area, foreColor))
            {
                using (var brush = new SolidBrush(foreColor))
                using (var sf = CreateStringFormat(StringAlignment.Center, StringAlignment.Center))
                    g.DrawString(Text ?? string.Empty, Font, brush, area, sf);
            }
        }
    }
}
