/*
 * A custom-painted checkbox control that draws its caption and then a state bitmap (the marker) to
 * the left of it. Mouse and keyboard handlers keep three flags: _isOver, _isDown and _isPressed.
 * Each change to a flag invalidates the control, and OnPaint then reads the flags to choose the
 * marker bitmap and the text colour. Click is raised by hand from a mouse-up inside the bounds, a
 * Space key-up or a matching mnemonic, because the standard click style is switched off. Setting
 * Checked raises CheckedChanged. The marker bitmaps are loaded once from resources and shared by
 * every instance.
 */
namespace LanvoNix.Presentation {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using System.Security.Permissions;

    [DesignerCategory("code")]
    public class UserGroupCheckbox : Control {
        private StringAlignment _alignment = StringAlignment.Center;
        private StringAlignment _lineAlignment = StringAlignment.Center;
        /// <summary>
        /// Shift applied to the text rectangle after padding and marker width are taken out; it
        /// does not move the marker.
        /// </summary>
        private Point _offset = new Point(0, 0);
        /// <summary>
        /// True while the mouse pointer is inside the control; it selects the hover marker and
        /// keeps the normal text colour.
        /// </summary>
        private bool _isOver;
        /// <summary>
        /// True while the control should look pressed; it is set by mouse-down, Space or Enter, and
        /// cleared by mouse-up, key-up, losing focus or dragging outside.
        /// </summary>
        private bool _isDown;
        /// <summary>
        /// True from a mouse-down until mouse-up or key-up, so that OnMouseMove can turn _isDown
        /// off and on as the pointer leaves and re-enters.
        /// </summary>
        private bool _isPressed;
        private bool _useGraphicPath;
        private bool _checked;
        private bool _useMnemonic = true;
        /// <summary>
        /// Horizontal space kept free for the marker before the text starts; it is set separately
        /// from the actual bitmap width.
        /// </summary>
        private int _markerWidth = 20;
        /// <summary>
        /// While set, painting uses TextBlinked and ForeColorBlinked in place of Text and
        /// ForeColor.
        /// </summary>
        private bool _isBlinked = false;
        private string _textBlinked = string.Empty;
        private Color _foreColorBlinked = Color.Empty;

        /// <summary>
        /// Grey used for disabled text, unless the control is hovered or held down.
        /// </summary>
        private static readonly Color DefaultForeColorDisabled;
        /// <summary>
        /// Marker bitmaps shared by all instances; PaintMarker skips drawing when the one it picks
        /// is null.
        /// </summary>
        private static readonly Bitmap _check;
        private static readonly Bitmap _hover;
        private static readonly Bitmap _uncheck;
        private static readonly Bitmap _disable;

