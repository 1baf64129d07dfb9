/*
 * Extension methods that give a DataGridView a shared look: cells show only bottom and right
 * borders, and columns are centred with text wrapping. InitializeSpread and
 * InitializeSpreadTopCenter also add a light selection colour and a hand-drawn outline around
 * selected blocks. Each hooks CellPainting to DrawSelectionOutline, and hooks SelectionChanged to
 * repaint the rows whose outline may have changed. InitializeSpreadForSetup sets only borders and
 * alignment. Columns are styled as they exist at the time of the call, so call these after columns
 * are added. Each call adds a new pair of handlers.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3500E
{
    public static class _ExtensionsView
    {
        /// <summary>
        /// string.Format with the receiver as the format, e.g. "#{0}".FormatValue(3) gives "#3".
        /// </summary>
        public static string FormatValue(this string format, params object[] args) => string.Format(format, args);

        /// <summary>
        /// Call once, after columns exist. The loop styles only the columns present now, and a
        /// second call would attach a second copy of both handlers.
        /// </summary>
        public static void InitializeSpread(this DataGridView dv)
        {
            // SelectionForeColor equals ForeColor, so selected text keeps its colour. Only the
            // background is tinted, and the outline from DrawSelectionOutline is what marks the
            // selection.
            var style = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Window.BlendWith(Color.FromArgb(235, 240, 247), 50) };
            dv.DefaultCellStyle.ApplyStyle(style);

            // Each header draws only its bottom and right edges and relies on its neighbours for
            // the other sides, so adjacent cells do not produce doubled grid lines.
            dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            // Data cells use the same scheme: one bottom edge and one right edge per cell.
            dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            // Columns added after this call keep their default alignment and wrap mode.
            foreach (DataGridViewColumn column in dv.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            // Captured by the SelectionChanged handler, so it persists between events and holds
            // the row indices selected at the previous change. It starts empty, so the first
            // change repaints around every newly selected row.
            var prevIndice = new List<int>();
            // Header cells, where an index is -1, return from DrawSelectionOutline before Handled
            // is set and keep their default painting. Data cells are painted entirely by
            // DrawSelectionOutline.
            dv.CellPainting += (ss, ee) =>
            {
                var dgv = ss as DataGridView;
                if (dgv == null) return;
                DrawSelectionOutline(dgv, ee);
            };
            // A row's outline depends on whether its neighbours are selected, through isFirstRow
            // and isLastRow. So each row whose selection toggled needs itself and the rows above
            // and below repainted.
            dv.SelectionChanged += (ss, ee) =>
            {
                var dgv = ss as DataGridView;
                if (dgv == null) return;

                var current = dgv.SelectedRows.OfType<DataGridViewRow>().Select(f => f.Index).ToList();
                // This takes the symmetric difference of the old and new selection, widens it by
                // one row each way and clips it to range. Example: prev {2,3} and current {3,4}
                // give changed {2,4}, widened to {1,2,3,4,5}; with RowCount 5, index 5 drops out
                // and rows 1 to 4 are invalidated.
                prevIndice
                    .Except(current)
                    .Concat(current.Except(prevIndice))
                    .SelectMany(i => new[] { i - 1, i, i + 1 })
                    .Distinct()
                    .Where(i => 0 <= i && i < dv.RowCount)
                    .OrderBy(f => f)
                    .ToList()
                    .ForEach(dgv.InvalidateRow);
                // A copy is stored, so the next event compares against this event's selection.
                prevIndice = current.ToList();
            };
        }

        public static void InitializeSpreadTopCenter(this DataGridView dv)
        {
            var style = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Window.BlendWith(Color.FromArgb(235, 240, 247), 50)
            };
            dv.DefaultCellStyle.ApplyStyle(style);

            dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            foreach (DataGridViewColumn column in dv.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // TopCenter cell alignment is the only difference from InitializeSpread; headers
                // stay middle-centred.
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            var prevIndice = new List<int>();
            dv.CellPainting += (ss, ee) =>
            {
                var dgv = ss as DataGridView;
                if (dgv == null) return;
                DrawSelectionOutline(dgv, ee);
            };
            dv.SelectionChanged += (ss, ee) =>
            {
                var dgv = ss as DataGridView;
                if (dgv == null) return;

                var current = dgv.SelectedRows.OfType<DataGridViewRow>().Select(f => f.Index).ToList();
                prevIndice
                    .Except(current)
                    .Concat(current.Except(prevIndice))
                    .SelectMany(i => new[] { i - 1, i, i + 1 })
                    .Distinct()
                    .Where(i => 0 <= i && i < dv.RowCount)
                    .OrderBy(f => f)
                    .ToList()
                    .ForEach(dgv.InvalidateRow);
                prevIndice = current.ToList();
            };
        }

        /// <summary>
        /// Sets no selection colours and attaches no handlers, so the grid keeps its default
        /// selection painting.
        /// </summary>
        public static void InitializeSpreadForSetup(this DataGridView dv)
        {
            dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            foreach (DataGridViewColumn column in dv.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
        }

        /// <summary>
        /// Paints the cell normally. For a selected cell it then draws only the sides that border
        /// unselected area, so a contiguous selected block gets one outline instead of a box per
        /// cell.
        /// </summary>
        static void DrawSelectionOutline(this DataGridView dv, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || !(e.RowIndex < dv.RowCount)) return;
            if (e.ColumnIndex < 0 || !(e.ColumnIndex < dv.ColumnCount)) return;

            // The default background, content and borders are drawn first, so the outline lands on
            // top of them.
            e.Paint(e.ClipBounds, e.PaintParts);

            if (dv[e.ColumnIndex, e.RowIndex].Selected)
            {
                using (var pen = new Pen(Color.FromArgb(149, 163, 183), 1.0f))
                {
                    // Shrinking by 2 puts Right and Bottom one pixel inside the cell's own grid
                    // lines. Example: a cell at (10,20) sized 100x22 gives Right 108 and Bottom
                    // 40.
                    var bounds = new Rectangle()
                    {
                        X = e.CellBounds.X,
                        Y = e.CellBounds.Y,
                        Width = e.CellBounds.Width - 2,
                        Height = e.CellBounds.Height - 2
                    };
                    // A cell counts as the first or last column when its ColumnIndex equals the
                    // smallest or largest DisplayIndex among visible columns.
                    var isFirstColumn = e.ColumnIndex == dv.Columns.OfType<DataGridViewColumn>().Where(f => f.Visible).Min(f => f.DisplayIndex);
                    var isLastColumn = e.ColumnIndex == dv.Columns.OfType<DataGridViewColumn>().Where(f => f.Visible).Max(f => f.DisplayIndex);
                    // A top line is drawn only when the row above is unselected, and a bottom line
                    // only when the row below is unselected. Short-circuiting keeps Rows[-1] and
                    // Rows[RowCount] from being read.
                    var isFirstRow = e.RowIndex == 0 || !dv.Rows[e.RowIndex - 1].Selected;
                    var isLastRow = e.RowIndex == (dv.RowCount - 1) || !dv.Rows[e.RowIndex + 1].Selected;

                    // Where a side continues into the next cell, its line runs one pixel further,
                    // to Bottom + 1 or Right + 1. This bridges the gap left by the shrunken
                    // bounds, so the outlines of adjacent cells join.
                    if (isFirstColumn) e.Graphics.DrawLine(pen, bounds.Left, bounds.Top, bounds.Left, (isLastRow) ? bounds.Bottom : bounds.Bottom + 1);
                    if (isFirstRow) e.Graphics.DrawLine(pen, (isLastColumn) ? bounds.Right : bounds.Right + 1, bounds.Top, bounds.Left, bounds.Top);
                    if (isLastColumn) e.Graphics.DrawLine(pen, bounds.Right, (isLastRow) ? bounds.Bottom : bounds.Bottom + 1, bounds.Right, bounds.Top);
                    if (isLastRow) e.Graphics.DrawLine(pen, bounds.Left, bounds.Bottom, (isLastColumn) ? bounds.Right : bounds.Right + 1, bounds.Bottom);
                }
            }

            // Suppresses the default painting, which already ran through e.Paint above.
            e.Handled = true;
        }
    }
}
