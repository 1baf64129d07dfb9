using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Flat choice button of the popups and views: a rounded box in BackColor and BorderColor that
    /// turns to the theme colours under the pointer, with an optional second caption (TextSub)
    /// under the main one, laid out as UserShapeMulti lays out its two captions.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserButton : UserButtonBase
    {
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        private static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);
        private static readonly Color DefaultThemeBackColor = Color.FromArgb(185, 205, 229);
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);

        private Color _borderColor = DefaultBorderColor;
        private Color _borderColorDisabled = DefaultBorderColorDisabled;
        private Color _themeBackColor = DefaultThemeBackColor;
        private Color _themeBorderColor = DefaultThemeBorderColor;
        private int _borderCorner = 12;
        private bool _useFocusCues;
        private bool _allowNarrowSetWidth;
        private bool _useGraphicPath;
        private StringAlignment _alignment = StringAlignment.Center;
        private string _textSub = string.Empty;
        private Font _fontSub;
        private float _portionArea = 0.4f;

        #region Properties

        [Category("Appearance"), DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BorderColor
        {
            get { return _borderColor == Color.Empty ? DefaultBorderColor : _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "217, 217, 217")]
        public Color BorderColorDisabled
        {
            get { return _borderColorDisabled == Color.Empty ? DefaultBorderColorDisabled : _borderColorDisabled; }
            set { _borderColorDisabled = value; Invalidate(); }
        }

        /// <summary>Fill under the pointer and while pressed.</summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "185, 205, 229")]
        public Color ThemeBackColor
        {
            get { return _themeBackColor == Color.Empty ? DefaultThemeBackColor : _themeBackColor; }
            set { _themeBackColor = value; Invalidate(); }
        }

        /// <summary>Border under the pointer, while pressed and while focused.</summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "79, 129, 189")]
        public Color ThemeBorderColor
        {
            get { return _themeBorderColor == Color.Empty ? DefaultThemeBorderColor : _themeBorderColor; }
            set { _themeBorderColor = value; Invalidate(); }
        }

        /// <summary>Corner size of the box, as UserShape takes it; 0 draws square corners.</summary>
        [Category("Appearance"), DefaultValue(12)]
        public int BorderCorner
        {
            get { return _borderCorner; }
            set { _borderCorner = value; Invalidate(); }
        }

        /// <summary>Draws a focus rectangle inside the box while the button has keyboard focus.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool UseFocusCues
        {
            get { return _useFocusCues; }
            set { _useFocusCues = value; Invalidate(); }
        }

        /// <summary>A caption wider than the box is squeezed to fit instead of clipped.</summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool AllowNarrowSetWidth
        {
            get { return _allowNarrowSetWidth; }
            set { _allowNarrowSetWidth = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool UseGraphicPath
        {
            get { return _useGraphicPath; }
            set { _useGraphicPath = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; Invalidate(); }
        }

        /// <summary>Second caption, drawn under Text when not blank.</summary>
        [Category("Appearance"), DefaultValue("")]
        public string TextSub
        {
            get { return _textSub; }
            set { _textSub = value ?? string.Empty; Invalidate(); }
        }

        /// <summary>Font of TextSub; null uses Font.</summary>
        [Category("Appearance"), DefaultValue(null)]
        public Font FontSub
        {
            get { return _fontSub; }
            set { _fontSub = value; Invalidate(); }
        }

        /// <summary>
        /// Share of the height given to TextSub, clamped to 0.1 … 0.9. With 0.5 on a 35-high
        /// button both captions get 17.5 pixels.
        /// </summary>
        [Category("Appearance"), DefaultValue(0.4f)]
        public float PortionArea
        {
            get { return _portionArea; }
            set { _portionArea = Math.Min(0.9f, Math.Max(0.1f, value)); Invalidate(); }
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            g.InterpolationMode = InterpolationMode.Bicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(SurroundingColor);

            // Colour priority: disabled, then pressed or hovered, then focused, then the own colours.
            var active = Enabled && (IsDown || IsOver);
            var backColor = !Enabled ? BackColor : IsDown ? ThemeBackColor.Darken(10) : IsOver ? ThemeBackColor : BackColor;
            var borderColor = !Enabled ? BorderColorDisabled : (active || Focused) ? ThemeBorderColor : BorderColor;
            var foreColor = Enabled ? ForeColor : SystemColors.GrayText;

            var box = new Rectangle(0, 0, Width - 1, Height - 1);
            using (var path = box.GetRoundRectPathPartial(BorderCorner, true, true, true, true))
            using (var brush = new SolidBrush(backColor))
            using (var pen = new Pen(borderColor, 1f))
            {
                g.FillPath(brush, path);
                g.DrawPath(pen, path);
            }

            var area = new RectangleF(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var brush = new SolidBrush(foreColor))
            using (var sf = CreateStringFormat(Alignment, StringAlignment.Center))
            {
                if (string.IsNullOrWhiteSpace(TextSub))
                {
                    g.DrawString(Text ?? string.Empty, Font, brush, area, sf, AllowNarrowSetWidth, UseGraphicPath);
                }
                else
                {
                    // The main caption takes the top share of the height, TextSub the rest below.
                    var heightMain = area.Height * (1f - PortionArea);
                    var areaMain = new RectangleF(area.X, area.Y, area.Width, heightMain);
                    var areaSub = new RectangleF(area.X, area.Y + heightMain, area.Width, area.Height - heightMain);
                    g.DrawString(Text ?? string.Empty, Font, brush, areaMain, sf, AllowNarrowSetWidth, UseGraphicPath);
                    g.DrawString(TextSub, FontSub ?? Font, brush, areaSub, sf, AllowNarrowSetWidth, UseGraphicPath);
                }
            }

            if (UseFocusCues && Focused && ShowFocusCues)
            {
                var focus = box;
                focus.Inflate(-2, -2);
                ControlPaint.DrawFocusRectangle(g, focus, foreColor, backColor);
            }

            g.Restore(gs);
        }
    }
}
