/*
 * Shows the pending backup-data changes in a read-only grid, one row per entry of Changes, and
 * asks the user to answer Yes, No or Cancel. Changes must be assigned before DoPrerequisites is
 * called. DoPrerequisites then fills the grid, but only when the list is non-null. Each button
 * writes its answer to the parent form's DialogResult.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.View.Borderless;

namespace LanvoNix.View.Handler
{
    [ToolboxItem(false)]
    public class PanelChangesForBackup : UserControl, IPopupSupport
    {
        /// <summary>
        /// Minimum pixel height for rows that Fill creates; AutoResizeRows cannot shrink them below
        /// it.
        /// </summary>
        const int MinHeight = 35;
        private System.ComponentModel.IContainer components = null;

        private UserPanelTrail panel1;
        private UserButtonTrail btnYes;
        private UserButtonTrail btnNo;
        private UserButtonTrail btnCancel;
        private Panel panel2;
        private DataGridView dvChanges;
        private Label lMessage;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn colTitle;
        private DataGridViewTextBoxColumn colChangesName;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;

        public List<XChangesForBackup> Changes { get; set; }

        public PanelChangesForBackup()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            Extensions.InitializeSpread(dvChanges);

            base.OnLoad(e);
        }

        /// <summary>
        /// Brings the grid rows in line with Changes in place: existing rows are overwritten,
        /// missing rows are appended and surplus rows are trimmed from the end. If the list shrinks
        /// from 5 entries to 3, a second call leaves exactly 3 rows.
        /// </summary>
        private void Fill()
        {
            var dv = dvChanges;

            for (int index = 0; index < Changes.Count; index++)
            {
                XChangesForBackup clg = Changes[index];
                // The value order must match the column order set in InitializeComponent. The
                // first cell is a one-based row number, so index 0 shows 1.
                object[] values = { index + 1, clg.Address, clg.ModuleID, clg.Title, clg.Name, clg.Prev, clg.Curr };

                if (dv.Rows.Count <= index)
                {
                    DataGridViewRow row = CreateResultRow(dv, values);

                    row.Tag = clg;
                    row.MinimumHeight = MinHeight;

                    dv.Rows.Add(row);
                }
                else
                {
                    dv.Rows[index].SetValues(values);
                    dv.Rows[index].Tag = clg;
                }

                // Only a non-empty color is applied. The selection color is set to the same value
                // so that highlighted rows keep it.
                Color color = clg.Forecolor;

                if (!color.IsEmpty)
                {
                    dv.Rows[index].DefaultCellStyle.ForeColor = color;
                    dv.Rows[index].DefaultCellStyle.SelectionForeColor = color;
                }
            }

            while (dv.Rows.Count > Changes.Count)
                dv.Rows.RemoveAt(dv.Rows.Count - 1);

            dv.AutoResizeRows();
        }

        /// <summary>
        /// Builds a detached row whose cells match dv's columns, so values can be set before the
        /// row is added. The user cannot resize it.
        /// </summary>
        private DataGridViewRow CreateResultRow(DataGridView dv, params object[] values)
        {
            DataGridViewRow row = new DataGridViewRow();

            row.CreateCells(dv);
            row.SetValues(values);

            row.Resizable = DataGridViewTriState.False;
            return row;
        }

        public string Title
        {
            get { return "Apply Changes (Backup Data)"; }
        }

        public bool Resizable
        {
            get { return false; }
        }

        public bool IgnoreEscape
        {
            get { return false; }
        }

        /// <summary>
        /// When Changes is null, the grid is left as it was.
        /// </summary>
        public void DoPrerequisites()
        {
            if (Changes != null)
                Fill();
        }

        /// <summary>
        /// Setting DialogResult closes a parent form shown modally. With no parent form, the click
        /// does nothing.
        /// </summary>
        private void BtnYes_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.DialogResult = DialogResult.Yes;
        }

        private void BtnNo_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.DialogResult = DialogResult.No;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (ParentForm != null)
                ParentForm.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panel2 = new Panel();
            dvChanges = new DataGridView();
            lMessage = new Label();
            panel1 = new LanvoNix.Presentation.UserPanelTrail();
            btnYes = new LanvoNix.Presentation.UserButtonTrail();
            btnNo = new LanvoNix.Presentation.UserButtonTrail();
            btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            Column5 = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            colTitle = new DataGridViewTextBoxColumn();
            colChangesName = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dvChanges).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(dvChanges);
            panel2.Controls.Add(lMessage);
            panel2.Dock = DockStyle.Fill;
            panel2.Font = new Font("Segoe UI", 8F);
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(10, 3, 10, 10);
            panel2.Size = new Size(800, 551);
            panel2.TabIndex = 2;
            panel2.TabStop = true;
            // 
            // dvChanges
            // 
            dvChanges.AllowUserToAddRows = false;
            dvChanges.AllowUserToDeleteRows = false;
            dvChanges.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvChanges.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvChanges.BorderStyle = BorderStyle.None;
            dvChanges.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            dvChanges.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dvChanges.ColumnHeadersHeight = 30;
            dvChanges.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvChanges.Columns.AddRange(new DataGridViewColumn[] { Column5, Column1, Column6, colTitle, colChangesName, Column3, Column4 });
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
            dvChanges.Size = new Size(780, 484);
            dvChanges.TabIndex = 0;
            dvChanges.TabStop = false;
            // 
            // lMessage
            // 
            lMessage.Dock = DockStyle.Top;
            lMessage.Font = new Font("Segoe UI", 10F);
            lMessage.Location = new Point(10, 3);
            lMessage.Margin = new Padding(3);
            lMessage.Name = "lMessage";
            lMessage.Size = new Size(780, 54);
            lMessage.TabIndex = 4;
            lMessage.Text = "Changes such as the following has occurred.\r\nAre you sure you want to apply changes?";
            lMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnYes);
            panel1.Controls.Add(btnNo);
            panel1.Controls.Add(btnCancel);
            panel1.Dock = DockStyle.Bottom;
            panel1.Font = new Font("Segoe UI", 9F);
            panel1.ForeColor = Color.FromArgb(88, 115, 144);
            panel1.Location = new Point(0, 551);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(9);
            panel1.Size = new Size(800, 49);
            panel1.TabIndex = 1;
            // 
            // btnYes
            // 
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnYes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnYes.ForeColor = Color.FromArgb(255, 255, 255);
            btnYes.Image = null;
            btnYes.ImagePadding = new Padding(0);
            btnYes.Location = new Point(551, 12);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(75, 25);
            btnYes.TabIndex = 0;
            btnYes.Text = "&Yes";
            btnYes.UseFocusCues = true;
            btnYes.Click += new EventHandler(BtnYes_Click);
            // 
            // btnNo
            // 
            btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNo.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnNo.ForeColor = Color.FromArgb(255, 255, 255);
            btnNo.Image = null;
            btnNo.ImagePadding = new Padding(0);
            btnNo.Location = new Point(632, 12);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(75, 25);
            btnNo.TabIndex = 1;
            btnNo.Text = "&No";
            btnNo.UseFocusCues = true;
            btnNo.Click += new EventHandler(BtnNo_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            btnCancel.ForeColor = Color.FromArgb(255, 255, 255);
            btnCancel.Image = null;
            btnCancel.ImagePadding = new Padding(0);
            btnCancel.Location = new Point(713, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "&Cancel";
            btnCancel.UseFocusCues = true;
            btnCancel.Click += new EventHandler(BtnCancel_Click);
            // 
            // Column5
            // 
            Column5.HeaderText = "#";
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            Column5.Resizable = DataGridViewTriState.False;
            Column5.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column5.Width = 45;
            // 
            // Column1
            // 
            Column1.HeaderText = "IP Address";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Resizable = DataGridViewTriState.False;
            Column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column1.Width = 85;
            //
            // Column6
            // 
            Column6.HeaderText = "ID";
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            Column6.Resizable = DataGridViewTriState.False;
            Column6.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column6.Width = 45;
            // 
            // colTitle
            // 
            colTitle.HeaderText = "Setup Category";
            colTitle.Name = "colTitle";
            colTitle.ReadOnly = true;
            colTitle.Resizable = DataGridViewTriState.False;
            colTitle.SortMode = DataGridViewColumnSortMode.NotSortable;
            colTitle.Width = 150;
            // 
            // colChangesName
            // 
            colChangesName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colChangesName.HeaderText = "Item Name";
            colChangesName.Name = "colChangesName";
            colChangesName.ReadOnly = true;
            colChangesName.Resizable = DataGridViewTriState.False;
            colChangesName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            Column3.HeaderText = "Previous Value (Device)";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = DataGridViewTriState.False;
            Column3.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column3.Width = 95;
            // 
            // Column4
            // 
            Column4.HeaderText = "Modified Value (Backup Data)";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Resizable = DataGridViewTriState.False;
            Column4.SortMode = DataGridViewColumnSortMode.NotSortable;
            Column4.Width = 95;
            // 
            // PanelChangesForBackup
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.FromArgb(235, 240, 247);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Font = new Font("Segoe UI", 9F);
            ForeColor = Color.FromArgb(34, 41, 59);
            Name = "PanelChangesForBackup";
            Size = new Size(800, 600);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dvChanges).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