        [Category("Appearance"), DefaultValue(false)]
        public bool UseGraphicPath {
            get { return _useGraphicPath; }
            set {
                _useGraphicPath = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment {
            get { return _alignment; }
            set {
                _alignment = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment LineAlignment {
            get { return _lineAlignment; }
            set {
                _lineAlignment = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset {
            get { return _offset; }
            set {
                _offset = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(true)]
        public bool UseMnemonic {
            get { return _useMnemonic; }
            set {
                _useMnemonic = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(20)]
        public int MarkerWidth {
            get { return _markerWidth; }
            set {
                _markerWidth = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue("")]
        public string TextBlinked {
            get { return _textBlinked; }
            set {
                _textBlinked = value;
                Invalidate();
            }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "Empty")]
        public Color ForeColorBlinked {
            get { return _foreColorBlinked; }
            set {
                _foreColorBlinked = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The control repaints only on a real change, so assigning the same value repeatedly
        /// causes no redraw.
        /// </summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool IsBlinked {
            get { return _isBlinked; }
            set {
                if (_isBlinked != value) {
                    _isBlinked = value;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires before the repaint and only on an actual change; assigning the
        /// current value raises nothing.
        /// </summary>
        [Category("Appearance"), DefaultValue(false)]
        public bool Checked {
            get { return _checked; }
            set {
                if (_checked != value) {
                    _checked = value;
                    CheckedChanged?.Invoke(this, EventArgs.Empty);
                    Invalidate();
                }
            }
        }

        public override string Text {
            get { return base.Text; }
            set {
                base.Text = value;
                Invalidate();
            }
        }

        public event EventHandler CheckedChanged;

        /// <summary>
        /// Runs once per type, so the resource lookup and bitmap loading are not repeated for each
        /// control created.
        /// </summary>
        static UserGroupCheckbox() {
            DefaultForeColorDisabled = Color.FromArgb(0x6d, 0x6d, 0x6d);

            ComponentResourceManager resources = new ComponentResourceManager(typeof(UserGroupCheckbox));
            _check = (Bitmap)(resources.GetObject("$this.Checked"));
            _hover = (Bitmap)(resources.GetObject("$this.Hover"));
            _uncheck = (Bitmap)(resources.GetObject("$this.Unchecked"));
            _disable = (Bitmap)(resources.GetObject("$this.Disabled"));
        }

        /// <summary>
        /// StandardClick is turned off so the base class does not raise Click itself; the mouse,
        /// key and mnemonic handlers raise it. Opaque means no background is painted for the
        /// control, so PaintText must clear the surface.
        /// </summary>
        public UserGroupCheckbox() {
            SetStyle(ControlStyles.ContainerControl | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.CacheText, true);
            SetStyle(ControlStyles.Selectable | ControlStyles.UserMouse, true);
        }

        protected override CreateParams CreateParams {
            get {
                CreateParams result = base.CreateParams;
                // The composited extended style makes Windows paint the window and its children
                // with double buffering.
                result.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return result;
            }
        }

        protected override void OnPaint(PaintEventArgs pe) {
            // The order matters: PaintText clears the whole surface to BackColor, so the marker
            // must be drawn afterwards or it would be erased.
            PaintText(this, pe);
            PaintMarker(this, pe);

            base.OnPaint(pe);
        }

        private static void PaintText(UserGroupCheckbox ctrl, PaintEventArgs pe) {
            GraphicsState gs = pe.Graphics.Save();

            Color foreColor = (ctrl._isBlinked) ? ctrl.ForeColorBlinked : ctrl.ForeColor;
            string text = (ctrl._isBlinked) ? ctrl.TextBlinked : ctrl.Text;

            pe.Graphics.Clear(ctrl.BackColor);

            // A hovered or held control keeps its normal colour even when disabled; only an idle
            // disabled control turns grey.
            Color finalColor = (ctrl._isDown || ctrl._isOver) ? foreColor : ctrl.Enabled ? foreColor : DefaultForeColorDisabled;

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;

            // The text origin moves past the marker and left padding, and the width removes both
            // paddings. Example: Width 120, MarkerWidth 20, padding 3 on each side gives origin x
            // 23 and width 94, so the text ends at 117.
            pe.Graphics.TranslateTransform(ctrl.MarkerWidth + ctrl.Padding.Left, 0);
            RectangleF displayRectangle = new RectangleF(0, 0, ctrl.Width - ctrl.MarkerWidth - ctrl.Padding.Horizontal, ctrl.Height);
            displayRectangle.Offset(ctrl.Offset);

            // Focus is shown by underlining the caption instead of drawing a focus rectangle.
            using (Font font = new Font(ctrl.Font, ctrl.Focused ? FontStyle.Underline : FontStyle.Regular))
            using (Brush brush = new SolidBrush(finalColor))
            using (StringFormat sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment }) {
                // With mnemonics off, '&' prints literally; otherwise the underline shows only
                // when Windows keyboard cues are on.
                if (!ctrl._useMnemonic)
                    sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
                else if (ctrl.ShowKeyboardCues)
                    sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
                else
                    sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Hide;

                UserShapeEx.DrawString(pe.Graphics, text ?? string.Empty, font, brush, displayRectangle, sf, true, ctrl._useGraphicPath, false);
            }

            // Restoring the state undoes the translation and quality settings before PaintMarker
            // draws in untranslated coordinates.
            pe.Graphics.Restore(gs);
        }

     
        private static void PaintMarker(UserGroupCheckbox ctrl, PaintEventArgs pe) {
            GraphicsState gs = pe.Graphics.Save();

            pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            Bitmap bitmap;
            // Checked wins over hover or pressed, and the disabled check below overrides every
            // state.
            if (ctrl.Checked)
                bitmap = _check;
            else if (ctrl._isDown || ctrl._isOver)
                bitmap = _hover;
            else
                bitmap = _uncheck;

            if (!ctrl.Enabled)
                bitmap = _disable;

            if (bitmap == null) return;

            // The bitmap is drawn at its natural size, at Padding.Left and centred vertically.
            // Example: Height 24 and a 16-pixel bitmap give y = 4.
            Rectangle rectangle = new Rectangle(ctrl.Padding.Left, (ctrl.Height - bitmap.Height) / 2, bitmap.Width, bitmap.Height);

            pe.Graphics.DrawImage(bitmap, rectangle);
            pe.Graphics.Restore(gs);
        }

        protected override void OnEnabledChanged(EventArgs e) {
            // Repaints so that the disabled bitmap and grey text appear or go away.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            // Space counts only without modifiers (KeyData), while Enter counts with any modifier
            // (KeyCode); both only show the pressed look.
            if ((e.KeyData == Keys.Space) || (e.KeyCode == Keys.Return)) {
                if (!_isDown) {
                    _isDown = true;
                    Invalidate();
                }
            }

            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            // Any key-up clears the pressed look, but only Space raises Click, so Enter never
            // clicks.
            if (_isDown) {
                _isDown = _isPressed = false;
                Invalidate();
            }

            if (e.KeyCode == Keys.Space) {
                OnClick(EventArgs.Empty);
            }

            // Every key-up is marked handled before the base handler runs.
            e.Handled = true;

            base.OnKeyUp(e);
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e) {
            // Clears the pressed look so a key held while focus leaves does not leave the control
            // drawn down; _isPressed is left as is.
            _isDown = false;
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnMouseEnter(EventArgs e) {
            _isOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e) {
            _isOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs mevent) {
            // During a mouse drag that started here, _isDown follows whether the pointer is
            // inside, so releasing outside produces no click.
            if (_isPressed) {
                if (!ClientRectangle.Contains(mevent.Location)) {
                    if (_isDown) {
                        _isDown = false;
                        Invalidate();
                    }
                }
                else {
                    if (!_isDown) {
                        _isDown = true;
                        Invalidate();
                    }
                }
            }

            // Repaints on every move, even when no flag changed.
            Invalidate();
            base.OnMouseMove(mevent);
        }

        protected override void OnMouseDown(MouseEventArgs mevent) {
            // Any mouse button takes focus and starts the pressed state.
            Focus();

            _isDown = true;
            _isPressed = true;

            Invalidate();

            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent) {
            // Click is raised only for the left button and only when the press is still active and
            // the release is inside; MouseClick is raised for any button.
            if (_isDown) {
                if (ClientRectangle.Contains(mevent.Location)) {
                    if (mevent.Button == System.Windows.Forms.MouseButtons.Left)
                        OnClick(mevent);
                    OnMouseClick(mevent);
                }
            }

            _isDown = _isPressed = false;
            Invalidate();

            base.OnMouseUp(mevent);
        }
        [UIPermission(SecurityAction.LinkDemand, Window = UIPermissionWindow.AllWindows)]
        protected override bool ProcessMnemonic(Char charCode) {
            // Matches the '&'-marked letter of Text (not TextBlinked) and raises Click, but only
            // when the control can be selected and UseMnemonic is on.
            if (CanSelect && UseMnemonic && IsMnemonic(charCode, Text)) {
                OnClick(EventArgs.Empty);
                return true;
            }
            else return base.ProcessMnemonic(charCode);
        }
    }
}
