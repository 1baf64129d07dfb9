/*
 * Lays out a list of name/value records as a read-only grid, with one row per address-and-alias
 * pair and one column per distinct name-and-index pair, after two fixed leading columns holding a
 * running number and the address. DoPrerequisites drives the work: FillDataGridView rebuilds the
 * columns and rows, then UpdateColorDataGridView colours each cell by whether it matches its
 * column's most common value. Both methods sort the name-and-index pairs by Index, then Name,
 * which keeps colour indices aligned with the columns. Clicking a header re-sorts the rows through
 * one ComparerInner, whose column and direction persist between clicks.
 */
using LanvoNix.View.Borderless;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SystemColors = System.Drawing.SystemColors;

namespace LanvoNix.View.Handler
{
    [ToolboxItem(false)]
    public class PanelComparisonAlter : UserControl, IPopupSupport
    {
        private static readonly int MIN_WIDTH = 60;
        private static readonly string TEXT_REPLACE = "$1 [";

        /// <summary>
        /// Matches a run of non-space characters followed by "[", so with TEXT_REPLACE a header
        /// "Port[1]" becomes "Port [1]" and can wrap at the space.
        /// </summary>
        private static readonly Regex _rName = new Regex(@"(\S+)\[", RegexOptions.Compiled);

        /// <summary>
        /// Orders rows by their Address before the row numbers are assigned.
        /// </summary>
        private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();

        /// <summary>
        /// Kept for the life of the control so repeated header clicks can toggle direction. It
        /// starts on column 0 with no order, so the first click on any column selects Ascending.
        /// </summary>
        private readonly ComparerInner _comparerInner = new ComparerInner(0, SortOrder.None);

        /// <summary>
        /// Its length is the offset of the first data column, both when filling and when colouring.
        /// </summary>
        private readonly string[] _headersFrozen = new string[] { "#", "IP Address" };

        private int _defaultWidth = 100;

        private System.ComponentModel.IContainer components = null;

        private string _title = "Device Comparison";

        public PanelComparisonAlter()
        {
            InitializeComponent();

            // Runs after InitializeComponent, because dvComparison exists only once that method
            // has run.
            dvComparison.InitializeSpread();
        }

        /// <summary>
        /// Width given to columns created during a fill; columns kept from an earlier fill keep
        /// their width.
        /// </summary>
        public int DefaultWidth
        {
            get
            {
                return _defaultWidth;
            }
            set
            {
                _defaultWidth = value;
            }
        }

        private void FillDataGridView()
        {
            DataGridView dv = dvComparison;

            int width = _defaultWidth;
            if (_defaultWidth < MIN_WIDTH)
                _defaultWidth = MIN_WIDTH;

            // Anonymous types compare by value, so Distinct leaves one entry per name-and-index
            // pair. This order fixes both the column order and the order of each row's values.
            var headers = NameValuePairs.Select(f => new { f.Name, f.Index })
                .Distinct()
                .OrderBy(f => f.Index)
                .ThenBy(f => f.Name)
                .ToList();

            // Reuses existing columns and only trims or appends, so the grid ends with exactly
            // headers.Count + 2 columns.
            while (headers.Count + _headersFrozen.Length < dv.Columns.Count)
                dv.Columns.RemoveAt(dv.ColumnCount - 1);
            while (headers.Count + _headersFrozen.Length > dv.Columns.Count)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn()
                {
                    ReadOnly = true,
                    Resizable = DataGridViewTriState.False,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Name = String.Format("col_{0}", dv.ColumnCount),
                    Width = width,
                };
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dv.Columns.Add(column);
            }

            DataGridViewCellStyle centerStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter };
            // Header texts are reassigned every fill because reused columns still carry the texts
            // from the previous fill.
            for (int i = 0; i < _headersFrozen.Length; i++)
            {
                DataGridViewColumn column = dv.Columns[i];
                column.HeaderText = _headersFrozen[i];
                column.DefaultCellStyle.ApplyStyle(centerStyle);
            }

            for (int i = 0; i < headers.Count; i++)
            {
                string headerText = _rName.Replace(headers[i].Name, TEXT_REPLACE);
                DataGridViewColumn column = dv.Columns[i + _headersFrozen.Length];
                column.HeaderText = headerText;
                column.DefaultCellStyle.ApplyStyle(centerStyle);
            }

