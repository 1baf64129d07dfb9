/*
 * Applies a shared look to a WinForms DataGridView and replaces the default cell painting so that
 * a block of selected cells shows one outer frame. InitializeSpread sets styles and borders once,
 * then subscribes two handlers. The CellPainting handler passes each cell to DrawSelectionOutline.
 * The SelectionChanged handler repaints the rows whose selection changed, plus their neighbours,
 * so outline edges are redrawn. Both handlers share a captured list of the rows selected last
 * time, so InitializeSpread should run once per grid, after its columns exist.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.Handler
{
    public static class Extensions
    {
        /// <summary>
        /// Initializes settings, cell strategy and behaviors for <paramref name="dataGridView"/>
        /// </summary>
        public static void InitializeSpread(this DataGridView dataGridView)
        {
            //Cell builder
            var builder = new DataGridViewCellStyle()
            {
                ForeColor = SystemColors.WindowText,
                BackColor = SystemColors.Window,
                SelectionForeColor = SystemColors.WindowText,
                SelectionBackColor = SystemColors.Window.BlendWith(Color.FromArgb(235, 240, 247), 50),
            };

            dataGridView.DefaultCellStyle.ApplyStyle(builder);

            // Headers and cells draw only their bottom and right borders, so two neighbouring
            // cells share one line between them instead of doubling it.
            dataGridView.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dataGridView.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            dataGridView.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            dataGridView.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
            dataGridView.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

            // Only columns that already exist are styled here; columns added later keep their own
            // alignment and wrap settings.
            foreach (var column in dataGridView.Columns.OfType<DataGridViewColumn>())
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            //Update selected border
            dataGridView.CellPainting += (ss, ee) =>
            {
                var grid = ss as DataGridView;
                if (grid == null) return;

                grid.DrawSelectionOutline(ee);
            };

            // Holds the indexes of the rows selected at the previous SelectionChanged. The handler
            // below captures it and replaces it after each run; it starts empty, so the first
            // change repaints every newly selected row.
            List<int> prev = new List<int>();

            dataGridView.SelectionChanged += (ss, ee) =>
            {
                var grid = ss as DataGridView;
                if (grid == null) return;

                var rows = grid.SelectedRows.OfType<DataGridViewRow>()
                    .Select(f => f.Index).ToList();

                // Collects rows that became selected or unselected since the last run, then adds
                // each one's neighbours, because a neighbour's top or bottom edge depends on this
                // row. Example: previous rows 2,3 and current rows 3,4 give a difference of 4,2,
                // which expands to rows 1 through 5, clipped to the grid's row range.
                var diff = rows.Except(prev).Concat(prev.Except(rows)).ToList();
                diff.SelectMany(i => new[] { i - 1, i, i + 1 })
                    .Distinct().OrderBy(f => f).ToList()
                        .Where(i => (0 <= i && i < dataGridView.RowCount))
                            .ToList().ForEach(dataGridView.InvalidateRow);

                prev = rows.ToList();
            };
        }

        /// <summary>
        /// Paints the cell normally and, if it is selected, draws only the edges that face an
        /// unselected or missing cell. Header cells (index -1) return early and keep the default
        /// painting.
        /// </summary>
        static void DrawSelectionOutline(this DataGridView dataGridView, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || (dataGridView.RowCount <= e.RowIndex)) return;
            if (e.ColumnIndex < 0 || (dataGridView.ColumnCount <= e.ColumnIndex)) return;

            // The default painting runs first so the outline lands on top of it; Handled at the
            // end stops the grid from painting the cell again over the outline.
            e.Paint(e.ClipBounds, e.PaintParts);

            if (dataGridView[e.ColumnIndex, e.RowIndex].Selected)
            {
                using (var pen = new Pen(Color.FromArgb(149, 163, 183), 1))
                {
                    // The width and height shrink by 2 so the outline stays inside the cell and
                    // clear of the one-pixel gridlines at its right and bottom.
                    var rv = new Rectangle()
                    {
                        X = e.CellBounds.X,
                        Y = e.CellBounds.Y,
                        Width = e.CellBounds.Width - 2,
                        Height = e.CellBounds.Height - 2
                    };

                    // The leftmost and rightmost tests compare the cell's column index with the
                    // smallest and largest display index among the visible columns.
                    var bool_left_column = e.ColumnIndex == dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.Visible).Min(f => f.DisplayIndex);
                    var bool_right_column = e.ColumnIndex == dataGridView.Columns.OfType<DataGridViewColumn>().Where(f => f.Visible).Max(f => f.DisplayIndex);
                    var bool_first_row = (e.RowIndex == 0) || (!dataGridView.Rows[e.RowIndex - 1].Selected);
                    var bool_last_row = (e.RowIndex == dataGridView.RowCount - 1) || (!dataGridView.Rows[e.RowIndex + 1].Selected);

                    // Where the row below or the column to the right is also selected, the line
                    // runs one pixel further so it meets that cell's line across the gridline.
                    if (bool_left_column)
                        e.Graphics.DrawLine(pen, rv.Left, rv.Top,
                            rv.Left, bool_last_row ? rv.Bottom : rv.Bottom + 1);

                    if (bool_first_row)
                        e.Graphics.DrawLine(pen, bool_right_column ? rv.Right : rv.Right + 1, rv.Top,
                            rv.Left, rv.Top);

                    if (bool_right_column)
                        e.Graphics.DrawLine(pen, rv.Right, bool_last_row ? rv.Bottom : rv.Bottom + 1,
                            rv.Right, rv.Top);

                    if (bool_last_row)
                        e.Graphics.DrawLine(pen, rv.Left, rv.Bottom,
                            bool_right_column ? rv.Right : rv.Right + 1, rv.Bottom);
                }
            }
            // Set for every body cell, selected or not, because e.Paint has already drawn it.
            e.Handled = true;
        }
    }
}
