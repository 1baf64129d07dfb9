/*
 * Shared grid cell styles and small drawing helpers for the view's DataGridView cells. The four
 * styles mark a cell as default, editable, changed or read-only, and each Tag carries that name.
 * DrawHeader and DrawComboMarker paint with CellRemarkColor and leave the caller's Graphics
 * settings as they found them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View
{
    public static class ViewConstant
    {
        /// <summary>
        /// A null cell value shows as a dash, so empty read values are not mistaken for blanks.
        /// </summary>
        public static DataGridViewCellStyle StyleDefault = new DataGridViewCellStyle()
        {
            ForeColor = Color.DimGray,
            BackColor = Color.White,
            SelectionForeColor = Color.DarkGray,
            SelectionBackColor = HSVColorEx.BlendWith(Color.WhiteSmoke, Color.White, 30),

            NullValue = @"―",
            Tag = @"Default",
        };

        public static DataGridViewCellStyle StyleEditable = new DataGridViewCellStyle()
        {
            ForeColor = Color.Black,
            BackColor = Color.White,
            SelectionForeColor = Color.Black,
            SelectionBackColor = HSVColorEx.BlendWith(Color.Gainsboro, Color.White, 30),

            NullValue = null,
            Tag = @"Editable",
        };

        /// <summary>
        /// The changed style's pale yellow back color is also blended into its selection color, so
        /// a selected changed cell keeps some of its highlight.
        /// </summary>
        public static DataGridViewCellStyle StyleChanged = new DataGridViewCellStyle()
        {
            ForeColor = Color.Black,
            BackColor = Color.FromArgb(255, 239, 153),
            SelectionForeColor = Color.Black,
            SelectionBackColor = HSVColorEx.BlendWith(Color.Gainsboro, Color.FromArgb(255, 239, 153), 30),
            NullValue = null,
            Tag = @"Changed",
        };

        /// <summary>
        /// Selection colors equal the normal colors, so selecting a read-only cell changes nothing
        /// visible.
        /// </summary>
        public static DataGridViewCellStyle StyleReadOnly = new DataGridViewCellStyle()
        {
            ForeColor = SystemColors.GrayText,
            BackColor = SystemColors.Control,
            SelectionForeColor = SystemColors.GrayText,
            SelectionBackColor = SystemColors.Control,
            NullValue = null,
            Tag = @"ReadOnly",
        };

        public static Color CellRemarkColor = Color.FromArgb(91, 155, 213);
        public static Color CellHeaderBackColor = Color.White;

        /// <summary>
        /// Draws a faint frame inside the cell using CellRemarkColor at alpha 32.
        /// </summary>
        internal static void DrawHeader(Graphics graphics, Rectangle area)
        {
            var remarkColor = Color.FromArgb(32, CellRemarkColor);
            if (remarkColor == Color.Empty)
                return;

            // The rectangle starts one pixel outside the top-left corner and ends two pixels
            // inside the bottom-right. DrawRectangle draws one pixel past Right and Bottom, so the
            // frame stays within the cell.
            var rect = Rectangle.FromLTRB(area.Left - 1, area.Top - 1, area.Right - 2, area.Bottom - 2);
            using (var pen = new Pen(remarkColor, 1))
            {
                graphics.DrawRectangle(pen, rect);
            }
        }

        /// <summary>
        /// Draws a small downward triangle near the top-right corner: 9 px wide and 4.5 px tall,
        /// centered 7 px from the right edge. It is filled when not selected and outlined when
        /// selected.
        /// </summary>
        internal static void DrawComboMarker(Graphics graphics, Rectangle area, bool isSeclected)
        {
            var pts = new[]
            {
                new PointF(area.Right - 7, area.Top + 6.75F),
                new PointF(area.Right - 7 + 4.5F, area.Top + 2.25F),
                new PointF(area.Right - 7 - 4.5F, area.Top + 2.25F),
            };
            // The smoothing settings below are applied only between Save and Restore, so they do
            // not leak into later drawing on the same Graphics.
            var state = graphics.Save();
            graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
            graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;
            if (isSeclected == false)
            {
                using (var brush = new SolidBrush(CellRemarkColor))
                {
                    graphics.FillPolygon(brush, pts);
                }
            }
            else
            {
                using (var pen = new Pen(CellRemarkColor, 1))
                {
                    graphics.DrawPolygon(pen, pts);
                }
            }
            graphics.Restore(state);
        }
    }
}
