/*
 * A custom-painted button built on a bare Control. Hover, pressed-down and mouse-held flags are
 * set by the mouse, key and focus handlers, and each change calls Invalidate. OnPaint then fills
 * the background with BackColorHover while hovered or held, otherwise BackColor. It draws the text
 * through UserShapeEx.DrawString and finally calls the optional PaintCustom callback. Click is
 * raised by this class itself: on Space key-up, and on a left-button release inside the bounds.
 * Every appearance setter invalidates, so a change shows on the next repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ControlType = LanvoNix.Presentation.UserDropButton;

namespace LanvoNix.Presentation
{
	[System.ComponentModel.DesignerCategory("code")]
	public class UserDropButton : Control
	{
		/// <summary>
		/// Runs after the built-in text drawing with the same PaintEventArgs, so anything it draws
		/// lands on top of the text.
		/// </summary>
		public Action<ControlType, PaintEventArgs> PaintCustom;
		private StringAlignment _alignment = StringAlignment.Center;
		private StringAlignment _lineAlignment = StringAlignment.Center;
		private Point _offset = new Point(0, 0);
		private Color _backColorHover = Color.FromArgb(185, 205, 229);
		/// <summary>
		/// True between mouse enter and leave; selects the hover background.
		/// </summary>
		private bool _isOver;
		/// <summary>
		/// Drives the pressed look and gates the click in OnMouseUp; set by mouse down and by Space
		/// or Return key down.
		/// </summary>
		private bool _isDown;
		/// <summary>
		/// True only while a mouse button went down on this control and has not been released; lets
		/// OnMouseMove toggle _isDown as the pointer leaves and re-enters.
		/// </summary>
		private bool _isPressed;
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment Alignment
		{
			get { return _alignment; }
			set
			{
				_alignment = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment LineAlignment
		{
			get { return _lineAlignment; }
			set
			{
				_lineAlignment = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(Point), "0, 0")]
		public Point Offset
		{
			get { return _offset; }
			set
			{
				_offset = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(Color), "185, 205, 229")]
		public Color BackColorHover
		{
			get { return _backColorHover; }
			set
			{
				_backColorHover = value;
				Invalidate();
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
		public UserDropButton()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			SetStyle(ControlStyles.Opaque | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.CacheText, true);
			SetStyle(ControlStyles.Selectable | ControlStyles.UserMouse, true);
			// StandardClick is off because OnMouseUp raises Click itself; with it on, a click
			// could be raised twice.
			SetStyle(ControlStyles.ContainerControl | ControlStyles.StandardClick | ControlStyles.StandardDoubleClick, false);
		}
		protected override void OnPaint(PaintEventArgs pe)
		{
			PaintText(this, pe);
			if (PaintCustom != null) PaintCustom(this, pe);
		}
		private static void PaintText(ControlType ctrl, PaintEventArgs pe)
		{
			var g = pe.Graphics;
			var gs = g.Save();
			var foreColor = ctrl.ForeColor;
			// Both hovering and holding the button show the hover colour, so no separate pressed
			// colour exists.
			var backColor = (ctrl._isDown || ctrl._isOver) ? ctrl.BackColorHover : ctrl.BackColor;
			pe.Graphics.Clear(backColor);
			pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// Set area of text.

			var bounds = new RectangleF(
				ctrl.Padding.Left, ctrl.Padding.Top,
				(ctrl.Width - ctrl.Padding.Horizontal - 1), (ctrl.Height - ctrl.Padding.Vertical - 1));

			// Example: Width 100 and Padding 4 on each side give x 4, width 100 - 8 - 1 = 91; an
			// Offset of (2, 0) then moves x to 6.
			bounds.Offset(ctrl.Offset);

			// Write text.

			using (var brush = new SolidBrush(foreColor))
			using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
			{
				// Controls whether an '&' mnemonic in Text is drawn underlined, depending on
				// whether keyboard cues are currently shown.
				sf.HotkeyPrefix = (ctrl.ShowKeyboardCues ? System.Drawing.Text.HotkeyPrefix.Show : System.Drawing.Text.HotkeyPrefix.Hide);
                UserShapeEx.DrawString(pe.Graphics, ctrl.Text, ctrl.Font, brush, bounds, sf, true, false, false);
			}

			// Restoring here resets the smoothing and interpolation modes before PaintCustom
			// receives the same Graphics.
			g.Restore(gs);
		}
		protected override void OnEnabledChanged(EventArgs e)
		{
			Invalidate();
			base.OnEnabledChanged(e);
		}
		protected override void OnKeyDown(KeyEventArgs e)
		{
			// KeyData equal to Space means Space with no modifier keys; KeyCode for Return accepts
			// it with any modifiers.
			if (e.KeyData == Keys.Space || e.KeyCode == Keys.Return)
			{
				if (!_isDown)
				{
					_isDown = true;
					Invalidate();
				}
			}

			base.OnKeyDown(e);
		}
		protected override void OnKeyUp(KeyEventArgs e)
		{
			if (_isDown)
			{
				_isDown = false;
				_isPressed = false;
				Invalidate();
			}

			// Only Space raises Click here, so Return shows the pressed look without clicking. The
			// key is marked handled whatever it was.
			if (e.KeyCode == Keys.Space) OnClick(EventArgs.Empty);
			e.Handled = true;
			base.OnKeyUp(e);
		}
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			Invalidate();
		}
		protected override void OnLostFocus(EventArgs e)
		{
			// Clears the pressed look when focus moves away mid-press, so no key-up is needed to
			// release it.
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
			if (_isPressed)
			{
				// While the button is held, leaving the client area drops the pressed look and
				// coming back restores it, so releasing outside does not click.
				if (!ClientRectangle.Contains(e.Location))
				{
					if (_isDown)
					{
						_isDown = false;
						Invalidate();
					}
				}
				else
					if (!_isDown)
				{
					_isDown = true;
					Invalidate();
				}
			}
			// Repaints on every move, not only when a flag changed.
			Invalidate();
			base.OnMouseMove(e);
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Taking focus on mouse down lets key handling and the focus repaint follow a click;
			// any mouse button sets both flags.
			Focus();
			_isDown = true;
			_isPressed = true;
			Invalidate();
			base.OnMouseDown(e);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			// A click needs both: the button still looks pressed and the pointer is released
			// inside the bounds.
			if (_isDown) if (ClientRectangle.Contains(e.Location))
				{
					// left or right
					if (e.Button == MouseButtons.Left) OnClick(e);

					// left and right
					OnMouseClick(e);
				}

			_isDown = false;
			_isPressed = false;
			Invalidate();
			base.OnMouseUp(e);
		}
	}
}
