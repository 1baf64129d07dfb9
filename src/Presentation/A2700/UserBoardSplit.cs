/*
 * Draws up to three text strings in one control: the main Text, TextFront and TextRear. Each
 * string gets its own rectangle, alignment and font, and one shared foreground brush. Each
 * rectangle is the whole control minus that string's own padding, moved by Offset, so the three
 * areas overlap unless their paddings keep them apart. Every property setter calls Invalidate, so
 * any change leads to OnPaint, which hands the control to PaintLabel. PaintLabel passes each
 * string to UserShapeEx.DrawString along with MaximumRatio and UseGraphicPath.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation.A2700
{
    [DefaultProperty("Text")]
    [ToolboxItem(false)]
    [DesignerCategory("code")]
    public class UserBoardSplit : Control
    {
        /// <summary>
        /// Moves the main, front and rear rectangles together by the same number of pixels when
        /// painting.
        /// </summary>
        private Point _offset = new Point(0, 0);
        #region Protected global variable
        /// <summary>
        /// Passed straight to UserShapeEx.DrawString for all three strings; the setter keeps it
        /// between 0.1 and 2.
        /// </summary>
        private float _maximumRatio = 1f;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _alignmentFront = StringAlignment.Center;
        private StringAlignment _alignmentRear = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private StringAlignment _lineAlignmentFront = StringAlignment.Center;
        private StringAlignment _lineAlignmentRear = StringAlignment.Center;
        private bool _useGraphicPath = false;
        private string _textFront = string.Empty;
        private string _textRear = string.Empty;
        /// <summary>
        /// A null font means that string is drawn with the control's own Font, chosen at paint
        /// time.
        /// </summary>
        private Font _fontFront = null;
        private Font _fontRear = null;
        /// <summary>
        /// Each padding is subtracted from the full control size, not from the main Padding area,
        /// so front and rear are inset independently.
        /// </summary>
        private Padding _paddingFront = new Padding(0, 0, 0, 0);
        private Padding _paddingRear = new Padding(0, 0, 0, 0);
        #endregion

        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get => this._offset;
            set
            {
                this._offset = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(12)]
        public float MaximumRatio
        {
            get => this._maximumRatio;

            set
            {
                // Values outside 0.1 to 2 are ignored without an error, so the old ratio stays and
                // nothing is repainted.
                if (value < 0.1f) return;
                if (value > 2) return;

                this._maximumRatio = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool UseGraphicPath
        {
            get => this._useGraphicPath;
            set
            {
                this._useGraphicPath = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(StringAlignment.Center)]
        public StringAlignment Alignment
        {
            get => this._alignment;
            set
            {
                this._alignment = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(StringAlignment.Center)]
        public StringAlignment AlignmentFront
        {
            get => this._alignmentFront;
            set
            {
                this._alignmentFront = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(StringAlignment.Center)]
        public StringAlignment AlignmentRear
        {
            get => this._alignmentRear;
            set
            {
                this._alignmentRear = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(StringAlignment.Center)]
        public StringAlignment LineAlignment
        {
            get => this._lineAlignment;
            set
            {
                this._lineAlignment = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(StringAlignment.Center)]
        public StringAlignment LineAlignmentFront
        {
            get => this._lineAlignmentFront;
            set
            {
                this._lineAlignmentFront = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(StringAlignment.Center)]
        public StringAlignment LineAlignmentRear
        {
            get => this._lineAlignmentRear;
            set
            {
                this._lineAlignmentRear = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// A null value is drawn as an empty string, because PaintLabel replaces null with
        /// string.Empty.
        /// </summary>
        [Category("Appearance"), DefaultValue("")]
        public String TextFront
        {
            get => this._textFront;
            set
            {
                this._textFront = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue("")]
        public String TextRear
        {
            get => this._textRear;
            set
            {
                this._textRear = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Setting this back to null makes the front text fall back to the control's Font on the
        /// next paint.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public Font FontFront
        {
            get
            {
                return _fontFront;
            }
            set
            {
                _fontFront = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(null)]
        public Font FontRear
        {
            get
            {
                return _fontRear;
            }
            set
            {
                _fontRear = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// To split the control, give front and rear opposite insets; for example, a right padding
        /// of 100 on a 200-pixel-wide control keeps the front text in the left half.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding PaddingFront
        {
            get => this._paddingFront;
            set
            {
                this._paddingFront = value;
                this.Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding PaddingRear
        {
            get => this._paddingRear;
            set
            {
                this._paddingRear = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Overridden so a change to the main text repaints the control, like the other text
        /// properties.
        /// </summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                base.Text = value;
                this.Invalidate();
            }
        }

        public UserBoardSplit()
        {
            // All drawing happens in OnPaint into a buffer, which avoids flicker, and ResizeRedraw
            // repaints the whole control when its size changes.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // The control never takes focus and is skipped by Tab navigation.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The custom drawing runs first, so handlers of the Paint event that base.OnPaint
            // raises draw on top of it.
            PaintLabel(this, e);
            base.OnPaint(e);
        }

        /// <summary>
        /// Static so that it reads everything through the ctrl argument; it uses only the control's
        /// public properties and Graphics from the event.
        /// </summary>
        protected static void PaintLabel(UserBoardSplit ctrl, PaintEventArgs pe)
        {
            // The quality modes set below are undone by the Restore at the end, so they do not
            // leak into later drawing on the same Graphics.
            GraphicsState gs = pe.Graphics.Save();
            {
                pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
                // Clearing with BackColor on every paint erases the previous frame before the
                // three strings are drawn.
                pe.Graphics.Clear(ctrl.BackColor);

                string text = ctrl.Text ?? string.Empty;
                string textFront = ctrl.TextFront ?? string.Empty;
                string textRear = ctrl.TextRear ?? string.Empty;
                // For example, with a 200x40 control, Padding of 10 on every side and Offset (5,
                // 0), the rectangle is (10, 10, 180, 20), and after the offset it is (15, 10, 180,
                // 20).
                RectangleF rect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
                rect.Offset(ctrl.Offset);

                // Built like the main rectangle but from PaddingFront and PaddingRear, so a
                // padding of zero makes that text cover the whole control.
                RectangleF rectFront = new RectangleF(ctrl.PaddingFront.Left, ctrl.PaddingFront.Top, ctrl.Width - ctrl.PaddingFront.Horizontal, ctrl.Height - ctrl.PaddingFront.Vertical);
                rectFront.Offset(ctrl.Offset);
                RectangleF rectRear = new RectangleF(ctrl.PaddingRear.Left, ctrl.PaddingRear.Top, ctrl.Width - ctrl.PaddingRear.Horizontal, ctrl.Height - ctrl.PaddingRear.Vertical);
                rectRear.Offset(ctrl.Offset);
                // All three strings share one ForeColor brush; NoWrap keeps each on one line and
                // NoClip lets it extend past its rectangle.
                using (Brush brush = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                using (StringFormat formatFront = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignmentFront, Alignment = ctrl.AlignmentFront })
                using (StringFormat formatRear = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignmentRear, Alignment = ctrl.AlignmentRear })
                {
                    // The fallback is decided per paint, so a later change to the control's Font
                    // also changes any string that has no font of its own.
                    Font front = ctrl.FontFront != null ? ctrl.FontFront : ctrl.Font;
                    Font rear = ctrl.FontRear != null ? ctrl.FontRear : ctrl.Font;
                    // RectangleF.IsEmpty is true when the width or height is zero or less, so a
                    // padding as large as the control skips that string entirely.
                    if (!rect.IsEmpty)
                    {
                        UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, rect, format, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);
                    }
                    if (!rectFront.IsEmpty)
                    {
                        UserShapeEx.DrawString(pe.Graphics, textFront, front, brush, rectFront, formatFront, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);
                    }
                    if (!rectRear.IsEmpty)
                    {
                        UserShapeEx.DrawString(pe.Graphics, textRear, rear, brush, rectRear, formatRear, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);
                    }

                    // Only in the designer, each padded area gets a faint tint: red for the main
                    // text, green for front and blue for rear.
                    if (ctrl.DesignMode)
                    {
                        using (SolidBrush paddingBrush = new SolidBrush(Color.White))
                        {

                            // The tint is skipped when a padding is Padding.Empty, because the
                            // area would then be the whole control; it is drawn after the text, so
                            // it lies over it.
                            if (!rect.IsEmpty && ctrl.Padding != Padding.Empty)
                            {
                                // Draw the padding areas
                                paddingBrush.Color = Color.FromArgb(24, 255, 0, 0);
                                pe.Graphics.FillRectangle(paddingBrush, rect);
                            }
                            if (!rectFront.IsEmpty && ctrl.PaddingFront != Padding.Empty)
                            {
                                paddingBrush.Color = Color.FromArgb(24, 0, 255, 0);
                                pe.Graphics.FillRectangle(paddingBrush, rectFront);
                            }
                            if (!rectRear.IsEmpty && ctrl.PaddingRear != Padding.Empty)
                            {
                                paddingBrush.Color = Color.FromArgb(24, 0, 0, 255);
                                pe.Graphics.FillRectangle(paddingBrush, rectRear);
                            }
                        }
                    }
                }
            }
            // Undoes the interpolation, smoothing and pixel-offset settings made after Save.
            pe.Graphics.Restore(gs);
        }
    }

}
