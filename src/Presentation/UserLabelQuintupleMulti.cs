/*
 * Draws a fixed-layout label: a header text block on the left and up to five equal columns to its
 * right, each with an upper and a lower text and its own foreground and background colours. Every
 * property setter stores its value and calls Invalidate, so OnPaint does all layout and drawing
 * from the current property values and keeps nothing between paints. OnPaint computes the header
 * rectangle, splits the column area with Slice, grows each text area by PaddingText with
 * InflateLTRB, and draws text through a DrawString overload that also takes AllowNarrowSetWidth
 * and a ratio. Column colours that are empty or transparent fall back to the control's BackColor
 * and ForeColor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using static LanvoNix.Presentation.UserShapeEx;

namespace LanvoNix.Presentation {

    [DesignerCategory("code")]
    [DefaultProperty(nameof(Text))]
    public class UserLabelQuintupleMulti : Control {

        #region Variables

        /// <summary>
        /// Upper bound for ColCount; it also equals the number of Text, TextUnder, ForeColor and
        /// BackColor properties that OnPaint indexes by column.
        /// </summary>
        const int MaxColCount = 5;

        /// <summary>
        /// AlignmentHeader places the header text, Alignment the upper column text and
        /// AlignmentUnder the lower column text. LineAlignment applies to all of them except a
        /// split header, whose two lines are pinned to the top and bottom.
        /// </summary>
        StringAlignment
            _alignment = StringAlignment.Center,
            _alignmentHeader = StringAlignment.Near,
            _lineAlignment = StringAlignment.Center,
            _alignmentUnder = StringAlignment.Far;
        bool
            _allowNarrowSetWidth,
            _useGrayscaleWhenDisabled,
            _isSplit;
        /// <summary>
        /// Ratios passed to the header and column DrawString calls; MaxRatio is used for the header
        /// and MaxRatioSub for column text.
        /// </summary>
        float
            _maxRatio = 1f,
            _maxRatioSub = 1f;
        Color
            _backColorAlternative = SystemColors.ActiveBorder;
        Padding
            _paddingText = new Padding(0, 0, 0, 0);
        int
            _colHeaderWidth = 50,
            _colMargin = 3,
            _colCount = 5;
        Font
            _fontSub,
            _fontSubUnder;
        string
            _text1,
            _text2,
            _text3,
            _text4,
            _text5,
            _textUnder1,
            _textUnder2,
            _textUnder3,
            _textUnder4,
            _textUnder5;
        Color
            _foreColor1,
            _foreColor2,
            _foreColor3,
            _foreColor4,
            _foreColor5,
            _backColor1,
            _backColor2,
            _backColor3,
            _backColor4,
            _backColor5;
        /// <summary>
        /// PortionArea is the fraction of each column's height given to the lower text.
        /// PortionDistance moves the two text areas apart when positive and together when negative,
        /// half of it applied to each area.
        /// </summary>
        float
            _portionArea = 0.4f,
            _portionDistance = -3;

        #endregion

        #region Properties Appearance

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment { get => _alignment;
            set { _alignment = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Near")]
        public StringAlignment AlignmentHeader { get => _alignmentHeader;
            set { _alignmentHeader = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment { get => _lineAlignment;
            set { _lineAlignment = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Far")]
        public StringAlignment AlignmentUnder { get => _alignmentUnder;
            set { _alignmentUnder = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool AllowNarrowSetWidth { get => _allowNarrowSetWidth;
            set { _allowNarrowSetWidth = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled { get => _useGrayscaleWhenDisabled;
            set { _useGrayscaleWhenDisabled = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool IsSplit { get => _isSplit;
            set { _isSplit = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaxRatio { get => _maxRatio;
            // Values outside 0.1 to 1 are ignored rather than clamped, so the previous ratio stays
            // in effect.
            set { if (value < 0.1f) return; if (value > 1f) return; _maxRatio = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaxRatioSub { get => _maxRatioSub;
            set { if (value < 0.1f) return; if (value > 1f) return; _maxRatioSub = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BackColorAlternative { get => _backColorAlternative;
            set { _backColorAlternative = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding PaddingText { get => _paddingText;
            set { _paddingText = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(50)]
        public int ColHeaderWidth { get => _colHeaderWidth;
            // Negative values become 0; the value is used as an absolute x coordinate in OnPaint.
            set { if (value < 0) value = 0; _colHeaderWidth = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(3)]
        public int ColMargin { get => _colMargin;
            set { if (value < 0) value = 0; _colMargin = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(5)]
        public int ColCount { get => _colCount;
            // Clamped to 0..MaxColCount. A value of 0 draws no columns, although Slice still lays
            // out one cell.
            set { if (value < 0) value = 0; if (value > MaxColCount) value = MaxColCount; _colCount = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(null)]
        public Font FontSub { get => _fontSub;
            set { _fontSub = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(null)]
        public Font FontSubUnder { get => _fontSubUnder;
            set { _fontSubUnder = value; Invalidate(); } }
        [Category("Appearance")]
        public string Text1 { get => _text1;
            set { _text1 = value; Invalidate(); } }
        [Category("Appearance")]
        public string Text2 { get => _text2;
            set { _text2 = value; Invalidate(); } }
        [Category("Appearance")]
        public string Text3 { get => _text3;
            set { _text3 = value; Invalidate(); } }
        [Category("Appearance")]
        public string Text4 { get => _text4;
            set { _text4 = value; Invalidate(); } }
        [Category("Appearance")]
        public string Text5 { get => _text5;
            set { _text5 = value; Invalidate(); } }
        [Category("Appearance")]
        public string TextUnder1 { get => _textUnder1;
            set { _textUnder1 = value; Invalidate(); } }
        [Category("Appearance")]
        public string TextUnder2 { get => _textUnder2;
            set { _textUnder2 = value; Invalidate(); } }
        [Category("Appearance")]
        public string TextUnder3 { get => _textUnder3;
            set { _textUnder3 = value; Invalidate(); } }
        [Category("Appearance")]
        public string TextUnder4 { get => _textUnder4;
            set { _textUnder4 = value; Invalidate(); } }
        [Category("Appearance")]
        public string TextUnder5 { get => _textUnder5;
            set { _textUnder5 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color ForeColor1 { get => _foreColor1;
            set { _foreColor1 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color ForeColor2 { get => _foreColor2;
            set { _foreColor2 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color ForeColor3 { get => _foreColor3;
            set { _foreColor3 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color ForeColor4 { get => _foreColor4;
            set { _foreColor4 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color ForeColor5 { get => _foreColor5;
            set { _foreColor5 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BackColor1 { get => _backColor1;
            set { _backColor1 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BackColor2 { get => _backColor2;
            set { _backColor2 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BackColor3 { get => _backColor3;
            set { _backColor3 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BackColor4 { get => _backColor4;
            set { _backColor4 = value; Invalidate(); } }
        [Category("Appearance")]
        public Color BackColor5 { get => _backColor5;
            set { _backColor5 = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(0.4f)]
        public float PortionArea { get => _portionArea;
            // Clamped to 0.1..0.9 so both the upper and lower text areas keep some height.
            set { if (value < 0.1f) value = 0.1f; if (value > 0.9f) value = 0.9f; _portionArea = value; Invalidate(); } }
        [Category("Appearance")]
        [DefaultValue(-5f)]
        public float PortionDistance { get => _portionDistance;
            set { _portionDistance = value; Invalidate(); } }

        /// <summary>
        /// When AllowGrayscaleWhenDisabled is set and this control or its immediate parent is
        /// disabled, the getter returns a grayscale version of the stored colour. The setter stores
        /// the original, so the colour comes back once the control is enabled again. OnPaint reads
        /// this getter, so the header and every column without its own colour turn gray, while
        /// colours set explicitly in BackColor1..5 and ForeColor1..5 are drawn unchanged.
        /// </summary>
        public override Color BackColor { get => (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled) ? HSVColorEx.ToGrayScale(base.BackColor, 0, 1) : base.BackColor); set => base.BackColor = value; }
        /// <summary>
        /// Same rule as BackColor, with different ToGrayScale arguments for the text colour.
        /// </summary>
        public override Color ForeColor { get => (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled) ? HSVColorEx.ToGrayScale(base.ForeColor, 0.4f, 0.6f) : base.ForeColor); set => base.ForeColor = value; }
        /// <summary>
        /// Overridden so that changing the header text repaints the control.
        /// </summary>
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        /// <summary>
        /// Hidden from the designer and the property grid; the constructor forces it to false.
        /// </summary>
        [DefaultValue(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool TabStop { get => base.TabStop; set => base.TabStop = value; }

        #endregion

        #region Constructors

        public UserLabelQuintupleMulti() {
            // Owner-drawn and double-buffered, and repainted on every resize because the whole
            // layout derives from Width and Height.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // With Selectable off and TabStop false, the control is skipped in tab navigation and
            // does not take focus.
            SetStyle(ControlStyles.Selectable, false);
            base.TabStop = false;
        }

        #endregion

        protected override void OnPaint(PaintEventArgs e) {
            // BackColorAlternative fills the whole surface. It shows through the margins between
            // columns and behind the header, which gets no fill of its own.
            e.Graphics.Clear(BackColorAlternative);
            // The header runs from Padding.Left to x = ColHeaderWidth, so ColHeaderWidth is an
            // absolute x position and not a width added to Padding.Left.
            var headerRect = Rectangle.FromLTRB(Padding.Left, Padding.Top, ColHeaderWidth, Height - Padding.Vertical);
            // The column area starts at x = ColHeaderWidth. Slice returns max(ColCount, 1)
            // rectangles, so every index the loop below uses exists.
            var slicedRects = Slice(new Rectangle(ColHeaderWidth, Padding.Top, Width - Padding.Right - ColHeaderWidth, Height - Padding.Vertical), ColCount, ColMargin).ToArray();

            // One brush and one string format are reused for every draw call, and each use sets
            // its colour and alignments first. NoWrap and NoClip keep each string on a single line
            // and let it extend past its rectangle.
            using (var sb = new SolidBrush(Color.Empty))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)) {
                // The saved state is restored after the column loop, so the rendering modes
                // changed per column do not reach base.OnPaint or Paint handlers.
                var gs = e.Graphics.Save();

                #region Header

                if (IsSplit) {
                    var text = Text ?? string.Empty;
                    // Picks the space or '|' nearest the middle (text.Length / 2, integer
                    // division), prefers the later index on a tie, and uses text.Length when there
                    // is none. For example, "AB CD|EF" has middle 4: ' ' at 2 is 2 away and '|' at
                    // 5 is 1 away, giving "AB CD" and "EF". In "A B C" (middle 2) the spaces at 1
                    // and 3 tie, so index 3 wins, giving "A B" and "C".
                    var splitPos = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|').OrderBy(f => Abs(text.Length / 2 - f.Index)).ThenByDescending(f => f.Index).Select(f => f.Index).DefaultIfEmpty(text.Length).First();
                    var spans = new string[] { text };
                    // The separator character itself is dropped. Empty text, or text without a
                    // separator, stays a single span.
                    if (splitPos < text.Length) spans = new string[] { text.Substring(0, splitPos), text.Substring(splitPos + 1) };

                    // A single span keeps the configured LineAlignment, and its underscores are
                    // left as they are.
                    if (spans.Length == 1) {
                        var rect = InflateLTRB(headerRect, PaddingText);
                        sb.Color = ForeColor;
                        sf.Alignment = AlignmentHeader;
                        sf.LineAlignment = LineAlignment;
                        e.Graphics.DrawString(text, Font, sb, rect, sf, AllowNarrowSetWidth, MaxRatio);
                    }
                    else {
                        var rect = InflateLTRB(headerRect, PaddingText);
                        sb.Color = ForeColor;
                        sf.Alignment = AlignmentHeader;
                        // Both lines share one rectangle, the first pinned to the top and the
                        // second to the bottom. Underscores are shown as spaces, so an underscore
                        // can join words without becoming a split point.
                        sf.LineAlignment = StringAlignment.Near;
                        e.Graphics.DrawString(spans[0].Replace("_", " "), Font, sb, rect, sf, AllowNarrowSetWidth, MaxRatio);
                        sf.LineAlignment = StringAlignment.Far;
                        e.Graphics.DrawString(spans[1].Replace("_", " "), Font, sb, rect, sf, AllowNarrowSetWidth, MaxRatio);
                    }
                }
                else {
                    // With IsSplit off, the whole Text is drawn as one block and underscores stay
                    // unchanged.
                    var rect = InflateLTRB(headerRect, PaddingText);
                    sb.Color = ForeColor;
                    sf.Alignment = AlignmentHeader;
                    sf.LineAlignment = LineAlignment;
                    e.Graphics.DrawString(Text ?? string.Empty, Font, sb, rect, sf, AllowNarrowSetWidth, MaxRatio);
                }
                #endregion

                #region Slices

                sf.Alignment = Alignment;
                sf.LineAlignment = LineAlignment;
                // These arrays have five entries, matching MaxColCount, so index i (i < ColCount ≤
                // 5) always finds a configured entry.
                var foreColorList = new Color[] { ForeColor1, ForeColor2, ForeColor3, ForeColor4, ForeColor5 };
                var backColorList = new Color[] { BackColor1, BackColor2, BackColor3, BackColor4, BackColor5 };
                var textList = new string[] { Text1, Text2, Text3, Text4, Text5 };
                var textUnderList = new string[] { TextUnder1, TextUnder2, TextUnder3, TextUnder4, TextUnder5 };
                for (int i = 0; i < ColCount; i++) {
                    var sliceRect = slicedRects.ElementAtOrDefault(i);
                    // InflateLTRB adds PaddingText outward on every side, so positive values
                    // enlarge the text area past the cell. The background fill below still uses
                    // the unpadded sliceRect.
                    var sliceRect2 = InflateLTRB(sliceRect, PaddingText);
                    float portionA = 1 - PortionArea;
                    float portionB = PortionArea;

                    // The upper text gets 1 - PortionArea of the height and the lower text the
                    // remainder, stacked. For example, height 50 with PortionArea 0.4 makes rectM
                    // 30 high at the top and rectN 20 high, starting 30 down.
                    var rectM = new RectangleF(sliceRect2.X, sliceRect2.Y + sliceRect2.Height * 0, sliceRect2.Width, sliceRect2.Height * portionA);
                    var rectN = new RectangleF(sliceRect2.X, sliceRect2.Y + sliceRect2.Height * portionA, sliceRect2.Width, sliceRect2.Height * portionB);
                    sliceRect2.Inflate(0, 2);
                    sliceRect2.Inflate(0, 2);
                    rectM.Offset(0, -PortionDistance / 2);
                    rectN.Offset(0, +PortionDistance / 2);

                    // Null texts are drawn as empty strings.
                    var str = textList.ElementAtOrDefault(i) ?? string.Empty;
                    var str2 = textUnderList.ElementAtOrDefault(i) ?? string.Empty;

                    // The background is filled with the default interpolation, smoothing and
                    // pixel-offset modes, and the text is drawn afterwards in bicubic,
                    // high-quality, half-pixel mode. Each column resets the modes because the
                    // previous column left the text modes set.
                    e.Graphics.InterpolationMode = InterpolationMode.Default;
                    e.Graphics.SmoothingMode = SmoothingMode.Default;
                    e.Graphics.PixelOffsetMode = PixelOffsetMode.Default;
                    var bc = backColorList.ElementAtOrDefault(i);
                    // An unset or transparent column colour falls back to BackColor, which may
                    // already be grayscale.
                    if (bc.IsEmpty || bc == Color.Transparent) bc = BackColor;
                    sb.Color = bc;
                    e.Graphics.FillRectangle(sb, sliceRect);

                    e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                    var fc = foreColorList.ElementAtOrDefault(i);
                    if (fc.IsEmpty || fc == Color.Transparent) fc = ForeColor;
                    sb.Color = fc;
                    sf.Alignment = Alignment;
                    // FontSub and FontSubUnder fall back to Font when null, and column text uses
                    // MaxRatioSub instead of MaxRatio.
                    e.Graphics.DrawString(str, FontSub ?? Font, sb, rectM, sf, AllowNarrowSetWidth, MaxRatioSub);
                    // The lower text uses HSVColorEx.BlendWith(fc, bc, 40), a colour derived from
                    // both the column's text and background colours rather than fc itself.
                    sb.Color = HSVColorEx.BlendWith(fc, bc, 40);
                    sf.Alignment = AlignmentUnder;
                    e.Graphics.DrawString(str2, FontSubUnder ?? Font, sb, rectN, sf, AllowNarrowSetWidth, MaxRatioSub);
                }

                #endregion

                e.Graphics.Restore(gs);
            }
            // base.OnPaint raises the Paint event after the control's own drawing, with the
            // Graphics state already restored.
            base.OnPaint(e);
        }

        #region Private Methods

        /// <summary>
        /// Splits a rectangle horizontally into count equal cells, with margin between neighbours
        /// and none at the outer ends. Each cell is (Width - (count - 1) * margin) / count wide,
        /// and cell i starts at X + i * (cell + margin). For example, Width 250, count 5 and margin
        /// 3 give cells 47.6 wide starting at offsets 0, 50.6, 101.2, 151.8 and 202.4, and the last
        /// cell ends exactly at 250. A count below 1 is treated as 1.
        /// </summary>
        static List<RectangleF> Slice(RectangleF it, int count, float margin) {
            if (count < 1) count = 1;
            var toReturn = new List<RectangleF>();
            float cellWidthTrue = 1f * (it.Width - (count - 1) * margin) / count;
            for (int i = 0; i < count; ++i) {
                var rectR = new RectangleF() {
                    X = it.X + cellWidthTrue * i + margin * i,
                    Y = it.Y,
                    Width = cellWidthTrue,
                    Height = it.Height
                };
                toReturn.Add(rectR);
            }
            return toReturn;
        }
        static RectangleF DeflateLTRB(RectangleF it, Padding padding) => RectangleF.FromLTRB(it.Left + padding.Left, it.Top + padding.Top, it.Right - padding.Right, it.Bottom - padding.Bottom);
        /// <summary>
        /// Grows the rectangle outward by each Padding side; negative padding values shrink it
        /// instead.
        /// </summary>
        static RectangleF InflateLTRB(RectangleF it, Padding padding) => RectangleF.FromLTRB(it.Left - padding.Left, it.Top - padding.Top, it.Right + padding.Right, it.Bottom + padding.Bottom);
        /// <summary>
        /// Integer absolute value, used to rank split positions by their distance from the middle
        /// of the header text.
        /// </summary>
        internal static int Abs(int value) => value < 0 ? -value : value;

        #endregion

    }

}
