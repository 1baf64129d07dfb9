/*
 * Shows pending setting changes in a read-only grid and asks the user to answer Yes, No or Cancel.
 * Changes must be set before DoPrerequisites runs, because DoPrerequisites is what calls Fill to
 * build one row per change, numbered from 1. Each button only sets the hosting form's
 * DialogResult, so with no parent form a click does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.Handler
{
    [ToolboxItem(false)]
    public class PanelChanges : UserControl, View.Borderless.IPopupSupport
    {
        /// <summary>
        /// Smallest height in pixels for rows that Fill adds. AutoResizeRows can still make a row
        /// taller.
        /// </summary>
        const int MinHeight = 35;
        public System.Collections.Generic.List<XChangesCore> Changes { get; set; }
        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private DataGridView dvChanges;
        private Label lMessage;
        private IContainer components = null;

        public PanelChanges()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            dvChanges.InitializeSpread();
            base.OnLoad(e);
        }

        /// <summary>
        /// Reuses rows instead of clearing the grid. Row i is overwritten if it exists, otherwise
        /// it is appended, and leftover rows are removed from the end. For example, 3 changes over
        /// 5 existing rows rewrite rows 0 to 2 and then drop rows 4 and 3.
        /// </summary>
        void Fill()
        {
            var dv = dvChanges;
            for (int i = 0; i < Changes.Count; i++)
            {
                var change = Changes[i];
                // The order must match the column order in InitializeComponent: #, IP Address,
                // Item Name, Previous value, Modified value.
                var values = new object[]
                {
                    i + 1,
                    change.Address,
                    change.Name,
                    change.Prev,
                    change.Curr
                };

                // update if any changes
                if (dv.Rows.Count <= i)
                {
                    var row = CreateResultRow(dv, values);
                    // Keeps the change object with its row, so it can be read back from Tag.
                    row.Tag = change;
                    row.MinimumHeight = MinHeight;
                    dv.Rows.Add(row);
                }
                else
                {
                    dv.Rows[i].SetValues(values);
                    dv.Rows[i].Tag = change;
                }
            }
            while (dv.Rows.Count > Changes.Count)
                dv.Rows.RemoveAt(dv.Rows.Count - 1);
            dv.AutoResizeRows();
        }

        /// <summary>
        /// Creates a detached row whose cells follow the grid's current columns, so the columns
        /// must already exist.
        /// </summary>
        DataGridViewRow CreateResultRow(DataGridView dv, params object[] values)
        {
            var row = new DataGridViewRow();
            row.CreateCells(dv);
            row.SetValues(values);
            row.Resizable = DataGridViewTriState.False;
            return row;
        }

        public string Title { get { return "Apply Changes"; } }
        public bool Resizable { get { return false; } }
        public bool IgnoreEscape { get { return false; } }
        public void DoPrerequisites()
        {
            if (Changes != null) Fill();
        }


        DataGridViewTextBoxColumn Column5;
        DataGridViewTextBoxColumn Column1;
        DataGridViewTextBoxColumn Column2;
        DataGridViewTextBoxColumn Column3;
        DataGridViewTextBoxColumn Column4;

        void BtnYes_Click(object sender, EventArgs e)
        {
            // On a modally shown form, setting DialogResult closes it. No and Cancel below work
            // the same way.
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
            Column5 = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            lMessage = new Label();
            panel1 = new UserPanelTrail();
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
            panel2.ForeColor = Color.FromArgb(34, 41, 59);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(10, 3, 10, 10);
            panel2.Size = new Size(510, 551);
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
            dvChanges.Columns.AddRange(new DataGridViewColumn[] { Column5, Column1, Column2, Column3, Column4 });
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
            dvChanges.Size = new Size(490, 484);
            dvChanges.TabIndex = 0;
            dvChanges.TabStop = false;

            // Column5
            Column5.HeaderText = "#";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Resizable = DataGridViewTriState.False;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.Width = 45;

            // Column1
            Column1.HeaderText = "IP Address";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Resizable = DataGridViewTriState.False;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 85;

            // Column2
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.HeaderText = "Item Name";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Resizable = DataGridViewTriState.False;
            Column2.SortMode = DataGridViewColumnSortMode.NotSortable;

            // Column3
            Column3.HeaderText = "Previous value";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = DataGridViewTriState.False;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 95;

            // Column4
            Column4.HeaderText = "Modified value";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Resizable = DataGridViewTriState.False;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.Width = 95;

            // lMessage
            lMessage.Dock = DockStyle.Top;
            lMessage.Font = new Font("Segoe UI", 10f);
            lMessage.Location = new Point(10, 3);
            lMessage.Margin = new Padding(3);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(490, 54);
            lMessage.TabIndex = 4;
            lMessage.Text = "Changes such as the following has occurred.\r\nAre you sure you want to apply changes?";
            lMessage.TextAlign = ContentAlignment.MiddleLeft;

            // panel1
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Font = new Font("Segoe UI", 9f);
            panel1.ForeColor = Color.FromArgb(88, 115, 144);
            panel1.Location = new Point(0, 551);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(9);
            panel1.Size = new Size(510, 49);
            panel1.TabIndex = 1;

            // btnYes
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnYes.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            btnYes.Location = new Point(261, 12);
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
            btnNo.Location = new Point(342, 12);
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
            btnCancel.Location = new Point(423, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            btnCancel.UseFocusCues = true;
            btnCancel.Click += BtnCancel_Click;

            // PanelChanges
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9f);
            Name = "PanelChanges";
            Size = new Size(510, 600);
            panel2.ResumeLayout(false);
            ((ISupportInitialize)dvChanges).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