            // Each row takes its cells in header order. A pair missing for that address yields
            // null, and a duplicated pair shows only its first value. Numbers are assigned after
            // sorting, so the first row by address shows "1".
            List<Object[]> objects = NameValuePairs
                .GroupBy(f => new { f.Address, Alias = f.AddressAlias }, (f, g) => new { f.Address, f.Alias, Data = headers.Select(h => g.Where(i => i.Index.Equals(h.Index) && i.Name == h.Name).Select(i => i.Value).FirstOrDefault()) })
                .OrderBy(f => f.Address, _comparer)
                .ThenBy(f => f.Alias)
                .Select((f, i) => new Object[] { (i + 1).ToString(), f.Address }.Concat(f.Data).ToArray())
                .ToList();

            // Rows are cleared rather than reused, because the row count may differ from the
            // previous fill.
            dv.Rows.Clear();
            for (int i = 0; i < objects.Count; i++)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dv);
                row.SetValues(objects[i]);
                row.Resizable = DataGridViewTriState.False;
                row.MinimumHeight = 30;
                // Tag records the row's position before any header-click sort.
                row.Tag = i;
                dv.Rows.Add(row);
            }

            dv.AutoResizeRows();
        }

        private void UpdateColorDataGridView()
        {
            // For each column, counts every distinct non-null value, most frequent first.
            // OrderByDescending is stable, so on a tie the value first seen in NameValuePairs
            // counts as most common. The Index here is the grid column, offset by the two fixed
            // columns.
            var items = NameValuePairs
                .GroupBy(f => new { f.Name, f.Index }, (f, g) => new { f.Name, f.Index, Items =
                    g.Select(h => h.Value)
                        .Where(h => h != null)
                        .GroupBy(h => h, (h, i) => new { Value = h, Count = i.Count() })
                        .OrderByDescending(h => h.Count)
                        .Select(h => new { h.Value, h.Count })
                })
                .OrderBy(f => f.Index)
                .ThenBy(f => f.Name)
                .Select((f, i) => new { f.Name, Index = i + _headersFrozen.Length, f.Items })
                .ToList();

            DataGridViewCellStyle black = new DataGridViewCellStyle() { ForeColor = SystemColors.WindowText, SelectionForeColor = SystemColors.WindowText };
            DataGridViewCellStyle red = new DataGridViewCellStyle() { ForeColor = Color.Red, SelectionForeColor = Color.Red };

            foreach (var item in items)
            {
                // Skips any index that does not point at an existing grid column.
                if (item.Index < 0)
                    continue;
                if (!(item.Index < dvComparison.Columns.Count))
                    continue;
                for (int i = 0; i < dvComparison.Rows.Count; i++)
                {
                    DataGridViewCell cell = dvComparison.Rows[i].Cells[item.Index];
                    // Worked case: values A, A, B give A as the top value with count 2, so the B
                    // cell turns red and the A cells stay black. Values A, B both have count 1, so
                    // both cells turn red. A null cell in a column with mixed values also turns
                    // red, because it never equals the top value.
                    var dict = item.Items.FirstOrDefault();
                    if (dict == null)
                        cell.Style.ApplyStyle(black);
                    else if (item.Items.Count() > 1 && (dict.Count == 1 || !Object.Equals(dict.Value, cell.Value)))
                        cell.Style.ApplyStyle(red);
                    else
                        cell.Style.ApplyStyle(black);
                }
            }
        }

        private sealed class ComparerInner : System.Collections.IComparer
        {
            private int _columnIndex;

            private SortOrder _columnOrder;

            public ComparerInner(int index, SortOrder order)
            {
                _columnIndex = index;
                _columnOrder = order;
            }

            /// <summary>
            /// Clicking the same column again toggles between Ascending and Descending. A different
            /// column always starts at Ascending.
            /// </summary>
            public void SelectNextOrdering(int index)
            {
                if (_columnIndex == index)
                {
                    switch (_columnOrder)
                    {
                        case SortOrder.Ascending:
                            _columnOrder = SortOrder.Descending;
                            break;
                        case SortOrder.Descending:
                            _columnOrder = SortOrder.Ascending;
                            break;
                        default:
                            _columnOrder = SortOrder.Ascending;
                            break;
                    }
                }
                else
                {
                    _columnIndex = index;
                    _columnOrder = SortOrder.Ascending;
                }
            }

            /// <summary>
            /// Returns 0 unless both arguments are rows. A cell whose value is not a string counts
            /// as blank, and a blank cell sorts after a non-blank one whatever the direction. Two values that both
            /// parse as double are compared as numbers, so row numbers order as 9 before 10.
            /// Anything else is compared ordinally.
            /// </summary>
            public int Compare(Object x, Object y)
            {
                DataGridViewRow a = x as DataGridViewRow;
                DataGridViewRow b;
                if (a == null || (b = y as DataGridViewRow) == null)
                    return 0;

                // s flips the sign of the comparison between the two directions. Blank cells
                // return before s is applied, which is why they stay last either way.
                int s = _columnOrder == SortOrder.Descending ? 1 : -1;

                String s0 = a.Cells[_columnIndex].Value as String ?? String.Empty;
                String s1 = b.Cells[_columnIndex].Value as String ?? String.Empty;
                if (String.IsNullOrWhiteSpace(s0))
                    return String.IsNullOrWhiteSpace(s1) ? 0 : 1;
                else if (String.IsNullOrWhiteSpace(s1))
                    return -1;
                else
                {
                    double d0, d1;
                    if (Double.TryParse(s0, out d0) && Double.TryParse(s1, out d1))
                        return s * d0.CompareTo(d1);
                    else
                        return s * String.Compare(s0, s1, StringComparison.Ordinal);
                }
            }
        }

        /// <summary>
        /// Reacts only to left clicks on the header row (RowIndex -1). ColumnIndex -1 is the
        /// top-left corner cell, which is ignored.
        /// </summary>
        private void DvComparison_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            if (e.RowIndex >= 0)
                return;
            if (e.ColumnIndex < 0)
                return;

            // Both fixed columns sort by column 0, the row number. Its text parses as a double, so
            // the rows return to address order.
            if (e.ColumnIndex < _headersFrozen.Length)
            {
                _comparerInner.SelectNextOrdering(0);
            }
            else
            {
                _comparerInner.SelectNextOrdering(e.ColumnIndex);
            }
            dvComparison.Sort(_comparerInner);
        }

        public String Title
        {
            get => _title;
            set => _title = value;
        }

        public Boolean Resizable => true;

        public Boolean IgnoreEscape => false;

        /// <summary>
        /// Must be set before DoPrerequisites. If it is null, DoPrerequisites leaves the grid
        /// untouched.
        /// </summary>
        public List<XNameValueCore> NameValuePairs { get; set; }

        /// <summary>
        /// Colouring must follow filling, because it reads the rows and column count that the fill
        /// has just produced. Suspending layout around both steps avoids relayout while columns and
        /// rows change.
        /// </summary>
        public void DoPrerequisites()
        {
            if (NameValuePairs != null)
            {
                dvComparison.SuspendLayout();
                FillDataGridView();
                UpdateColorDataGridView();
                dvComparison.ResumeLayout();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dvComparison = new System.Windows.Forms.DataGridView();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dvComparison);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(960, 540);
            this.panel2.TabIndex = 4;
            // 
            // dvComparison
            // 
            this.dvComparison.AllowUserToAddRows = false;
            this.dvComparison.AllowUserToDeleteRows = false;
            this.dvComparison.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvComparison.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvComparison.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvComparison.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvComparison.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dvComparison.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvComparison.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvComparison.EnableHeadersVisualStyles = false;
            this.dvComparison.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvComparison.Location = new System.Drawing.Point(10, 10);
            this.dvComparison.Name = "dvComparison";
            this.dvComparison.ReadOnly = true;
            this.dvComparison.RowHeadersVisible = false;
            this.dvComparison.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvComparison.RowTemplate.Height = 25;
            this.dvComparison.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvComparison.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvComparison.Size = new System.Drawing.Size(940, 520);
            this.dvComparison.TabIndex = 1;
            this.dvComparison.TabStop = false;
            this.dvComparison.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvComparison_CellMouseClick);
            // 
            // PanelComparison
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PanelComparison";
            this.Size = new System.Drawing.Size(960, 540);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvComparison)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// The only grid in the control. It is docked to fill panel2, whose padding of 10 keeps a
        /// margin around it.
        /// </summary>
        private System.Windows.Forms.DataGridView dvComparison;
    }
}
