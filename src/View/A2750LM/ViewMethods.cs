/*
 * Holds the shared cell colours and four DataGridView cell styles, all built once in the static
 * constructor. It also has small GDI+ helpers that paint a down-pointing combo marker and thin
 * guide lines inside a cell rectangle. Each helper creates and disposes its own pen or brush on
 * every call.
 */
using System.Windows.Forms;
using System.Drawing;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2750LM
{
    public static class ViewMethods
    {
        #region Constants

        /// <summary>
        /// DrawComboMarker uses this colour for both the filled marker and the outlined marker.
        /// </summary>
        internal static readonly Color CellRemarkColor
            = Color.FromArgb (91, 155, 213);

        internal static readonly Color CellInvalidRemarkColor
            = Color.IndianRed;

        /// <summary>
        /// Only the two guide-border methods below use this colour, so it stays private.
        /// </summary>
        static readonly Color CellEmphasisBorderColor
            = Color.FromArgb (197, 210, 229);

        #endregion


        #region Members

        /// <summary>
        /// DataGridViewCellStyle is a reference type, so these instances are shared by every cell
        /// that is assigned them. Changing a property on one changes it for all of those cells.
        /// </summary>
        internal static DataGridViewCellStyle StyleDefault;
        internal static DataGridViewCellStyle StyleDefaultDisabled;
        internal static DataGridViewCellStyle StyleEditable;
        internal static DataGridViewCellStyle StyleChanged;

        #endregion


        #region Constructors

        static ViewMethods ()
        {
            StyleEditable = new DataGridViewCellStyle
            {
                ForeColor = Color.Black,
                BackColor = Color.White,
                SelectionForeColor = Color.Black,
                SelectionBackColor = Color.Gainsboro.BlendWith (Color.White, 30),
                NullValue = null,
                Tag = "Editable",

            };

            // Both Default styles set NullValue to "―", so a null cell shows a dash. Editable and
            // Changed leave NullValue null.
            StyleDefault = new DataGridViewCellStyle
            {
                ForeColor = Color.DimGray,
                BackColor = Color.White,
                SelectionForeColor = Color.DarkGray,
                SelectionBackColor = Color.WhiteSmoke.BlendWith (Color.White, 30),
                NullValue = "―",
                Tag = "Default",
            };

            // This style has the same "Default" Tag as StyleDefault and differs only in its silver
            // fore colours. A check on Tag alone cannot tell the two apart.
            StyleDefaultDisabled = new DataGridViewCellStyle
            {
                ForeColor = Color.Silver,
                BackColor = Color.White,
                SelectionForeColor = Color.Silver,
                SelectionBackColor = Color.WhiteSmoke.BlendWith (Color.White, 30),
                NullValue = "―",
                Tag = "Default",
            };

            // The light yellow back colour marks a changed cell. The same colour is blended into
            // the selection colour, so a changed cell is still tinted when selected.
            StyleChanged = new DataGridViewCellStyle
            {
                ForeColor = Color.Black,
                BackColor = Color.FromArgb (255, 239, 153),
                SelectionForeColor = Color.Black,
                SelectionBackColor = Color.Gainsboro.BlendWith (Color.FromArgb (255, 239, 153), 30),
                NullValue = null,
                Tag = "Changed",
            };
        }

        #endregion


        #region Methods

        /// <summary> Draws the '▼' shape on the comobox. </summary>
        internal static void DrawComboMarker (this Graphics graphics, Rectangle area, bool isSelected)
        {
            // Builds a 9 px wide, 4.5 px tall triangle near the top-right corner. For example,
            // with Right=100 and Top=10 the points are (93,16.75), (97.5,12.25) and (88.5,12.25),
            // so the tip points down.
            var points = new PointF[]
            {
                new PointF(area.Right - 7.0f, area.Top + 6.75f),
                new PointF(area.Right - 7.0f  + 4.5f, area.Top + 2.25f),
                new PointF(area.Right - 7.0f  - 4.5f, area.Top + 2.25f),
            };

            // Draw.
            var state = graphics.Save();
            {
                // These mode changes fall between Save and Restore, so the caller's Graphics
                // settings come back unchanged after the marker is drawn.
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Bicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.Half;

                // An unselected cell gets a solid filled triangle. A selected cell gets only an
                // outline in the same colour.
                if (!isSelected)
                {
                    using (var brush = new SolidBrush (CellRemarkColor))
                        graphics.FillPolygon (brush, points);
                }
                else
                {
                    using (var pen = new Pen (CellRemarkColor, 1.0f))
                        graphics.DrawPolygon (pen, points);
                }
            }
            graphics.Restore (state);
        }

        /// <summary> Draws the '|' line on the rectawangle area. </summary>
        internal static void DrawGuideBorder (Graphics graphics, Rectangle area)
        {
            // Right and Bottom are one past the last pixel, so Right-1 and Bottom-1 keep the
            // vertical line on the rectangle's last column. Unlike its siblings, this method is
            // not an extension method.
            using (var pen = new Pen (CellEmphasisBorderColor))
                graphics.DrawLine (pen, area.Right - 1, area.Top, area.Right - 1, area.Bottom - 1);
        }

        /// <summary> Draws the '―' line on the rectawangle area. </summary>
        internal static void DrawGuideBorderHoriz (this Graphics graphics, Rectangle area)
        {
            // Draws along the rectangle's last pixel row, from Left to Right-1.
            using (var pen = new Pen (CellEmphasisBorderColor))
                graphics.DrawLine (pen, area.Left, area.Bottom - 1, area.Right - 1, area.Bottom - 1);
        }

        #endregion // Methods
    }
}
