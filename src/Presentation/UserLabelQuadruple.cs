/*
 * Draws a header text on the left and up to four column cells to its right, each with its own text
 * and colors. OnPaint clears the surface and computes the header rectangle from Padding and
 * ColHeaderWidth. It splits the remaining width with Slice, then draws the header, optionally
 * split into two lines like UserLabel. Finally it fills and draws each column in order. One brush
 * and one StringFormat are shared by every draw and are mutated before each call, so the order of
 * property assignments inside OnPaint matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// UserLabelQuadruple class representation
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserLabelQuadruple : Control
    {
        /// <summary>
        /// Same paint and focus settings as UserLabel. The control is repainted fully on resize and
        /// never takes focus.
        /// </summary>
        public UserLabelQuadruple()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        #region Extension Properties

        /// <summary>
        /// Upper bound for ColCount, matching the four fixed Text, ForeColor and BackColor slots.
        /// </summary>
        private const int MaxColCount = 4;

        private StringAlignment _alignment = StringAlignment.Center;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment { get { return _alignment; } set { _alignment = value; Invalidate(); } }

        /// <summary>
        /// Horizontal alignment used only for the header text. Columns use Alignment.
        /// </summary>
        private StringAlignment _alignmentHeader = StringAlignment.Near;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Near")]
        public StringAlignment AlignmentHeader { get { return _alignmentHeader; } set { _alignmentHeader = value; Invalidate(); } }

        private StringAlignment _lineAlignment = StringAlignment.Center;

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment { get { return _lineAlignment; } set { _lineAlignment = value; Invalidate(); } }

        private bool _allowNarrowSetWidth;

        [Category("Appearance"), DefaultValue(false)]
        public bool AllowNarrowSetWidth { get { return _allowNarrowSetWidth; } set { _allowNarrowSetWidth = value; Invalidate(); } }

        private bool _useGrayscaleWhenDisabled;

        [Category("Appearance"), DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled { get { return _useGrayscaleWhenDisabled; } set { _useGrayscaleWhenDisabled = value; Invalidate(); } }

        private bool _isSplit;

        [Category("Appearance"), DefaultValue(false)]
        public bool IsSplit { get { return _isSplit; } set { _isSplit = value; Invalidate(); } }

        private float _maxRatio = 1.0f;

        /// <summary>
        /// Values outside 0.1 to 1.0 are ignored without error. This is a narrower upper bound than
        /// UserLabel's MaximumRatio. MaxRatioSub follows the same rule and applies to the column
        /// texts.
        /// </summary>
        [Category("Appearance"), DefaultValue(1.0f)]
        public float MaxRatio { get { return _maxRatio; } set { if (value < 0.1f) return; if (value > 1.0f) return; _maxRatio = value; Invalidate(); } }

        private float _maxRatioSub = 1.0f;

        [Category("Appearance"), DefaultValue(1.0f)]
        public float MaxRatioSub { get { return _maxRatioSub; } set { if (value < 0.1f) return; if (value > 1.0f) return; _maxRatioSub = value; Invalidate(); } }

        private Color _backColorAlternative = SystemColors.ActiveBorder;

        [Category("Appearance"), DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BackColorAlternative { get { return _backColorAlternative; } set { _backColorAlternative = value; Invalidate(); } }

        /// <summary>
        /// Applied with InflateLTRB, so positive values enlarge each text rectangle outward rather
        /// than shrinking it.
        /// </summary>
        private Padding _paddingText = new Padding(0, 0, 0, 0);

        [Category("Appearance"), DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding PaddingText { get { return _paddingText; } set { _paddingText = value; Invalidate(); } }

        private int _colHeaderWidth = 50;

        /// <summary>
        /// Used as an absolute X coordinate: it is both the header's right edge and the left edge
        /// of the first column. It is not a width added to Padding.Left.
        /// </summary>
        [Category("Appearance"), DefaultValue(50)]
        public int ColHeaderWidth { get { return _colHeaderWidth; } set { if (value < 0) value = 0; _colHeaderWidth = value; Invalidate(); } }

        private int _colMargin = 3;

        [Category("Appearance"), DefaultValue(3)]
        public int ColMargin { get { return _colMargin; } set { if (value < 0) value = 0; _colMargin = value; Invalidate(); } }

        private int _colCount = 4;

        /// <summary>
        /// Clamped to 0 to 4. With 0, no columns are drawn, but the header still is.
        /// </summary>
        [Category("Appearance"), DefaultValue(4)]
        public int ColCount { get { return _colCount; } set { if (value < 0) value = 0; if (value > MaxColCount) value = MaxColCount; _colCount = value; Invalidate(); } }

        private Font _fontSub;

        /// <summary>
        /// Font for the column texts. When null, the control's Font is used.
        /// </summary>
        [Category("Appearance"), DefaultValue(null)]
        public Font FontSub { get { return _fontSub; } set { _fontSub = value; Invalidate(); } }

        private string _text1;

        [Category("Appearance")]
        public string Text1 { get { return _text1; } set { _text1 = value; Invalidate(); } }

        private string _text2;

        [Category("Appearance")]
        public string Text2 { get { return _text2; } set { _text2 = value; Invalidate(); } }

        private string _text3;

        [Category("Appearance")]
        public string Text3 { get { return _text3; } set { _text3 = value; Invalidate(); } }

        private string _text4;

        [Category("Appearance")]
        public string Text4 { get { return _text4; } set { _text4 = value; Invalidate(); } }

        private Color _foreColor1;

        /// <summary>
        /// An empty or Transparent per-column color falls back to ForeColor or BackColor. Only that
        /// fallback passes through the grayscale-aware getters; explicitly set colors are drawn as
        /// set.
        /// </summary>
        [Category("Appearance")]
        public Color ForeColor1 { get { return _foreColor1; } set { _foreColor1 = value; Invalidate(); } }

        private Color _foreColor2;

        [Category("Appearance")]
        public Color ForeColor2 { get { return _foreColor2; } set { _foreColor2 = value; Invalidate(); } }

        private Color _foreColor3;

        [Category("Appearance")]
        public Color ForeColor3 { get { return _foreColor3; } set { _foreColor3 = value; Invalidate(); } }

        private Color _foreColor4;

        [Category("Appearance")]
        public Color ForeColor4 { get { return _foreColor4; } set { _foreColor4 = value; Invalidate(); } }

        private Color _backColor1;

        [Category("Appearance")]
        public Color BackColor1 { get { return _backColor1; } set { _backColor1 = value; Invalidate(); } }

        private Color _backColor2;

        [Category("Appearance")]
        public Color BackColor2 { get { return _backColor2; } set { _backColor2 = value; Invalidate(); } }

        private Color _backColor3;

        [Category("Appearance")]
        public Color BackColor3 { get { return _backColor3; } set { _backColor3 = value; Invalidate(); } }

        private Color _backColor4;

        [Category("Appearance")]
        public Color BackColor4 { get { return _backColor4; } set { _backColor4 = value; Invalidate(); } }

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
            // The header region gets no fill of its own, so this clear color is its background.
            e.Graphics.Clear(BackColorAlternative);

            // Built with FromLTRB, so the bottom edge is Height - Padding.Vertical as a
            // coordinate. The right edge is ColHeaderWidth.
            var rectHeader = Rectangle.FromLTRB(Padding.Left, Padding.Top, ColHeaderWidth, Height - Padding.Vertical);

            // The column strip runs from ColHeaderWidth to Width - Padding.Right. The Rectangle is
            // converted to RectangleF for Slice.
            var rects = Slice(new Rectangle(ColHeaderWidth, Padding.Top, Width - Padding.Right - ColHeaderWidth, Height - Padding.Vertical), ColCount, ColMargin).ToArray();

            // The brush starts as Color.Empty and is always assigned a color before each fill or
            // draw.
            using (var brush = new SolidBrush(Color.Empty))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
            {
                // Quality modes are changed per column below. Restoring this state afterward keeps
                // base.OnPaint unaffected.
                var gs = e.Graphics.Save();

                var foreColors = new[] { ForeColor1, ForeColor2, ForeColor3, ForeColor4 };
                var backColors = new[] { BackColor1, BackColor2, BackColor3, BackColor4 };

                var texts = new[] { Text1, Text2, Text3, Text4 };

                if (IsSplit)
                {
                    var text = Text ?? string.Empty;

                    // Same separator search as UserLabel.PaintLabelSplit but without a split
                    // offset. For "ab cd ef" (length 8, half 4), the spaces at 2 and 5 score 2 and
                    // 1, so the header becomes "ab" and "cd ef". Ties go to the later index.
                    Func<int, int> abs = f => f < 0 ? -f : f;

                    // 中間(比較靠近中間的..)的空白 or | 均分成兩段
                    var index = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|').OrderBy(f => abs(text.Length / 2 - f.Index)).ThenByDescending(f => f.Index).Select(f => f.Index).DefaultIfEmpty(text.Length).First();

                    var texts2 = new[] { text };

                    // No separator, or empty text, leaves index equal to Text.Length and keeps the
                    // text whole. The separator itself is dropped.
                    if (index < text.Length)
                        texts2 = new[] { text.Substring(0, index), text.Substring(index + 1) };

                    if (texts2.Length == 1)
                    {
                        var rect = InflateLTRB(rectHeader, PaddingText);
                        brush.Color = ForeColor;
                        sf.Alignment = AlignmentHeader;
                        sf.LineAlignment = LineAlignment;
                        UserShapeEx.DrawString(e.Graphics, text, Font, brush, rect, sf, AllowNarrowSetWidth, MaxRatio, false, false);
                    }
                    else
                    {
                        // Both lines share AlignmentHeader horizontally. LineAlignment is switched
                        // from Near to Far between the two calls, so the first part sits at the
                        // top and the second at the bottom.
                        var rect = InflateLTRB(rectHeader, PaddingText);
                        brush.Color = ForeColor;
                        sf.Alignment = AlignmentHeader;
                        sf.LineAlignment = StringAlignment.Near;
                        UserShapeEx.DrawString(e.Graphics, texts2[0], Font, brush, rect, sf, AllowNarrowSetWidth, MaxRatio, false, false);
                        sf.LineAlignment = StringAlignment.Far;
                        UserShapeEx.DrawString(e.Graphics, texts2[1], Font, brush, rect, sf, AllowNarrowSetWidth, MaxRatio, false, false);
                    }
                }
                else
                {
                    var rect = InflateLTRB(rectHeader, PaddingText);
                    brush.Color = ForeColor;
                    sf.Alignment = AlignmentHeader;
                    sf.LineAlignment = LineAlignment;
                    UserShapeEx.DrawString(e.Graphics, Text ?? string.Empty, Font, brush, rect, sf, AllowNarrowSetWidth, MaxRatio, false, false);
                }

                // Resets the shared format from the header settings to the column alignments
                // before the loop. Without this, columns would inherit AlignmentHeader and
                // possibly Far.
                sf.Alignment = Alignment;
                sf.LineAlignment = LineAlignment;

                // Loops ColCount times. Slice returns exactly ColCount rectangles when ColCount is
                // at least 1, so each index has a rectangle. With 0, the loop is skipped.
                var colLength = ColCount;
                
                for (var i = 0; i < colLength; i++)
                {
                    var rect = rects.ElementAtOrDefault(i);
                    var rectPadding = InflateLTRB(rect, PaddingText);
                    var text = texts.ElementAtOrDefault(i) ?? string.Empty;

                    // Default modes for the cell fill keep the rectangle on whole pixels.
                    // High-quality modes are switched on just for the text afterward.
                    e.Graphics.InterpolationMode = InterpolationMode.Default;
                    e.Graphics.SmoothingMode = SmoothingMode.Default;
                    e.Graphics.PixelOffsetMode = PixelOffsetMode.Default;

                    var backColor = backColors.ElementAtOrDefault(i);

                    // Empty and Transparent both mean "not set", so the cell takes the control's
                    // BackColor, which may be grayscaled.
                    if (backColor.IsEmpty || backColor == Color.Transparent)
                        backColor = BackColor;

                    brush.Color = backColor;
                    e.Graphics.FillRectangle(brush, rect);

                    e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                    var foreColor = foreColors.ElementAtOrDefault(i);

                    if (foreColor.IsEmpty || foreColor == Color.Transparent)
                        foreColor = ForeColor;

                    brush.Color = foreColor;
                    // The text is drawn in the padded rectangle, while the fill above used the
                    // unpadded one. With positive PaddingText, text can extend past the filled
                    // cell.
                    UserShapeEx.DrawString(e.Graphics, text, FontSub ?? Font, brush, rectPadding, sf, AllowNarrowSetWidth, MaxRatioSub, false, false);
                }

                // Restores the state saved before the header drew, undoing the Bicubic,
                // HighQuality and Half modes left by the last column.
                e.Graphics.Restore(gs);
            }

            base.OnPaint(e);
        }

        /// <summary>
        /// Splits a rectangle horizontally into count equal columns with margin gaps between them.
        /// Edges get no gap. A count below 1 is treated as 1.
        /// </summary>
        private static List<RectangleF> Slice(RectangleF it, int count, float margin)
        {
            var result = new List<RectangleF>();
            if (count < 1) count = 1;

            // X = T + w * N + m * N
            var w = 1.0f * (it.Width - (count - 1) * margin) / count;

            // For width 200, count 4 and margin 3, w = (200 - 3·3)/4 = 47.75, so the columns start
            // at offsets 0, 50.75, 101.5 and 152.25 from it.X.
            for (var i = 0; i < count; i++)
            {
                var r = new RectangleF()
                {
                    X = it.X + (w * i) + (margin * i),
                    Y = it.Y,
                    Width = w,
                    Height = it.Height,
                };
                result.Add(r);
            }

            return result;
        }

        private static RectangleF DeflateLTRB(RectangleF it, Padding padding)
        {
            // Shrinks the rectangle by the padding on each side, the inverse of InflateLTRB.
            return RectangleF.FromLTRB(it.Left + padding.Left, it.Top + padding.Top, it.Right - padding.Right, it.Bottom - padding.Bottom);
        }

        private static RectangleF InflateLTRB(RectangleF it, Padding padding)
        {
            // Grows each side by its padding. For a 40-wide rectangle at X=10 with left and right
            // padding of 2, the result starts at X=8 and is 44 wide.
            return RectangleF.FromLTRB(it.Left - padding.Left, it.Top - padding.Top, it.Right + padding.Right, it.Bottom + padding.Bottom);
        }
        #endregion
    }
}
