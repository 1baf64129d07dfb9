/*
 * Supplies shared grid appearance: DataGridViewCellStyle instances built once, small painting
 * helpers for a combo marker and guide borders, and a query that returns the row indices falling
 * in every second address group. The static constructor builds the base styles with
 * CreateCellStyle and then derives the two Diff styles from them with Convert, so the base styles
 * must exist first. The painting helpers draw onto the caller's Graphics inside the rectangle they
 * are given.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.Common;
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500
{
    public static class ViewMethods
    {
        internal static readonly Color CellRemarkColor = Color.FromArgb(0x5B, 0x9B, 0xD5);
        internal static readonly Color CellEmphasisBorderColor = Color.FromArgb(0xC5, 0xD2, 0xE5);
        static readonly Color _themeColor = Color.FromArgb(0x5B, 0x9B, 0xD5);

        /// <summary>
        /// Static field initializers such as _themeColor run before this body, so the theme color
        /// is already set when the Diff styles are derived.
        /// </summary>
        static ViewMethods()
        {
            StyleEditable = CreateCellStyle(Color.Black, Color.White, Color.Gainsboro, null, "Editable");
            StyleDefault = CreateCellStyle(Color.Gray, Color.White, Color.WhiteSmoke, "―", "Default");
            StyleChanged = CreateCellStyle(Color.Black, Color.FromArgb(255, 239, 153), Color.Gainsboro, null, "Changed");
            StyleDefaultDisabled = CreateCellStyle(Color.Silver, Color.White, Color.WhiteSmoke, "―", "Default");

            StyleEditableDiff = Convert(StyleEditable, _themeColor);
            StyleDefaultDiff = Convert(StyleDefault, _themeColor);
        }

        /// <summary>
        /// An empty color returns the base instance itself, not a copy. Otherwise only Tag, the two
        /// selection colors and ForeColor are carried over, and BackColor and NullValue stay at
        /// their defaults.
        /// </summary>
        private static DataGridViewCellStyle Convert(DataGridViewCellStyle @base, Color color)
        {
            if (@base == null) return new DataGridViewCellStyle();
            if (color.IsEmpty) return @base;

            var result = new DataGridViewCellStyle
            {
                Tag = @base.Tag,
            };

            if (!@base.SelectionBackColor.IsEmpty)
                result.SelectionBackColor = @base.SelectionBackColor.BlendWith(color, 10);
            if (!@base.SelectionForeColor.IsEmpty)
                result.SelectionForeColor = @base.SelectionForeColor.BlendWith(color, 10);
            if (!@base.ForeColor.IsEmpty)
                result.ForeColor = @base.ForeColor.BlendWith(color, 50);

            return result;
        }

        internal static void DrawComboMarker(Graphics graphics, Rectangle area, bool isSelected)
        {
            // Draws a downward triangle 9 pixels wide and 4.5 high, with its tip 7 pixels in from
            // the right edge.
            var arrowPoints = new[]
            {
                new PointF(area.Right - 7, area.Top + 6.75f),
                new PointF(area.Right - 7 + 4.5f, area.Top + 2.25f),
                new PointF(area.Right - 7 - 4.5f, area.Top + 2.25f),
            };

            // Saving and restoring the graphics state keeps the smoothing settings from leaking
            // into the caller's later drawing.
            var state = graphics.Save();
            graphics.InterpolationMode = InterpolationMode.Bicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.Half;

            if (!isSelected)
            {
                using (var brush = new SolidBrush(CellRemarkColor))
                {
                    graphics.FillPolygon(brush, arrowPoints);
                }
            }
            else
            {
                using (var pen = new Pen(CellRemarkColor, 1))
                {
                    graphics.DrawPolygon(pen, arrowPoints);
                }
            }

            graphics.Restore(state);
        }

        internal static void DrawGuideBorder(Graphics graphics, Rectangle area)
        {
            using (Pen pen = new Pen(CellEmphasisBorderColor))
            {
                // Right is exclusive, so Right - 1 is the last pixel column inside the area.
                graphics.DrawLine(pen, area.Right - 1, area.Top, area.Right - 1, area.Bottom - 1);
            }
        }

        internal static void DrawGuideBorderHoriz(Graphics graphics, Rectangle area)
        {
            using (Pen pen = new Pen(CellEmphasisBorderColor))
            {
                graphics.DrawLine(pen, area.Left, area.Bottom - 1, area.Right - 1, area.Bottom - 1);
            }
        }

        internal static List<int> GetAlternatingRows<T>(this List<T> list)
            where T : IStuff, IAddress
        {
            if ((list == null) || (!list.Any()))
                return new List<int>();

            // Rows sharing IPAddress and ModuleID form one group even when not adjacent, and
            // groups are numbered in order of first appearance. Row indices of odd-numbered groups
            // are returned ascending, so rows A, A, B, C, B give groups A=0, B=1, C=2 and the
            // result 2, 4.
            return list.Select((f, i) => new { Data = f, Index = i })
                .GroupBy(f => new { IPAddress = f.Data.IPAddress, ModuleID = f.Data.ModuleID }, (f, g) => new { IPAddress = f.IPAddress, ModuleID = f.ModuleID, List = g.ToList() })
                .Select((f, i) => new { IPAddress = f.IPAddress, ModuleID = f.ModuleID, List = f.List, Group = i })
                .Where(f => f.Group % 2 == 1)
                .SelectMany(f => f.List)
                .OrderBy(f => f.Index)
                .Select(f => f.Index)
                .ToList();
        }

        /// <summary>
        /// Selection keeps the normal text color and only blends the background toward hl.
        /// </summary>
        internal static DataGridViewCellStyle CreateCellStyle(Color fg, Color bg, Color hl, object nullValue, object tag)
        {
            return new DataGridViewCellStyle
            {
                ForeColor = fg,
                BackColor = bg,
                SelectionForeColor = fg,
                SelectionBackColor = bg.BlendWith(hl, 70),
                NullValue = nullValue,
                Tag = tag,
            };
        }

        /// <summary>
        /// Assigned only in the static constructor. StyleDefaultDisabled carries the same "Default"
        /// tag as StyleDefault.
        /// </summary>
        internal static readonly DataGridViewCellStyle StyleDefault;
        internal static readonly DataGridViewCellStyle StyleEditable;
        internal static readonly DataGridViewCellStyle StyleChanged;
        internal static readonly DataGridViewCellStyle StyleDefaultDiff;
        internal static readonly DataGridViewCellStyle StyleEditableDiff;
        internal static readonly DataGridViewCellStyle StyleDefaultDisabled;
    }
}
