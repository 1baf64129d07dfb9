/*
 * Draws a label-style control whose text may be split into two parts at the space or '|' nearest
 * its middle. The first part goes to the top-left of the text area and the second to the
 * bottom-right. OnPaint picks a painter by Shape: PaintLabel fills a rounded shape in BackColor
 * under the text, PaintLabelEmptyBackColor draws only the text, and Custom hands the Graphics to
 * the PaintLabelCustom delegate or falls back to PaintDefault. Each appearance setter calls
 * Invalidate, so a change shows on the next paint. BackColor and ForeColor turn gray on read when
 * grayscale is allowed and the control or its parent is disabled.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// UserShapeSplit class
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserShapeSplit : Control
    {
        #region Field
        private ShapeType _shape = ShapeType.Label;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        /// <summary>
        /// Shifts the whole text area by this many pixels after inflation; it does not move the
        /// rounded background.
        /// </summary>
        private Point _offset = new Point(0, 0);
        /// <summary>
        /// Backs BorderCorner and is passed as the first argument to GetRoundRectPathPartial when
        /// PaintLabel builds the background path; PaintLabelEmptyBackColor and PaintDefault do not
        /// use it.
        /// </summary>
        private int _borderWidth = 12;
        /// <summary>
        /// Passed unchanged to UserShapeEx.DrawString for every text part; the setter keeps it
        /// within 0.1 to 2.
        /// </summary>
        private float _maximumRatio = 1;
        private string _defaultText = "—";
        private bool _useGraphicPath = false;
        private bool _useGrayscaleWhenDisabled = false;
        /// <summary>
        /// Pixels added on each side of the client area to make the text area, so with the defaults
        /// a 100 by 30 control gets a text area at (-2, -4) sized 104 by 38.
        /// </summary>
        private Padding _inflation = new Padding(2, 4, 2, 4);
        /// <summary>
        /// Moves the point the split search aims at: the target index is half the text length plus
        /// this value, so positive values favour separators further right and negative ones further
        /// left.
        /// </summary>
        private int _splitOffset = 0;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public UserShapeSplit()
        {
            // UserPaint with AllPaintingInWmPaint leaves all drawing, background included, to
            // OnPaint. ResizeRedraw repaints on every size change because the layout depends on
            // Width and Height, and DoubleBuffer renders off-screen before showing the result.
            SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            // The control never takes focus, and tab navigation skips it.
            SetStyle(ControlStyles.Selectable, false);

            this.TabStop = false;
        }
        #endregion

        #region Action
        /// <summary>
        /// Shape type
        /// </summary>
        public enum ShapeType
        {
            /// <summary>
            /// default
            /// </summary>
            Label,
            /// <summary>
            /// LabelEmptyBackColor
            /// </summary>
            LabelEmptyBackColor,
            /// <summary>
            /// Custom
            /// </summary>
            Custom
        }
        /// <summary>
        /// UserShapeSplit.ShapeType
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(ShapeType), "Label")]
        public ShapeType Shape
        {
            get
            {
                return _shape;
            }
            set
            {
                _shape = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Use Graphic path
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool UseGraphicPath
        {
            get
            {
                return _useGraphicPath;
            }
            set
            {
                _useGraphicPath = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Alignment
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get
            {
                return _alignment;
            }
            set
            {
                _alignment = value;
                Invalidate();
            }
        }
        /// <summary>
        /// LineAlignment
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment
        {
            get
            {
                return _lineAlignment;
            }
            set
            {
                _lineAlignment = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Offset
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                _offset = value;
                Invalidate();
            }
        }
        /// <summary>
        /// BorderCorner
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(12)]
        public int BorderCorner
        {
            get
            {
                return _borderWidth;
            }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }
        /// <summary>
        /// MaximumRatio
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaximumRatio
        {
            get
            {
                return _maximumRatio;
            }
            set
            {
                // Values outside 0.1 to 2 are dropped without error and without a repaint, so the
                // previous ratio stays; setting 3 leaves 1 in place.
                if (value < 0.1f) return;
                if (value > 2f) return;
                _maximumRatio = value;
                Invalidate();
            }
        }
        /// <summary>
        /// DefaultText
        /// </summary>
        [Category("Appearance")]
        [DefaultValue("—")]
        public string DefaultText
        {
            get
            {
                return _defaultText;
            }
            set
            {
                _defaultText = value;
                Invalidate();
            }
        }
        /// <summary>
        /// AllowGrayscaleWhenDisabled
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(false)]
        public bool AllowGrayscaleWhenDisabled
        {
            get
            {
                return _useGrayscaleWhenDisabled;
            }
            set
            {
                _useGrayscaleWhenDisabled = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Padding
        /// </summary>
        [Category("Appearance")]
        [DefaultValue("2, 4, 2, 4")]
        public Padding Inflation
        {
            get
            {
                return _inflation;
            }
            set
            {
                _inflation = value;
                Invalidate();
            }
        }
        /// <summary>
        /// 구분자를 적용하는 문장내 index를 결정합니다.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(0)]
        public int SplitOffset
        {
            get
            {
                return _splitOffset;
            }
            set
            {
                _splitOffset = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Custom paint
        /// </summary>
        public Action<UserShapeSplit, PaintEventArgs> PaintLabelCustom;
        #endregion

        #region Override

        #region BackColor - Override
        /// <summary>
        /// BackColor
        /// </summary>
        public override Color BackColor
        {
            get
            {
                // The stored colour stays untouched in base.BackColor and the gray version is made
                // on each read, so every painter that reads BackColor sees it, and enabling the
                // control again shows the original colour.
                if (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled))
                    return HSVColorEx.ToGrayScale(base.BackColor);
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }
        #endregion

        #region ForeColor - Override
        /// <summary>
        /// ForeColor
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                // Same rule as BackColor, so text and background turn gray together.
                if (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled))
                    return HSVColorEx.ToGrayScale(base.ForeColor);
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }
        #endregion

        #region Text - Override
        /// <summary>
        /// get or set Text
        /// </summary>
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
                // The explicit Invalidate makes the next paint recompute the split and the
                // fallback text from the new value.
                Invalidate();
            }
        }
        #endregion

        #region TabStop - Override
        /// <summary>
        /// disable
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public new bool TabStop
        {
            get
            {
                return base.TabStop;
            }
            set
            {
                base.TabStop = value;
            }
        }
        #endregion

        #region OnPaint - Override
        /// <summary>
        /// paint
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            switch (Shape)
            {
                case ShapeType.Label: PaintLabel(this, e); break;
                case ShapeType.LabelEmptyBackColor: PaintLabelEmptyBackColor(this, e); break;
                // A Custom shape with no delegate assigned draws like PaintDefault rather than
                // leaving the area unpainted.
                case ShapeType.Custom: if (PaintLabelCustom != null)PaintLabelCustom(this, e); else PaintDefault(this, e); break;
                default: PaintDefault(this, e); break;
            }
            // Runs after the shape is drawn, so Paint event handlers draw on top of it.
            base.OnPaint(e);
        }

        #endregion

        #endregion

        #region Paint
        /// <summary>
        /// PaintDefault
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="pe"></param>
        private static void PaintDefault(UserShapeSplit ctrl, PaintEventArgs pe)
        {
            // Clears to the parent's colour so the area around the outline matches what lies
            // behind the control.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            using (Pen anti = new Pen(ctrl.BackColor))
            {
                // Width - 1 and Height - 1 are used because DrawRectangle covers one pixel more
                // than its size, which would otherwise put the right and bottom edges outside the
                // client area.
                pe.Graphics.DrawRectangle(anti, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }
        }
        /// <summary>
        /// PaintLabel[라벨]
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="pe"></param>
        private static void PaintLabel(UserShapeSplit ctrl, PaintEventArgs pe)
        {
            // The state saved here is restored at the end, so the quality settings made below
            // don't carry over into base.OnPaint or Paint handlers.
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // Filling with the parent's colour first makes the corners left outside the rounded
            // path match the background behind the control.
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // The path covers the full client rectangle and is filled with the possibly grayed
            // BackColor before the text, so the text sits on top of it.
            using (GraphicsPath path = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (SolidBrush border = new SolidBrush(ctrl.BackColor))
                pe.Graphics.FillPath(border, path);

            // Null, empty or whitespace-only Text falls back to DefaultText, so a blank control
            // still shows the default dash.
            string text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl._defaultText;

            // The text area is the client rectangle grown by Inflation on each side, so text may
            // reach past the edges; the NoClip flag in the formats below lets it draw there.
            RectangleF text_rect = new RectangleF(-ctrl.Inflation.Left, -ctrl.Inflation.Top,
                ctrl.Width + ctrl.Inflation.Horizontal, ctrl.Height + ctrl.Inflation.Vertical);
            text_rect.Offset(ctrl.Offset);

            Func<int, int> abs = (f) => f < 0 ? -f : f;
            // Picks the space or '|' whose index is closest to Length / 2 + SplitOffset,
            // preferring the later one on a tie, or -1 when there is none. For "AB CD|EF" (length
            // 8, target 4) the space at 2 scores 2 and the bar at 5 scores 1, so 5 wins; with
            // SplitOffset -2 the target is 2 and the space wins. "A B C" ties at 1 and 3, and 3 is
            // taken.
            var splitx = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|')
                .OrderBy(f => abs(text.Length / 2 - f.Index + ctrl.SplitOffset)).ThenByDescending(f => f.Index)
                .Select(f => f.Index).DefaultIfEmpty(-1).First();
            var words = new string[] { text };
            // The separator itself is dropped from both parts; a separator as the last character
            // leaves an empty second part.
            if (splitx >= 0 && splitx < text.Length)
                words = new string[] { text.Substring(0, splitx), text.Substring(splitx + 1) };

            // Without a separator the whole text follows Alignment and LineAlignment.
            if (words.Length == 1)
            {
                using (Brush fore = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                {
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, fore, text_rect, format, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                }
            }
            else
            {
                // With two parts, Alignment and LineAlignment are ignored: the first part is
                // pinned to the top-left and the second to the bottom-right of the same text area.
                using (Brush fore = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near })
                using (StringFormat format2 = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far })
                {
                    UserShapeEx.DrawString(pe.Graphics, words[0], ctrl.Font, fore, text_rect, format, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                    UserShapeEx.DrawString(pe.Graphics, words[1], ctrl.Font, fore, text_rect, format2, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                }
            }

            pe.Graphics.Restore(state);
        }
        /// <summary>
        /// PaintLabelEmptyBackColor[라벨]
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="pe"></param>
        private static void PaintLabelEmptyBackColor(UserShapeSplit ctrl, PaintEventArgs pe)
        {
            // Same steps as PaintLabel except that no rounded background is filled, so the text
            // sits directly on the parent's colour. A change to the split or layout rules has to
            // be made in both methods to keep the two shapes alike.
            GraphicsState state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // Here the parent's colour is the whole background; BackColor is not drawn at all.
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            string text = ctrl.Text;
            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl._defaultText;

            RectangleF text_rect = new RectangleF(-ctrl.Inflation.Left, -ctrl.Inflation.Top,
                ctrl.Width + ctrl.Inflation.Horizontal, ctrl.Height + ctrl.Inflation.Vertical);
            text_rect.Offset(ctrl.Offset);

            Func<int, int> abs = (f) => f < 0 ? -f : f;
            // Same separator search as PaintLabel; see the worked example there.
            var splitx = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|')
                .OrderBy(f => abs(text.Length / 2 - f.Index + ctrl.SplitOffset)).ThenByDescending(f => f.Index)
                .Select(f => f.Index).DefaultIfEmpty(-1).First();
            var words = new string[] { text };
            if (splitx >= 0 && splitx < text.Length)
                words = new string[] { text.Substring(0, splitx), text.Substring(splitx + 1) };

            if (words.Length == 1)
            {
                using (Brush fore = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                {
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, fore, text_rect, format, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                }
            }
            else
            {
                using (Brush fore = new SolidBrush(ctrl.ForeColor))
                using (StringFormat format = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near })
                using (StringFormat format2 = new StringFormat(StringFormatFlags.NoClip | StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Far })
                {
                    UserShapeEx.DrawString(pe.Graphics, words[0], ctrl.Font, fore, text_rect, format, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                    UserShapeEx.DrawString(pe.Graphics, words[1], ctrl.Font, fore, text_rect, format2, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                }
            }

            pe.Graphics.Restore(state);
        }
        #endregion
    }
}
