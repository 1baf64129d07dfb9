/*
 * A WinForms control that paints a text label, optionally with a second text line beneath it, in
 * one of three styles chosen by Shape. Its property setters mostly store a value and call
 * Invalidate, so OnPaint redraws from the current fields. OnPaint dispatches to a static painter
 * for the rounded filled label, the framed outline label, or a caller-supplied PaintLabelCustom
 * delegate. Both built-in painters compute a padded text area and split it vertically when TextSub
 * is set. They draw through the UserShapeEx ratio overload, so MaximumRatio and UseGraphicPath
 * govern horizontal fitting. BackColor and ForeColor can report grayscale versions while the
 * control or its parent is disabled.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Presentation
{
    [DesignerCategory("code")]
    [DefaultProperty("Text")]
    public class UserShapeMulti : Control
    {
        /// <summary>
        /// Selects the painter in OnPaint; any value outside these three falls back to
        /// PaintDefault.
        /// </summary>
        public enum ShapeType
        {
            Label = 0,
            LabelOutline,
            Custom,
        }

        /// <summary>
        /// Returned by BorderColorAlternative whenever its stored colour is Color.Empty.
        /// </summary>
        static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;

        ShapeType _shape = ShapeType.Label;
        bool _useGraphicPath = false;
        StringAlignment _alignment = StringAlignment.Center;
        StringAlignment _lineAlignment = StringAlignment.Center;
        Point _offset = new Point(0, 0);
        /// <summary>
        /// Backs BorderCorner; only PaintLabel reads it, as the corner value handed to
        /// GetRoundRectPathPartial.
        /// </summary>
        int _borderWidth = 12;
        /// <summary>
        /// Backs MaximumRatio; at the default 1 and without the path option, text is drawn
        /// unscaled.
        /// </summary>
        float _maximumRatio = 1.0f;
        /// <summary>
        /// Shown in place of Text whenever Text is null, empty or whitespace.
        /// </summary>
        string _defaultText = "—";
        bool _useGrayscaleWhenDisabled = false;
        StringAlignment _alignmentSub = StringAlignment.Center;
        string _textSub = "";
        /// <summary>
        /// Fraction of the text height given to TextSub, with the main text taking the rest, so 0.4
        /// leaves 60 % for the main line.
        /// </summary>
        float _portionArea = 0.4f;
        /// <summary>
        /// Multiplier for the derived sub font size, used only while FontSub is null.
        /// </summary>
        float _portionFont = 1.0f;
        /// <summary>
        /// Each line moves by half of this value: the main box by −d/2 and the sub box by +d/2. The
        /// default −5 therefore moves them 2.5 px each toward one another, and positive values push
        /// them apart.
        /// </summary>
        float _portionDistance = -5;
        /// <summary>
        /// When null, a sub font is built from Font and PortionFont on each paint and disposed
        /// right after it.
        /// </summary>
        Font _fontSub = null;
        Color _borderColorAlternative = DefaultBorderColor;
        Color _foreColorSub = System.Drawing.Color.Gray;

        public UserShapeMulti()
        {
            // ResizeRedraw repaints on any size change, since the whole layout derives from Width
            // and Height; the other flags keep all drawing in OnPaint with double buffering.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Not selectable and out of the tab order; TabStop is also hidden from the designer
            // further down.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        [Category("Appearance")]
        [DefaultValue(typeof(ShapeType), "Label")]
        public ShapeType Shape
        {
            get { return _shape; }
            set
            {
                _shape = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(false)]
        public bool UseGraphicPath
        {
            get { return _useGraphicPath; }
            set
            {
                _useGraphicPath = value;
                Invalidate();
            }
        }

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

        [Category("Appearance")]
        [DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get { return _offset; }
            set
            {
                _offset = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(12)]
        public int BorderCorner
        {
            get { return _borderWidth; }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(1.0f)]
        public float MaximumRatio
        {
            get { return _maximumRatio; }
            set
            {
                // Out-of-range values are ignored rather than clamped, so setting 3 keeps the
                // previous ratio and causes no repaint.
                if (value < 0.1f) return;
                if (2.0f < value) return;

                _maximumRatio = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue("—")]
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                _defaultText = value;
                Invalidate();
            }
        }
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

        [Category("Appearance")]
        [DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment AlignmentSub
        {
            get { return _alignmentSub; }
            set
            {
                _alignmentSub = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue("")]
        public string TextSub
        {
            get { return _textSub; }
            set
            {
                _textSub = value;
                Invalidate();
            }
        }
        [Category("Appearance")]
        [DefaultValue(0.4f)]
        public float PortionArea
        {
            get { return _portionArea; }
            set
            {
                // Unlike MaximumRatio, these limits clamp, so 0.95 is stored as 0.9.
                if (value < 0.1f) value = 0.1f;
                if (0.9f < value) value = 0.9f;

                _portionArea = value;
                Invalidate();
            }
        }
        [Category("Appearance")]
        [DefaultValue(1.0f)]
        public float PortionFont
        {
            get { return _portionFont; }
            set
            {
                // Clamped to 0.1..2, so 3 is stored as 2.
                if (value < 0.1f) value = 0.1f;
                if (2.0f < value) value = 2.0f;

                _portionFont = value;
                Invalidate();
            }
        }
        [Category("Appearance")]
        [DefaultValue(-5f)]
        public float PortionDistance
        {
            get { return _portionDistance; }
            set
            {
                _portionDistance = value;
                Invalidate();
            }
        }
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

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BorderColorAlternative
        {
            get
            {
                // Storing Color.Empty therefore reads back as the default border colour.
                if (_borderColorAlternative == Color.Empty) return DefaultBorderColor;

                return _borderColorAlternative;
            }
            set
            {
                _borderColorAlternative = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Gray")]
        public Color ForeColorSub
        {
            get { return _foreColorSub; }
            set
            {
                _foreColorSub = value;
                Invalidate();
            }
        }

        public override Color BackColor
        {
            get
            {
                // Grayscale applies when this control or its direct parent is disabled. Only the
                // reported value changes, because base.BackColor keeps the original colour and
                // reads return it again once both are enabled.
                if (AllowGrayscaleWhenDisabled &&
                    (Enabled == false ||
                     (Parent != null && Parent.Enabled == false)))
                    return HSVColorEx.ToGrayScale(base.BackColor, 0.0f, 1.0f);
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        public override Color ForeColor
        {
            get
            {
                // Same rule as BackColor, so both painters pick up the gray text colour through
                // this getter.
                if (AllowGrayscaleWhenDisabled &&
                    (Enabled == false ||
                     (Parent != null && Parent.Enabled == false)))
                    return HSVColorEx.ToGrayScale(base.ForeColor, 0.0f, 1.0f);
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Shadows the inherited property only to hide it from the designer and editors; reads and
        /// writes still go to base.TabStop.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [DefaultValue(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }


        /// <summary>
        /// Painter used only when Shape is Custom; it receives this control and the paint
        /// arguments, and when it is null the PaintDefault frame is drawn instead.
        /// </summary>
        public Action<UserShapeMulti, PaintEventArgs> PaintLabelCustom = null;

        protected override void OnPaint(PaintEventArgs e)
        {
            switch (Shape)
            {
                case ShapeType.Label:
                    PaintLabel(this, e);
                    break;
                case ShapeType.LabelOutline:
                    PaintLabelOutline(this, e);
                    break;
                case ShapeType.Custom:
                    if (PaintLabelCustom != null)
                        PaintLabelCustom.Invoke(this, e);
                    else
                        PaintDefault(this, e);
                    break;
                default:
                    PaintDefault(this, e);
                    break;
            }

            // Runs after the shape is drawn, so Paint event handlers draw on top of it.
            base.OnPaint(e);
        }

        /// <summary>
        /// Fallback look: it clears to the parent's background and outlines the bounds in this
        /// control's BackColor. Painting needs a parent here, since Parent.BackColor is read
        /// directly.
        /// </summary>
        static void PaintDefault(UserShapeMulti ctrl, PaintEventArgs pe)
        {
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            using (Pen pen = new Pen(ctrl.BackColor))
            {
                // Width − 1 and Height − 1 keep the right and bottom edges of the one-pixel pen
                // inside the client area.
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }
        }

        /// <summary>
        /// 글씨만 가운데 표시
        /// </summary>
        /// <remarks>
        /// https://stackoverflow.com/questions/142003/center-text-in-a-rectangle-in-net
        /// </remarks>
        static void PaintLabel(UserShapeMulti ctrl, PaintEventArgs pe)
        {
            // Saved so the quality settings changed below are put back after painting.
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // Clearing to the parent's colour lets the areas outside the rounded corners match the
            // parent, while the control's BackColor fills only the path.
            pe.Graphics.Clear(ctrl.Parent.BackColor);


            // Background 그림
            Rectangle rect = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // All four flags are true, so every corner is rounded using BorderCorner.
            using (GraphicsPath path = _Extensions.GetRoundRectPathPartial(rect, ctrl.BorderCorner,
                true, true, true, true))
            {
                using (SolidBrush brush = new SolidBrush(ctrl.BackColor))
                {
                    pe.Graphics.FillPath(brush, path);
                }
            }


            // 전면에 Label 그림
            string text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl._defaultText;

            // The text area is the client rectangle minus Padding, widened by 2 px on each side
            // and shifted by Offset; Width 100 with Padding 5 gives X 3 and width 94 before the
            // offset.
            RectangleF maximumMeasureRect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            maximumMeasureRect.Inflate(2, 0);
            maximumMeasureRect.Offset(ctrl.Offset);

            // Without sub text, the whole area holds the main text and its single format.
            if (String.IsNullOrWhiteSpace(ctrl.TextSub))
            {
                using (Brush b1 = new SolidBrush(ctrl.ForeColor))
                {
                    using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                    {
                        LineAlignment = ctrl.LineAlignment,
                        Alignment = ctrl.Alignment
                    })
                    {
                        pe.Graphics.DrawString(text, ctrl.Font, b1, maximumMeasureRect,
                            sf, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                    }
                }
            }
            else
            {
                // Splits the area vertically, with the main text on top and TextSub beneath.
                float percentArea1 = 1.0f - ctrl.PortionArea;
                float percentArea2 = ctrl.PortionArea;

                // Example before shifts: Y 5, height 50 and PortionArea 0.4 give a main box at Y 5
                // with height 30.
                RectangleF maximumMeasureRect2 = new RectangleF(
                    maximumMeasureRect.X,
                    maximumMeasureRect.Y + maximumMeasureRect.Height * 0.0f,
                    maximumMeasureRect.Width,
                    maximumMeasureRect.Height * percentArea1);
                // This inflation comes before the sub box is built from the same rectangle, so the
                // sub box derives from Y 3 and height 54; with the numbers above it starts at 35.4
                // with height 21.6.
                maximumMeasureRect.Inflate(0, 2);
                maximumMeasureRect2.Offset(0, -ctrl.PortionDistance / 2);

                RectangleF maximumMeasureRect3 = new RectangleF(
                    maximumMeasureRect.X,
                    maximumMeasureRect.Y + maximumMeasureRect.Height * percentArea1,
                    maximumMeasureRect.Width,
                    maximumMeasureRect.Height * percentArea2);
                maximumMeasureRect.Inflate(0, 2);
                maximumMeasureRect3.Offset(0, +ctrl.PortionDistance / 2);

                using (Brush b1 = new SolidBrush(ctrl.ForeColor))
                using (Brush b2 = new SolidBrush(ctrl.ForeColorSub))
                using (var sf1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = ctrl.LineAlignment,
                    Alignment = ctrl.Alignment
                })
                using (var sf2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = ctrl.LineAlignment,
                    Alignment = ctrl.AlignmentSub  // 서브는 따른 위치로 가능
                })
                {
                    // Uses FontSub when set and otherwise scales Font, so 12 pt with PortionFont
                    // 0.5 gives 6 pt.
                    Font drawFont2 = ctrl.FontSub ??
                        new Font(ctrl.Font.FontFamily, ctrl.Font.Size * ctrl.PortionFont, ctrl.Font.Style);

                    // Both lines share MaximumRatio and UseGraphicPath, and the double-fill option
                    // stays off.
                    pe.Graphics.DrawString(text, ctrl.Font, b1, maximumMeasureRect2,
                        sf1, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                    // The sub line takes its horizontal alignment from AlignmentSub, while its
                    // vertical alignment still follows LineAlignment.
                    pe.Graphics.DrawString(ctrl.TextSub, drawFont2, b2, maximumMeasureRect3,
                        sf2, ctrl.MaximumRatio, ctrl.UseGraphicPath);

                    // Only the font created above is disposed; a FontSub set through the property
                    // stays owned by the caller.
                    if (ctrl.FontSub == null) drawFont2.Dispose();
                }
            }

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Outline style: it clears to the control's own BackColor with no rounding and frames the
        /// bounds in BorderColorAlternative. It then lays out and draws the text the same way
        /// PaintLabel does.
        /// </summary>
        static void PaintLabelOutline(UserShapeMulti ctrl, PaintEventArgs pe)
        {
            GraphicsState state = pe.Graphics.Save();

            pe.Graphics.Clear(ctrl.BackColor);


            // Background 그림
            using (Pen pen = new Pen(ctrl.BorderColorAlternative))
            {
                // Drawn before the quality modes below are set, so the frame uses whatever modes
                // the Graphics had on entry.
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }


            // 전면에 Label 그림
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            string text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text)) text = ctrl._defaultText;

            RectangleF maximumMeasureRect = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top,
                ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - ctrl.Padding.Vertical);
            maximumMeasureRect.Inflate(2, 0);
            maximumMeasureRect.Offset(ctrl.Offset);

            // With TextSub set, the split below mirrors PaintLabel's, including the inflation that
            // feeds the sub box.
            if (String.IsNullOrWhiteSpace(ctrl.TextSub))
            {
                using (Brush b1 = new SolidBrush(ctrl.ForeColor))
                {
                    using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                    {
                        LineAlignment = ctrl.LineAlignment,
                        Alignment = ctrl.Alignment
                    })
                    {
                        pe.Graphics.DrawString(text, ctrl.Font, b1, maximumMeasureRect,
                            sf, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                    }
                }
            }
            else
            {
                float percentArea1 = 1.0f - ctrl.PortionArea;
                float percentArea2 = ctrl.PortionArea;

                RectangleF maximumMeasureRect2 = new RectangleF(
                    maximumMeasureRect.X,
                    maximumMeasureRect.Y + maximumMeasureRect.Height * 0.0f,
                    maximumMeasureRect.Width,
                    maximumMeasureRect.Height * percentArea1);
                maximumMeasureRect.Inflate(0, 2);
                maximumMeasureRect2.Offset(0, -ctrl.PortionDistance / 2);

                RectangleF maximumMeasureRect3 = new RectangleF(
                    maximumMeasureRect.X,
                    maximumMeasureRect.Y + maximumMeasureRect.Height * percentArea1,
                    maximumMeasureRect.Width,
                    maximumMeasureRect.Height * percentArea2);
                maximumMeasureRect.Inflate(0, 2);
                maximumMeasureRect3.Offset(0, +ctrl.PortionDistance / 2);

                using (Brush b1 = new SolidBrush(ctrl.ForeColor))
                using (Brush b2 = new SolidBrush(ctrl.ForeColorSub))
                using (StringFormat sf1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = ctrl.LineAlignment,
                    Alignment = ctrl.Alignment
                })
                using (StringFormat sf2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
                {
                    LineAlignment = ctrl.LineAlignment,
                    Alignment = ctrl.AlignmentSub  // 서브는 따른 위치로 가능
                })
                {
                    // Same fallback as in PaintLabel: FontSub if set, else Font scaled by
                    // PortionFont.
                    Font drawFont2 = ctrl.FontSub ??
                        new Font(ctrl.Font.FontFamily, ctrl.Font.Size * ctrl.PortionFont, ctrl.Font.Style);

                    pe.Graphics.DrawString(text, ctrl.Font, b1, maximumMeasureRect2,
                        sf1, ctrl.MaximumRatio, ctrl.UseGraphicPath);
                    pe.Graphics.DrawString(ctrl.TextSub, drawFont2, b2, maximumMeasureRect3,
                        sf2, ctrl.MaximumRatio, ctrl.UseGraphicPath);

                    // Disposes only the derived font, leaving a caller's FontSub untouched.
                    if (ctrl.FontSub == null) drawFont2.Dispose();
                }
            }

            // Restores the quality modes; the cleared background and frame stay drawn.
            pe.Graphics.Restore(state);
        }
    }
}
