using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Side button of the measurement panels: either a small extra button on a panel's edge (a
    /// Marlett caption glyph or a short text on the parent's ground, lit in the theme colours under
    /// the pointer), or a tab whose bottom side is flat and top corners rounded, standing for a
    /// collapsed panel.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserButtonSide : UserButtonBase
    {
        public enum ShapeType
        {
            ButtonBottomSide,
            ButtonExtra,
        }

        private static readonly Color DefaultThemeBackColor = Color.FromArgb(79, 129, 189);
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(56, 93, 138);

        private ShapeType _shape = ShapeType.ButtonBottomSide;
        private int _borderCorner = 12;
        private int _borderWidth = 1;
        private Point _offset = new Point(0, 0);
        private Color _themeBackColor = DefaultThemeBackColor;
        private Color _themeBorderColor = DefaultThemeBorderColor;
        private bool _useGraphicPath;
        private bool _allowNarrowSetWidth;

        public UserButtonSide()
        {
            BackColor = Color.Transparent;
        }

        #region Properties

        [Category("Appearance"), DefaultValue(ShapeType.ButtonBottomSide)]
        public ShapeType Shape
        {
            get { return _shape; }
            set { _shape = value; Invalidate(); }
        }

        /// <summary>Corner size as UserShape takes it; 0 draws square corners.</summary>
        [Category("Appearance"), DefaultValue(12)]
        public int BorderCorner
        {
            get { return _borderCorner; }
            set { _borderCorner = value; Invalidate(); }
        }

        /// <summary>Pen width of the border; 0 draws no border.</summary>
        [Category("Appearance"), DefaultValue(1)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set { _borderWidth = value; Invalidate(); }
        }

        /// <summary>Shifts the caption from its aligned place.</summary>
        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get { return _offset; }
            set { _offset = value; Invalidate(); }
        }

        /// <summary>Fill under the pointer.</summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "79, 129, 189")]
        public Color ThemeBackColor
        {
            get { return _themeBackColor; }
            set { _themeBackColor = value; Invalidate(); }
        }

        /// <summary>Border under the pointer, and of the tab.</summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "56, 93, 138")]
        public Color ThemeBorderColor
        {
            get { return _themeBorderColor; }
            set { _themeBorderColor = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool UseGraphicPath
        {
            get { return _useGraphicPath; }
            set { _useGraphicPath = value; Invalidate(); }
        }

        /// <summary>A caption wider than the button is squeezed to fit instead of clipped.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool AllowNarrowSetWidth
        {
            get { return _allowNarrowSetWidth; }
            set { _allowNarrowSetWidth = value; Invalidate(); }
        }

        /// <summary>Transparent by default: the button shows its parent until lit.</summary>
        [DefaultValue(typeof(Color), "Transparent")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(SurroundingColor);

            var lit = Enabled && (IsOver || IsDown);
            var fill = !lit ? BackColor : IsDown ? ThemeBackColor.Darken(15) : ThemeBackColor;
            var box = new Rectangle(0, 0, Width - 1, Height - 1);
            var bottomSide = Shape == ShapeType.ButtonBottomSide;
            if (bottomSide) box.Height += 1; // the flat bottom edge runs out of sight

            using (var path = box.GetRoundRectPathPartial(BorderCorner, true, true, !bottomSide, !bottomSide))
            {
                if (fill.A > 0)
                    using (var brush = new SolidBrush(fill))
                        g.FillPath(brush, path);
                // The tab always shows its edge; an extra button only while lit.
                if (BorderWidth > 0 && (bottomSide || lit))
                    using (var pen = new Pen(ThemeBorderColor, BorderWidth))
                        g.DrawPath(pen, path);
            }

            var foreColor = !Enabled ? SystemColors.GrayText : (bottomSide && lit) ? Color.White : ForeColor;
            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            area.Offset(Offset);
            if (!DrawMarlett(g, Font, Text, area, foreColor))
            {
                using (var brush = new SolidBrush(foreColor))
                using (var sf = CreateStringFormat(StringAlignment.Center, StringAlignment.Center))
                    g.DrawString(Text ?? string.Empty, Font, brush, area, sf, AllowNarrowSetWidth, UseGraphicPath);
            }

            g.Restore(gs);
        }
    }
}
