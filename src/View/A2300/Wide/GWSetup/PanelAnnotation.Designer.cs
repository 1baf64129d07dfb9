namespace LanvoNix.View.A2300.Wide.GWSetup
{
    partial class PanelAnnotation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pExpr = new System.Windows.Forms.Panel();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colFlowType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUniqueNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new LanvoNix.Presentation.UserPanelTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pExpr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(12, 10, 12, 10);
            this.panel2.Size = new System.Drawing.Size(225, 188);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pExpr);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(12, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(201, 168);
            this.panel3.TabIndex = 18;
            // 
            // pExpr
            // 
            this.pExpr.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pExpr.Controls.Add(this.dvSetup);
            this.pExpr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pExpr.Location = new System.Drawing.Point(0, 0);
            this.pExpr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pExpr.Name = "pExpr";
            this.pExpr.Padding = new System.Windows.Forms.Padding(1);
            this.pExpr.Size = new System.Drawing.Size(201, 168);
            this.pExpr.TabIndex = 18;
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 40;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFlowType,
            this.colUniqueNumber});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 1);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(199, 166);
            this.dvSetup.TabIndex = 0;
            this.dvSetup.TabStop = false;
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvSetup_CellPainting);
            // 
            // colFlowType
            // 
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.ReadOnly = true;
            this.colFlowType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFlowType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colUniqueNumber
            // 
            this.colUniqueNumber.HeaderText = "Next\nUnique Number";
            this.colUniqueNumber.Name = "colUniqueNumber";
            this.colUniqueNumber.ReadOnly = true;
            this.colUniqueNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUniqueNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.panel1.Location = new System.Drawing.Point(0, 188);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(225, 49);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.btnCancel.Image = null;
            this.btnCancel.ImagePadding = new System.Windows.Forms.Padding(0);
            this.btnCancel.Location = new System.Drawing.Point(138, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Close";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PanelAnnotation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PanelAnnotation";
            this.Size = new System.Drawing.Size(225, 237);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pExpr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LanvoNix.Presentation.UserPanelTrail panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pExpr;
        private System.Windows.Forms.DataGridView dvSetup;
        private LanvoNix.Presentation.UserButtonTrail btnCancel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlowType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUniqueNumber;
    }
}
