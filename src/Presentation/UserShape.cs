/*
 * Draws a non-focusable Windows Forms control as one of several shapes, chosen by the Shape
 * property: a triangle arrow, separator bars, or rounded or outlined labels with text. Every
 * property setter stores its value and calls Invalidate. OnPaint then sends painting to a static
 * painter for the current Shape. Most painters follow the same steps: save the Graphics state,
 * clear with the parent's or the control's own BackColor, fill or outline a background, place the
 * text with GetTextArea and UserShapeEx.DrawString, and restore the state. Colors are read through
 * the overridden BackColor and ForeColor, so the grayscale switch reaches every painter that uses
 * them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using UColor = System.Drawing.Color;

namespace LanvoNix.Presentation
{
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserShape : Control
    {
        /// <summary>
        /// Fallback color returned by BorderColorAlternative when its field holds Color.Empty. It
        /// is also the field's starting value.
        /// </summary>
        private static readonly UColor DefaultBorderColor = SystemColors.ActiveBorder;

        private ShapeType _shape = ShapeType.None;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        private Point _offset = new Point(0, 0);
        /// <summary>
        /// Backs BorderCorner. It is passed as the first argument to GetRoundRectPathPartial by the
        /// rounded painters.
        /// </summary>
        private int _borderWidth = 12;
        private bool _useGraphicPath;
        private bool _allowNarrowSetWidth;
        private string _defaultText = "—";
        private bool _useGrayscaleWhenDisabled;
        private UColor _borderColorAlternative = DefaultBorderColor;
        /// <summary>
        /// Backs MaximumRatio. The setter keeps it within 0.1 to 2, and it is handed to
        /// UserShapeEx.DrawString with each text draw.
        /// </summary>
        private float _maximumRatio = 1;
        /// <summary>
        /// Opaque payload for callers. No painter here reads it, but a PaintLabelCustom handler
        /// receives the control and can.
        /// </summary>
        private object _customObject;

        public UserShape()
        {
            // UserPaint and AllPaintingInWmPaint route all drawing through OnPaint. ResizeRedraw
            // repaints the whole control after a size change, which matters because every shape is
            // computed from Width and Height. DoubleBuffer draws off-screen first to avoid
            // flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Turning off Selectable and TabStop together keeps the control from taking focus by
            // click or by the Tab key.
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        /// <summary>
        /// Selects the painter in OnPaint. A value cast from an integer outside these members
        /// matches no case, so only base.OnPaint runs.
        /// </summary>
        public enum ShapeType
        {
            None,
            Arrow,
            Separator,
            Label,
            LabelConcave,
            LabelTopDown,
            LabelLeft,
            LabelRight,
            Custom,
            LabelTitleTop,
            LabelTrailDown,
            LabelUnderline,
            LabelOutline,
            LabelInnerShadow,
            LabelEmptyBackColor,
            SeparatorAlter,
        }

        #region Properties

        [Category("Appearance")]
        [DefaultValue(ShapeType.None)]
        public ShapeType Shape
        {
            get { return _shape; }
            set
            {
                // Unlike the other setters, assigning the current shape returns early and skips
                // the repaint.
                if (_shape == value) return;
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
        [DefaultValue(StringAlignment.Center)]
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
        [DefaultValue(StringAlignment.Center)]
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

        /// <summary> Effect only if control was disabled. </summary>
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
        [DefaultValue(typeof(UColor), "ActiveBorder")]
        public UColor BorderColorAlternative
        {
            // Color.Empty is mapped back to DefaultBorderColor. Clearing the value in the designer
            // or in code therefore gives the ActiveBorder color, not an empty pen color.
            get { return _borderColorAlternative == UColor.Empty ? DefaultBorderColor : _borderColorAlternative; }
            set
            {
                _borderColorAlternative = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(1f)]
        public float MaximumRatio
        {
            get { return _maximumRatio; }
            set
            {
                // Out-of-range values are dropped silently, with no exception and no repaint. For
                // example, setting 2.5 or 0.05 leaves the previous ratio in place; setting 1.5 is
                // stored.
                if (value < 0.1f) return;
                if (value > 2) return;
                _maximumRatio = value;
                Invalidate();
            }
        }

        #endregion

        #region Inherited Properties
        /// <summary>
        /// Not really used, unless AllowGrayscaleWhenDisabled is turned on and Enabled false.
        /// </summary>
        public override UColor BackColor
        {
            get
            {
                // Grayscale applies only when the flag is on and either this control or its direct
                // parent is disabled. Ancestors further up are not checked.
                if (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled)))
                    return base.BackColor.ToGrayScale(0f, 1f);
                return base.BackColor;
            }
            set { base.BackColor = value; }
        }

        /// <summary>
        /// Not really used, unless AllowGrayscaleWhenDisabled is turned on and Enabled false.
        /// </summary>
        public override UColor ForeColor
        {
            get
            {
                if (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled)))
                    return base.ForeColor.ToGrayScale(0.4f, 0.6f);
                return base.ForeColor;
            }
            set { base.ForeColor = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                // Text changes trigger a repaint here because painting reads Text directly and
                // falls back to DefaultText when it is blank.
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public bool TabStop
        {
            // Hides the base TabStop from the designer and editor. It still forwards to the base
            // value, which the constructor sets to false.
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DefaultValue(false)]
        [Browsable(false)]
        public object CustomObject
        {
            get { return _customObject; }
            set 
            { 
                _customObject = value;
                // Repaints on assignment, so a PaintLabelCustom handler that draws from this
                // object shows the new value right away.
                Invalidate();
            }
        }
        #endregion

        #region Paint Event

        /// <summary>
        /// Public delegate field, called by OnPaint only when Shape is Custom. When it is null, the
        /// Custom shape falls back to PaintDefault. Assigning with = replaces any earlier handler.
        /// </summary>
        public Action<UserShape, PaintEventArgs> PaintLabelCustom;

        protected override void OnPaint(PaintEventArgs e)
        {
            // Each painter takes the control as a parameter rather than using this, so the static
            // painters work only through the control's public members.
            switch (Shape)
            {
                case ShapeType.Arrow:
                    PaintArrow(this, e);
                    break;

                case ShapeType.Separator:
                    PaintSeparator(this, e);
                    break;

                case ShapeType.Label:
                    PaintLabel(this, e);
                    break;

                case ShapeType.LabelConcave:
                    PaintLabelConcave(this, e);
                    break;

                case ShapeType.LabelTopDown:
                    PaintLabelTopDown(this, e);
                    break;

                case ShapeType.LabelLeft:
                    PaintLabelLeft(this, e);
                    break;

                case ShapeType.LabelRight:
                    PaintLabelRight(this, e);
                    break;

                case ShapeType.LabelTitleTop:
                    PaintLabelTitleTop(this, e);
                    break;

                case ShapeType.LabelTrailDown:
                    PaintLabelTrailDown(this, e);
                    break;

                case ShapeType.LabelUnderline:
                    PaintLabelUnderline(this, e);
                    break;

                case ShapeType.LabelOutline:
                    PaintLabelOutline(this, e);
                    break;

                case ShapeType.LabelInnerShadow:
                    PaintLabelInnerShadow(this, e);
                    break;

                case ShapeType.LabelEmptyBackColor:
                    PaintLabelEmptyBackColor(this, e);
                    break;

                case ShapeType.SeparatorAlter:
                    PaintSeparatorAlter(this, e);
                    break;

                case ShapeType.Custom:
                    if (PaintLabelCustom != null)
                        PaintLabelCustom(this, e);
                    else PaintDefault(this, e);
                    break;

                case ShapeType.None:
                    PaintDefault(this, e);
                    break;
            }
            // Runs after the shape is drawn, so handlers of the Paint event draw on top of it. The
            // painters restore their saved Graphics state first, so handlers get the Graphics back
            // without the painters' quality settings or transforms.
            base.OnPaint(e); // raise OnPaint
        }

        #endregion

        #region Static Method

        /// <summary>
        /// Fills the full client rectangle as a rounded path with all four corner flags set, using
        /// a vertical gradient from BackColor lightened by 20 down to BackColor. It then draws the
        /// text centered by the alignment properties.
        /// </summary>
        static void PaintLabelTopDown(UserShape ctrl, PaintEventArgs pe)
        {
            var graphicState = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            // Clearing with the parent's color paints the area outside the rounded corners. This,
            // like the other painters that read Parent.BackColor, needs the control to have a
            // parent.
            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            // Positions 0 and 1 place the lighter color at the top edge and the plain BackColor at
            // the bottom edge of the gradient.
            var colors = new ColorBlend { Colors = new[] { ctrl.BackColor.Lighten(20), ctrl.BackColor }, Positions = new[] { 0f, 1 } };

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush = _Extensions.GetLinearBrush(colors, area, LinearGradientMode.Vertical))
                pe.Graphics.FillPath(brush, path);

            // draw text
            var text = ctrl.Text;
            // Null, empty or whitespace-only text falls back to DefaultText. For example, "   " is
            // drawn as "—" with the default settings.
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(graphicState);
        }

        /// <summary>
        /// Used for ShapeType.None, for Custom without a handler, and by PaintArrow when the
        /// control is too small. It draws a one-pixel outline in BackColor over the parent's color.
        /// </summary>
        static void PaintDefault(UserShape ctrl, PaintEventArgs pe)
        {
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            using (var pen = new Pen(ctrl.BackColor))
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
        }

        /// <summary>
        /// Draws a right-pointing triangle inset by margin on every side, filled with BackColor and
        /// outlined with a 2-pixel ForeColor pen.
        /// </summary>
        static void PaintArrow(UserShape ctrl, PaintEventArgs pe)
        {
            const int margin = 5; // basically odd numbers
            const int x = margin;
            const int y = margin;
            var rectWidth = ctrl.Width - 2 * margin;
            var rectHeight = ctrl.Height - 2 * margin;
            // Controls 10 pixels or less in either dimension leave no room inside the margins and
            // get the default outline instead. For example, a 10 by 40 control gives rectWidth 0
            // and falls back.
            if (rectWidth <= 0 || !(rectHeight > 0))
            {
                PaintDefault(ctrl, pe);
                return;
            }

            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Two points on the left edge and a tip at mid-height on the right. For a 30 by 20
            // control the inner box is 20 by 10, and the points are (5,5), (5,15) and (25,10).
            var pts = new[] { new Point(x, y), new Point(x, y + rectHeight), new Point(x + rectWidth, y + rectHeight / 2) };

            // Unlike the BackColor and ForeColor overrides, this grayscale step runs whenever the
            // control itself is disabled, whether or not AllowGrayscaleWhenDisabled is set.
            var foreColor = ctrl.Enabled ? ctrl.ForeColor : ctrl.ForeColor.ToGrayScale(0f, 1f);
            var backColor = ctrl.Enabled ? ctrl.BackColor : ctrl.BackColor.ToGrayScale(0f, 1f);
            using (var pen = new Pen(foreColor, 2f))
            using (Brush brush = new SolidBrush(backColor))
            {
                pen.DashCap = DashCap.Round;
                pen.LineJoin = LineJoin.Round;
                // Fill comes before the outline, so the 2-pixel pen draws over the fill's edge
                // rather than being half covered by it.
                pe.Graphics.FillPolygon(brush, pts);
                pe.Graphics.DrawPolygon(pen, pts);
            }

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Fills the whole client rectangle, without rounding or text, with a vertical gradient
        /// from BackColor lightened by 30 at the top to BackColor at the bottom.
        /// </summary>
        static void PaintSeparator(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var colors = new ColorBlend { Colors = new[] { ctrl.BackColor.Lighten(30), ctrl.BackColor }, Positions = new[] { 0f, 1 } };
            var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (var brush = _Extensions.GetLinearBrush(colors, area, LinearGradientMode.Vertical))
                pe.Graphics.FillRectangle(brush, area);
            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Fills the client area with a diagonal hatch, using BackColor for the lines and the
        /// parent's color between them. It changes no Graphics settings, so it does not save or
        /// restore state.
        /// </summary>
        static void PaintSeparatorAlter(UserShape ctrl, PaintEventArgs pe)
        {
            pe.Graphics.Clear(ctrl.Parent.BackColor);
            var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height);
            using (var brush = new HatchBrush(HatchStyle.LightUpwardDiagonal, ctrl.BackColor, ctrl.Parent.BackColor))
                pe.Graphics.FillRectangle(brush, area);
        }

        /// <summary>
        /// Draws the same rounded, top-lightened background as PaintLabelTopDown, using the
        /// two-color GetLinearBrush overload instead of a ColorBlend, and then draws the text.
        /// </summary>
        static void PaintLabelConcave(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush = _Extensions.GetLinearBrush(ctrl.BackColor.Lighten(20), ctrl.BackColor, area, LinearGradientMode.Vertical))
                pe.Graphics.FillPath(brush, path);

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Fills a rounded rectangle with solid BackColor, with no gradient or outline, and draws
        /// the text over it.
        /// </summary>
        static void PaintLabel(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height);

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (Brush brush = new SolidBrush(ctrl.BackColor))
                pe.Graphics.FillPath(brush, path);

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Draws a tab whose outline shows only on the left, then draws the text rotated to read
        /// from bottom to top.
        /// </summary>
        static void PaintLabelLeft(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // The extra pixel of width and the Inflate(0, 1) push the right, top and bottom edges
            // of the path just outside the client area. Those strokes of DrawPath are clipped, so
            // only the left edge stays visible. For a 30 by 100 control the path spans x 0 to 31
            // and y -1 to 101.
            var area = new Rectangle(0, 0, ctrl.Width + 1, ctrl.Height);
            area.Inflate(0, 1);

            // A horizontal blend from BackColor lightened by 10 on the left to BackColor on the
            // right.
            var colors = new ColorBlend { Colors = new[] { ctrl.BackColor.Lighten(10), ctrl.BackColor }, Positions = new[] { 0f, 1 } };

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, true, false, true, false))
            using (var brush = _Extensions.GetLinearBrush(colors, area, LinearGradientMode.Horizontal))
            using (var pen = new Pen(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            // Moving the origin to the bottom-left corner and rotating by -90 degrees makes
            // drawing x run upward along the left edge and drawing y run rightward. Text laid out
            // along x therefore reads from bottom to top.
            pe.Graphics.TranslateTransform(0, area.Height);
            pe.Graphics.RotateTransform(-90f);
            // Because of the rotation, the rectangle's width comes from the control's Height and
            // its height from the control's Width. GetTextArea is not used, so Offset and its
            // inflation do not apply to this shape.
            var textArea = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top, ctrl.Height - ctrl.Padding.Horizontal, ctrl.Width - ctrl.Padding.Vertical);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            // Restoring the state also undoes the translate and rotate transforms before
            // base.OnPaint runs.
            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Mirror of PaintLabelLeft, drawing only the background and outline. The path starts at x
        /// = -1 so that its left edge is clipped and only the right edge's stroke remains visible.
        /// Text is not drawn for this shape.
        /// </summary>
        static void PaintLabelRight(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var area = new Rectangle(-1, 0, ctrl.Width + 1, ctrl.Height);
            area.Inflate(0, 1);

            // The gradient runs from the parent's color on the left into lightened BackColor on
            // the right, so the tab fades in from its surroundings.
            var colors = new ColorBlend { Colors = new[] { ctrl.Parent.BackColor, ctrl.BackColor.Lighten(20) }, Positions = new[] { 0f, 1 } };

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, false, true, false, true))
            using (var brush = _Extensions.GetLinearBrush(colors, area, LinearGradientMode.Horizontal))
            using (var pen = new Pen(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }
            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Rounded tab meant to sit above content. The area is one pixel taller than the control,
        /// so the bottom stroke of the outline falls outside and is clipped, leaving the top and
        /// sides visible.
        /// </summary>
        static void PaintLabelTitleTop(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var area = new Rectangle(0, 0, ctrl.Width, ctrl.Height + 1);

            var colors = new ColorBlend { Colors = new[] { ctrl.BackColor.Lighten(10), ctrl.BackColor }, Positions = new[] { 0f, 1 } };

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, false, false))
            using (var brush = _Extensions.GetLinearBrush(colors, area, LinearGradientMode.Vertical))
            using (var pen = new Pen(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Counterpart of PaintLabelTitleTop for the lower side. The area starts at y = -1, so the
        /// top stroke is clipped. The vertical gradient fades from the parent's color at the top
        /// into lightened BackColor at the bottom.
        /// </summary>
        static void PaintLabelTrailDown(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var area = new Rectangle(0, -1, ctrl.Width, ctrl.Height + 1);

            var colors = new ColorBlend { Colors = new[] { ctrl.Parent.BackColor, ctrl.BackColor.Lighten(20) }, Positions = new[] { 0f, 1 } };

            // draw background
            using (var path = area.GetRoundRectPathPartial(ctrl.BorderCorner, false, false, true, true))
            using (var brush = _Extensions.GetLinearBrush(colors, area, LinearGradientMode.Vertical))
            using (var pen = new Pen(ctrl.ForeColor))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            // Alpha 196 out of 255 makes the text partly transparent over the gradient.
            using (Brush textBrush = new SolidBrush(Color.FromArgb(196, ctrl.ForeColor)))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Clears with the control's own BackColor, not the parent's, and draws a one-pixel line
        /// along the bottom row in BorderColorAlternative.
        /// </summary>
        static void PaintLabelUnderline(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.Clear(ctrl.BackColor);
            using (var pen = new Pen(ctrl.BorderColorAlternative))
                pe.Graphics.DrawLine(pen, 0, ctrl.Height - 1, ctrl.Width - 1, ctrl.Height - 1);

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Same as PaintLabelUnderline, but strokes a full one-pixel rectangle in
        /// BorderColorAlternative instead of a bottom line.
        /// </summary>
        static void PaintLabelOutline(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.Clear(ctrl.BackColor);

            using (var pen = new Pen(ctrl.BorderColorAlternative))
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Fills bands on the left and right as wide as Padding.Left and Padding.Right, in a color
        /// that BlendWith derives from ForeColor and BackColor. It then outlines the control and
        /// draws the text between the bands.
        /// </summary>
        static void PaintLabelInnerShadow(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.Clear(ctrl.BackColor);

            using (var pen = new Pen(ctrl.BorderColorAlternative))
            using (Brush brush = new SolidBrush(ctrl.ForeColor.BlendWith(ctrl.BackColor, 60)))
            {
                var shadowLeft = Rectangle.FromLTRB(0, 0, ctrl.Padding.Left, ctrl.Height);
                // With zero padding both rectangles have zero width, so nothing is filled and only
                // the outline and text appear.
                var shadowRight = Rectangle.FromLTRB(ctrl.Width - ctrl.Padding.Right, 0, ctrl.Width, ctrl.Height);
                pe.Graphics.FillRectangle(brush, shadowLeft);
                pe.Graphics.FillRectangle(brush, shadowRight);
                // The outline is drawn after the bands so its left and right strokes stay visible
                // over them.
                pe.Graphics.DrawRectangle(pen, 0, 0, ctrl.Width - 1, ctrl.Height - 1);
            }

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        /// <summary>
        /// Paints only the parent's color and the text, so the control blends into its container
        /// and BackColor is not used.
        /// </summary>
        static void PaintLabelEmptyBackColor(UserShape ctrl, PaintEventArgs pe)
        {
            var state = pe.Graphics.Save();
            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // draw text
            var text = ctrl.Text;
            if (String.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            var textArea = GetTextArea(ctrl);
            using (Brush textBrush = new SolidBrush(ctrl.ForeColor))
            using (var stringFormat = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, textBrush, textArea, stringFormat, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, ctrl.UseGraphicPath, false);

            pe.Graphics.Restore(state);
        }

        // padding adjust for all shape
        public static RectangleF GetTextArea(UserShape ctrl)
        {
            var offset = 0;
            var area = new RectangleF(ctrl.Padding.Left, ctrl.Padding.Top + offset, ctrl.Width - ctrl.Padding.Horizontal, ctrl.Height - offset - ctrl.Padding.Vertical);
            // Worked example: a 100 by 30 control with no padding and Offset (0,0) gives
            // (0,0,100,30) before this line and (-2,-4,104,38) after it. This slightly larger box,
            // combined with NoClip in the callers, lets text that runs past the padding still be
            // drawn.
            area.Inflate(2, 4);
            // Offset moves the text box without changing its size. For example, Offset (3,-2)
            // turns (-2,-4,104,38) into (1,-6,104,38).
            area.Offset(ctrl.Offset);
            return area;
        }

        #endregion
    }
}
