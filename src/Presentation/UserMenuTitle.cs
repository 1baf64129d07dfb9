/*
 * Draws a non-focusable title bar with a one-pixel border whose bottom edge uses a second color, a
 * main caption, and an optional smaller bold subtitle pinned to the far side. Every appearance
 * property setter stores its value and calls Invalidate, so all drawing happens in OnPaint from
 * the current values. When the control or its parent is disabled, the BackColor and ForeColor
 * getters return grayscale versions, and OnPaint uses those without any extra check.
 */
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using System.Drawing.Drawing2D;

namespace LanvoNix.Presentation
{
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserMenuTitle : Control
    {
        #region 멤버 변수


        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset = new Point(0, 0);
        private static readonly Color DefaultBorderColorOrigin = Color.FromArgb(42, 52, 61);
        private Color _borderColor = UserMenuTitle.DefaultBorderColorOrigin;
        private static readonly Color DefaultBorderColorAlternative = Color.FromArgb(197, 210, 229);
        private Color _borderColorAlternative = UserMenuTitle.DefaultBorderColorAlternative;
        private float _maximumRatio = 1f;
        private string _textSub = string.Empty;
        #endregion

        #region 생성자
        /// <summary>
        /// Paints entirely in OnPaint with double buffering and redraws on resize; Selectable is
        /// turned off and TabStop is set false so the control never takes keyboard focus.
        /// </summary>
        public UserMenuTitle()
        {
            SetStyle(ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.DoubleBuffer
                , true);
            SetStyle(ControlStyles.Selectable, false);

            this.TabStop = false;
        }
        #endregion

        #region 공개 속성
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return this._alignment; }
            set
            {
                this._alignment = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment
        {
            get { return this._lineAlignment; }
            set
            {
                this._lineAlignment = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get { return this._offset; }
            set
            {
                this._offset = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "42, 52, 61")]
        public Color BorderColor
        {
            // Color.Empty acts as unset: the getter then reports the static default, so OnPaint
            // never builds a pen from an empty color.
            get { return this._borderColor == Color.Empty ? UserMenuTitle.DefaultBorderColorOrigin : this._borderColor; }
            set
            {
                this._borderColor = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "197, 210, 229")]
        public Color BorderColorAlternative
        {
            get { return this._borderColorAlternative == Color.Empty ? UserMenuTitle.DefaultBorderColorAlternative : this._borderColorAlternative; }
            set
            {
                this._borderColorAlternative = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaximumRatio
        {
            get { return this._maximumRatio; }
            set
            {
                // Out-of-range values are ignored without an exception, so setting 2.5 or 0.05
                // keeps the previous ratio and skips the repaint. The ratio is passed to
                // UserShapeEx.DrawString for both lines of text.
                if (value < 0.1f) return;
                if (value > 2f) return;
                this._maximumRatio = value;
                this.Invalidate();
            }
        }

        public override Color BackColor
        {
            // Disabled means this control is disabled or its direct parent is disabled; a null
            // parent counts as enabled. The stored base color is unchanged, and only the reported
            // value differs.
            get { return this.Enabled && (this.Parent == null || this.Parent.Enabled) ? base.BackColor : HSVColorEx.ToGrayScale(base.BackColor, 0f, 1f); }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            // Follows the same disabled rule as BackColor, with different ToGrayScale arguments
            // for the text color.
            get { return this.Enabled && (this.Parent == null || this.Parent.Enabled) ? base.ForeColor : HSVColorEx.ToGrayScale(base.ForeColor, 0.4f, 0.6f); }
            set { base.ForeColor = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue("")]
        public string TextSub
        {
            get { return this._textSub; }
            set
            {
                this._textSub = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hidden from the designer and from IntelliSense; the constructor sets it false.
        /// </summary>
        [DefaultValue(false)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }
        #endregion

        #region 페인팅
        protected override void OnPaint(PaintEventArgs pe)
        {
            // The graphics state is saved here and restored at the end so the quality settings
            // don't carry into base.OnPaint or Paint handlers.
            var state_origin = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(this.BackColor);

            using (var p = new Pen(this.BorderColor, 1f))
            using (var p2 = new Pen(this.BorderColorAlternative, 1f))
            {
                // Width - 1 and Height - 1 keep the right and bottom edges of the one-pixel pen
                // inside the client area. The second pen then redraws the bottom edge from Left +
                // 1 to Right - 1, so only the two bottom corners keep BorderColor.
                Rectangle r = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                pe.Graphics.DrawRectangle(p, r);
                pe.Graphics.DrawLine(p2, r.Left + 1, r.Bottom, r.Right - 1, r.Bottom);
            }

            string text_main = (this.Text ?? string.Empty);
            RectangleF layout = new RectangleF(
                this.Padding.Left,
                this.Padding.Top,
                this.Width - this.Padding.Horizontal,
                this.Height - this.Padding.Vertical);
            // The padded area grows by 2 px on each side horizontally and 4 px vertically, then
            // shifts by Offset. For a 200x40 control with no padding and a zero offset this gives
            // (-2, -4, 204, 48); NoClip lets the text reach into that margin.
            layout.Inflate(2f, 4f);
            layout.Offset(this.Offset);

            using (var fmt = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
            {
                LineAlignment = this.LineAlignment,
                Alignment = this.Alignment,
            })
            using (var brush = new SolidBrush(this.ForeColor))
            {
                UserShapeEx.DrawString(pe.Graphics, text_main, this.Font, brush, layout, fmt, this.MaximumRatio, true, false);
            }

            // Reads the field rather than the property; a whitespace-only subtitle is skipped
            // entirely.
            string text_sub = (this._textSub ?? string.Empty);
            if (!string.IsNullOrWhiteSpace(text_sub))
            {
                // The subtitle is 80% of the main font size in bold and always far-aligned, while
                // keeping LineAlignment. It reuses the main layout moved 2 px down, so both
                // strings share one box and can overlap.
                using (var font = new Font(this.Font.FontFamily, this.Font.Size * 0.8f, FontStyle.Bold))
                using (var fmt = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = this.LineAlignment,
                    Alignment = StringAlignment.Far,
                })
                using (var brush = new SolidBrush(this.ForeColor))
                {
                    var __rBottom = layout;
                    __rBottom.Offset(0, 2);

                    UserShapeEx.DrawString(pe.Graphics, text_sub, font, brush, __rBottom, fmt, this.MaximumRatio, true, false);
                }
            }

            pe.Graphics.Restore(state_origin);
            base.OnPaint(pe);
        }
        #endregion
    }
}
