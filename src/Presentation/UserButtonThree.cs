using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Value field that opens a picker when clicked, drawn like a drop-down list: a bordered box
    /// with the value at the left and a down arrow at the right. PaintCustom draws over the value
    /// area (GetRectText) after the value.
    /// </summary>
    [DefaultProperty("Text")]
    [DesignerCategory("code")]
    public class UserButtonThree : UserButtonBase
    {
        private static readonly Color DefaultBorderColor = SystemColors.ActiveBorder;
        private static readonly Color DefaultThemeBorderColor = Color.FromArgb(79, 129, 189);

        /// <summary>Width of the arrow part at the right end.</summary>
        private const int ArrowWidth = 16;

        private Point _offset = new Point(0, 0);

        /// <summary>Called after the value is drawn, so its drawing lies above it.</summary>
        public Action<UserButtonThree, PaintEventArgs> PaintCustom;

        /// <summary>Shifts the value from its place at the left of the box.</summary>
        [Category("Appearance"), DefaultValue(typeof(Point), "0, 0")]
        public Point Offset
        {
            get { return _offset; }
            set { _offset = value; Invalidate(); }
        }

        /// <summary>
        /// The value area: the box inside its border, less the arrow part. A 110 × 22 box gives
        /// (3, 1, 90, 20).
        /// </summary>
        public static Rectangle GetRectText(UserButtonThree ctrl)
        {
            return new Rectangle(3, 1, Math.Max(0, ctrl.Width - 4 - ArrowWidth), Math.Max(0, ctrl.Height - 2));
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            var g = pe.Graphics;
            var lit = Enabled && (IsOver || IsDown || Focused);
            g.Clear(IsDown ? BackColor.Darken(5) : BackColor);
            using (var pen = new Pen(lit ? DefaultThemeBorderColor : DefaultBorderColor, 1f))
                g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);

            var foreColor = Enabled ? ForeColor : SystemColors.GrayText;
            var rect = GetRectText(this);
            var area = new RectangleF(rect.X, rect.Y, rect.Width, rect.Height);
            area.Offset(Offset);
            using (var brush = new SolidBrush(foreColor))
            {
                using (var sf = CreateStringFormat(StringAlignment.Near, StringAlignment.Center))
                    g.DrawString(Text ?? string.Empty, Font, brush, area, sf, true);
                FillArrow(g, brush, new RectangleF(Width - 1 - ArrowWidth, 0, ArrowWidth, Height), 90);
            }

            PaintCustom?.Invoke(this, pe);
        }
    }
}
