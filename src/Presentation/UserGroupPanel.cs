/*
 * A WinForms panel that paints its own background, a colored band along the top edge and a title
 * string. Each custom appearance setter stores its value and calls Invalidate, so OnPaint reads
 * the current state on the next repaint. OnPaint saves the Graphics state, clears to BackColor,
 * fills the band and draws the title through UserShapeEx.DrawString into the rectangle from
 * GetTextArea, then restores the state before calling base.OnPaint. In the designer it also
 * outlines two inset halves below the band, and the control is kept out of tab order and
 * selection.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace LanvoNix.Presentation
{
    [DesignerCategory("code")]
    public sealed class UserGroupPanel : Panel
    {
        /// <summary>
        /// Fallbacks for BandColor and ForeColorTitle when their fields hold Color.Empty; the
        /// values match their DefaultValue attributes, so the designer does not serialize an
        /// unchanged color.
        /// </summary>
        private static readonly Color DefaultBandColor = Color.FromArgb(197, 210, 229);
        private static readonly Color DefaultForeColorTitle = Color.FromArgb(14, 38, 62);

        #region Properties

        /// <summary>
        /// Horizontal placement of the title inside the text area; OnPaint copies it into the
        /// StringFormat.
        /// </summary>
        private StringAlignment _alignment = StringAlignment.Center;
        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set
            {
                _alignment = value;
                Invalidate();
            }
        }

        private StringAlignment _lineAlignment = StringAlignment.Center;
        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment
        {
            get { return _lineAlignment; }
            set
            {
                _lineAlignment = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Shifts the whole text rectangle in GetTextArea, after padding and inflation are applied.
        /// </summary>
        private System.Drawing.Point _offset = new System.Drawing.Point(0, 0);
        [Category("Appearance"), DefaultValue(typeof(System.Drawing.Point), "0, 0")]
        public System.Drawing.Point Offset
        {
            get { return _offset; }
            set
            {
                _offset = value;
                Invalidate();
            }
        }

        private Color _bandColor = DefaultBandColor;
        [Category("Appearance"), DefaultValue(typeof(Color), "197, 210, 229")]
        public Color BandColor
        {
            // Assigning Color.Empty restores the default band color rather than leaving the band
            // without a color.
            get { return _bandColor == Color.Empty ? DefaultBandColor : _bandColor; }
            set
            {
                _bandColor = value;
                Invalidate();
            }
        }

        private Color _foreColorTitle = DefaultForeColorTitle;
        [Category("Appearance"), DefaultValue(typeof(Color), "14, 38, 62")]
        public Color ForeColorTitle
        {
            get { return _foreColorTitle == Color.Empty ? DefaultForeColorTitle : _foreColorTitle; }
            set
            {
                _foreColorTitle = value;
                Invalidate();
            }
        }

        private float _maximumRatio = 1.0f;
        [Category("Appearance"), DefaultValue(1.0f)]
        public float MaximumRatio
        {
            get { return _maximumRatio; }
            set
            {
                // Values outside 0.1 to 2.0 are dropped without error: the old ratio stays and no
                // repaint happens, so setting 3.0 leaves 1.0 in place.
                if (value < 0.1f) return;
                if (value > 2.0f) return;
                _maximumRatio = value;
                Invalidate();
            }
        }

        private int _bandHeight = 25;
        [Category("Appearance"), DefaultValue(25)]
        public int BandHeight
        {
            get { return _bandHeight; }
            set
            {
                // No range check; OnPaint fills _bandHeight - 1 rows, so the default 25 paints a
                // band 24 pixels tall.
                _bandHeight = value;
                Invalidate();
            }
        }

        private string _title = string.Empty;
        [Category("Appearance"), DefaultValue("")]
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "235, 240, 247")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [DefaultValue(typeof(Color), "34, 41, 59")]
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Hidden from the designer and IntelliSense; with Selectable turned off in the
        /// constructor, the panel never takes focus by tabbing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        /// <summary>
        /// Null means OnPaint draws the title with the control's own Font.
        /// </summary>
        private Font _fontTitle = null;
        [Category("Appearance"), DefaultValue(null)]
        public Font FontTitle
        {
            get { return _fontTitle; }
            set
            {
                _fontTitle = value;
                Invalidate();
            }
        }

        #endregion

        #region Initialization

        public UserGroupPanel()
        {
            // UserPaint with AllPaintingInWmPaint routes all drawing through OnPaint, ResizeRedraw
            // repaints the whole panel on resize, and DoubleBuffer reduces flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            // These match the DefaultValue attributes on the BackColor and ForeColor overrides, so
            // the designer treats them as unchanged.
            BackColor = Color.FromArgb(235, 240, 247);
            ForeColor = Color.FromArgb(34, 41, 59);
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Save and Restore keep the quality modes set below from leaking into base.OnPaint and
            // Paint handlers.
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.Clear(this.BackColor);
            using (SolidBrush b = new SolidBrush(this.BandColor))
            {
                pe.Graphics.FillRectangle(b, 0, 0, this.Width, _bandHeight - 1);
            }
            if (this.DesignMode)
            {
                // Example: Width 201, Height 125, band 25 gives area (0,24,200,100) and halfwidth
                // 100. Rect0 becomes (8,32)-(92,116) and rect1 becomes (108,32)-(192,116) after
                // the 8-pixel inset.
                Rectangle area = new Rectangle(0, _bandHeight - 1, this.Width - 1, this.Height - _bandHeight);
                int halfwidth = area.Width / 2;
                Rectangle rect0 = new Rectangle(area.Left, area.Top, halfwidth, area.Height);
                rect0 = Rectangle.FromLTRB(rect0.Left + 8, rect0.Top + 8, rect0.Right - 8, rect0.Bottom - 8);
                Rectangle rect1 = new Rectangle(area.Right - halfwidth, area.Top, halfwidth, area.Height);
                rect1 = Rectangle.FromLTRB(rect1.Left + 8, rect1.Top + 8, rect1.Right - 8, rect1.Bottom - 8);
                using (Pen p = new Pen(this.BandColor, 1.0f))
                {
                    pe.Graphics.DrawRectangle(p, rect0);
                    pe.Graphics.DrawRectangle(p, rect1);
                }
            }
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // A null Title is drawn as an empty string.
            string text = this.Title ?? string.Empty;
            RectangleF textArea = GetTextArea(this);
            using (SolidBrush foreBrush = new SolidBrush(this.ForeColor))
            {
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = LineAlignment, Alignment = Alignment })
                {
                    if (!this.ForeColorTitle.IsEmpty)
                        foreBrush.Color = this.ForeColorTitle;
                    // MaximumRatio is passed through unchanged, and FontTitle falls back to the
                    // control's Font when null.
                    UserShapeEx.DrawString(pe.Graphics, text, FontTitle ?? this.Font, foreBrush, textArea, format, MaximumRatio, true, false);
                }
            }
            pe.Graphics.Restore(state);
            base.OnPaint(pe);
        }

        private static RectangleF GetTextArea(UserGroupPanel ctrl)
        {
            int titleHeight = 0;
            // titleHeight is 0, so the area is the padded client rectangle. Example: Width 200,
            // Height 100, Padding 3 and Offset (5,0) give (3,3,194,94). Inflate makes it
            // (1,-1,198,102), and the offset moves it to (6,-1,198,102).
            RectangleF area = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top + titleHeight, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - titleHeight - ctrl.Padding.Vertical);
            area.Inflate(2f, 4f);
            area.Offset(ctrl.Offset);
            return area;
        }
   }
}
