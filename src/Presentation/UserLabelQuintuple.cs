/*
 * Paints a single-row label: a header cell on the left showing Text, followed by up to five
 * equal-width value cells, each with its own text and colours. Every property setter stores its
 * value and calls Invalidate, so OnPaint reads all state fresh on each repaint and nothing is
 * cached between paints. OnPaint clears to BackColorAlternative, draws the header (optionally
 * split into two lines), then for each of the ColCount cells fills the background, draws the text
 * and raises UserPaint so a subscriber can draw over it. Slice divides the value area into cells
 * and InflateLTRB grows each text rectangle by a padding.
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
    /// Owner-drawn, non-focusable control; the header occupies the left ColHeaderWidth pixels and
    /// the value cells fill the rest of the client width up to Padding.Right.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserLabelQuintuple : Control
    {
        #region Definition
        /// <summary>
        /// Upper bound for ColCount and the number of Text, ForeColor and BackColor property sets;
        /// OnPaint builds its text and colour arrays with exactly this many entries.
        /// </summary>
        const int MaxColCount = 5;
        #endregion

        #region Propertis XXX

        /// <summary>
        /// Horizontal alignment of value cell text; the header uses AlignmentHeader instead.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set
            {
                _alignment = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Near")]
        public StringAlignment AlignmentHeader
        {
            get { return _alignmentHeader; }
            set
            {
                _alignmentHeader = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Vertical alignment shared by the header and the value cells, except when the header is
        /// split, where its two halves are pinned Near and Far.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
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
        /// Passed unchanged to the DrawString overload for both header and cells, together with
        /// MaxRatio or MaxRatioSub.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool AllowNarrowSetWidth
        {
            get { return _allowNarrowSetWidth; }
            set
            {
                _allowNarrowSetWidth = value;

                Invalidate();
            }
        }

        /// <summary>
        /// When true, the BackColor and ForeColor getters return grayscale versions while this
        /// control or its parent is disabled.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled
        {
            get { return _useGrayscaleWhenDisabled; }
            set
            {
                _useGrayscaleWhenDisabled = value;

                Invalidate();
            }
        }

        /// <summary>
        /// When true, the header text is broken at the space or '|' nearest its middle and drawn as
        /// two lines.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool IsSplit
        {
            get { return _isSplit; }
            set
            {
                _isSplit = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Values outside 0.1 to 1 are ignored and the previous value stays, with no exception;
        /// setting 1.5 keeps the old value. Used for header text.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaxRatio
        {
            get { return _maxRatio; }
            set
            {
                if (value < 0.1f) return;
                if (value > 1f) return;

                _maxRatio = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Same 0.1 to 1 rule as MaxRatio, but used for value cell text.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaxRatioSub
        {
            get { return _maxRatioSub; }
            set
            {
                if (value < 0.1f) return;
                if (value > 1f) return;

                _maxRatioSub = value;

                Invalidate();
            }
        }

        /// <summary>
        /// The whole control is cleared to this colour before anything else is drawn, so it shows
        /// in the gaps between cells and around the header.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BackColorAlternative
        {
            get { return _backColorAlternative; }
            set
            {
                _backColorAlternative = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Applied to the header text rectangle through InflateLTRB, which moves each edge outward
        /// by the matching side, so positive values enlarge the area the text may use.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding PaddingText
        {
            get { return _paddingText; }
            set
            {
                _paddingText = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Like PaddingText but for every value cell's text rectangle; the cell fill itself uses
        /// the unpadded rectangle.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Padding), "0, 0, 0, 0")]
        public Padding PaddingTextAlter
        {
            get { return _paddingTextAlter; }
            set
            {
                _paddingTextAlter = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Negative values are clamped to 0. It serves as the header's right edge and as the left
        /// edge of the value area, whatever Padding.Left is.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(50)]
        public int ColHeaderWidth
        {
            get { return _colHeaderWidth; }
            set
            {
                if (value < 0) value = 0;

                _colHeaderWidth = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Gap in pixels between adjacent value cells; negative values become 0.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(3)]
        public int ColMargin
        {
            get { return _colMargin; }
            set
            {
                if (value < 0) value = 0;

                _colMargin = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Clamped to 0..MaxColCount. With 0 no value cells are painted and the value area keeps
        /// BackColorAlternative.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(MaxColCount)]
        public int ColCount
        {
            get { return _colCount; }
            set
            {
                if (value < 0) value = 0;
                if (value > MaxColCount) value = MaxColCount;

                _colCount = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Font for value cells; when null OnPaint falls back to Font.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(null)]
        public Font FontSub
        {
            get { return _fontSub; }
            set
            {
                _fontSub = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Text of the first value cell; null is drawn as an empty string. Text2 to Text5 follow
        /// the same pattern for cells 2 to 5, and cells at or beyond ColCount are not drawn.
        /// </summary>
        [Category("Appearance")]
        public string Text1
        {
            get { return _text1; }
            set
            {
                _text1 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public string Text2
        {
            get { return _text2; }
            set
            {
                _text2 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public string Text3
        {
            get { return _text3; }
            set
            {
                _text3 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public string Text4
        {
            get { return _text4; }
            set
            {
                _text4 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public string Text5
        {
            get { return _text5; }
            set
            {
                _text5 = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Text colour for cell 1; Color.Empty or Transparent falls back to ForeColor at paint
        /// time. ForeColor2 to ForeColor5 follow the same rule.
        /// </summary>
        [Category("Appearance")]
        public Color ForeColor1
        {
            get { return _foreColor1; }
            set
            {
                _foreColor1 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color ForeColor2
        {
            get { return _foreColor2; }
            set
            {
                _foreColor2 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color ForeColor3
        {
            get { return _foreColor3; }
            set
            {
                _foreColor3 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color ForeColor4
        {
            get { return _foreColor4; }
            set
            {
                _foreColor4 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color ForeColor5
        {
            get { return _foreColor5; }
            set
            {
                _foreColor5 = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Fill colour for cell 1; Color.Empty or Transparent falls back to BackColor at paint
        /// time. BackColor2 to BackColor5 follow the same rule.
        /// </summary>
        [Category("Appearance")]
        public Color BackColor1
        {
            get { return _backColor1; }
            set
            {
                _backColor1 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color BackColor2
        {
            get { return _backColor2; }
            set
            {
                _backColor2 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color BackColor3
        {
            get { return _backColor3; }
            set
            {
                _backColor3 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color BackColor4
        {
            get { return _backColor4; }
            set
            {
                _backColor4 = value;

                Invalidate();
            }
        }

        [Category("Appearance")]
        public Color BackColor5
        {
            get { return _backColor5; }
            set
            {
                _backColor5 = value;

                Invalidate();
            }
        }

        /// <summary>
        /// Only the direct parent's Enabled is checked, not further ancestors. The grayscale value
        /// is computed on each read and base.BackColor is left unchanged, so enabling again brings
        /// back the stored colour.
        /// </summary>
        public override Color BackColor
        {
            get { return AllowGrayscaleWhenDisabled && (!Enabled || ((Parent != null) && !Parent.Enabled)) ? base.BackColor.ToGrayScale(0f, 1f) : base.BackColor; }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Same rule as BackColor, with different ToGrayScale arguments. Per-cell colours are not
        /// converted; only this fallback value is.
        /// </summary>
        public override Color ForeColor
        {
            get { return AllowGrayscaleWhenDisabled && (!Enabled || ((Parent != null) && !Parent.Enabled)) ? base.ForeColor.ToGrayScale(0.4f, 0.6f) : base.ForeColor; }
            set { base.ForeColor = value; }
        }

        /// <summary>
        /// Overridden so that changing the header text triggers a repaint.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;

                Invalidate();
            }
        }

        #endregion

        #region Properties - Values

        /// <summary>
        /// Hidden from the designer and property grid; the constructor sets it to false and the
        /// control is not selectable.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        #endregion

        #region Fields

        /// <summary>
        /// Defaults here match the DefaultValue attributes on the properties above.
        /// </summary>
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _alignmentHeader = StringAlignment.Near;
        private StringAlignment _lineAlignment = StringAlignment.Center;

        private float _maxRatio = 1f;
        private float _maxRatioSub = 1f;

        private Color _backColorAlternative = SystemColors.ActiveBorder;

        private Padding _paddingText = new Padding(0, 0, 0, 0);
        private Padding _paddingTextAlter = new Padding(0, 0, 0, 0);

        private int _colHeaderWidth = 50;
        private int _colMargin = 3;
        private int _colCount = MaxColCount;

        private bool _allowNarrowSetWidth;
        private bool _useGrayscaleWhenDisabled;
        private bool _isSplit;

        private Font _fontSub;

        private string _text1;
        private string _text2;
        private string _text3;
        private string _text4;
        private string _text5;

        /// <summary>
        /// These start as Color.Empty, which OnPaint treats as a request to use ForeColor or
        /// BackColor.
        /// </summary>
        private Color _foreColor1;
        private Color _foreColor2;
        private Color _foreColor3;
        private Color _foreColor4;
        private Color _foreColor5;

        private Color _backColor1;
        private Color _backColor2;
        private Color _backColor3;
        private Color _backColor4;
        private Color _backColor5;

        #endregion
        
        #region Auto-Generated Functions

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint and DoubleBuffer lets OnPaint draw everything itself
        /// into a buffer, and ResizeRedraw repaints on resize, since cell widths depend on Width.
        /// </summary>
        public UserLabelQuintuple()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.Selectable, false);

            this.TabStop = false;
        }

        /// <summary>
        /// Order matters: the clear comes first so gaps show BackColorAlternative, the header is
        /// drawn before the cells, and each cell's UserPaint runs after its own text so a handler
        /// draws on top. Graphics state is saved before the header and restored at the end, so the
        /// quality modes set per cell do not carry into base.OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // 初始化
            e.Graphics.Clear(this.BackColorAlternative);

            //准备
            var rectHeader = Rectangle.FromLTRB(this.Padding.Left, this.Padding.Top, this.ColHeaderWidth, this.Height - this.Padding.Vertical);
            // The value area runs from ColHeaderWidth to Width - Padding.Right. Example: Width
            // 400, ColHeaderWidth 50, Padding 0, ColCount 5, ColMargin 3 gives an area 350 wide
            // and cells (350 - 12) / 5 = 67.6 wide at X 50, 120.6, 191.2, 261.8 and 332.4.
            var rectList = Slice(new Rectangle(this.ColHeaderWidth, this.Padding.Top, this.Width - this.Padding.Right - this.ColHeaderWidth, this.Height - this.Padding.Vertical), this.ColCount, this.ColMargin).ToArray();

            // One brush is reused for every fill and string; only its Color changes before each
            // draw.
            using (var b = new SolidBrush(Color.Empty))
            {
                // NoWrap keeps each text on one line and NoClip lets it draw past its rectangle.
                using (var format = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip))
                {
                    var state = e.Graphics.Save();

                    //标签头
                    if (this.IsSplit)
                    {
                        var text = this.Text ?? string.Empty;

                        // Picks the space or '|' closest to index Length / 2, with ties going to
                        // the later index; when none exists idx becomes Length, meaning no split.
                        // Example: "ab cd|ef" (length 8, middle 4) has a space at 2 and '|' at 5,
                        // so 5 wins and the halves are "ab cd" and "ef"; in "a b c" the spaces at
                        // 1 and 3 tie and 3 is chosen.
                        var idx = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|').OrderBy(f => Abs(text.Length / 2 - f.Index)).ThenByDescending(f => f.Index).Select(f => (int?)f.Index).FirstOrDefault() ?? text.Length;

                        var ss = new[] { text };
                        // The separator itself is dropped; a separator as the last character
                        // leaves an empty second half.
                        if (idx < text.Length) ss = new[] { text.Substring(0, idx), text.Substring(idx + 1) };

                        // No separator found: drawn like the unsplit case, with underscores kept
                        // as they are.
                        if (ss.Length == 1)
                        {
                            var rHeader = InflateLTRB(rectHeader, this.PaddingText);

                            b.Color = this.ForeColor;

                            format.Alignment = this.AlignmentHeader;
                            format.LineAlignment = this.LineAlignment;

                            e.Graphics.DrawString(text, this.Font, b, rHeader, format, this.AllowNarrowSetWidth, this.MaxRatio);
                        }
                        else
                        {
                            var rHeader = InflateLTRB(rectHeader, this.PaddingText);

                            b.Color = this.ForeColor;

                            format.Alignment = this.AlignmentHeader;
                            // Both halves share one rectangle; the first is pinned to the top with
                            // Near and the second to the bottom with Far, ignoring LineAlignment.
                            format.LineAlignment = StringAlignment.Near;

                            // Underscores become spaces only after splitting, so they can show
                            // spaces inside a half without being split points.
                            e.Graphics.DrawString(ss[0].Replace("_", " "), this.Font, b, rHeader, format, this.AllowNarrowSetWidth, this.MaxRatio);

                            format.LineAlignment = StringAlignment.Far;

                            e.Graphics.DrawString(ss[1].Replace("_", " "), this.Font, b, rHeader, format, this.AllowNarrowSetWidth, this.MaxRatio);
                        }
                    }
                    else
                    {
                        var rHeader = InflateLTRB(rectHeader, this.PaddingText);

                        b.Color = this.ForeColor;

                        format.Alignment = this.AlignmentHeader;
                        format.LineAlignment = this.LineAlignment;

                        e.Graphics.DrawString(this.Text ?? string.Empty, this.Font, b, rHeader, format, this.AllowNarrowSetWidth, this.MaxRatio);
                    }

                    // 标签头 - 回调
                    try
                    {
                        // The header callback gets the full-height strip from x 0 to
                        // ColHeaderWidth rather than the padded text rectangle, with Index 0 and
                        // empty Text.
                        var rect = Rectangle.FromLTRB(0, 0, this.ColHeaderWidth, this.Height);

                        // Any exception from a handler is swallowed, so the value cells are still
                        // painted.
                        this.UserPaint?.Invoke(this, new UserPaintEventArgs(e.Graphics, rect, 0, string.Empty, BackColor, ForeColor));
                    }
                    catch { }

                    //列值
                    format.Alignment = this.Alignment;
                    // The split header branch may have changed LineAlignment, so it is set again
                    // here once for all cells.
                    format.LineAlignment = this.LineAlignment;

                    // Arrays indexed by cell number 0..4 so the loop picks each cell's settings by
                    // i.
                    var foreColors = new[] { this.ForeColor1, this.ForeColor2, this.ForeColor3, this.ForeColor4, this.ForeColor5 };
                    var backColors = new[] { this.BackColor1, this.BackColor2, this.BackColor3, this.BackColor4, this.BackColor5 };
                    var texts = new[] { this.Text1, this.Text2, this.Text3, this.Text4, this.Text5 };

                    // ColCount never exceeds MaxColCount, and Slice returns ColCount rectangles
                    // whenever ColCount is at least 1, so the lookups by i always find an entry;
                    // only a null text needs replacing.
                    for (int i = 0; i < this.ColCount; i++)
                    {
                        //准备
                        var rect = rectList.ElementAtOrDefault(i);
                        var r = InflateLTRB(rect, this.PaddingTextAlter);
                        var text = texts.ElementAtOrDefault(i) ?? string.Empty;

                        // The fill is drawn with default modes and the text with the
                        // higher-quality modes set below; all of them are undone by Restore at the
                        // end.
                        e.Graphics.InterpolationMode = InterpolationMode.Default;
                        e.Graphics.SmoothingMode = SmoothingMode.Default;
                        e.Graphics.PixelOffsetMode = PixelOffsetMode.Default;

                        //列背景色
                        var c = backColors.ElementAtOrDefault(i);
                        // Empty or Transparent means the control's BackColor, which is grayscale
                        // when AllowGrayscaleWhenDisabled applies.
                        if (c.IsEmpty || c == Color.Transparent) c = this.BackColor;

                        b.Color = c;
                        e.Graphics.FillRectangle(b, rect);

                        e.Graphics.InterpolationMode = InterpolationMode.Bicubic;
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

                        //列值前景色
                        var c2 = foreColors.ElementAtOrDefault(i);
                        // Same fallback as the background, here to ForeColor.
                        if (c2.IsEmpty || c2 == Color.Transparent) c2 = this.ForeColor;

                        b.Color = c2;

                        //列值内容
                        e.Graphics.DrawString(text, this.FontSub ?? this.Font, b, r, format, this.AllowNarrowSetWidth, this.MaxRatioSub);

                        // 列值 - 回调
                        try
                        {
                            // Cell callbacks get the padded text rectangle, Index 1 to ColCount,
                            // the cell text and the resolved colours; a throwing handler is
                            // swallowed and the remaining cells are still painted.
                            this.UserPaint?.Invoke(this, new UserPaintEventArgs(e.Graphics, r, i + 1, text, c, c2));
                        }
                        catch { }
                    }

                    // Undoes the modes changed in the loop before base.OnPaint raises Paint for
                    // other subscribers.
                    e.Graphics.Restore(state);
                }
            }

            base.OnPaint(e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Splits it horizontally into count equal cells separated by margin, all keeping its Y and
        /// Height; a count below 1 is treated as 1, giving one full-width cell. Cell width is
        /// (Width - (count - 1) * margin) / count and cell i starts at X + i * (width + margin), so
        /// the last cell ends at it.Right.
        /// </summary>
        private static List<RectangleF> Slice(RectangleF it, int count, float margin)
        {
            if (count < 1) count = 1;

            var ss = new List<RectangleF>();

            var width = 1f * (it.Width - (count - 1) * margin) / count;

            for (int i = 0; i < count; i++)
            {
                var s = new RectangleF
                {
                    X = it.X + width * i + margin * i,
                    Y = it.Y,
                    Width = width,
                    Height = it.Height,
                };

                ss.Add(s);
            }

            return ss;
        }

        private static RectangleF DeflateLTRB(RectangleF it, Padding padding)
        {
            return RectangleF.FromLTRB(it.Left + padding.Left, it.Top + padding.Top, it.Right - padding.Right, it.Bottom - padding.Bottom);
        }

        /// <summary>
        /// Moves each edge outward by its padding side: left and top decrease, right and bottom
        /// increase. Example: (10,10)-(60,30) with padding 2 on every side becomes (8,8)-(62,32).
        /// </summary>
        private static RectangleF InflateLTRB(RectangleF it, Padding padding)
        {
            return RectangleF.FromLTRB(it.Left - padding.Left, it.Top - padding.Top, it.Right + padding.Right, it.Bottom + padding.Bottom);
        }

        /// <summary>
        /// Absolute value used by the split search to measure distance from the middle index.
        /// </summary>
        internal static int Abs(int value)
        {
            return value < 0 ? -value : value;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised during OnPaint on the same Graphics, once for the header and once per value cell
        /// after its text is drawn.
        /// </summary>
        public event EventHandler<UserPaintEventArgs> UserPaint;

        /// <summary>
        /// Read-only data for one callback: Index 0 is the header and 1..ColCount the value cells;
        /// ClipRectangle is only a value, as OnPaint sets no clip on Graphics.
        /// </summary>
        public sealed class UserPaintEventArgs : EventArgs
        {
            //Graphics
            public Graphics Graphics { get; private set; }

            //ClipRectangle
            public RectangleF ClipRectangle { get; private set; }

            //Index
            public int Index { get; private set; }

            //Text
            public string Text { get; private set; }

            //BackColor
            public Color BackColor { get; private set; }

            //ForeColor
            public Color ForeColor { get; private set; }

            //构造函数
            public UserPaintEventArgs(Graphics graphics, RectangleF clipRect, int index, string text, Color bgColor, Color fgColor)
            {
                this.Graphics = graphics;
                this.ClipRectangle = clipRect;
                this.Index = index;
                this.Text = text;
                this.BackColor = bgColor;
                this.ForeColor = fgColor;
            }
        }
        #endregion
    }
}
