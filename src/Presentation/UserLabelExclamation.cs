/*
 * A custom-painted, non-selectable label. It draws its text on one line, or split into two lines
 * at a space or '|' near the middle. It can then draw a red round badge with a white "!" at its
 * right edge. Painting clears with BackColorAlternative and builds the text area from Padding,
 * enlarged and then shifted by Offset. Text goes through UserShapeEx.DrawString with MaximumRatio.
 * With AllowGrayscaleWhenDisabled set, the BackColor and ForeColor getters return grayscale
 * colours while the control or its parent is disabled, so painting picks them up without extra
 * checks. Setters invalidate so changes repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
	[System.ComponentModel.DefaultProperty("Text")]
	[System.ComponentModel.DesignerCategory("code")]
	public class UserLabelExclamation : Control
	{
		/// <summary>
		/// Fallback for BackColorAlternative: assigning Color.Empty makes the getter return this
		/// colour again.
		/// </summary>
		private static readonly Color DefaultBackColorAlternative = SystemColors.ActiveBorder;
		private StringAlignment _alignment = StringAlignment.Center;
		private StringAlignment _lineAlignment = StringAlignment.Center;
		private Point _offset = new Point(0, 0);
		private bool _allowNarrowSetWidth = false;
		private bool _useGrayscaleWhenDisabled = false;
		private Color _backColorAlternative = DefaultBackColorAlternative;
		/// <summary>
		/// Kept between 0.1 and 2 by the setter; passed to every DrawString call made for the label
		/// text.
		/// </summary>
		private float _maximumRatio = 1f;
		private bool _isSplit = false;
		private int _splitOffset = 0;
		/// <summary>
		/// Also read directly by PaintExclamation; in design mode the badge is drawn even when this
		/// is false.
		/// </summary>
		private bool _drawExclamation = false;
		private Padding _paddingExclamation = new Padding(0);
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
		[System.ComponentModel.DefaultValue(false)]
		public bool AllowNarrowSetWidth
		{
			get { return _allowNarrowSetWidth; }
			set
			{
				_allowNarrowSetWidth = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(false)]
		public bool AllowGrayscaleWhenDisabled
		{
			get { return _useGrayscaleWhenDisabled; }
			set
			{
				_useGrayscaleWhenDisabled = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(Color), "ActiveBorder")]
		public Color BackColorAlternative
		{
			// Empty acts as "use the default", so callers never receive Color.Empty.
			get { return (_backColorAlternative == Color.Empty) ? DefaultBackColorAlternative : _backColorAlternative; }
			set
			{
				_backColorAlternative = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(1f)]
		public float MaximumRatio
		{
			get { return _maximumRatio; }
			set
			{
				// Values below 0.1 or above 2 are dropped silently, and the previous ratio stays
				// in force.
				if (value < 0.1f) return;
				if (value > 2f) return;
				_maximumRatio = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(false)]
		public bool IsSplit
		{
			get { return _isSplit; }
			set
			{
				_isSplit = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(0)]
		public int SplitOffset
		{
			get { return _splitOffset; }
			set
			{
				_splitOffset = value;
				Invalidate();
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(false)]
		public bool DrawExclamation
		{
			get { return _drawExclamation; }
			set
			{
				// Invalidates only on a real change, so setting the same value repeatedly causes
				// no repaint.
				if (_drawExclamation != value)
				{
					_drawExclamation = value;
					Invalidate();
				}
			}
		}
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.DefaultValue(typeof(Padding), "0, 0, 0, 0")]
		public Padding PaddingExclamation
		{
			get { return _paddingExclamation; }
			set
			{
				if (_paddingExclamation != value)
				{
					_paddingExclamation = value;
					Invalidate();
				}
			}
		}
		public override Color BackColor
		{
			get
			{
				// Only the direct parent's Enabled is checked. Because painting reads this getter,
				// disabling the control greys the label without any repaint logic of its own.
				return (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled))) ?
				HSVColorEx.ToGrayScale(base.BackColor, 0f, 1f) : base.BackColor;
			}
			set { base.BackColor = value; }
		}
		public override Color ForeColor
		{
			get
			{
				return (AllowGrayscaleWhenDisabled && (!Enabled || (Parent != null && !Parent.Enabled))) ?
				HSVColorEx.ToGrayScale(base.ForeColor, 0.4f, 0.6f) : base.ForeColor;
			}
			set { base.ForeColor = value; }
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
		/// Hidden from the designer and from IntelliSense; the constructor forces it false.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Browsable(false)]
		public new bool TabStop { get { return base.TabStop; } set { base.TabStop = value; } }
		public UserLabelExclamation()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Selectable off together with TabStop false keeps the label out of focus and tab
			// order.
			SetStyle(ControlStyles.Selectable, false);

			TabStop = false;
		}
		/// <summary>
		/// Order matters: text first, badge over it, and base.OnPaint last so Paint subscribers
		/// draw above both.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			if (IsSplit) PaintLabelSplit(this, e);
			else PaintLabel(this, e);
			PaintExclamation(this, e);

			base.OnPaint(e);
		}
		protected static void PaintLabel(UserLabelExclamation ctrl, PaintEventArgs pe)
		{
			var g = pe.Graphics;
			var gs = g.Save();
			pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
			pe.Graphics.Clear(ctrl.BackColorAlternative);

			// A null Text is drawn as an empty string.
			var text = ctrl.Text ?? string.Empty;
			var sf1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip);
			sf1.LineAlignment = ctrl.LineAlignment;
			sf1.Alignment = ctrl.Alignment;

			var bounds = GetTextArea(ctrl);

			using (var foreBrush = new SolidBrush(ctrl.ForeColor))
			using (var sf = sf1)
			{
                // This one-line path also passes AllowNarrowSetWidth; the split path passes only
                // MaximumRatio.
                UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, foreBrush, bounds, sf, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, false, true);
			}

			g.Restore(gs);
		}
		protected static void PaintLabelSplit(UserLabelExclamation ctrl, PaintEventArgs pe)
		{
			var g = pe.Graphics;
			var gs = g.Save();
			pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
			pe.Graphics.Clear(ctrl.BackColorAlternative);

			var text = ctrl.Text ?? string.Empty;
			var bounds = GetTextArea(ctrl);
			// The split layout gives up 5 pixels on the right side of the text area.
			bounds.Width -= 5f;
            var abs = (Func<int, int>)((f) => f < 0 ? (-f) : f);
            // Candidates are the positions of every space and '|'. They are ordered by |Length / 2
            // - index + SplitOffset|, with ties going to the later index. Example: "ab cd ef"
            // (length 8, half 4) has spaces at 2 and 5, with scores 2 and 1, so the split is at 5.
            // With SplitOffset -2 the scores become 0 and 3, so the split is at 2. No candidate
            // yields text.Length, meaning no split.
            var split = text.Select((f, i) => new { Char = f, Index = i }).Where(f => f.Char == ' ' || f.Char == '|').OrderBy(f => abs.Invoke((text.Length / 2 - f.Index) + ctrl.SplitOffset)).ThenByDescending(f => f.Index).Select(f => f.Index).DefaultIfEmpty(text.Length).First();
			var texts = new[] { text };

			// The separator character itself is dropped from both halves; a leading separator
			// gives an empty first line.
			if (split < text.Length) texts = new[] { text.Substring(0, split), text.Substring(split + 1) };
			if (texts.Length == 1)
			{
				using (var foreBrush = new SolidBrush(ctrl.ForeColor))
				using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = ctrl.LineAlignment, Alignment = ctrl.Alignment })
				{
                    UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, foreBrush, bounds, sf, ctrl.MaximumRatio, false, false);
				}
			}
			else
			{
				using (var brush = new SolidBrush(ctrl.ForeColor))
				using (var sf1 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Near, Alignment = StringAlignment.Near })
				using (var sf2 = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Far, Alignment = StringAlignment.Near })
				{
					UserShapeEx.DrawString(pe.Graphics, texts[0], ctrl.Font, brush, bounds, sf1, ctrl.MaximumRatio, false, false);
					UserShapeEx.DrawString(pe.Graphics, texts[1], ctrl.Font, brush, bounds, sf2, ctrl.MaximumRatio, false, false);
				}
			}

			g.Restore(gs);
		}
		internal void PaintExclamation(UserLabelExclamation ctrl, PaintEventArgs pe)
		{
			// In design mode the badge is always drawn, but with alpha 96 instead of 255, so it
			// stays visible yet semi-transparent while editing.
			if (!_drawExclamation && !this.DesignMode) return;

			var g = pe.Graphics;
			var alpha = (this.DesignMode ? 96 : 255);
			var gs = g.Save();
			g.InterpolationMode = InterpolationMode.Bicubic;
			g.SmoothingMode = SmoothingMode.HighQuality;
			g.PixelOffsetMode = PixelOffsetMode.Half;

			var bounds = new RectangleF(_paddingExclamation.Left, _paddingExclamation.Top, (ctrl.Width - _paddingExclamation.Horizontal), (ctrl.Height - _paddingExclamation.Vertical));
			// Example: Width 40 and Height 20 with no padding give left = 11 - 40 = -29 and half =
			// (11 - 20) / 2 = -4.5. These are passed as the left, top and bottom amounts with 0 on
			// the right. Growing by them gives an 11 by 11 square at the right edge, centred
			// vertically.
			var left = 11f - bounds.Width;
			var half = (11f - bounds.Height) * 0.5f;
			bounds = bounds.InflateLTRB(left, half, 0f, half);

			// Font and brushes are created for each paint and disposed right after drawing.
			using (var font = new Font("Segoe UI", 8f, FontStyle.Bold))
			using (var backBrush = new SolidBrush(Color.FromArgb(alpha, Color.Red)))
			using (var foreBrush = new SolidBrush(Color.White))
			using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip) { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
			{
				g.FillEllipse(backBrush, bounds);
                UserShapeEx.DrawString(g, "!", font, foreBrush, bounds, sf, true, true, false);
			}

			g.Restore(gs);
		}
		/// <summary>
		/// Measures the text and places a rectangle of that size by Alignment and LineAlignment
		/// inside the whole control, ignoring Padding and Offset. Example: Width 100 with text 40
		/// wide and Center gives X = (100 - 40) / 2 = 30. Integer division truncates odd
		/// remainders.
		/// </summary>
		private static Rectangle CreateRectangleForUnderline(Graphics g, string text, UserLabelExclamation ctrl)
		{
			var textSize = g.MeasureString(text, ctrl.Font);
			// Empty or whitespace text yields the full control size instead of a measured size.
			if (string.IsNullOrWhiteSpace(text)) textSize = ctrl.Size;

			var loc = new Point();
			var size = new Size((int)textSize.Width, (int)textSize.Height);

			// Prevent exceeding the area of the control.

			if (size.Width > ctrl.Width) size.Width = ctrl.Width;
			// Clamping keeps the computed location from going negative.
			if (size.Height > ctrl.Height) size.Height = ctrl.Height;

			// Get x coordinates.

			switch (ctrl.Alignment)
			{
			case StringAlignment.Center:
				loc.X = (ctrl.Width - size.Width) / 2;
				break;
			case StringAlignment.Far:
				loc.X = (ctrl.Width - size.Width);
				break;
			case StringAlignment.Near:
				loc.X = 0;
				break;
			}

			// Get y coordinates.

			switch (ctrl.LineAlignment)
			{
			case StringAlignment.Center:
				loc.Y = (ctrl.Height - size.Height) / 2;
				break;
			case StringAlignment.Far:
				loc.Y = (ctrl.Height - size.Height);
				break;
			case StringAlignment.Near:
				loc.Y = 0;
				break;
			}

			return new Rectangle(loc, size);
		}
		private static RectangleF GetTextArea(UserLabelExclamation ctrl)
		{
			// Nothing is reserved at the top, since h stays 0.
			var h = 0;

			// Set area of text.

			var bounds = new RectangleF(
				ctrl.Padding.Left, ctrl.Padding.Top + h,
				(ctrl.Width - ctrl.Padding.Horizontal), (ctrl.Height - h - ctrl.Padding.Vertical));

			// The area grows past the padding by 2 on each side and 4 above and below. Example:
			// 100 x 24 with Padding 3 gives (3, 3, 94, 18), which becomes (1, -1, 98, 26) before
			// Offset is applied.
			bounds.Inflate(2f, 4f);
			bounds.Offset(ctrl.Offset);

			return bounds;
		}
	}
}
