/*
 * Extension methods that give a `DataGridView` a common look. Each initializer sets single bottom
 * and right borders and centres the headers, and text wraps in all columns. `InitializeSpread` and
 * `InitializeSpreadTopCenter` also set the selection colours and attach two handlers. The
 * `CellPainting` handler sends every cell through `DrawSelectionOutline`, which draws a frame
 * around the selected block. The `SelectionChanged` handler repaints the rows whose frame edges
 * may have changed.
 */
using LanvoNix.Presentation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N {
	public static class _ExtensionsView {
		/// <summary>
		/// Only the columns present at the time of the call get the alignment and wrap settings.
		/// Each call also adds another pair of handlers to the grid.
		/// </summary>
		public static void InitializeSpread(this DataGridView dv) {
			// Selected cells keep the normal text colour and get a background mixed by `BlendWith`
			// from the window colour and a fixed light tone.
			var cellStyle = new DataGridViewCellStyle {
				ForeColor = System.Drawing.SystemColors.WindowText,
				BackColor = System.Drawing.SystemColors.Window,
				SelectionForeColor = System.Drawing.SystemColors.WindowText,
				SelectionBackColor = System.Drawing.SystemColors.Window.BlendWith(System.Drawing.Color.FromArgb(235, 240, 247), 50)
			};
			dv.DefaultCellStyle.ApplyStyle(cellStyle);

			// Each cell draws only its bottom and right edges, so neighbouring cells share one
			// line and do not double it.
			dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

			dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

			foreach (DataGridViewColumn col in dv.Columns) {
				col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			}

			// The `SelectionChanged` closure captures this list, which holds the row indices
			// selected before the last change. Each grid gets its own list.
			List<int> prevIndice = new List<int>();
			// This handler replaces the grid's own cell painting, because `DrawSelectionOutline`
			// paints the cell and then marks the event handled.
			dv.CellPainting += (ss, ee) => {
				var dvv = ss as DataGridView;
				if (dvv == null) return;

				dvv.DrawSelectionOutline(ee);
			};
			dv.SelectionChanged += (ss, ee) => {
				var dvv = ss as DataGridView;
				if (dvv == null) return;

				// Rows that were added to or dropped from the selection are repainted together
				// with the row above and below each one. Those neighbours decide whether a frame
				// gets a top or bottom edge. For example, going from rows {2,3} to {3,4} changes
				// rows 4 and 2, which expand to rows 1 through 5. That set is trimmed to the valid
				// range and sorted.
				var indice = dvv.SelectedRows.OfType<DataGridViewRow>().Select(f => f.Index).ToList();
				indice
					.Except(prevIndice).Concat(prevIndice.Except(indice))
					.SelectMany(i => new int[] { i - 1, i, i + 1 })
					.Distinct()
					.Where(i => 0 <= i && i < dv.RowCount)
					.OrderBy(f => f)
					.ToList()
					.ForEach(dv.InvalidateRow)
					;

				// A copy is stored so the next change is compared with this selection.
				prevIndice = indice.ToList();
			};
		}

		/// <summary>
		/// Matches `InitializeSpread` except that cell content is aligned to the top centre.
		/// </summary>
		public static void InitializeSpreadTopCenter(this DataGridView dv) {
			var cellStyle = new DataGridViewCellStyle {
				ForeColor = System.Drawing.SystemColors.WindowText,
				BackColor = System.Drawing.SystemColors.Window,
				SelectionForeColor = System.Drawing.SystemColors.WindowText,
				SelectionBackColor = System.Drawing.SystemColors.Window.BlendWith(System.Drawing.Color.FromArgb(235, 240, 247), 50)
			};
			dv.DefaultCellStyle.ApplyStyle(cellStyle);

			dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

			dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

			foreach (DataGridViewColumn col in dv.Columns) {
				col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
				col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			}

			List<int> prevIndice = new List<int>();
			dv.CellPainting += (ss, ee) => {
				var dvv = ss as DataGridView;
				if (dvv == null) return;

				dvv.DrawSelectionOutline(ee);
			};
			dv.SelectionChanged += (ss, ee) => {
				var dvv = ss as DataGridView;
				if (dvv == null) return;

				var indice = dvv.SelectedRows.OfType<DataGridViewRow>().Select(f => f.Index).ToList();
				indice
					.Except(prevIndice).Concat(prevIndice.Except(indice))
					.SelectMany(i => new int[] { i - 1, i, i + 1 })
					.Distinct()
					.Where(i => 0 <= i && i < dv.RowCount)
					.OrderBy(f => f)
					.ToList()
					.ForEach(dv.InvalidateRow)
					;

				prevIndice = indice.ToList();
			};
		}

		/// <summary>
		/// Sets only the borders, alignment and wrap settings, with no selection colours and no
		/// handlers.
		/// </summary>
		public static void InitializeSpreadForSetup(this DataGridView dv) {
			dv.AdvancedColumnHeadersBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedColumnHeadersBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedColumnHeadersBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dv.AdvancedColumnHeadersBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

			dv.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			dv.AdvancedCellBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.Single;
			dv.AdvancedCellBorderStyle.Right = DataGridViewAdvancedCellBorderStyle.Single;

			foreach (DataGridViewColumn col in dv.Columns) {
				col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			}
		}

		/// <summary>
		/// Header cells have index -1, so these guards leave them to the grid's default painting.
		/// </summary>
		private static void DrawSelectionOutline(this DataGridView dv, DataGridViewCellPaintingEventArgs e) {
			if (e.RowIndex < 0 || dv.RowCount <= e.RowIndex) return;
			if (e.ColumnIndex < 0 || dv.ColumnCount <= e.ColumnIndex) return;

			// The cell's normal parts are painted first so that the frame lines land on top of
			// them.
			e.Paint(e.ClipBounds, e.PaintParts);

			if (dv[e.ColumnIndex, e.RowIndex].Selected) {
				using (var pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(149, 163, 183), 1f)) {
					// The box is 2 pixels smaller than the cell, which keeps the right and bottom
					// lines inside the cell's bounds.
					var r = new System.Drawing.Rectangle {
						X = e.CellBounds.X,
						Y = e.CellBounds.Y,
						Width = e.CellBounds.Width - 2,
						Height = e.CellBounds.Height - 2,
					};

					// A cell counts as leftmost or rightmost when its column index equals the
					// smallest or largest `DisplayIndex` among the visible columns.
					var leftmost = e.ColumnIndex == dv.Columns.OfType<DataGridViewColumn>().Where(f => f.Visible).Min(f => f.DisplayIndex);
					var rightmost = e.ColumnIndex == dv.Columns.OfType<DataGridViewColumn>().Where(f => f.Visible).Max(f => f.DisplayIndex);
					// A cell is topmost when it is in the first row or the row above is not
					// selected, and bottommost follows the same test for the row below.
					var topmost = e.RowIndex == 0 || dv.Rows[e.RowIndex - 1].Selected == false;
					var bottommost = e.RowIndex == dv.RowCount - 1 || dv.Rows[e.RowIndex + 1].Selected == false;

					// Where the selection goes on past this cell, a line is stretched one pixel
					// further so it joins the next cell's line. For example, a cell in the middle
					// of the selection draws only its side edges, and each reaches `r.Bottom + 1`.
					if (leftmost) e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, bottommost ? r.Bottom : r.Bottom + 1);
					if (topmost) e.Graphics.DrawLine(pen, rightmost ? r.Right : r.Right + 1, r.Top, r.Left, r.Top);
					if (rightmost) e.Graphics.DrawLine(pen, r.Right, bottommost ? r.Bottom : r.Bottom + 1, r.Right, r.Top);
					if (bottommost) e.Graphics.DrawLine(pen, r.Left, r.Bottom, rightmost ? r.Right : r.Right + 1, r.Bottom);
				}
			}

			// Marking the event handled stops the grid from painting the cell again and covering
			// the frame.
			e.Handled = true;
		}
	}
}
