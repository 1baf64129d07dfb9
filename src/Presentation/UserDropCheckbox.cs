using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlType = LanvoNix.Presentation.UserDropCheckbox;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Check item of the drop-down filter and option menus, in the look of UserDropButton: a
    /// check box marker at the left and the caption after it, on BackColorHover under the pointer.
    /// A click, or Space, toggles Checked and raises CheckedChanged before Click.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    [DesignerCategory("code")]
    public class UserDropCheckbox : Control
    {
        /// <summary>Side of the check box marker, and the gap after it.</summary>
        private const int MarkerSize = 11, MarkerGap = 5;

        /// <summary>
        /// Called after the caption is painted, so custom drawing (a legend swatch) lies above it.
        /// </summary>
        public Action<ControlType, PaintEventArgs> PaintCustom;

        private StringAlignment _alignment = StringAlignment.Center;
        private Color _backColorHover = Color.FromArgb(185, 205, 229);
        private bool _checked;
        private bool _isOver;
        private bool _isDown;
        private bool _isPressed;

        public event EventHandler CheckedChanged;

        public UserDropCheckbox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.Opaque | ControlStyles.SupportsTransparentBackColor | ControlStyles.CacheText, true);
            SetStyle(ControlStyles.Selectable | ControlStyles.UserMouse, true);
            // OnMouseUp and OnKeyUp raise Click themselves; StandardClick would raise it twice.
            SetStyle(ControlStyles.ContainerControl | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
        }

        [Category("Appearance"), DefaultValue(typeof(StringAlignment), "Center")]
        public StringAlignment Alignment
        {
            get { return _alignment; }
            set { _alignment = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(typeof(Color), "185, 205, 229")]
        public Color BackColorHover
        {
            get { return _backColorHover; }
            set { _backColorHover = value; Invalidate(); }
        }

        [Category("Appearance"), DefaultValue(false)]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                Invalidate();
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; Invalidate(); }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var gs = g.Save();
            g.Clear((_isDown || _isOver) && Enabled ? BackColorHover : BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            var foreColor = Enabled ? ForeColor : SystemColors.GrayText;
            var marker = new Rectangle(Padding.Left, (Height - MarkerSize) / 2, MarkerSize, MarkerSize);
            using (var pen = new Pen(foreColor, 1f))
            {
                g.DrawRectangle(pen, marker);
                if (Checked)
                {
                    pen.Width = 2f;
                    g.DrawLines(pen, new[]
                    {
                        new PointF(marker.Left + 2.5f, marker.Top + 5.5f),
                        new PointF(marker.Left + 4.5f, marker.Bottom - 3f),
                        new PointF(marker.Right - 2.5f, marker.Top + 3f),
                    });
                }
            }

            var left = marker.Right + MarkerGap;
            var bounds = new RectangleF(left, Padding.Top, Width - left - Padding.Right, Height - Padding.Vertical);
            using (var brush = new SolidBrush(foreColor))
            using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = Alignment })
            {
                sf.HotkeyPrefix = ShowKeyboardCues ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.Hide;
                g.DrawString(Text ?? string.Empty, Font, brush, bounds, sf, true, false, false);
            }
            g.Restore(gs);

            PaintCustom?.Invoke(this, pe);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyData == Keys.Space && !_isDown)
            {
                _isDown = true;
                Invalidate();
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (_isDown)
            {
                _isDown = _isPressed = false;
                Invalidate();
            }
            if (e.KeyCode == Keys.Space) OnClick(EventArgs.Empty);
            e.Handled = true;
            base.OnKeyUp(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            _isDown = false;
            base.OnLostFocus(e);
            Invalidate();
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

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // While held, leaving the item drops the pressed look and coming back restores it.
            if (_isPressed && _isDown != ClientRectangle.Contains(e.Location))
            {
                _isDown = !_isDown;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            _isDown = _isPressed = true;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A release inside after a press toggles, as with a standard check box.
            if (_isDown && ClientRectangle.Contains(e.Location))
            {
                if (e.Button == MouseButtons.Left) OnClick(e);
                OnMouseClick(e);
            }
            _isDown = _isPressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }
    }
}
