/*
 * A non-selectable group heading control. It fills a band of BandHeight pixels at the top with
 * BandColor, then draws Text through UserShapeEx.DrawString inside a padded area that covers the
 * whole control, passing MaximumRatio along. In the designer it also outlines the left and right
 * halves of the area below the band as a layout guide.
 */
namespace LanvoNix.Presentation {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public sealed class UserGroupLabel : Control {
        /// <summary>
        /// Fallback band colour; the BandColor getter returns it whenever the stored colour is
        /// Color.Empty.
        /// </summary>
        private static readonly Color DefaultBandColor = Color.FromArgb(0xc5, 0xd2, 0xe5);

        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset = new Point(0, 0);
        private Color _bandColor = DefaultBandColor;

        private float _maximumRatio = 1.0F;
        private int _bandHeight = 25;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment {
            get { return _alignment; }
            set {
                _alignment = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment {
            get { return _lineAlignment; }
            set {
                _lineAlignment = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset {
            get { return _offset; }
            set {
                _offset = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "197, 210, 229")]
        public Color BandColor {
            // Assigning Color.Empty restores the default colour instead of drawing a transparent
            // band.
            get { return (_bandColor != Color.Empty) ? _bandColor : DefaultBandColor; }
            set {
                _bandColor = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(1.0f)]
        public float MaximumRatio {
            get { return _maximumRatio; }
            set {
                // Values outside 0.1 to 2.0 are ignored without error; for example, assigning 2.5
                // keeps the previous ratio.
                if (value < 0.1F) return; // Not allowed
                if (value > 2.0F) return; // Not allowed
                else {
                    _maximumRatio = value;
                    Invalidate();
                }
            }
        }

        [Category("Appearance"), DefaultValue(25)]
        public int BandHeight {
            get { return _bandHeight; }
            set {
                _bandHeight = value;
                Invalidate();
            }
        }

        public override string Text {
            get { return base.Text; }
            set {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// This default matches the colour set in the constructor, so the designer treats that
        /// colour as unchanged.
        /// </summary>
        [DefaultValue(typeof(Color), "235, 240, 247")]
        public override Color BackColor {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }

        [DefaultValue(typeof(Color), "14, 38, 62")]
        public override Color ForeColor {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Hidden from the designer and the editor; the constructor forces it to false together
        /// with the non-selectable style.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DefaultValue(false)]
        public new bool TabStop {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        public UserGroupLabel() {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;

            BackColor = Color.FromArgb(235, 240, 247);
            ForeColor = Color.FromArgb(14, 38, 62);
        }

        protected override void OnPaint(PaintEventArgs pe) {
            GraphicsState gs = pe.Graphics.Save();
            pe.Graphics.Clear(BackColor);

            using (SolidBrush brush = new SolidBrush(BandColor)) {
                // The band is one pixel shorter than _bandHeight; for example, 25 fills rows 0 to
                // 23.
                pe.Graphics.FillRectangle(brush, 0, 0, Width, _bandHeight - 1);
            }

            // The area below the band is split into halves, each inset by 8 pixels. Example: Width
            // 201, Height 100, band 25 gives boxes from (8,32) to (92,91) and from (108,32) to
            // (192,91).
            if (DesignMode) {
                Rectangle rectangle = new Rectangle(0, _bandHeight - 1, Width - 1, Height - _bandHeight);
                int width = rectangle.Width / 2;
                Rectangle rectangle2 = new Rectangle(rectangle.Left, rectangle.Top, width, rectangle.Height);
                rectangle2 = Rectangle.FromLTRB(rectangle2.Left + 8, rectangle2.Top + 8, rectangle2.Right - 8, rectangle2.Bottom - 8);
                Rectangle rectangle3 = new Rectangle(rectangle.Right - width, rectangle.Top, width, rectangle.Height);
                rectangle3 = Rectangle.FromLTRB(rectangle3.Left + 8, rectangle3.Top + 8, rectangle3.Right - 8, rectangle3.Bottom - 8);

                using (Pen pen = new Pen(BandColor, 1.0F)) {
                    pe.Graphics.DrawRectangle(pen, rectangle2);
                    pe.Graphics.DrawRectangle(pen, rectangle3);
                }
            }

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            string text = Text ?? string.Empty;
            // The text area spans the full control height, not just the band, so LineAlignment
            // positions text within the whole control.
            RectangleF displayRectangle = GetTextArea(this);

            using (Brush brush = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = LineAlignment, Alignment = Alignment }) {
                UserShapeEx.DrawString(pe.Graphics, text, Font, brush, displayRectangle, sf, MaximumRatio, true, false);
            }

            pe.Graphics.Restore(gs);

            // Called after Restore, so Paint event handlers receive the graphics without the
            // quality settings changed here.
            base.OnPaint(pe);
        }

        private static RectangleF GetTextArea(UserGroupLabel ctrl) {
            int y = 0;

            RectangleF area = new RectangleF(
                ctrl.Padding.Left,
                ctrl.Padding.Top + y,
                ctrl.Width - ctrl.Padding.Horizontal,
                ctrl.Height - y - ctrl.Padding.Vertical
            );

            // The area grows 2 pixels on each side horizontally and 4 vertically, beyond the
            // padding. Example: with 200x25 and no padding it becomes (-2,-4,204,33) before Offset
            // is applied.
            area.Inflate(2f, 4f);
            area.Offset(ctrl.Offset);

            return area;
        }
    }
}
