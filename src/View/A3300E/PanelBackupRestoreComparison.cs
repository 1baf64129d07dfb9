/*
 * Shows a read-only grid comparing backup values across addresses, filled in stages by
 * DoPrerequisites. The caller sets Data and CheckBackupData, and the callback turns Data into
 * change records off the UI thread. CreateColumns builds two leading text columns and then one
 * column per distinct address. CreateRows builds one row per Name/Tag/Title group. Columns must be
 * on the grid before rows are built, because each row takes its cells from the grid's columns. A
 * loading panel with an elapsed-time label stays visible until the last stage finishes or fails.
 */
using LanvoNix.Modbus;
using LanvoNix.Presentation;
using LanvoNix.View.A3300E.DataBackup;
using LanvoNix.View.Borderless;
using LanvoNix.View.Handler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using StringAlignment = System.Drawing.StringAlignment;

namespace LanvoNix.View.A3300E
{
    [ToolboxItem(false)]
    public partial class PanelBackupRestoreComparison : UserControl, IPopupSupport
    {
        #region Settings
        /// <summary>
        /// Floor for every final column width, and the starting width CreateColumns gives each
        /// column.
        /// </summary>
        static readonly int MINIMUM_WIDTH = 100;
        static readonly int LEVEL_DIV = 5;
        readonly UserLabelTimer _lableTimer = new UserLabelTimer();
        /// <summary>
        /// Leading columns before the address columns; their count turns a value's position into a
        /// cell index in CreateRows.
        /// </summary>
        static readonly string[] _headersFrozen = { "Title", "Name" };
        #endregion

        #region Properties
        public List<DataA3300EBackup> Data { get; set; }
        /// <summary>
        /// Runs on a background task with Data, and its result drives both the columns and the
        /// rows.
        /// </summary>
        public Func<List<DataA3300EBackup>, List<XChangesForBackup>> CheckBackupData;
        #endregion

