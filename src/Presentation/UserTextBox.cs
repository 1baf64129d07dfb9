/*
 * A Windows Forms control that paints its own text and frame, and shows a borderless TextBox child
 * only while the user edits. Entering or clicking the control calls BeginEdit, which places that
 * child by Alignment, LineAlignment and EditingTextBoxOffset, copies text and colors into it, then
 * shows and focuses it. Leaving calls EndEdit, which copies the edited text back unless ReadOnly
 * is set and hides the child. OnPaint runs one shape painter chosen by Shape, then draws Text or
 * the placeholder, then the optional PaintDescription callback. Every painter picks the border
 * color from the shared hover flag, focus and Enabled state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    [DesignerCategory("code")]
    [DefaultProperty("Text")]
    public sealed class UserTextBox : Control
    {
        #region Defaults

        /// <summary>
        /// Returned by BorderColor when its field holds Color.Empty.
        /// </summary>
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);
        /// <summary>
        /// Border color used by every painter when the control is disabled and neither hovered nor
        /// focused.
        /// </summary>
        private static readonly Color DefaultBorderColorDisabled = Color.FromArgb(217, 217, 217);

        #endregion

        #region Constants

        /// <summary>
        /// Shared by GetRectText and BeginEdit. For example, with Width 120 the editing box is 120
        /// - 4 - 2 = 114 wide.
        /// </summary>
        public const int InnerMargin = 2;

        #endregion

        #region Fields

        private ShapeType _shape = ShapeType.Solid;
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        /// <summary>
        /// Added to the editing box position after alignment has placed it, so it only nudges the
        /// computed spot.
        /// </summary>
        private Point _editingTextBoxOffset = new Point(0, 0);
        /// <summary>
        /// Drawn by PaintText and measured for the underline whenever Text is null, empty or
        /// whitespace.
        /// </summary>
        private string _defaultText = "—";
        /// <summary>
        /// Backs BorderCorner and is passed as the corner argument of GetRoundRectPathPartial in
        /// every painter.
        /// </summary>
        private int _borderWidth = 0;
        private Color _borderColor = DefaultBorderColor;
        private Color _themeBorderColor = DefaultThemeBorderColor;
        private bool _useGrayscaleWhenDisabled = false;
        private bool _readOnly = false;
        /// <summary>
        /// Reaches the inner TextBox only through the MaxLength setter.
        /// </summary>
        private int _maxLength = 65535;

        /// <summary>
        /// Set by mouse enter and leave. It outranks focus when the painters choose the border
        /// color.
        /// </summary>
        private bool _isOver = false;

        #endregion

        #region Properties

        [Category("Appearance")]
        [DefaultValue(typeof(ShapeType), "None")]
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
        public Point EditingTextBoxOffset
        {
            get { return _editingTextBoxOffset; }
            set
            {
                _editingTextBoxOffset = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(0)]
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
        [DefaultValue(typeof(Color), "ActiveBorder")]
        public Color BorderColor
        {
            // An Empty color falls back to the default, so assigning Color.Empty restores the
            // stock border.
            get { return _borderColor == Color.Empty ? DefaultBorderColor : _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "79, 129, 189")]
        public Color ThemeBorderColor
        {
            get { return _themeBorderColor == Color.Empty ? DefaultThemeBorderColor : _themeBorderColor; }
            set
            {
                _themeBorderColor = value;
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue("false")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                // Keeps the inner TextBox in step so that editing honours the flag even after the
                // box was set up.
                if (_editingTextBox != null && !_editingTextBox.IsDisposed)
                    _editingTextBox.ReadOnly = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(65535)]
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                _maxLength = value;
                if (_editingTextBox != null && !_editingTextBox.IsDisposed)
                    _editingTextBox.MaxLength = value;
            }
        }

        public override Color BackColor
        {
            // Only this control and its immediate parent are checked. When either is disabled and
            // the option is on, the color is converted with ToGrayScale(0f, 1f).
            get { return (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled)) ? base.BackColor.ToGrayScale(0f, 1f) : base.BackColor; }
            set { base.BackColor = value; }
        }

        public override Color ForeColor
        {
            get { return (AllowGrayscaleWhenDisabled && (!Enabled || Parent != null && !Parent.Enabled)) ? base.ForeColor.ToGrayScale(0f, 1f) : base.ForeColor; }
            set { base.ForeColor = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // Pushes the new value into a visible or hidden editing box too, so the next
                // BeginEdit starts from it.
                base.Text = value;
                if (_editingTextBox != null && !_editingTextBox.IsDisposed)
                    _editingTextBox.Text = value;
                Invalidate();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Hides Control.PreviewKeyDown. Handlers are attached to the inner TextBox, so they fire
        /// for keys typed while editing and receive that TextBox as sender.
        /// </summary>
        public new event PreviewKeyDownEventHandler PreviewKeyDown
        {
            add
            {
                if (_editingTextBox != null && !_editingTextBox.IsDisposed)
                    _editingTextBox.PreviewKeyDown += value;
            }
            remove
            {
                if (_editingTextBox != null && !_editingTextBox.IsDisposed)
                    _editingTextBox.PreviewKeyDown -= value;
            }
        }

        #endregion

        #region Constructors

        public UserTextBox()
        {
            // Goes through the Text override. Field initializers run before the constructor body,
            // so _editingTextBox already exists and is synced here.
            Text = string.Empty;
            BackColor = SystemColors.Window;
            // UserPaint with AllPaintingInWmPaint makes OnPaint draw the whole surface,
            // DoubleBuffer reduces flicker, and ResizeRedraw repaints after any size change.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Selectable and TabStop let Tab move focus here, which raises OnEnter and starts
            // editing.
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;

            InitializeEditingTextBox();
        }

        #endregion

        #region Overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            // Each painter clears the surface to the parent color first, so the text below is
            // drawn on a fresh frame.
            switch (Shape)
            {
                case ShapeType.Solid: PaintShapeSolid(this, e); break;
                case ShapeType.Convex: PaintShapeConvex(this, e); break;
                case ShapeType.Concave: PaintShapeConcave(this, e); break;
                case ShapeType.InnerShadow: PaintShapeInnerShadow(this, e); break;
                case ShapeType.TextUnderline: PaintShapeTextUnderline(this, e); break;
            }

            // Drawn even while the editing box is visible; the box then covers this text.
            PaintText(this, e);

            // Called last so custom drawing lands on top of the frame and text.
            if (PaintDescription != null)
                PaintDescription(this, e);

            base.OnPaint(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // BeginEdit moves focus into the child, and Invalidate repaints the border in its
            // focused color.
            BeginEdit();
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            EndEdit();
            Invalidate();
            base.OnLeave(e);
        }

        /// <summary>
        /// A click after focus is already here is harmless, because BeginEdit returns early when
        /// the box is visible.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            BeginEdit();
            Invalidate();
            base.OnMouseClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            _isOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _isOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        #endregion

        #region Default Edit Control

        /// <summary>
        /// Created at field initialization, so it is never null while the control exists.
        /// </summary>
        private TextBox _editingTextBox = new TextBox();

        private void InitializeEditingTextBox()
        {
            // Stays hidden until BeginEdit positions it, so only the painted text shows at rest.
            _editingTextBox.Visible = false;
            _editingTextBox.BorderStyle = BorderStyle.None;
            _editingTextBox.Text = Text;
            // Keeps the child out of the tab order, so Tab reaches this control and not the inner
            // box directly.
            _editingTextBox.TabStop = false;
            _editingTextBox.PreviewKeyDown += (ss, ee) =>
            {
                // Shift+Tab and Return both send a Tab keystroke through SendKeys. The key args
                // are then raised as this control's own preview key event.
                if ((ee.KeyCode & Keys.KeyCode) == Keys.Tab && ModifierKeys == Keys.Shift)
                    SendKeys.Send("\t");

                if ((ee.KeyCode & Keys.KeyCode) == Keys.Return)
                    SendKeys.Send("\t");

                OnPreviewKeyDown(ee);
            };

            // Added as a child, so Left and Top set in BeginEdit are relative to this control.
            Controls.Add(_editingTextBox);
        }

        /// <summary>
        /// Set while BeginEdit runs. A nested call during that time returns false without touching
        /// the box.
        /// </summary>
        private bool _isReentrant;
        private bool BeginEdit()
        {
            if (_isReentrant)
                return false;

            try
            {
                _isReentrant = true;

                // An already visible box is left where it is; the finally block still clears the
                // guard.
                if (_editingTextBox.Visible)
                    return true;

                // The box is placed 3 pixels in from the left, and its width follows InnerMargin
                // as shown above.
                _editingTextBox.Width = Width - 4 - InnerMargin;
                _editingTextBox.Left = 3; // add some padding

                switch (Alignment)
                {
                    case StringAlignment.Center: _editingTextBox.TextAlign = HorizontalAlignment.Center; break;
                    case StringAlignment.Far: _editingTextBox.TextAlign = HorizontalAlignment.Right; break;
                    case StringAlignment.Near: _editingTextBox.TextAlign = HorizontalAlignment.Left; break;
                }

                switch (LineAlignment)
                {
                    // With Height 30 and a box 20 high, Center gives (30 - 1 - 20) / 2 = 4, Far
                    // gives 30 - 1 - 20 - 1 = 8, and Near gives 1.
                    case StringAlignment.Center: _editingTextBox.Top = (Height - 1 - _editingTextBox.Height) / 2; break;
                    case StringAlignment.Far: _editingTextBox.Top = Height - 1 - _editingTextBox.Height - 1; break;
                    case StringAlignment.Near: _editingTextBox.Top = 1; break;
                }

                _editingTextBox.Left += _editingTextBoxOffset.X;
                _editingTextBox.Top += _editingTextBoxOffset.Y;

                _editingTextBox.Text = Text;
                _editingTextBox.ForeColor = ForeColor;
                // PaintShapeInnerShadow fills the inner area with the parent's color, so the box
                // uses that color to blend in. This branch reads Parent, so it needs one.
                switch (Shape)
                {
                    case ShapeType.InnerShadow: _editingTextBox.BackColor = Parent.BackColor; break;
                    default: _editingTextBox.BackColor = BackColor; break;
                }
                _editingTextBox.Visible = true;
                _editingTextBox.Focus();
            }
            finally
            {
                _isReentrant = false;
            }

            return true;
        }

        /// <summary>
        /// With ReadOnly set, edits are dropped. Otherwise the Text setter stores the value, writes
        /// it back to the box and repaints.
        /// </summary>
        private void EndEdit()
        {
            if (!_readOnly) Text = _editingTextBox.Text;
            _editingTextBox.Visible = false;
        }

        #endregion

        #region Painting methods

        /// <summary>
        /// Maps Alignment and LineAlignment to TextFormatFlags; Near adds Default, which leaves the
        /// text at the left or top. NoPrefix keeps an ampersand literal.
        /// </summary>
        private static void PaintText(UserTextBox ctrl, PaintEventArgs pe)
        {
            string text = ctrl.Text;

            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl._defaultText;

            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.NoPadding;

            switch (ctrl.Alignment)
            {
                case StringAlignment.Center: flags |= TextFormatFlags.HorizontalCenter; break;
                case StringAlignment.Far: flags |= TextFormatFlags.Right; break;
                case StringAlignment.Near: flags |= TextFormatFlags.Default; break;
            }

            switch (ctrl.LineAlignment)
            {
                case StringAlignment.Center: flags |= TextFormatFlags.VerticalCenter; break;
                case StringAlignment.Far: flags |= TextFormatFlags.Bottom; break;
                case StringAlignment.Near: flags |= TextFormatFlags.Default; break;
            }

            // Uses the same 3-pixel left inset as the editing box, so the text keeps its place
            // when editing begins.
            var rect = GetRectText(ctrl);

            TextRenderer.DrawText(pe.Graphics, text, ctrl.Font, rect, ctrl.ForeColor, flags);
        }

        /// <summary>
        /// Clearing to the parent color makes the corners outside the rounded path show the parent.
        /// Border priority is hover (theme color passed to Lighten with 10), then focus on the
        /// control or its box (theme color), then BorderColor when enabled, else the disabled gray.
        /// </summary>
        private static void PaintShapeSolid(UserTextBox ctrl, PaintEventArgs pe)
        {
            var graphicsState = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            // Width and Height are reduced by one so the 1-pixel pen on the right and bottom edges
            // stays inside the client area.
            var rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);

            var borderColor = ctrl._isOver ? ctrl.ThemeBorderColor.Lighten(10) : (ctrl.Focused || ctrl._editingTextBox.Focused) ? ctrl.ThemeBorderColor : ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled;

            using (var path = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush = new SolidBrush(ctrl.BackColor))
            using (var pen = new Pen(borderColor, 1f))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }

            // Restores the interpolation and smoothing modes so later drawing, including
            // PaintText, is not affected.
            pe.Graphics.Restore(graphicsState);
        }

        /// <summary>
        /// Same as Solid except the fill is a vertical gradient from BackColor at the top to
        /// BackColor passed to Lighten with 20 at the bottom.
        /// </summary>
        private static void PaintShapeConvex(UserTextBox ctrl, PaintEventArgs pe)
        {
            var graphicsState = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);

            var borderColor = ctrl._isOver ? ctrl.ThemeBorderColor.Lighten(10) : (ctrl.Focused || ctrl._editingTextBox.Focused) ? ctrl.ThemeBorderColor : ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled;

            using (var path = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush = _Extensions.GetLinearBrush(ctrl.BackColor, ctrl.BackColor.Lighten(20), rect, LinearGradientMode.Vertical))
            using (var pen = new Pen(borderColor, 1f))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }

            pe.Graphics.Restore(graphicsState);
        }

        /// <summary>
        /// Mirror of Convex: the gradient starts from the lightened color at the top and ends at
        /// BackColor.
        /// </summary>
        private static void PaintShapeConcave(UserTextBox ctrl, PaintEventArgs pe)
        {
            var graphicsState = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);

            var borderColor = ctrl._isOver ? ctrl.ThemeBorderColor.Lighten(10) : (ctrl.Focused || ctrl._editingTextBox.Focused) ? ctrl.ThemeBorderColor : ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled;

            using (var path = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush = _Extensions.GetLinearBrush(ctrl.BackColor.Lighten(20), ctrl.BackColor, rect, LinearGradientMode.Vertical))
            using (var pen = new Pen(borderColor, 1f))
            {
                pe.Graphics.FillPath(brush, path);
                pe.Graphics.DrawPath(pen, path);
            }

            pe.Graphics.Restore(graphicsState);
        }

        /// <summary>
        /// The gradient fills the whole path, then the path inset by 2 is filled with the parent
        /// color, leaving a 2-pixel gradient ring under the border. For a 100x30 control, rect is
        /// (0,0,99,29) and rect2 is (2,2,95,25).
        /// </summary>
        private static void PaintShapeInnerShadow(UserTextBox ctrl, PaintEventArgs pe)
        {
            var graphicsState = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
            var rect2 = rect;

            rect2.Inflate(-2, -2);

            var blend = new ColorBlend
            {
                Colors = new[] { ctrl.BackColor.Lighten(20), ctrl.BackColor },
                Positions = new[] { 0f, 1f }
            };

            var borderColor = ctrl._isOver ? ctrl.ThemeBorderColor.Lighten(10) : (ctrl.Focused || ctrl._editingTextBox.Focused) ? ctrl.ThemeBorderColor : ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled;

            using (var path1 = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush1 = _Extensions.GetLinearBrush(blend, rect, LinearGradientMode.Vertical))
            using (var path2 = rect2.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var brush2 = new SolidBrush(ctrl.Parent.BackColor))
            using (var pen1 = new Pen(borderColor, 1f))
            {
                pe.Graphics.FillPath(brush1, path1);
                pe.Graphics.FillPath(brush2, path2);
                pe.Graphics.DrawPath(pen1, path1);
            }

            pe.Graphics.Restore(graphicsState);
        }

        /// <summary>
        /// Draws only the border outline, then a 5-pixel gradient bar near the bottom of the text's
        /// measured area.
        /// </summary>
        private static void PaintShapeTextUnderline(UserTextBox ctrl, PaintEventArgs pe)
        {
            var graphicsState = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;

            pe.Graphics.Clear(ctrl.Parent.BackColor);

            var rect = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);

            var borderColor = ctrl._isOver ? ctrl.ThemeBorderColor.Lighten(10) : (ctrl.Focused || ctrl._editingTextBox.Focused) ? ctrl.ThemeBorderColor : ctrl.Enabled ? ctrl.BorderColor : DefaultBorderColorDisabled;

            using (var path = rect.GetRoundRectPathPartial(ctrl.BorderCorner, true, true, true, true))
            using (var pen = new Pen(borderColor, 1f))
            {
                pe.Graphics.DrawPath(pen, path);
            }

            var rect2 = CreateRectangleForUnderline(pe.Graphics, ctrl);

            // Moves the bar so its bottom sits 2 pixels above the measured bottom. A text rect at
            // y 5 with height 20 becomes y 18 with height 5, ending at 23.
            rect2.Offset(0, rect2.Height - 2 - 5);
            rect2.Height = 5;

            using (var path1 = rect2.GetRoundRectPathPartial(5, true, true, true, true))
            using (var brush1 = _Extensions.GetLinearBrush(ctrl.BackColor, ctrl.BackColor.Lighten(20), rect2, LinearGradientMode.Vertical))
            {
                pe.Graphics.FillPath(brush1, path1);
            }

            pe.Graphics.Restore(graphicsState);
        }

        #endregion

        #region Utilites methods

        /// <summary>
        /// Returns x 3, y 1, width Width - 6, height Height - 2. A 100x30 control gives (3, 1, 94,
        /// 28).
        /// </summary>
        internal static Rectangle GetRectText(UserTextBox ctrl)
        {
            var offSetXText = 3;
            var width = ctrl.Width - InnerMargin - (1 + offSetXText);
            var height = ctrl.Height - InnerMargin;

            return new Rectangle(3, 1, width, height);
        }

        /// <summary>
        /// The measured size is clamped to Width - 1 and Height - 1 and then placed by the
        /// alignments. When both Text and DefaultText are blank, the whole control width minus 2 on
        /// each side is returned.
        /// </summary>
        private static Rectangle CreateRectangleForUnderline(Graphics g, UserTextBox ctrl)
        {
            string text = ctrl.Text;

            if (string.IsNullOrWhiteSpace(ctrl.Text))
                text = ctrl.DefaultText;

            if (string.IsNullOrWhiteSpace(text))
            {
                var rec = new Rectangle(0, 0, ctrl.Width - 1, ctrl.Height - 1);
                rec.Inflate(-2, 0);
                return rec;
            }

            var pnt = new Point();
            var size = g.MeasureString(text, ctrl.Font);
            var sz = new Size((int)size.Width, (int)size.Height);
            if (sz.Width > ctrl.Width - 1)
                sz.Width = ctrl.Width - 1;
            if (sz.Height > ctrl.Height - 1)
                sz.Height = ctrl.Height - 1;

            //X
            switch (ctrl.Alignment)
            {
                // With Width 100 and measured width 40, Center gives x = (99 - 40) / 2 = 29. The
                // Inflate below turns that into x 31 and width 36.
                case StringAlignment.Center: pnt.X = (ctrl.Width - 1 - sz.Width) / 2; break;
                case StringAlignment.Far: pnt.X = ctrl.Width - 1 - sz.Width; break;
                case StringAlignment.Near: pnt.X = 0; break;
            }

            //Y
            switch (ctrl.LineAlignment)
            {
                case StringAlignment.Center: pnt.Y = (ctrl.Height - sz.Height) / 2; break;
                case StringAlignment.Far: pnt.Y = ctrl.Height - sz.Height; break;
                case StringAlignment.Near: pnt.Y = 0; break;
            }

            var rect = new Rectangle(pnt, sz);

            rect.Inflate(-2, 0);

            return rect;
        }

        #endregion

        #region Events delegate

        /// <summary>
        /// Optional callback, skipped when null, and run after the frame and text in OnPaint with
        /// this control and the same paint args.
        /// </summary>
        public Action<UserTextBox, PaintEventArgs> PaintDescription;

        #endregion

        #region Members types

        /// <summary>
        /// Selects the painter in OnPaint. Each of the five values has its own case there.
        /// </summary>
        public enum ShapeType
        {
            Solid,
            InnerShadow,
            Concave,
            Convex,
            TextUnderline
        }

        #endregion
    }
}
