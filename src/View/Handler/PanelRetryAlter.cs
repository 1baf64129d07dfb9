/*
 * Lists the devices whose changes failed to apply and asks whether to retry, with Yes, No and
 * Cancel mapped onto the hosting form's DialogResult. BatchResult must be set before
 * DoPrerequisites, which calls Fill to sort the failed addresses with the shared comparer and show
 * them five per row. The last grid column holds a running count of the addresses shown up to that
 * row. A separate button copies every failed address to the clipboard, one per line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.Handler
{
    [ToolboxItem(false)]
    public class PanelRetryAlter : UserControl, View.Borderless.IPopupSupport
    {
        public XBatchResult BatchResult { get; set; }

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private DataGridView dvChanges;
        private Label lMessage;
        /// <summary>
        /// Static, so every instance uses it. It sets the order in which failed addresses appear in
        /// the grid.
        /// </summary>
        private static readonly ComparerIPAddress _comparer = new ComparerIPAddress();
        private IContainer components = null;

        public PanelRetryAlter()
        {
            InitializeComponent();
            _MyExtensions.InitializeForMain(dvChanges, DataGridViewContentAlignment.MiddleCenter, DataGridViewTriState.True);
        }

        protected override void OnLoad(EventArgs e)
        {
            dvChanges.InitializeSpread();
            base.OnLoad(e);
        }

        void Fill()
        {
            var dv = dvChanges;
            // This query is deferred: the sort runs each time a chunk below enumerates it, not
            // here.
            var d = BatchResult.Fail.OrderBy(f => f, _comparer);

            // Ceiling division. For example, 12 failures give 12/5 = 2 full rows plus 1 row for
            // the remainder of 2, so 3 rows, while 10 failures give exactly 2.
            var total = (BatchResult.Fail.Count / 5) + (BatchResult.Fail.Count % 5 > 0 ? 1 : 0);
            var list = Enumerable
                .Range(0, total)
                .Select(f => d.Skip(f * 5).Take(5))
                .ToList();

            for (int i = 0; i < list.Count; i++)
            {
                var current = list[i].ToList();
                // Positions past the end of a short last chunk become null and show as empty
                // cells. The sixth value is the running count, so 12 failures give rows ending in
                // 5, 10 and 12.
                var values = new object[]
                {
                    current.ElementAtOrDefault(0),
                    current.ElementAtOrDefault(1),
                    current.ElementAtOrDefault(2),
                    current.ElementAtOrDefault(3),
                    current.ElementAtOrDefault(4),
                    i * 5 + current.Count
                };

                // update if any changes
                if (dv.Rows.Count <= i)
                {
                    var row = CreateResultRow(dv, values);
                    row.MinimumHeight = 30;
                    dv.Rows.Add(row);
                }
                else
                    dv.Rows[i].SetValues(values);
            }

            // Removes rows left over from an earlier, longer fill. When there are no failures,
            // every row is removed.
            while (dv.Rows.Count > list.Count)
                dv.Rows.RemoveAt(dv.Rows.Count - 1);
        }

        DataGridViewRow CreateResultRow(DataGridView dv, params object[] values)
        {
            var row = new DataGridViewRow();
            row.CreateCells(dv);
            row.SetValues(values);
            row.Resizable = DataGridViewTriState.False;
            return row;
        }

        void BtnYes_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Yes;
        }

        void BtnNo_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.No;
        }

        void BtnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null) ParentForm.DialogResult = DialogResult.Cancel;
        }

        UserButtonTrail btnCopyToClipboard;

        void BtnCopyToClipboard_Click(object sender, EventArgs e)
        {
            // Joins the Fail list in its own order, not the sorted grid order, so the clipboard
            // order can differ from what is shown.
            var text = BatchResult.Fail.Aggregate((f, g) => f + Environment.NewLine + g);
            Clipboard.SetText(text);
        }

        DataGridViewTextBoxColumn col1;
        DataGridViewTextBoxColumn col2;
        DataGridViewTextBoxColumn col3;
        DataGridViewTextBoxColumn col4;
        DataGridViewTextBoxColumn col5;
        /// <summary>
        /// Despite its name, this is the sixth grid column: the running-count column headed #.
        /// </summary>
        DataGridViewTextBoxColumn Column5;

        public string Title { get { return "Retry : Apply Changes"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }
        public void DoPrerequisites()
        {
            if (BatchResult != null) Fill();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            components = new Container();
            var headerStyle = new DataGridViewCellStyle();
            panel2 = new Panel();
            dvChanges = new DataGridView();
            col1 = new DataGridViewTextBoxColumn();
            col2 = new DataGridViewTextBoxColumn();
            col3 = new DataGridViewTextBoxColumn();
            col4 = new DataGridViewTextBoxColumn();
            col5 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            lMessage = new Label();
            panel1 = new UserPanelTrail();
            btnCopyToClipboard = new UserButtonTrail();
            btnYes = new UserButtonTrail();
            btnNo = new UserButtonTrail();
            btnCancel = new UserButtonTrail();
            panel2.SuspendLayout();
            ((ISupportInitialize)dvChanges).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();

            // panel2
            panel2.BackColor = Color.FromArgb(235, 240, 247);
            panel2.Controls.Add(dvChanges);
            panel2.Controls.Add(lMessage);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("Segoe UI", 8f);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(10, 3, 10, 10);
            panel2.Size = new Size(509, 552);
            panel2.TabIndex = 2;

            // dvChanges
            dvChanges.AllowUserToAddRows = false;
            dvChanges.AllowUserToDeleteRows = false;
            dvChanges.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvChanges.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvChanges.BorderStyle = BorderStyle.None;
            dvChanges.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 8f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dvChanges.ColumnHeadersDefaultCellStyle = headerStyle;
            dvChanges.ColumnHeadersHeight = 30;
            dvChanges.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvChanges.Columns.AddRange(new DataGridViewColumn[] { col1, col2, col3, col4, col5, Column5 });
            dvChanges.Dock = DockStyle.Fill;
            dvChanges.EnableHeadersVisualStyles = false;
            dvChanges.GridColor = Color.FromArgb(235, 240, 247);
            dvChanges.Location = new Point(10, 57);
            dvChanges.Name = "dvChanges";
            dvChanges.ReadOnly = true;
            dvChanges.RowHeadersVisible = false;
            dvChanges.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvChanges.RowTemplate.Height = 25;
            dvChanges.RowTemplate.Resizable = DataGridViewTriState.False;
            dvChanges.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvChanges.Size = new Size(489, 485);
            dvChanges.TabIndex = 0;
            dvChanges.TabStop = false;

            // col1 .. col5
            var addressColumns = new[] { col1, col2, col3, col4, col5 };
            for (int i = 0; i < addressColumns.Length; i++)
            {
                var column = addressColumns[i];
                column.HeaderText = "IP Address " + (i + 1);
                column.Name = "col" + (i + 1);
                column.ReadOnly = true;
                column.Resizable = DataGridViewTriState.False;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 85;
            }

            // Column5
            Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column5.HeaderText = "#";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Resizable = DataGridViewTriState.False;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;

            // lMessage
            lMessage.Dock = DockStyle.Top;
            lMessage.Font = new Font("Segoe UI", 10f);
            lMessage.Location = new Point(10, 3);
            lMessage.Margin = new Padding(3);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(489, 54);
            lMessage.TabIndex = 4;
            lMessage.Text = "Unable to apply changes from the following devices.\r\nAre you sure you want to retry this operation?";
            lMessage.TextAlign = ContentAlignment.MiddleLeft;

            // panel1
            panel1.Controls.Add(btnCopyToClipboard);
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Font = new Font("Segoe UI", 9f);
            panel1.ForeColor = Color.FromArgb(88, 115, 144);
            panel1.Location = new Point(0, 552);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(9);
            panel1.Size = new Size(509, 49);
            panel1.TabIndex = 1;

            // btnCopyToClipboard
            btnCopyToClipboard.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCopyToClipboard.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnCopyToClipboard.ForeColor = Color.FromArgb(255, 255, 255);
            btnCopyToClipboard.Location = new Point(12, 12);
            btnCopyToClipboard.Name = "btnCopyToClipboard";
            btnCopyToClipboard.Size = new Size(115, 25);
            btnCopyToClipboard.TabIndex = 3;
            btnCopyToClipboard.Text = "Copy to clipboar&d";
            btnCopyToClipboard.UseFocusCues = true;
            btnCopyToClipboard.Click += BtnCopyToClipboard_Click;

            // btnYes
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnYes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            btnYes.Location = new Point(260, 12);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(75, 25);
            btnYes.TabIndex = 0;
            btnYes.Text = "&Yes";
            btnYes.UseFocusCues = true;
            btnYes.Click += BtnYes_Click;

            // btnNo
            btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNo.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            btnNo.Location = new Point(341, 12);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(75, 25);
            btnNo.TabIndex = 1;
            btnNo.Text = "&No";
            btnNo.UseFocusCues = true;
            btnNo.Click += BtnNo_Click;

            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            btnCancel.Location = new Point(422, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            btnCancel.UseFocusCues = true;
            btnCancel.Click += BtnCancel_Click;

            // PanelRetryAlter
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9f);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PanelRetry";
            Size = new Size(509, 601);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)dvChanges).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
