/*
 * Shows raw harmonic data in a grid with one row per order and three voltage and three current
 * columns. A separate header grid sits above it and groups those columns into voltage and current
 * bands. FillSpread loads the data and optional column names, reusing or adding rows, and tags
 * each row with its source item so that filtering and copying can read the values back. Column
 * width changes in the raw grid are mirrored into the header grid, and both grids' paint handlers
 * draw right-hand guide lines that separate the groups. The IPopupSupport members give the popup
 * its title and behavior, and the Close button closes the parent form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Util;
using LanvoNix.View.Borderless;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.Harmonics
{
    [ToolboxItem(false)]
    public class PanelViewRawHarmonics : UserControl, IPopupSupport
    {
        private const string TEXT_TITLE = "Harmonics ― Raw Data";
        private const string ORDER_DC_TEXT = "DC";
        /// <summary>
        /// Any supplied column name containing this text switches its whole column off, so every
        /// cell in it shows OFF_TEXT.
        /// </summary>
        private const string PHASE_OFF = "Off";
        private const string OFF_TEXT = "-";
        private const string COLUMN_HEADER_VOLTAGE = "Voltage";
        private const string COLUMN_HEADER_CURRENT = "Current";

        /// <summary>
        /// The order value that is shown as ORDER_DC_TEXT instead of a number.
        /// </summary>
        private const int ORDER_DC = 0;

        /// <summary>
        /// Color of the lines drawn by DrawGuideBorder.
        /// </summary>
        private readonly Color CellEmphasisBorderColor = Color.FromArgb(197, 210, 229);
        /// <summary>
        /// Order filter menu; FilterSpread reads its selected order strings.
        /// </summary>
        private readonly ContextMenu<FilterCommandHarmonics> _menuOrders = new ContextMenu<FilterCommandHarmonics>();

        /// <summary>
        /// Fallback formatter used when the data carries no voltage or current parser of its own,
        /// and by DvRaw_CellFormatting for float cells.
        /// </summary>
        private ProviderSingleStdPrefix _conv = new ProviderSingleStdPrefix();

        public PanelViewRawHarmonics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both grids are set up before base.OnLoad raises Load, so Load handlers see them ready;
        /// dvRaw columns fill the width and right-align their values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            dvRaw.InitializeSpread();
            dvHeader.InitializeSpread();

            dvRaw.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            foreach (DataGridViewColumn column in dvRaw.Columns)
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            base.OnLoad(e);
        }

        /// <summary>
        /// colNames is applied only when exactly eight names are given: 0 and 1 head the voltage
        /// and current bands, 2 to 4 the voltage phases, and 5 to 7 the current phases. Any other
        /// count leaves the headers unchanged and turns no phase off. Rows are overwritten in
        /// place, surplus rows are trimmed and missing ones appended, so the grid ends with one row
        /// per item.
        /// </summary>
        public void FillSpread(DataRawHarmoncis data, List<string> colNames)
        {
            var dv = this.dvRaw;
            var hasNames = colNames != null && colNames.Count == 8;
            if (hasNames)
            {
                this.colHeaderV.HeaderText = colNames[0];
                this.colHeaderA.HeaderText = colNames[1];

                this.colV1.HeaderText = colNames[2];
                this.colV2.HeaderText = colNames[3];
                this.colV3.HeaderText = colNames[4];
                this.colA1.HeaderText = colNames[5];
                this.colA2.HeaderText = colNames[6];
                this.colA3.HeaderText = colNames[7];
            }

            // Null data or a null item list empties the grid, but headers set above stay.
            if (data == null || data.Items == null)
            {
                dv.Rows.Clear();
                return;
            }

            var rows = data.Items;
            // Trims from the bottom; for example, 10 rows shown and 6 items gives 4 removals.
            while (rows.Count < dv.RowCount)
                dv.Rows.RemoveAt(dv.RowCount - 1);

            // Each side falls back to _conv independently when the data has no parser for it.
            var convV = data.VoltageParse ?? _conv;
            var convA = data.CurrentParse ?? _conv;
            // The match is case-sensitive; a name such as "V A Off" would make every V-A cell show
            // OFF_TEXT.
            var isVoffPhaseA = hasNames && colNames[2].Contains(PHASE_OFF);
            var isVoffPhaseB = hasNames && colNames[3].Contains(PHASE_OFF);
            var isVoffPhaseC = hasNames && colNames[4].Contains(PHASE_OFF);
            var isIoffPhaseA = hasNames && colNames[5].Contains(PHASE_OFF);
            var isIoffPhaseB = hasNames && colNames[6].Contains(PHASE_OFF);
            var isIoffPhaseC = hasNames && colNames[7].Contains(PHASE_OFF);

            for (var r = 0; r < rows.Count; r++)
            {
                var row = rows[r];
                // Values follow dvRaw's column order: order text, voltage A to C, then current A
                // to C, each already passed through its parser.
                var values = new List<object>()
				{
                    GetOrderString(row.Order), // Order   // 차수
                    isVoffPhaseA? OFF_TEXT : convV.FormatHandler(row.VA), // V-A    // 전압 A상
                    isVoffPhaseB? OFF_TEXT : convV.FormatHandler(row.VB), // V-B    // 전압 B상
                    isVoffPhaseC? OFF_TEXT : convV.FormatHandler(row.VC), // V-C    // 전압 C상 
					isIoffPhaseA? OFF_TEXT : convA.FormatHandler(row.IA), // I-A    // 전류 A상
                    isIoffPhaseB? OFF_TEXT : convA.FormatHandler(row.IB), // I-B    // 전류 B상
                    isIoffPhaseC? OFF_TEXT : convA.FormatHandler(row.IC), // I-C    // 전류 C상
                };

                // A row index beyond the current count gets a new row built from the grid's
                // columns; otherwise the existing row is overwritten. The Tag keeps the source
                // item for IsRowVisible and BtnCopy_Click.
                if (dv.RowCount <= r)
                {
                    var inRow = new DataGridViewRow();
                    inRow.CreateCells(dv);
                    inRow.SetValues(values.ToArray());
                    inRow.Resizable = DataGridViewTriState.False;
                    inRow.Tag = row;
                    dv.Rows.Add(inRow);
                }
                else
                {
                    dv.Rows[r].SetValues(values.ToArray());
                    dv.Rows[r].Tag = row;
                }
            }

            // Adjust row's height
            dv.AutoResizeRows();
        }

        /// <summary>
        /// Works out each row's visibility in a background task, then applies the results on the
        /// captured UI synchronization context. The grid stays disabled meanwhile and is re-enabled
        /// in finally after a 200 ms delay, even if the filter step throws.
        /// </summary>
        private async void FilterSpread()
        {
            DataGridView dv = this.dvRaw;

            try
            {
                // The selected order strings are copied into a list on the UI thread before the
                // background step reads them.
                List<string> filterOrder = _menuOrders.InnerControl.SelectedItems.ToList();

                dv.Enabled = false;

                await Task.Factory.StartNew(() =>
                {
                    return dv.Rows.OfType<DataGridViewRow>()
                        .Select(f => new { Row = f, Visible = IsRowVisible(f.Tag as ItemRawHarmonics, filterOrder) })
                        .ToList();
                }).ContinueWith(tt => tt.Result.ForEach(pair =>
                {
                    pair.Row.Visible = pair.Visible;
                    // A hidden row is deselected; a visible row keeps whatever selection it had.
                    pair.Row.Selected &= pair.Visible;
                }), TaskScheduler.FromCurrentSynchronizationContext());
            }
            finally
            {
                await Task.Delay(200);
                dv.Enabled = true;
            }
        }

        /// <summary>
        /// Rows without an item tag are hidden. A null list shows every tagged row; otherwise a row
        /// shows only when its order text, such as "DC" for order 0 or "3" for order 3, is in the
        /// list. An empty list hides all rows.
        /// </summary>
        private bool IsRowVisible(ItemRawHarmonics altered, List<string> listOrder)
        {
            if (altered == null)
                return false;

            return listOrder == null || listOrder.Exists(f => f == GetOrderString(altered.Order));
        }

        // Convert to string order value order
        private string GetOrderString(int order)
        {
            // Order 0 becomes "DC"; any other order becomes its decimal text, so 5 gives "5".
            return order == ORDER_DC ? ORDER_DC_TEXT : order.ToString();
        }

        // IPopupSupport Members
        public string Title
        {
            get { return TEXT_TITLE; }
        }

        public bool Resizable
        {
            get { return true; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        /// <summary>
        /// This panel has nothing to prepare here.
        /// </summary>
        public void DoPrerequisites()
        {
        }

        /// <summary>
        /// Builds one comma-separated line per visible row from the tagged item's raw fields
        /// (order, VA, VB, VC, IA, IB, IC), joins the lines with newlines, and places the text on
        /// the clipboard. Raw fields are used rather than cell text, so a phase shown as off still
        /// copies its number. Any exception, including Aggregate on zero visible rows, is swallowed
        /// and no message is shown.
        /// </summary>
        private void BtnCopy_Click(object sender, EventArgs e)
        {
            try
            {
                string text = dvRaw.Rows.OfType<DataGridViewRow>().Where(f => f.Visible).Select(f => f.Tag as ItemRawHarmonics)
                   .Select(f => string.Format(string.Format("{0},{1},{2},{3},{4},{5},{6}", GetOrderString(f.Order),
                           f.VA, f.VB, f.VC, f.IA, f.IB, f.IC))).Aggregate((f, g) => f + Environment.NewLine + g);

                // Set to clibboard.
                Clipboard.SetText(text);

                MessageBox2.Show("Successfully copied to clipboard.", "Copy to clipboard", MessageBoxButtons.OK);
            }
            catch { }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes the hosting form if there is one; otherwise nothing happens.
            if (ParentForm != null) ParentForm.Close();
        }

        /// <summary>
        /// Column index -1 is the row header column; column header cells have row index -1 and a
        /// valid column index, so they are still painted here. Of the three columns, colEmpty and
        /// colHeaderV get the guide line and the last, colHeaderA, keeps default painting.
        /// </summary>
        private void DvHeader_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Header については処理しない
            if (e.ColumnIndex < 0) return;
            // Header　以外ColumnのうちLastColumnは処理しない
            if (!(e.ColumnIndex < dv.ColumnCount - 1)) return;

            // デフォルトの描画
            e.Paint(e.ClipBounds, e.PaintParts);
            // Setting Handled stops the grid from painting the cell again over the line drawn
            // next.
            e.Handled = true;

            DrawGuideBorder(e.Graphics, e.CellBounds);
        }

        /// <summary>
        /// Keeps the header grid's columns over their dvRaw groups. colEmpty follows colIndex, and
        /// each band takes the sum of its three phase columns; for example, three voltage columns
        /// 70 wide make colHeaderV 210. A band is recomputed only when colV3 or colA3 reports a
        /// width change.
        /// </summary>
        private void DvRaw_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column == this.colIndex)
            {
                // ColIndex の時は空白欄をColIndex に合わせる
                colEmpty.Width = colIndex.Width;
            }
            else if (e.Column == colV3)
            {
                colHeaderV.Width = colV1.Width + colV2.Width + colV3.Width;
            }
            else if (e.Column == colA3)
            {
                colHeaderA.Width = colA1.Width + colA2.Width + colA3.Width;
            }
        }

        /// <summary>
        /// Draws the guide line on the right edge of the order column and the last voltage column,
        /// in data rows and the column header, separating the order, voltage and current groups.
        /// All other cells paint by default.
        /// </summary>
        private void DvRaw_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var dv = sender as DataGridView;
            if (dv == null) return;

            // Header については処理しない
            if (e.ColumnIndex < 0) return;

            int[] bandCols = new[] { colIndex.Index, colV3.Index };
            // column index、VC列に線を引く 
            if (bandCols.Contains(e.ColumnIndex))
            {
                e.Paint(e.ClipBounds, e.PaintParts);
                DrawGuideBorder(e.Graphics, e.CellBounds);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only float cell values are reformatted through _conv; any other value is left to the
        /// grid's default formatting.
        /// </summary>
        private void DvRaw_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.Value is float)  // float only to convert
            {
                e.Value = _conv.FormatHandler(e.Value);
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Rectangle Right and Bottom lie one pixel past the cell, hence the -1; a cell at x 0 that
        /// is 70 wide gets its line at x 69.
        /// </summary>
        private void DrawGuideBorder(Graphics graphics, Rectangle area)
        {
            using (Pen pen = new Pen(CellEmphasisBorderColor))
            {
                graphics.DrawLine(pen, area.Right - 1, area.Top, area.Right - 1, area.Bottom - 1); // RIGHT
            }
        }

        /// <summary>
        /// An older variant that switches the voltage headers between line-to-line names (AB, BC,
        /// CA) and phase names (A, B, C) and stores raw item values in the cells. Display of those
        /// values is left to DvRaw_CellFormatting, and rows are reused and trimmed as in the newer
        /// overload.
        /// </summary>
        [Obsolete]
        public void FillSpread(DataRawHarmoncis data)
        {
            var dv = this.dvRaw;
            if (data == null || data.Items == null)
            {
                dv.Rows.Clear();
                return;
            }

            bool isLL = data.IsLineToLine;
            colV1.HeaderText = isLL ? "V AB" : "V A";
            colV2.HeaderText = isLL ? "V BC" : "V B";
            colV3.HeaderText = isLL ? "V CA" : "V C";

            var rows = data.Items;
            while (rows.Count < dv.RowCount)
                dv.Rows.RemoveAt(dv.RowCount - 1);

            for (int r = 0; r < rows.Count; r++)
            {
                var row = rows[r];
                var values = new List<object>()
				{
                    GetOrderString(row.Order), // Order   // 차수
                    row.VA,                    // V-A    // 전압 A상
                    row.VB,                    // V-B    // 전압 B상
                    row.VC,                    // V-C    // 전압 C상 
					row.IA,                    // I-A    // 전류 A상
                    row.IB,                    // I-B    // 전류 B상
                    row.IC,                    // I-C    // 전류 C상
                };

                values.Skip(ORDER_DC).ToList().ForEach(f => _conv.FormatHandler(f));

                if (dv.RowCount <= r)
                {
                    var inRow = new DataGridViewRow();
                    inRow.CreateCells(dv);
                    inRow.SetValues(values.ToArray());
                    inRow.Resizable = DataGridViewTriState.False;
                    inRow.Tag = row;
                    dv.Rows.Add(inRow);
                }
                else
                {
                    dv.Rows[r].SetValues(values.ToArray());
                    dv.Rows[r].Tag = row;
                }
            }

            // Adjust row's height
            dv.AutoResizeRows();
        }

        private IContainer components = null;

        /// <summary>
        /// Disposes the designer container's components before the base control releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// panel2 fills the control and holds dvHeader at y 10 (22 high) directly above dvRaw at y
        /// 32. panel1 docks at the bottom with the Copy and Close buttons. Column order matters:
        /// FillSpread's value lists expect order, V1 to V3, then A1 to A3, and
        /// DvHeader_CellPainting treats the third header column as the last.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle styleRawHeader = new DataGridViewCellStyle();
            DataGridViewCellStyle styleV1 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleV2 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleV3 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleA1 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleA2 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleA3 = new DataGridViewCellStyle();
            DataGridViewCellStyle styleHeaderHeader = new DataGridViewCellStyle();
            this.panel2 = new Panel();
            this.dvRaw = new DataGridView();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colV1 = new DataGridViewTextBoxColumn();
            this.colV2 = new DataGridViewTextBoxColumn();
            this.colV3 = new DataGridViewTextBoxColumn();
            this.colA1 = new DataGridViewTextBoxColumn();
            this.colA2 = new DataGridViewTextBoxColumn();
            this.colA3 = new DataGridViewTextBoxColumn();
            this.dvHeader = new DataGridView();
            this.usSplit = new UserShape();
            this.panel1 = new UserPanelTrail();
            this.btnCopy = new UserButtonTrail();
            this.btnCancel = new UserButtonTrail();
            this.colEmpty = new DataGridViewTextBoxColumn();
            this.colHeaderV = new DataGridViewTextBoxColumn();
            this.colHeaderA = new DataGridViewTextBoxColumn();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.dvRaw)).BeginInit();
            ((ISupportInitialize)(this.dvHeader)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(235, 240, 247);
            this.panel2.Controls.Add(this.dvRaw);
            this.panel2.Controls.Add(this.dvHeader);
            this.panel2.Controls.Add(this.usSplit);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Font = new Font("Segoe UI", 8F);
            this.panel2.ForeColor = Color.FromArgb(34, 41, 59);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(500, 174);
            this.panel2.TabIndex = 0;
            // 
            // dvRaw
            // 
            this.dvRaw.AllowUserToAddRows = false;
            this.dvRaw.AllowUserToDeleteRows = false;
            this.dvRaw.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dvRaw.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvRaw.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvRaw.BorderStyle = BorderStyle.None;
            this.dvRaw.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            styleRawHeader.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleRawHeader.BackColor = Color.FromArgb(214, 223, 236);
            styleRawHeader.Font = new Font("Segoe UI", 8F);
            styleRawHeader.ForeColor = SystemColors.WindowText;
            styleRawHeader.SelectionBackColor = Color.FromArgb(214, 223, 236);
            styleRawHeader.SelectionForeColor = SystemColors.WindowText;
            styleRawHeader.WrapMode = DataGridViewTriState.True;
            this.dvRaw.ColumnHeadersDefaultCellStyle = styleRawHeader;
            this.dvRaw.ColumnHeadersHeight = 30;
            this.dvRaw.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRaw.Columns.AddRange(new DataGridViewColumn[] {
                this.colIndex,
                this.colV1,
                this.colV2,
                this.colV3,
                this.colA1,
                this.colA2,
                this.colA3});
            this.dvRaw.EnableHeadersVisualStyles = false;
            this.dvRaw.GridColor = Color.FromArgb(235, 240, 247);
            this.dvRaw.Location = new Point(10, 32);
            this.dvRaw.Name = "dvRaw";
            this.dvRaw.ReadOnly = true;
            this.dvRaw.RowHeadersVisible = false;
            this.dvRaw.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRaw.RowTemplate.Height = 25;
            this.dvRaw.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvRaw.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvRaw.Size = new Size(480, 129);
            this.dvRaw.TabIndex = 3;
            this.dvRaw.TabStop = false;
            this.dvRaw.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvRaw_CellFormatting);
            this.dvRaw.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvRaw_CellPainting);
            this.dvRaw.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.DvRaw_ColumnWidthChanged);
            // 
            // colIndex
            // 
            this.colIndex.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colIndex.HeaderText = "#";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = DataGridViewTriState.False;
            this.colIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // colV1
            // 
            styleV1.Format = "F1";
            this.colV1.DefaultCellStyle = styleV1;
            this.colV1.HeaderText = "V A";
            this.colV1.Name = "colV1";
            this.colV1.ReadOnly = true;
            this.colV1.Resizable = DataGridViewTriState.False;
            this.colV1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colV1.Width = 70;
            // 
            // colV2
            // 
            styleV2.Format = "F1";
            this.colV2.DefaultCellStyle = styleV2;
            this.colV2.HeaderText = "V B";
            this.colV2.Name = "colV2";
            this.colV2.ReadOnly = true;
            this.colV2.Resizable = DataGridViewTriState.False;
            this.colV2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colV2.Width = 70;
            // 
            // colV3
            // 
            styleV3.Format = "F1";
            this.colV3.DefaultCellStyle = styleV3;
            this.colV3.HeaderText = "V C";
            this.colV3.Name = "colV3";
            this.colV3.ReadOnly = true;
            this.colV3.Resizable = DataGridViewTriState.False;
            this.colV3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colV3.Width = 70;
            // 
            // colA1
            // 
            styleA1.Format = "F1";
            this.colA1.DefaultCellStyle = styleA1;
            this.colA1.HeaderText = "I A";
            this.colA1.Name = "colA1";
            this.colA1.ReadOnly = true;
            this.colA1.Resizable = DataGridViewTriState.False;
            this.colA1.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colA1.Width = 70;
            // 
            // colA2
            // 
            styleA2.Format = "F1";
            this.colA2.DefaultCellStyle = styleA2;
            this.colA2.HeaderText = "I B";
            this.colA2.Name = "colA2";
            this.colA2.ReadOnly = true;
            this.colA2.Resizable = DataGridViewTriState.False;
            this.colA2.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colA2.Width = 70;
            // 
            // colA3
            // 
            styleA3.Format = "F1";
            this.colA3.DefaultCellStyle = styleA3;
            this.colA3.HeaderText = "I C";
            this.colA3.Name = "colA3";
            this.colA3.ReadOnly = true;
            this.colA3.Resizable = DataGridViewTriState.False;
            this.colA3.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colA3.Width = 70;
            // 
            // dvHeader
            // 
            this.dvHeader.AllowUserToAddRows = false;
            this.dvHeader.AllowUserToDeleteRows = false;
            this.dvHeader.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dvHeader.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvHeader.BackgroundColor = Color.FromArgb(235, 240, 247);
            this.dvHeader.BorderStyle = BorderStyle.None;
            this.dvHeader.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            styleHeaderHeader.Alignment = DataGridViewContentAlignment.MiddleLeft;
            styleHeaderHeader.BackColor = Color.FromArgb(214, 223, 236);
            styleHeaderHeader.Font = new Font("Segoe UI", 8F);
            styleHeaderHeader.ForeColor = SystemColors.WindowText;
            styleHeaderHeader.SelectionBackColor = Color.FromArgb(214, 223, 236);
            styleHeaderHeader.SelectionForeColor = SystemColors.WindowText;
            styleHeaderHeader.WrapMode = DataGridViewTriState.True;
            this.dvHeader.ColumnHeadersDefaultCellStyle = styleHeaderHeader;
            this.dvHeader.ColumnHeadersHeight = 22;
            this.dvHeader.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeader.Columns.AddRange(new DataGridViewColumn[] {
                this.colEmpty,
                this.colHeaderV,
                this.colHeaderA});
            this.dvHeader.EnableHeadersVisualStyles = false;
            this.dvHeader.GridColor = Color.FromArgb(235, 240, 247);
            this.dvHeader.Location = new Point(10, 10);
            this.dvHeader.Name = "dvHeader";
            this.dvHeader.ReadOnly = true;
            this.dvHeader.RowHeadersVisible = false;
            this.dvHeader.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeader.RowTemplate.Height = 25;
            this.dvHeader.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvHeader.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvHeader.Size = new Size(479, 22);
            this.dvHeader.TabIndex = 4;
            this.dvHeader.TabStop = false;
            this.dvHeader.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvHeader_CellPainting);
            // 
            // usSplit
            // 
            this.usSplit.Alignment = StringAlignment.Near;
            this.usSplit.BackColor = Color.FromArgb(235, 240, 247);
            this.usSplit.BorderCorner = 0;
            this.usSplit.CustomObject = null;
            this.usSplit.DefaultText = "";
            this.usSplit.Dock = DockStyle.Top;
            this.usSplit.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.usSplit.Location = new Point(0, 0);
            this.usSplit.Name = "usSplit";
            this.usSplit.Offset = new Point(10, 1);
            this.usSplit.Shape = UserShape.ShapeType.Label;
            this.usSplit.Size = new Size(500, 1);
            this.usSplit.TabIndex = 2;
            this.usSplit.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Font = new Font("Segoe UI", 9F);
            this.panel1.ForeColor = Color.FromArgb(88, 115, 144);
            this.panel1.Location = new Point(0, 174);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(9);
            this.panel1.Size = new Size(500, 46);
            this.panel1.TabIndex = 1;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCopy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCopy.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCopy.Image = null;
            this.btnCopy.ImagePadding = new Padding(0);
            this.btnCopy.Location = new Point(9, 12);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new Padding(0, 0, 0, 2);
            this.btnCopy.Size = new Size(120, 22);
            this.btnCopy.TabIndex = 0;
            this.btnCopy.Text = "Copy to clipboar&d";
            this.btnCopy.UseFocusCues = true;
            this.btnCopy.Click += new EventHandler(this.BtnCopy_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new Padding(0);
            this.btnCancel.Location = new Point(423, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Padding = new Padding(0, 0, 0, 2);
            this.btnCancel.Size = new Size(65, 22);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            // 
            // colEmpty
            // 
            this.colEmpty.HeaderText = "";
            this.colEmpty.Name = "colEmpty";
            this.colEmpty.ReadOnly = true;
            this.colEmpty.Resizable = DataGridViewTriState.False;
            this.colEmpty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colEmpty.Width = 59;
            // 
            // colHeaderV
            // 
            this.colHeaderV.HeaderText = COLUMN_HEADER_VOLTAGE;
            this.colHeaderV.Name = "colHeaderV";
            this.colHeaderV.ReadOnly = true;
            this.colHeaderV.Resizable = DataGridViewTriState.False;
            this.colHeaderV.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHeaderV.Width = 210;
            // 
            // colHeaderA
            // 
            this.colHeaderA.HeaderText = COLUMN_HEADER_CURRENT;
            this.colHeaderA.Name = "colHeaderA";
            this.colHeaderA.ReadOnly = true;
            this.colHeaderA.Resizable = DataGridViewTriState.False;
            this.colHeaderA.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colHeaderA.Width = 210;
            // 
            // PanelViewRawHarmonics
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "PanelViewRawHarmonics";
            this.Size = new Size(500, 220);
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.dvRaw)).EndInit();
            ((ISupportInitialize)(this.dvHeader)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserPanelTrail panel1;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        /// <summary>
        /// Each row's Tag holds the item it shows, which filtering and copying read back.
        /// </summary>
        private DataGridView dvRaw;
        private DataGridViewTextBoxColumn colIndex;
        private DataGridViewTextBoxColumn colV1;
        private DataGridViewTextBoxColumn colV2;
        private DataGridViewTextBoxColumn colV3;
        private DataGridViewTextBoxColumn colA1;
        private DataGridViewTextBoxColumn colA2;
        private DataGridViewTextBoxColumn colA3;
        private UserButtonTrail btnCopy;
        private UserShape usSplit;
        /// <summary>
        /// A header-only grid whose column widths follow dvRaw through DvRaw_ColumnWidthChanged.
        /// </summary>
        private DataGridView dvHeader;
        private DataGridViewTextBoxColumn colEmpty;
        private DataGridViewTextBoxColumn colHeaderV;
        private DataGridViewTextBoxColumn colHeaderA;
    }
}