        public PanelBackupRestoreComparison()
        {
            InitializeComponent();
            _MyExtensions.InitializeForDefault(dvComparison, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
        }

        #region Worker
        private List<DataGridViewColumn> CreateColumns(List<string> addressList)
        {
            List<DataGridViewColumn> list = new List<DataGridViewColumn>();

            foreach (string header in _headersFrozen)
            {
                DataGridViewColumn column1 = new DataGridViewTextBoxColumn
                {
                    ReadOnly = true,
                    Resizable = DataGridViewTriState.False,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Name = "col_" + header,
                    Width = MINIMUM_WIDTH,
                    HeaderText = header,
                };
                column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                list.Add(column1);
            }

            foreach (string address in addressList)
            {
                DataGridViewColumn column2 = new DataGridViewTextBoxColumn
                {
                    ReadOnly = true,
                    Resizable = DataGridViewTriState.False,
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    Name = "col_" + address,
                    Width = MINIMUM_WIDTH,
                    HeaderText = address,
                };
                column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                list.Add(column2);
            }

            return list;
        }

        private List<DataGridViewRow> CreateRows(List<string> addressList, List<XChangesForBackup> changes)
        {
            List<DataGridViewRow> list = new List<DataGridViewRow>();
            // Groups changes by Name, Tag and Title. For each group, Values holds one entry per
            // address in addressList order: the Prev of the first change at that address, or null,
            // plus its position. The second OrderBy is stable, so rows are sorted by Tag, and
            // Title order is kept only among equal Tags.
            var value = changes
                .GroupBy(f => new { f.Name, Index = f.Tag, f.Title },
                         (f, g) => new
                         {
                             f.Name,
                             f.Index,
                             f.Title,
                             Values = addressList
                                 .Select(h => g.Where(i => i.Address == h).FirstOrDefault())
                                 .Select((h, i) => new { Value = h == null ? null : h.Prev, Index = i })
                                 .ToList()
                         })
                .OrderBy(f => f.Title).OrderBy(f => f.Index).ToList();

            var normalText = new DataGridViewCellStyle { ForeColor = System.Drawing.Color.Red, SelectionForeColor = System.Drawing.Color.Red };

            for (int a = 0; a < value.Count; a++)
            {
                var item1 = value[a];
                // Only the first line of Name is shown; an empty Name gives no element, so the
                // cell gets null.
                var param1 = item1.Name.Split(new[] { Environment.NewLine }, 2, StringSplitOptions.RemoveEmptyEntries);
                var param2 = (new object[] { item1.Title, param1.ElementAtOrDefault(0) })
                    .Concat(item1.Values.Select(f => f.Value))
                    .ToArray();

                // Marks values that differ from the most frequent one. Non-null values are
                // grouped, the largest group is skipped, and the rest get red text. For values A,
                // A, B, null, group A is skipped, and B at position 2 maps to cell 4. On a tie,
                // the group met first stays unmarked.
                var param3 = item1.Values
                    .Where(h => h.Value != null)
                    .GroupBy(xx => xx.Value, (xx, yy) => new { Key = xx, List = yy })
                    .OrderByDescending(h => h.List.Count())
                    .Skip(1)
                    .SelectMany(h => h.List)
                    .Select(h => h.Index + _headersFrozen.Count())
                    .ToList();

                var row = new DataGridViewRow();
                // CreateCells takes its cells from the grid's columns, so this must run after
                // task2 has added them.
                row.CreateCells(dvComparison);
                row.SetValues(param2);

                row.Height = 20;
                row.Resizable = DataGridViewTriState.False;

                for (int b = 0; b < param3.Count; b++)
                    row.Cells[param3[b]].Style.ApplyStyle(normalText);

                list.Add(row);
            }

            return list;
        }
        #endregion

        #region IPopupSupport
        public string Title => "Backup Restore Comparison";
        public bool Resizable => false;
        public bool IgnoreEscape => false;
        #endregion

        #region IPopupSupport.Overrides
        public void DoPrerequisites()
        {
            if (Data == null || CheckBackupData == null)
                return;

            List<XChangesForBackup> changes = null;
            List<string> addressList = null;
            DataGridViewColumn[] columns = null;
            DataGridViewRow[] rows = null;

            _lableTimer.Restart(usElapsed);
            // Captured on the calling thread, so this method must be called from the UI thread for
            // the grid updates below.
            var ui = TaskScheduler.FromCurrentSynchronizationContext();

            var task1 = new Task(() =>
            {
                changes = CheckBackupData(Data);
                addressList = changes.Select(f => f.Address).Distinct().OrderBy(f => f).ToList();
                columns = CreateColumns(addressList).ToArray();
            });

            // Each t.Wait() rethrows a fault from the previous stage, so a failure in any earlier
            // step reaches the final continuation as t.Exception.
            var task2 = task1.ContinueWith(t => { t.Wait(); dvComparison.Columns.AddRange(columns); }, ui);
            var task3 = task2.ContinueWith(t => { t.Wait(); rows = CreateRows(addressList, changes).ToArray(); }, TaskScheduler.Default)
            .ContinueWith(t =>
            {
                // On failure only the loading indicator is hidden and the timer stopped; columns
                // already added stay without rows.
                if (t.Exception != null)
                {
                    panel1.Visible = false;
                    ulLoding.Visible = false;
                    _lableTimer.Stop();
                    return;
                }

                dvComparison.Rows.AddRange(rows);

                foreach (DataGridViewColumn column in dvComparison.Columns)
                {
                    // Width is the preferred width plus one step, rounded up to a multiple of
                    // LEVEL_DIV and kept at or above MINIMUM_WIDTH. For example, 123 becomes 128
                    // and then 130, while 60 becomes 65 and is raised to 100.
                    int width = column.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) + LEVEL_DIV;
                    width = (width / LEVEL_DIV + (width % LEVEL_DIV > 0 ? 1 : 0)) * LEVEL_DIV;
                    column.Width = width > MINIMUM_WIDTH ? width : MINIMUM_WIDTH;
                }

                panel1.Visible = false;
                ulLoding.Visible = false;
                _lableTimer.Stop();
            }, ui);

            task1.Start();
        }
        #endregion
    }
}
