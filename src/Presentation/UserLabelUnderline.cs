/*
 * A non-focusable label control that fills itself with BackColorAlternative and draws its text in
 * ForeColor. When BackColor differs from that fill, it draws a 3-pixel bar in BackColor just below
 * the text. OnPaint picks PaintLabel for one line, or PaintLabelSplit, which breaks the text at
 * the space or '|' nearest its middle into a top line and a bottom line. Every appearance setter
 * calls Invalidate, so changes repaint at once. The colour getters can return grayscale while the
 * control or its parent is disabled, and both paint paths read colours through those getters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
	[
	DefaultProperty("Text"),
	DesignerCategory("code"),
	]
	public class UserLabelUnderline : Control
	{
		//
		// コンストラクタ
		//---------------------------------------------

		public UserLabelUnderline()
		{
			// All drawing happens in OnPaint, double-buffered, with no separate background erase.
			// ResizeRedraw repaints after each size change.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Together with TabStop false, the label never takes keyboard focus.
			SetStyle(ControlStyles.Selectable, false);
			this.TabStop = false;
		}

		//
		// 公開プロパティ
		//---------------------------------------------

		[Category("Appearance")]
		[DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment Alignment
		{
			get { return this._alignment; }
			set
			{
				this._alignment = value;
				this.Invalidate();
			}
		}
		private StringAlignment _alignment = StringAlignment.Center;

		[Category("Appearance")]
		[DefaultValue(typeof(StringAlignment), "Center")]
		public StringAlignment LineAlignment
		{
			get { return this._lineAlignment; }
			set
			{
				this._lineAlignment = value;
				this.Invalidate();
			}
		}
		private StringAlignment _lineAlignment = StringAlignment.Center;

		[Category("Appearance")]
		[DefaultValue(typeof(Point), "0, 0")]
		public Point Offset
		{
			get { return this._offset; }
			set
			{
				this._offset = value;
				this.Invalidate();
			}
		}
		private Point _offset = new Point(0, 0);

		[Category("Appearance")]
		[DefaultValue(false)]
		public bool AllowNarrowSetWidth
		{
			get { return this._allowNarrowSetWidth; }
			set
			{
				this._allowNarrowSetWidth = value;
				this.Invalidate();
			}
		}
		private bool _allowNarrowSetWidth = false;

		[Category("Appearance")]
		[DefaultValue(false)]
		public bool AllowGrayscaleWhenDisabled
		{
			get { return this._useGrayscaleWhenDisabled; }
			set
			{
				this._useGrayscaleWhenDisabled = value;
				this.Invalidate();
			}
		}
		private bool _useGrayscaleWhenDisabled = false;

		private static readonly Color DefaultBackColorAlternative = SystemColors.ActiveBorder;
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "ActiveBorder")]
		public Color BackColorAlternative
		{
			// An unset (Empty) colour falls back to SystemColors.ActiveBorder.
			get { return this._backColorAlternative == Color.Empty ? UserLabelUnderline.DefaultBackColorAlternative : this._backColorAlternative; }
			set
			{
				this._backColorAlternative = value;
				this.Invalidate();
			}
		}
		private Color _backColorAlternative = UserLabelUnderline.DefaultBackColorAlternative;

		[Category("Appearance")]
		[DefaultValue(1.0f)]
		public float MaximumRatio
		{
			get { return this._maximumRatio; }
			set
			{
				// Values outside 0.1 to 2.0 are ignored, not clamped. This also keeps the
				// divisions by MaximumRatio in the paint methods away from zero.
				if (value < 0.1f) return;
				if (2.0f < value) return;
				this._maximumRatio = value;
				this.Invalidate();
			}
		}
		private float _maximumRatio = 1.0f;

		[Category("Appearance")]
		[DefaultValue(false)]
		public bool IsSplit
		{
			get { return this._isSplit; }
			set
			{
				this._isSplit = value;
				this.Invalidate();
			}
		}
		private bool _isSplit = false;

		[Category("Appearance")]
		[DefaultValue(0)]
		public int SplitOffset
		{
			get { return this._splitOffset; }
			set
			{
				this._splitOffset = value;
				this.Invalidate();
			}
		}
		private int _splitOffset = 0;

		//
		// 隠蔽しているプロパティ
		//---------------------------------------------

		public override Color BackColor
		{
			// Only this control and its direct parent are checked for Enabled. The stored colour
			// is unchanged; only the value read while painting turns gray.
			get { return (this.AllowGrayscaleWhenDisabled && (!this.Enabled || (this.Parent != null && !this.Parent.Enabled))) ? HSVColorEx.ToGrayScale(base.BackColor, 0f, 1f) : base.BackColor; }
			set { base.BackColor = value; }
		}
		
		public override Color ForeColor
		{
			get { return (this.AllowGrayscaleWhenDisabled && (!this.Enabled || (this.Parent != null && !this.Parent.Enabled))) ? HSVColorEx.ToGrayScale(base.ForeColor, 0.4f, 0.6f) : base.ForeColor; }
			set { base.ForeColor = value; }
		}

		public override string Text
		{
			get { return base.Text; }
			set
			{
				base.Text = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Hidden from the designer and code completion, since the label is never a tab stop.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DefaultValue(false), Browsable(false)]
		public new bool TabStop
		{
			get { return base.TabStop; }
			set { base.TabStop = value; }
		}

		//
		// オーバーライド メソッド
		//---------------------------------------------

		protected override void OnPaint(PaintEventArgs e)
		{
			// base.OnPaint runs after the label is drawn, so any Paint event handlers draw on top
			// of it.
			if (IsSplit)
				PaintLabelSplit(this, e);
			else
				PaintLabel(this, e);
			base.OnPaint(e);
		}

		protected static void PaintLabel(UserLabelUnderline ctrl, PaintEventArgs pe)
		{
			// The rendering modes set here are restored at the end, so base.OnPaint and Paint
			// handlers see the Graphics as it was passed in.
			var state = pe.Graphics.Save();
			pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
			// The whole control takes the alternative colour. BackColor itself is used only for
			// the underline bar.
			pe.Graphics.Clear(ctrl.BackColorAlternative);

			string text = ctrl.Text ?? string.Empty;
			var textArea = UserLabelUnderline.GetTextArea(ctrl);
			// GraphicsPath.AddString takes the em size in world units, so points are converted to
			// pixels. 9 pt at 96 dpi gives 12.
			float emSize =  ( ( pe.Graphics.DpiY * ctrl.Font.Size ) / 72 );

			using (var brush = new SolidBrush(ctrl.ForeColor))
			using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
			{
				LineAlignment = ctrl.LineAlignment,
				Alignment = ctrl.Alignment,
			})
			{
				// The layout box is narrowed by MaximumRatio and the bar width is later multiplied
				// by it again. With a 200 px area and a ratio of 2, the text is measured in 100 px
				// and a 80 px bounds gives a 160 px bar.
				var actArea = new RectangleF(textArea.X, textArea.Y, textArea.Width / ctrl.MaximumRatio, textArea.Height);

				// 比較用文字列をアンダーライン付きで描画
				if (!UserLabelUnderline.IsEqual(ctrl.BackColor, ctrl.BackColorAlternative))
				{
					// When the two colours have equal ARGB, the bar would be invisible against the
					// fill, so it is skipped.
					using (var gp = new GraphicsPath())
					using (var blush = new SolidBrush(ctrl.BackColor))
					{
						// The bar's vertical offset comes from the bounds of "A", not the text's
						// own bounds, so its distance from the top of the text does not depend on
						// which glyphs are present.
						gp.AddString(UserLabelUnderline.DefaultStringForMeasure, ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sf);
						var baseRect = gp.GetBounds();
						gp.Reset();
						gp.AddString(text, ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sf);
						var r = gp.GetBounds();
						// If "A" is 14 px tall and the text's bounds start at y 5, the bar starts
						// at 5 + 14 × 0.8 = 16.2. It is DefaultHeightForUnderline (3) px tall, and
						// its width is scaled by the same MaximumRatio passed to
						// UserShapeEx.DrawString.
						r = new RectangleF(
							r.X,
							r.Y + baseRect.Height * UserLabelUnderline.DefaultRatioForUnderline,
							r.Width * ctrl.MaximumRatio,
							UserLabelUnderline.DefaultHeightForUnderline);
						gp.Reset();
						pe.Graphics.FillRectangle(blush, r);
					}
				}

				// 文字列を描画
				UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, textArea, sf, ctrl.AllowNarrowSetWidth, ctrl.MaximumRatio, false, true);
			}

			pe.Graphics.Restore(state);
		}

		protected static void PaintLabelSplit(UserLabelUnderline ctrl, PaintEventArgs pe)
		{
			var state = pe.Graphics.Save();
			pe.Graphics.InterpolationMode = InterpolationMode.Bicubic;
			pe.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			pe.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
			pe.Graphics.Clear(ctrl.BackColorAlternative);

			string text = ctrl.Text ?? string.Empty;
			var textArea = UserLabelUnderline.GetTextArea(ctrl);
			textArea.Width -= 5;	// 調整オフセット

			// 分割位置
			Func<int, int> abs = f => (f < 0) ? -f : f;
			// Candidates are the indexes of ' ' and '|'. They are ranked by |Length/2 − index +
			// SplitOffset|, with ties going to the later index. For "ab cd|ef" the middle is 4,
			// the space at 2 scores 2 and the '|' at 5 scores 1, giving "ab cd" / "ef". A positive
			// SplitOffset favours later separators. With no separator the result is text.Length.
			int splitPos = text
				.Select((f, i) => new { Char = f, Index = i })
				.Where(f => (f.Char == ' ' || f.Char == '|'))
				.OrderBy(f => abs(text.Length / 2 - f.Index + ctrl.SplitOffset))
				.ThenByDescending(f => f.Index)
				.Select(f => f.Index)
				.DefaultIfEmpty(text.Length)
				.First();
			var splitedText = new[] { text };
			// The separator character itself is dropped. Text with no separator stays one line and
			// takes the first branch below.
			if (splitPos < text.Length)
				splitedText = new[] { text.Substring(0, splitPos), text.Substring(splitPos + 1) };

			float emSize =  ( ( pe.Graphics.DpiY * ctrl.Font.Size ) / 72 );

			if (splitedText.Length == 1)
			{
				using (var brush = new SolidBrush(ctrl.ForeColor))
				using (var sf = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
				{
					LineAlignment = ctrl.LineAlignment,
					Alignment = ctrl.Alignment,
				})
				{
					var actArea = new RectangleF(textArea.X, textArea.Y, textArea.Width / ctrl.MaximumRatio, textArea.Height);

					// 比較用文字列をアンダーライン付きで描画
					if (!UserLabelUnderline.IsEqual(ctrl.BackColor, ctrl.BackColorAlternative))
					{
						using (var gp = new GraphicsPath())
						using (var blush = new SolidBrush(ctrl.BackColor))
						{
							gp.AddString(UserLabelUnderline.DefaultStringForMeasure, ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sf);
							var baseRect = gp.GetBounds();
							gp.Reset();
							gp.AddString(text, ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sf);
							var r = gp.GetBounds();
							r = new RectangleF(
								r.X,
								r.Y + baseRect.Height * UserLabelUnderline.DefaultRatioForUnderline,
								r.Width * ctrl.MaximumRatio,
								UserLabelUnderline.DefaultHeightForUnderline);
							gp.Reset();
							pe.Graphics.FillRectangle(blush, r);
						}
					}

					// 文字列を描画
					UserShapeEx.DrawString(pe.Graphics, text, ctrl.Font, brush, textArea, sf, ctrl.MaximumRatio, false, false);
				}
			}
			else
			{
				// In split mode the two lines ignore Alignment and LineAlignment. Both are
				// left-aligned; the first sits at the top of the area and the second at the
				// bottom.
				using (var brush = new SolidBrush(ctrl.ForeColor))
				using (var sfT = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
				{
					LineAlignment = StringAlignment.Near,
					Alignment = StringAlignment.Near,
				})
				using (var sfB = new StringFormat(StringFormatFlags.NoWrap | StringFormatFlags.NoClip)
				{
					LineAlignment = StringAlignment.Far,
					Alignment = StringAlignment.Near,
				})
				{
					var actArea = new RectangleF(textArea.X, textArea.Y, textArea.Width / ctrl.MaximumRatio, textArea.Height);

					// 比較用文字列をアンダーライン付きで描画
					if (!UserLabelUnderline.IsEqual(ctrl.BackColor, ctrl.BackColorAlternative))
					{
						using (var gp = new GraphicsPath())
						using (var blush = new SolidBrush(ctrl.BackColor))
						{
							gp.AddString(UserLabelUnderline.DefaultStringForMeasure, ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sfT);
							var baseRect = gp.GetBounds();
							gp.Reset();
							gp.AddString(splitedText[0], ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sfT);
							var rT = gp.GetBounds();
							rT = new RectangleF(
								rT.X,
								rT.Y + baseRect.Height * UserLabelUnderline.DefaultRatioForUnderline,
								rT.Width * ctrl.MaximumRatio,
								UserLabelUnderline.DefaultHeightForUnderline);
							gp.Reset();
							gp.AddString(splitedText[1], ctrl.Font.FontFamily, (int)ctrl.Font.Style, emSize, actArea, sfB);
							var rB = gp.GetBounds();
							rB = new RectangleF(
								rB.X,
								rB.Y + baseRect.Height * UserLabelUnderline.DefaultRatioForUnderline,
								rB.Width * ctrl.MaximumRatio,
								UserLabelUnderline.DefaultHeightForUnderline);
							gp.Reset();
							pe.Graphics.FillRectangle(blush, rT);
							pe.Graphics.FillRectangle(blush, rB);
						}
					}

					// 文字列を描画
					UserShapeEx.DrawString(pe.Graphics, splitedText[0], ctrl.Font, brush, textArea, sfT, ctrl.MaximumRatio, false, false);
					UserShapeEx.DrawString(pe.Graphics, splitedText[1], ctrl.Font, brush, textArea, sfB, ctrl.MaximumRatio, false, false);
				}
			}

			pe.Graphics.Restore(state);
		}

		//
		// 静的メソッド
		//---------------------------------------------

		private static bool IsEqual(Color c1, Color c2)
		{
			// Compares only ARGB. Color's own equality also compares names, so a named colour and
			// the same ARGB value would differ there.
			if (c1.A != c2.A) return false;
			if (c1.R != c2.R) return false;
			if (c1.G != c2.G) return false;
			if (c1.B != c2.B) return false;
			return true;
		}

		private static Rectangle CreateRectangleForUnderline(Graphics g, string text, UserLabelUnderline ctrl)
		{
			SizeF size = g.MeasureString(text, ctrl.Font);
			if (string.IsNullOrWhiteSpace(text))
				size = ctrl.Size;
			var result = new Point();
			var underlineSize = new Size((int)(size.Width * ctrl.MaximumRatio), (int)size.Height);
			if (underlineSize.Width > ctrl.Width)
				underlineSize.Width = ctrl.Width;
			if (underlineSize.Height > ctrl.Height)
				underlineSize.Height = ctrl.Height;
			switch (ctrl.Alignment)
			{
				case StringAlignment.Center:
					result.X = (ctrl.Width - underlineSize.Width) / 2;
					break;
				case StringAlignment.Far:
					result.X = ctrl.Width - underlineSize.Width;
					break;
				case StringAlignment.Near:
					result.X = 0;
					break;
				default:
					break;
			}
			switch (ctrl.LineAlignment)
			{
				case StringAlignment.Center:
					result.Y = (ctrl.Height - underlineSize.Height) / 2;
					break;
				case StringAlignment.Far:
					result.Y = ctrl.Height - underlineSize.Height;
					break;
				case StringAlignment.Near:
					result.Y = 0;
					break;
				default:
					break;
			}
			return new Rectangle(result, underlineSize);
		}

		/// <summary>
		/// The padded client area is grown by 2 px on each side horizontally and 4 px vertically,
		/// then moved by Offset. A 100×30 control with no padding and a zero Offset gives (-2, -4,
		/// 104, 38).
		/// </summary>
		private static RectangleF GetTextArea(UserLabelUnderline ctrl)
		{
			int animateHeight = 0;
			var rect = new RectangleF(
				ctrl.Padding.Left,
				ctrl.Padding.Top + animateHeight,
				ctrl.Width - ctrl.Padding.Horizontal,
				ctrl.Height - animateHeight - ctrl.Padding.Vertical);
			rect.Inflate(2f, 4f);	// どうやら少し枠が狭いみたいなので多めにオフセット
			rect.Offset(ctrl.Offset);
			return rect;
		}
		/// <summary>
		/// Underline placement shared by both paint paths: the offset as a fraction of the height
		/// of "A", and the bar thickness in pixels.
		/// </summary>
		private static float DefaultRatioForUnderline = 0.8f;
		private static int DefaultHeightForUnderline = 3;
		private static string DefaultStringForMeasure = "A";
	}

}
