/*
 * Draws a single text string with custom painting instead of the standard label rendering,
 * optionally split into two lines. OnPaint picks one of two static painters based on IsSplit. Each
 * painter saves the Graphics state, fills the whole surface with BackColorAlternative, and
 * computes the text rectangle with GetTextArea. It then hands the text to UserShapeEx.DrawString
 * and restores the state. Every appearance setter calls Invalidate, so any property change
 * triggers a repaint through this same path.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// UserLabel class representation
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserLabel : Control
    {
        /// <summary>
        /// User painting with double buffering avoids flicker, and ResizeRedraw repaints the whole
        /// surface when the size changes. Turning off Selectable and TabStop keeps the label out of
        /// focus and tab navigation.
        /// </summary>
        public UserLabel()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        #region Extension Properties

        /// <summary>
        /// Color returned by BackColorAlternative whenever the stored value is Color.Empty, so
        /// clearing the property in code falls back to this color.
        /// </summary>
        private static readonly Color DefaultBackColorAlternative = SystemColors.ActiveBorder;

        private StringAlignment _alignment = StringAlignment.Center;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment { get { return _alignment; } set { _alignment = value; Invalidate(); } }

        private StringAlignment _lineAlignment = StringAlignment.Center;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment { get { return _lineAlignment; } set { _lineAlignment = value; Invalidate(); } }

        /// <summary>
        /// Added to the text rectangle in GetTextArea, so it shifts the drawn text without changing
        /// the control's bounds.
        /// </summary>
        private Point _offset = new Point(0, 0);

        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset { get { return _offset; } set { _offset = value; Invalidate(); } }

        private bool _allowNarrowSetWidth;

        [Category("Appearance"), DefaultValue(false)]
        public bool AllowNarrowSetWidth { get { return _allowNarrowSetWidth; } set { _allowNarrowSetWidth = value; Invalidate(); } }

        private bool _useGrayscaleWhenDisabled;

        [Category("Appearance"), DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled { get { return _useGrayscaleWhenDisabled; } set { _useGrayscaleWhenDisabled = value; Invalidate(); } }

        private Color _backColorAlternative = DefaultBackColorAlternative;

        /// <summary>
        /// This color, not BackColor, is what both painters clear the surface with.
        /// </summary>
        [Category("Appearance"), DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BackColorAlternative { get { return (_backColorAlternative == Color.Empty) ? DefaultBackColorAlternative : _backColorAlternative; } set { _backColorAlternative = value; Invalidate(); } }

        private float _maximumRatio = 1.0f;

        /// <summary>
        /// Values below 0.1 or above 2.0 are ignored without error, and the previous value is kept.
        /// The setter also skips Invalidate in that case.
        /// </summary>
        [Category("Appearance"), DefaultValue(1.0f)]
        public float MaximumRatio { get { return _maximumRatio; } set { if (value < 0.1f) return; if (value > 2.0f) return; _maximumRatio = value; Invalidate(); } }

        private bool _isSplit;

        [Category("Appearance"), DefaultValue(false)]
        public bool IsSplit { get { return _isSplit; } set { _isSplit = value; Invalidate(); } }

        private int _splitOffset;

        /// <summary>
        /// Shifts the preferred split point in PaintLabelSplit. A positive value moves the chosen
        /// separator toward the end of the text.
        /// </summary>
        [Category("Appearance"), DefaultValue(0)]
        public int SplitOffset { get { return _splitOffset; } set { _splitOffset = value; Invalidate(); } }

        /// <summary>
        /// BackColor RePropertys
        /// </summary>
        public override Color BackColor { get { return (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled))) ? HSVColorEx.ToGrayScale(base.BackColor, 0, 1) : base.BackColor; } set { base.BackColor = value; } }

        /// <summary>
        /// ForeColor RePropertys
        /// </summary>
        public override Color ForeColor { get { return (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled))) ? HSVColorEx.ToGrayScale(base.ForeColor, 0.4f, 0.6f) : base.ForeColor; } set { base.ForeColor = value; } }

        /// <summary>
        /// Text RePropertys
        /// </summary>
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        /// <summary>
        /// TabStop RePropertys
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DefaultValue(false), Browsable(false)]
        public new bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }

        #endregion

        #region Graphics
        
        /// <summary>
        /// On Paint Event Reimplement
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Split mode and normal mode are mutually exclusive. Only one painter runs per paint
            // pass.
            if (IsSplit)
                PaintLabelSplit(this, e);
            else
                PaintLabel(this, e);

            // Called after custom drawing, so handlers of the Paint event draw on top of the label
            // text.
            base.OnPaint(e);
        }
        
        /// <summary>
        /// 控制項繪製
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="pe"></param>
        protected static void PaintLabel(UserLabel ctrl, PaintEventArgs pe)
        {
            // 規則性背景色
            var gs = pe.Graphics.Save();

            // These quality settings apply only until Restore(gs) at the end, so they do not leak
            // into base.OnPaint or Paint handlers.
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // Clears the entire client surface, not just the text area, so padding regions also
            // take BackColorAlternative.
            pe.Graphics.Clear(ctrl.BackColorAlternative);

            var text = ctrl.Text ?? string.Empty;

            // 取得區域面積
            var aArea = GetTextArea(ctrl);

            // 繪字
            using (Brush brush = new SolidBrush(ctrl.ForeColor))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment, })
            {
                // Uses the control's Alignment and LineAlignment with NoWrap and NoClip. The text
                // stays on one line and may draw past the rectangle.
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, aArea, sf, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, false, true);
            }

            // 釋放繪圖Buff
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// Draws the text as two lines when it contains a space or '|' separator. The first part
        /// goes to the top-left of the area and the rest to the bottom-left. With no separator, it
        /// falls back to a single line.
        /// </summary>
        protected static void PaintLabelSplit(UserLabel ctrl, PaintEventArgs pe)
        {
            // 規則性背景色
            var gs = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.BackColorAlternative);

            var text = ctrl.Text ?? string.Empty;

            // 取得區域面積
            var aArea = GetTextArea(ctrl);
            // Narrows the area by 5 only in split mode, so both lines stop short of the right
            // edge.
            aArea.Width -= 5;

            // The separator chosen is the one nearest Text.Length / 2 + SplitOffset. For "Hello
            // World Foo" (length 15, half 7) with offset 0, the spaces at 5 and 11 score 2 and 4,
            // so index 5 wins, giving "Hello" and "World Foo". With offset 4 they score 6 and 0,
            // so index 11 wins. On a tie the larger index wins: in "a b c" both spaces score 1, so
            // index 3 is picked.
            Func<int, int> abs = f => f < 0 ? -f : f;

            // 中間(比較靠近中間的..)的空白 or | 均分成兩段
            var index = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|').OrderBy(f => abs(text.Length / 2 - f.Index + ctrl.SplitOffset)).ThenByDescending(f => f.Index).Select(f => f.Index).DefaultIfEmpty(text.Length).First();

            var texts = new[] { text };

            // With no separator, or with empty text, DefaultIfEmpty yields Text.Length, so the
            // text stays whole. The separator character itself is dropped from both parts.
            if (index < text.Length)
                texts = new[] { text.Substring(0, index), text.Substring(index + 1) };

            // A single line keeps the user's Alignment and LineAlignment.
            if (texts.Length == 1)
            {
                using (Brush brush = new SolidBrush(ctrl.ForeColor))
                using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment, })
                {
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, aArea, sf, ctrl.MaximumRatio, false, false);
                }
            }
            else
            {
                // With two parts, the user's alignments are ignored. One format pins the first
                // part to the top, the other pins the second part to the bottom, and both are
                // left-aligned.
                using (Brush brush = new SolidBrush(ctrl.ForeColor))
                using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near, })
                using (var sf2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Near, })
                {
                    UserShapeEx.DrawString(pe.Graphics, texts[0], ctrl.Font, brush, aArea, sf, ctrl.MaximumRatio, false, false);
                    UserShapeEx.DrawString(pe.Graphics, texts[1], ctrl.Font, brush, aArea, sf2, ctrl.MaximumRatio, false, false);
                }
            }

            // 釋放繪圖Buff
            pe.Graphics.Restore(gs);
        }

        /// <summary>
        /// 產生畫Underline的空間
        /// </summary>
        /// <param name="g"></param>
        /// <param name="text"></param>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        private static Rectangle CreateRectangleForUnderline(Graphics g, string text, UserLabel ctrl)
        {
            // Builds a rectangle the size of the measured text, placed as the alignment properties
            // would place it. Whitespace-only or empty text uses the whole control size instead.
            var aSize = g.MeasureString(text, ctrl.Font);
            if (string.IsNullOrWhiteSpace(text))
                aSize = ctrl.Size;

            var point = new Point();
            var size = new Size((int)aSize.Width, (int)aSize.Height);

            // Clamps to the control, so the placement below never yields a negative X or Y.
            if (size.Width > ctrl.Width)
                size.Width = ctrl.Width;
            if (size.Height > ctrl.Height)
                size.Height = ctrl.Height;

            // For a 100×20 control and 40×15 text with both alignments Center, X = (100-40)/2 = 30
            // and Y = (20-15)/2 = 2, using integer division.
            switch (ctrl.Alignment)
            {
                case StringAlignment.Center:
                    point.X = (ctrl.Width - size.Width) / 2;
                    break;
                case StringAlignment.Far:
                    point.X = ctrl.Width - size.Width;
                    break;
                case StringAlignment.Near:
                    point.X = 0;
                    break;
            }

            switch (ctrl.LineAlignment)
            {
                case StringAlignment.Center:
                    point.Y = (ctrl.Height - size.Height) / 2;
                    break;
                case StringAlignment.Far:
                    point.Y = ctrl.Height - size.Height;
                    break;
                case StringAlignment.Near:
                    point.Y = 0;
                    break;
            }

            return new Rectangle(point, size);
        }
        /// <summary>
        /// 取得繪圖面積
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        private static RectangleF GetTextArea(UserLabel ctrl)
        {
            var offset = 0;
            // Starts from the client area minus Padding. The offset local is always 0, so it does
            // not change the result.
            var r = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top + offset, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - offset - ctrl.Padding.Vertical);
            // Grows the area 2 pixels sideways and 4 vertically, then shifts it by Offset. With
            // Width 100, Height 30, no padding and Offset (0,0), the result is (-2, -4, 104, 38).
            r.Inflate(2, 4);
            r.Offset(ctrl.Offset);
            return r;
        }
        #endregion
    }
}
