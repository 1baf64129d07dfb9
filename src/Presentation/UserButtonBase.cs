using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Shared ground of the owner-drawn buttons. Click, DialogResult, mnemonics and keyboard
    /// handling stay those of Button; this class only follows the hover and pressed state so that
    /// each button can draw it, and draws nothing itself.
    /// </summary>
    [DesignerCategory("code")]
    [ToolboxItem(false)]
    public abstract class UserButtonBase : Button
    {
        protected UserButtonBase()
        {
            // All drawing goes through OnPaint, double-buffered, and repeats on resize because
            // every shape scales with the size.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The pointer is over the button.</summary>
        protected bool IsOver { get; private set; }

        /// <summary>A press (mouse inside the button, or Space) is under way.</summary>
        protected bool IsDown { get; private set; }

        private bool _isPressed;

        protected override void OnMouseEnter(EventArgs e)
        {
            IsOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            IsOver = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (mevent.Button == MouseButtons.Left)
            {
                IsDown = _isPressed = true;
                Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// While the button is held, leaving it drops the pressed look and coming back restores
        /// it, as a release outside gives no click.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            if (_isPressed && IsDown != ClientRectangle.Contains(mevent.Location))
            {
                IsDown = !IsDown;
                Invalidate();
            }
            base.OnMouseMove(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            IsDown = _isPressed = false;
            Invalidate();
            base.OnMouseUp(mevent);
        }

        protected override void OnKeyDown(KeyEventArgs kevent)
        {
            if (kevent.KeyCode == Keys.Space && !IsDown)
            {
                IsDown = true;
                Invalidate();
            }
            base.OnKeyDown(kevent);
        }

        protected override void OnKeyUp(KeyEventArgs kevent)
        {
            if (IsDown && !_isPressed)
            {
                IsDown = false;
                Invalidate();
            }
            base.OnKeyUp(kevent);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            // A key held while focus leaves would never see its key up here.
            if (!_isPressed) IsDown = false;
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Hotkey prefix as Button shows it: '&amp;' is literal when UseMnemonic is off, underlines
        /// only while keyboard cues are shown otherwise.
        /// </summary>
        protected StringFormat CreateStringFormat(StringAlignment alignment, StringAlignment lineAlignment)
        {
            var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { Alignment = alignment, LineAlignment = lineAlignment };
            sf.HotkeyPrefix = !UseMnemonic ? System.Drawing.Text.HotkeyPrefix.None
                : ShowKeyboardCues ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.Hide;
            return sf;
        }

        /// <summary>
        /// The parent's colour around rounded corners; a button without a parent clears to its own.
        /// </summary>
        protected Color SurroundingColor
        {
            get { return Parent != null ? Parent.BackColor : BackColor; }
        }

        /// <summary>
        /// Draws the caption glyphs of the Marlett font ("0" minimize, "1" maximize, "2" restore,
        /// "r" close, "3"/"4"/"5"/"6" left/right/up/down arrows) as lines, centred in the area, so
        /// that they show where the font is not installed. Returns false, drawing nothing, for any
        /// other font or text.
        /// </summary>
        internal static bool DrawMarlett(Graphics g, Font font, string text, RectangleF area, Color color)
        {
            if (font == null || !string.Equals(font.OriginalFontName ?? font.Name, "Marlett", StringComparison.OrdinalIgnoreCase)) return false;
            // The glyph box follows the font size: 9 pt gives a box of 9 px.
            var size = (float)Math.Round(font.SizeInPoints);
            var box = new RectangleF(area.X + (area.Width - size) / 2f, area.Y + (area.Height - size) / 2f, size, size);
            var gs = g.Save();
            g.SmoothingMode = SmoothingMode.None;
            try
            {
                using (var pen = new Pen(color, 1f))
                using (var brush = new SolidBrush(color))
                {
                    switch (text)
                    {
                        case "0":
                            g.FillRectangle(brush, box.Left + 1, box.Bottom - 2, box.Width - 2, 2);
                            return true;
                        case "1":
                            g.DrawRectangle(pen, box.Left, box.Top, box.Width - 1, box.Height - 1);
                            g.FillRectangle(brush, box.Left, box.Top, box.Width, 2);
                            return true;
                        case "2":
                            var back = new RectangleF(box.Left + 2, box.Top, box.Width - 3, box.Height - 3);
                            var front = new RectangleF(box.Left, box.Top + 3, box.Width - 3, box.Height - 3);
                            g.DrawRectangle(pen, back.X, back.Y, back.Width - 1, back.Height - 1);
                            g.DrawRectangle(pen, front.X, front.Y, front.Width - 1, front.Height - 1);
                            g.FillRectangle(brush, front.X, front.Y, front.Width, 2);
                            return true;
                        case "r":
                            g.SmoothingMode = SmoothingMode.AntiAlias;
                            pen.Width = 1.5f;
                            g.DrawLine(pen, box.Left, box.Top, box.Right - 1, box.Bottom - 1);
                            g.DrawLine(pen, box.Right - 1, box.Top, box.Left, box.Bottom - 1);
                            return true;
                        case "3": FillArrow(g, brush, box, 180); return true;
                        case "4": FillArrow(g, brush, box, 0); return true;
                        case "5": FillArrow(g, brush, box, 270); return true;
                        case "6": FillArrow(g, brush, box, 90); return true;
                        default: return false;
                    }
                }
            }
            finally
            {
                g.Restore(gs);
            }
        }

        /// <summary>
        /// A solid triangle pointing at the given angle (0 right, 90 down) inside the box.
        /// </summary>
        internal static void FillArrow(Graphics g, Brush brush, RectangleF box, float angle)
        {
            var cx = box.Left + box.Width / 2f;
            var cy = box.Top + box.Height / 2f;
            var r = Math.Min(box.Width, box.Height) / 3f;
            var points = new PointF[3];
            for (int i = 0; i < 3; i++)
            {
                var a = (angle + i * 120f) * Math.PI / 180.0;
                points[i] = new PointF(cx + (float)(r * Math.Cos(a)), cy + (float)(r * Math.Sin(a)));
            }
            var gs = g.Save();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.FillPolygon(brush, points);
            g.Restore(gs);
        }
    }
}
