namespace LanvoNix.View.A2300.Measured.Other
{
    partial class ViewA2300PanelView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_timer != null))
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pLeft = new System.Windows.Forms.Panel();
            this.pLeftBoarder = new System.Windows.Forms.Panel();
            this.dvLeft = new System.Windows.Forms.DataGridView();
            this.colIDLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colITotalLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPTotalLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colETotalLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usPlugLeft = new LanvoNix.Presentation.UserShape();
            this.pRight = new System.Windows.Forms.Panel();
            this.pRightBoarder = new System.Windows.Forms.Panel();
            this.dvRight = new System.Windows.Forms.DataGridView();
            this.colIDRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colITotalRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPTotalRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colETotalRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usPlugRight = new LanvoNix.Presentation.UserShape();
            this.pInc = new System.Windows.Forms.Panel();
            this.pIncBoarder = new System.Windows.Forms.Panel();
            this.dvInc = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pPt = new System.Windows.Forms.Panel();
            this.pPtBoarder = new System.Windows.Forms.Panel();
            this.dvPt = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboDemoMode = new System.Windows.Forms.ComboBox();
            this.pGuidePortA = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pGuidePortB = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbResetEnergy = new System.Windows.Forms.CheckBox();
            this.cbResetMinMax = new System.Windows.Forms.CheckBox();
            this.cbResetDemand = new System.Windows.Forms.CheckBox();
            this.cbSyncDemand = new System.Windows.Forms.CheckBox();
            this.urRJ12 = new System.Windows.Forms.RadioButton();
            this.urOddEven = new System.Windows.Forms.RadioButton();
            this.usTitle1 = new LanvoNix.Presentation.UserShape();
            this.ubRefreshOfControl = new LanvoNix.Presentation.UserButton();
            this.ubApplyOfControl = new LanvoNix.Presentation.UserButton();
            this.usDemoMode = new LanvoNix.Presentation.UserLabelUnderline();
            this.userLabel1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userLabel2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbFrameStart = new LanvoNix.Presentation.UserTextBox();
            this.utbFrameEnd = new LanvoNix.Presentation.UserTextBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pLeft.SuspendLayout();
            this.pLeftBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvLeft)).BeginInit();
            this.pRight.SuspendLayout();
            this.pRightBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRight)).BeginInit();
            this.pInc.SuspendLayout();
            this.pIncBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvInc)).BeginInit();
            this.pPt.SuspendLayout();
            this.pPtBoarder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvPt)).BeginInit();
            this.pGuidePortA.SuspendLayout();
            this.pGuidePortB.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pLeft.Controls.Add(this.pLeftBoarder);
            this.pLeft.Controls.Add(this.usPlugLeft);
            this.pLeft.Location = new System.Drawing.Point(13, 118);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(394, 374);
            this.pLeft.TabIndex = 19;
            // 
            // pLeftBoarder
            // 
            this.pLeftBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pLeftBoarder.Controls.Add(this.dvLeft);
            this.pLeftBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeftBoarder.Location = new System.Drawing.Point(0, 19);
            this.pLeftBoarder.Name = "pLeftBoarder";
            this.pLeftBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pLeftBoarder.Size = new System.Drawing.Size(394, 355);
            this.pLeftBoarder.TabIndex = 1;
            // 
            // dvLeft
            // 
            this.dvLeft.AllowUserToAddRows = false;
            this.dvLeft.AllowUserToDeleteRows = false;
            this.dvLeft.AllowUserToResizeColumns = false;
            this.dvLeft.AllowUserToResizeRows = false;
            this.dvLeft.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvLeft.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvLeft.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvLeft.ColumnHeadersHeight = 22;
            this.dvLeft.ColumnHeadersVisible = false;
            this.dvLeft.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDLeft,
            this.colModelLeft,
            this.colITotalLeft,
            this.colPTotalLeft,
            this.colETotalLeft});
            this.dvLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvLeft.Location = new System.Drawing.Point(1, 1);
            this.dvLeft.MultiSelect = false;
            this.dvLeft.Name = "dvLeft";
            this.dvLeft.ReadOnly = true;
            this.dvLeft.RowHeadersVisible = false;
            this.dvLeft.RowHeadersWidth = 35;
            this.dvLeft.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvLeft.RowTemplate.Height = 25;
            this.dvLeft.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvLeft.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvLeft.Size = new System.Drawing.Size(392, 353);
            this.dvLeft.TabIndex = 0;
            this.dvLeft.TabStop = false;
            // 
            // colIDLeft
            // 
            this.colIDLeft.HeaderText = "ID";
            this.colIDLeft.Name = "colIDLeft";
            this.colIDLeft.ReadOnly = true;
            this.colIDLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDLeft.Width = 25;
            // 
            // colModelLeft
            // 
            this.colModelLeft.HeaderText = "Model";
            this.colModelLeft.Name = "colModelLeft";
            this.colModelLeft.ReadOnly = true;
            this.colModelLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModelLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModelLeft.Width = 110;
            // 
            // colITotalLeft
            // 
            this.colITotalLeft.HeaderText = "A";
            this.colITotalLeft.Name = "colITotalLeft";
            this.colITotalLeft.ReadOnly = true;
            this.colITotalLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colITotalLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colITotalLeft.Width = 70;
            // 
            // colPTotalLeft
            // 
            this.colPTotalLeft.HeaderText = "kW";
            this.colPTotalLeft.Name = "colPTotalLeft";
            this.colPTotalLeft.ReadOnly = true;
            this.colPTotalLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPTotalLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPTotalLeft.Width = 70;
            // 
            // colETotalLeft
            // 
            this.colETotalLeft.HeaderText = "kWh";
            this.colETotalLeft.Name = "colETotalLeft";
            this.colETotalLeft.ReadOnly = true;
            this.colETotalLeft.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colETotalLeft.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // usPlugLeft
            // 
            this.usPlugLeft.Alignment = System.Drawing.StringAlignment.Near;
            this.usPlugLeft.AllowNarrowSetWidth = true;
            this.usPlugLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usPlugLeft.BorderCorner = 0;
            this.usPlugLeft.CustomObject = null;
            this.usPlugLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPlugLeft.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPlugLeft.Location = new System.Drawing.Point(0, 0);
            this.usPlugLeft.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPlugLeft.Name = "usPlugLeft";
            this.usPlugLeft.Offset = new System.Drawing.Point(6, 1);
            this.usPlugLeft.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPlugLeft.Size = new System.Drawing.Size(394, 19);
            this.usPlugLeft.TabIndex = 0;
            this.usPlugLeft.Text = "RJ12—1";
            this.usPlugLeft.UseGraphicPath = true;
            // 
            // pRight
            // 
            this.pRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.pRight.Controls.Add(this.pRightBoarder);
            this.pRight.Controls.Add(this.usPlugRight);
            this.pRight.Location = new System.Drawing.Point(414, 118);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(394, 374);
            this.pRight.TabIndex = 20;
            // 
            // pRightBoarder
            // 
            this.pRightBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pRightBoarder.Controls.Add(this.dvRight);
            this.pRightBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRightBoarder.Location = new System.Drawing.Point(0, 19);
            this.pRightBoarder.Name = "pRightBoarder";
            this.pRightBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pRightBoarder.Size = new System.Drawing.Size(394, 355);
            this.pRightBoarder.TabIndex = 1;
            // 
            // dvRight
            // 
            this.dvRight.AllowUserToAddRows = false;
            this.dvRight.AllowUserToDeleteRows = false;
            this.dvRight.AllowUserToResizeColumns = false;
            this.dvRight.AllowUserToResizeRows = false;
            this.dvRight.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvRight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRight.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvRight.ColumnHeadersHeight = 22;
            this.dvRight.ColumnHeadersVisible = false;
            this.dvRight.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDRight,
            this.colTypeRight,
            this.colITotalRight,
            this.colPTotalRight,
            this.colETotalRight});
            this.dvRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvRight.Location = new System.Drawing.Point(1, 1);
            this.dvRight.MultiSelect = false;
            this.dvRight.Name = "dvRight";
            this.dvRight.ReadOnly = true;
            this.dvRight.RowHeadersVisible = false;
            this.dvRight.RowHeadersWidth = 35;
            this.dvRight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRight.RowTemplate.Height = 25;
            this.dvRight.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRight.Size = new System.Drawing.Size(392, 353);
            this.dvRight.TabIndex = 0;
            this.dvRight.TabStop = false;
            // 
            // colIDRight
            // 
            this.colIDRight.HeaderText = "ID";
            this.colIDRight.Name = "colIDRight";
            this.colIDRight.ReadOnly = true;
            this.colIDRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIDRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIDRight.Width = 25;
            // 
            // colTypeRight
            // 
            this.colTypeRight.HeaderText = "Model";
            this.colTypeRight.Name = "colTypeRight";
            this.colTypeRight.ReadOnly = true;
            this.colTypeRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeRight.Width = 110;
            // 
            // colITotalRight
            // 
            this.colITotalRight.HeaderText = "A";
            this.colITotalRight.Name = "colITotalRight";
            this.colITotalRight.ReadOnly = true;
            this.colITotalRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colITotalRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colITotalRight.Width = 70;
            // 
            // colPTotalRight
            // 
            this.colPTotalRight.HeaderText = "kW";
            this.colPTotalRight.Name = "colPTotalRight";
            this.colPTotalRight.ReadOnly = true;
            this.colPTotalRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPTotalRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPTotalRight.Width = 70;
            // 
            // colETotalRight
            // 
            this.colETotalRight.HeaderText = "kWh";
            this.colETotalRight.Name = "colETotalRight";
            this.colETotalRight.ReadOnly = true;
            this.colETotalRight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colETotalRight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // usPlugRight
            // 
            this.usPlugRight.Alignment = System.Drawing.StringAlignment.Near;
            this.usPlugRight.AllowNarrowSetWidth = true;
            this.usPlugRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usPlugRight.BorderCorner = 0;
            this.usPlugRight.CustomObject = null;
            this.usPlugRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.usPlugRight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usPlugRight.Location = new System.Drawing.Point(0, 0);
            this.usPlugRight.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usPlugRight.Name = "usPlugRight";
            this.usPlugRight.Offset = new System.Drawing.Point(6, 1);
            this.usPlugRight.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usPlugRight.Size = new System.Drawing.Size(394, 19);
            this.usPlugRight.TabIndex = 0;
            this.usPlugRight.Text = "RJ12—2";
            this.usPlugRight.UseGraphicPath = true;
            // 
            // pInc
            // 
            this.pInc.Controls.Add(this.pIncBoarder);
            this.pInc.Location = new System.Drawing.Point(414, 86);
            this.pInc.Name = "pInc";
            this.pInc.Size = new System.Drawing.Size(376, 26);
            this.pInc.TabIndex = 17;
            // 
            // pIncBoarder
            // 
            this.pIncBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pIncBoarder.Controls.Add(this.dvInc);
            this.pIncBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pIncBoarder.Location = new System.Drawing.Point(0, 0);
            this.pIncBoarder.Name = "pIncBoarder";
            this.pIncBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pIncBoarder.Size = new System.Drawing.Size(376, 26);
            this.pIncBoarder.TabIndex = 0;
            // 
            // dvInc
            // 
            this.dvInc.AllowUserToAddRows = false;
            this.dvInc.AllowUserToDeleteRows = false;
            this.dvInc.AllowUserToResizeColumns = false;
            this.dvInc.AllowUserToResizeRows = false;
            this.dvInc.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvInc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvInc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvInc.ColumnHeadersHeight = 22;
            this.dvInc.ColumnHeadersVisible = false;
            this.dvInc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.Column1,
            this.Column2});
            this.dvInc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvInc.Location = new System.Drawing.Point(1, 1);
            this.dvInc.MultiSelect = false;
            this.dvInc.Name = "dvInc";
            this.dvInc.ReadOnly = true;
            this.dvInc.RowHeadersVisible = false;
            this.dvInc.RowHeadersWidth = 35;
            this.dvInc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvInc.RowTemplate.Height = 25;
            this.dvInc.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvInc.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvInc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvInc.Size = new System.Drawing.Size(374, 24);
            this.dvInc.TabIndex = 0;
            this.dvInc.TabStop = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Model";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 110;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "A";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 70;
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "kW";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 70;
            // 
            // Column2
            // 
            this.Column2.Frozen = true;
            this.Column2.HeaderText = "kWh";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // pPt
            // 
            this.pPt.Controls.Add(this.pPtBoarder);
            this.pPt.Location = new System.Drawing.Point(13, 86);
            this.pPt.Name = "pPt";
            this.pPt.Size = new System.Drawing.Size(206, 26);
            this.pPt.TabIndex = 15;
            // 
            // pPtBoarder
            // 
            this.pPtBoarder.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pPtBoarder.Controls.Add(this.dvPt);
            this.pPtBoarder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPtBoarder.Location = new System.Drawing.Point(0, 0);
            this.pPtBoarder.Name = "pPtBoarder";
            this.pPtBoarder.Padding = new System.Windows.Forms.Padding(1);
            this.pPtBoarder.Size = new System.Drawing.Size(206, 26);
            this.pPtBoarder.TabIndex = 0;
            // 
            // dvPt
            // 
            this.dvPt.AllowUserToAddRows = false;
            this.dvPt.AllowUserToDeleteRows = false;
            this.dvPt.AllowUserToResizeColumns = false;
            this.dvPt.AllowUserToResizeRows = false;
            this.dvPt.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvPt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPt.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvPt.ColumnHeadersHeight = 22;
            this.dvPt.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvPt.ColumnHeadersVisible = false;
            this.dvPt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4,
            this.dataGridViewTextBoxColumn6});
            this.dvPt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvPt.Location = new System.Drawing.Point(1, 1);
            this.dvPt.MultiSelect = false;
            this.dvPt.Name = "dvPt";
            this.dvPt.ReadOnly = true;
            this.dvPt.RowHeadersVisible = false;
            this.dvPt.RowHeadersWidth = 35;
            this.dvPt.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvPt.RowTemplate.Height = 25;
            this.dvPt.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvPt.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvPt.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvPt.Size = new System.Drawing.Size(204, 24);
            this.dvPt.TabIndex = 0;
            this.dvPt.TabStop = false;
            // 
            // Column3
            // 
            this.Column3.Frozen = true;
            this.Column3.HeaderText = "ID";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 25;
            // 
            // Column4
            // 
            this.Column4.Frozen = true;
            this.Column4.HeaderText = "Model";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 110;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "V";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // cboDemoMode
            // 
            this.cboDemoMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboDemoMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDemoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDemoMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDemoMode.FormattingEnabled = true;
            this.cboDemoMode.ItemHeight = 17;
            this.cboDemoMode.Location = new System.Drawing.Point(94, 519);
            this.cboDemoMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboDemoMode.Name = "cboDemoMode";
            this.cboDemoMode.Size = new System.Drawing.Size(110, 23);
            this.cboDemoMode.TabIndex = 23;
            // 
            // pGuidePortA
            // 
            this.pGuidePortA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.pGuidePortA.Controls.Add(this.label4);
            this.pGuidePortA.Location = new System.Drawing.Point(395, 97);
            this.pGuidePortA.Name = "pGuidePortA";
            this.pGuidePortA.Size = new System.Drawing.Size(18, 20);
            this.pGuidePortA.TabIndex = 16;
            this.pGuidePortA.Visible = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(5, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 15);
            this.label4.TabIndex = 0;
            // 
            // pGuidePortB
            // 
            this.pGuidePortB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.pGuidePortB.Controls.Add(this.label1);
            this.pGuidePortB.Location = new System.Drawing.Point(791, 99);
            this.pGuidePortB.Name = "pGuidePortB";
            this.pGuidePortB.Size = new System.Drawing.Size(10, 20);
            this.pGuidePortB.TabIndex = 18;
            this.pGuidePortB.Visible = false;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(5, 15);
            this.label1.TabIndex = 0;
            // 
            // cbResetEnergy
            // 
            this.cbResetEnergy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbResetEnergy.Location = new System.Drawing.Point(571, 519);
            this.cbResetEnergy.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbResetEnergy.Name = "cbEnergyReset";
            this.cbResetEnergy.Size = new System.Drawing.Size(95, 23);
            this.cbResetEnergy.TabIndex = 27;
            this.cbResetEnergy.Text = "Energy Reset";
            this.cbResetEnergy.UseVisualStyleBackColor = true;
            // 
            // cbResetMinMax
            // 
            this.cbResetMinMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbResetMinMax.Location = new System.Drawing.Point(461, 519);
            this.cbResetMinMax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbResetMinMax.Name = "cbMinMaxReset";
            this.cbResetMinMax.Size = new System.Drawing.Size(110, 23);
            this.cbResetMinMax.TabIndex = 26;
            this.cbResetMinMax.Text = "Max/ Min Reset ";
            this.cbResetMinMax.UseVisualStyleBackColor = true;
            // 
            // cbResetDemand
            // 
            this.cbResetDemand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbResetDemand.Location = new System.Drawing.Point(356, 519);
            this.cbResetDemand.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbResetDemand.Name = "cbDemandReset";
            this.cbResetDemand.Size = new System.Drawing.Size(105, 23);
            this.cbResetDemand.TabIndex = 25;
            this.cbResetDemand.Text = "Demand Reset";
            this.cbResetDemand.UseVisualStyleBackColor = true;
            // 
            // cbSyncDemand
            // 
            this.cbSyncDemand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSyncDemand.Location = new System.Drawing.Point(236, 519);
            this.cbSyncDemand.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbSyncDemand.Name = "cbSubDemandSync";
            this.cbSyncDemand.Size = new System.Drawing.Size(120, 23);
            this.cbSyncDemand.TabIndex = 24;
            this.cbSyncDemand.Text = "Subdemand Sync";
            this.cbSyncDemand.UseVisualStyleBackColor = true;
            // 
            // urRJ12
            // 
            this.urRJ12.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urRJ12.Location = new System.Drawing.Point(180, 57);
            this.urRJ12.Name = "urRJ12";
            this.urRJ12.Size = new System.Drawing.Size(80, 23);
            this.urRJ12.TabIndex = 14;
            this.urRJ12.Text = "RJ12 Port";
            this.urRJ12.CheckedChanged += new System.EventHandler(this.UrRJ12_CheckedChanged);
            // 
            // urOddEven
            // 
            this.urOddEven.Checked = true;
            this.urOddEven.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.urOddEven.Location = new System.Drawing.Point(94, 57);
            this.urOddEven.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.urOddEven.Name = "urOddEven";
            this.urOddEven.Size = new System.Drawing.Size(80, 23);
            this.urOddEven.TabIndex = 13;
            this.urOddEven.TabStop = true;
            this.urOddEven.Text = "Odd/Even";
            this.urOddEven.CheckedChanged += new System.EventHandler(this.UrOddEven_CheckedChanged);
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.AllowNarrowSetWidth = true;
            this.usTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usTitle1.BorderCorner = 0;
            this.usTitle1.CustomObject = null;
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usTitle1.Location = new System.Drawing.Point(13, 498);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(2);
            this.usTitle1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle1.Size = new System.Drawing.Size(795, 15);
            this.usTitle1.TabIndex = 21;
            this.usTitle1.Text = "Measurement Control";
            this.usTitle1.UseGraphicPath = true;
            // 
            // ubRefreshOfControl
            // 
            this.ubRefreshOfControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubRefreshOfControl.BorderCorner = 4;
            this.ubRefreshOfControl.Location = new System.Drawing.Point(743, 519);
            this.ubRefreshOfControl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.ubRefreshOfControl.Name = "ubRefreshOfControl";
            this.ubRefreshOfControl.Size = new System.Drawing.Size(65, 23);
            this.ubRefreshOfControl.TabIndex = 29;
            this.ubRefreshOfControl.Text = "Refresh";
            this.ubRefreshOfControl.UseMnemonic = false;
            this.ubRefreshOfControl.Click += new System.EventHandler(this.UbRefreshOfControl_Click);
            // 
            // ubApplyOfControl
            // 
            this.ubApplyOfControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ubApplyOfControl.BorderCorner = 4;
            this.ubApplyOfControl.Location = new System.Drawing.Point(672, 519);
            this.ubApplyOfControl.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.ubApplyOfControl.Name = "ubApplyOfControl";
            this.ubApplyOfControl.Size = new System.Drawing.Size(65, 23);
            this.ubApplyOfControl.TabIndex = 28;
            this.ubApplyOfControl.Text = "Apply";
            this.ubApplyOfControl.UseMnemonic = false;
            this.ubApplyOfControl.Click += new System.EventHandler(this.UbApplyOfControl_Click);
            // 
            // usDemoMode
            // 
            this.usDemoMode.Alignment = System.Drawing.StringAlignment.Near;
            this.usDemoMode.AllowNarrowSetWidth = true;
            this.usDemoMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.usDemoMode.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usDemoMode.Location = new System.Drawing.Point(13, 519);
            this.usDemoMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usDemoMode.MaximumRatio = 0.9F;
            this.usDemoMode.Name = "usDemoMode";
            this.usDemoMode.Offset = new System.Drawing.Point(1, 0);
            this.usDemoMode.Size = new System.Drawing.Size(75, 23);
            this.usDemoMode.TabIndex = 22;
            this.usDemoMode.Text = "Demo Mode";
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel1.IsSplit = true;
            this.userLabel1.Location = new System.Drawing.Point(498, 30);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel1.MaximumRatio = 0.9F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Offset = new System.Drawing.Point(1, 0);
            this.userLabel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel1.Size = new System.Drawing.Size(105, 25);
            this.userLabel1.TabIndex = 9;
            this.userLabel1.Text = "Aggregation Frame Start ~ End Time";
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel2.IsSplit = true;
            this.userLabel2.Location = new System.Drawing.Point(216, 30);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel2.MaximumRatio = 0.9F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Offset = new System.Drawing.Point(1, 0);
            this.userLabel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel2.Size = new System.Drawing.Size(105, 25);
            this.userLabel2.TabIndex = 6;
            this.userLabel2.Text = "Selected Measured Data Index & Aggr.";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Location = new System.Drawing.Point(13, 57);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape1.Size = new System.Drawing.Size(75, 23);
            this.userShape1.TabIndex = 12;
            this.userShape1.Text = "Module Sort";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(801, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.Location = new System.Drawing.Point(376, 30);
            this.utbAggr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbAggr.Size = new System.Drawing.Size(110, 23);
            this.utbAggr.TabIndex = 8;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.Location = new System.Drawing.Point(327, 30);
            this.utbIndex.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 7;
            // 
            // utbFrameStart
            // 
            this.utbFrameStart.BackColor = System.Drawing.SystemColors.Window;
            this.utbFrameStart.DefaultText = "";
            this.utbFrameStart.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameStart.Location = new System.Drawing.Point(609, 30);
            this.utbFrameStart.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameStart.Name = "utbFrameStart";
            this.utbFrameStart.ReadOnly = true;
            this.utbFrameStart.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameStart.Size = new System.Drawing.Size(80, 23);
            this.utbFrameStart.TabIndex = 10;
            // 
            // utbFrameEnd
            // 
            this.utbFrameEnd.BackColor = System.Drawing.SystemColors.Window;
            this.utbFrameEnd.DefaultText = "";
            this.utbFrameEnd.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFrameEnd.Location = new System.Drawing.Point(693, 30);
            this.utbFrameEnd.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFrameEnd.Name = "utbFrameEnd";
            this.utbFrameEnd.ReadOnly = true;
            this.utbFrameEnd.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbFrameEnd.Size = new System.Drawing.Size(80, 23);
            this.utbFrameEnd.TabIndex = 11;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(810, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(820, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data [Panel View]";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(820, 48);
            this.pBottom.TabIndex = 30;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(796, 15);
            this.usBottom.TabIndex = 2;
            // 
            // pAuto
            // 
            this.pAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new System.Drawing.Point(707, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 22);
            this.pAuto.TabIndex = 0;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(35, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 6);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 1;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // ViewA2300PanelView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.urRJ12);
            this.Controls.Add(this.urOddEven);
            this.Controls.Add(this.cbSyncDemand);
            this.Controls.Add(this.cbResetEnergy);
            this.Controls.Add(this.cbResetMinMax);
            this.Controls.Add(this.cbResetDemand);
            this.Controls.Add(this.pGuidePortB);
            this.Controls.Add(this.usTitle1);
            this.Controls.Add(this.ubRefreshOfControl);
            this.Controls.Add(this.ubApplyOfControl);
            this.Controls.Add(this.cboDemoMode);
            this.Controls.Add(this.usDemoMode);
            this.Controls.Add(this.pPt);
            this.Controls.Add(this.pInc);
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbFrameStart);
            this.Controls.Add(this.utbFrameEnd);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pGuidePortA);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300PanelView";
            this.Size = new System.Drawing.Size(820, 600);
            this.pLeft.ResumeLayout(false);
            this.pLeftBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvLeft)).EndInit();
            this.pRight.ResumeLayout(false);
            this.pRightBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvRight)).EndInit();
            this.pInc.ResumeLayout(false);
            this.pIncBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvInc)).EndInit();
            this.pPt.ResumeLayout(false);
            this.pPtBoarder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvPt)).EndInit();
            this.pGuidePortA.ResumeLayout(false);
            this.pGuidePortB.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserShape userShape3;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pLeftBoarder;
        private System.Windows.Forms.DataGridView dvLeft;
        private LanvoNix.Presentation.UserShape usPlugLeft;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Panel pRightBoarder;
        private System.Windows.Forms.DataGridView dvRight;
        private LanvoNix.Presentation.UserShape usPlugRight;
        private System.Windows.Forms.Panel pInc;
        private System.Windows.Forms.Panel pIncBoarder;
        private System.Windows.Forms.DataGridView dvInc;
        private System.Windows.Forms.Panel pPt;
        private System.Windows.Forms.Panel pPtBoarder;
        private System.Windows.Forms.DataGridView dvPt;
        private System.Windows.Forms.ComboBox cboDemoMode;
        private LanvoNix.Presentation.UserLabelUnderline usDemoMode;
        private LanvoNix.Presentation.UserButton ubApplyOfControl;
        private LanvoNix.Presentation.UserShape usTitle1;
        private LanvoNix.Presentation.UserButton ubRefreshOfControl;
        private LanvoNix.Presentation.UserTextBox utbFrameEnd;
        private LanvoNix.Presentation.UserTextBox utbFrameStart;
        private LanvoNix.Presentation.UserTextBox utbIndex;
        private LanvoNix.Presentation.UserTextBox utbAggr;
        private LanvoNix.Presentation.UserLabelUnderline userLabel2;
        private LanvoNix.Presentation.UserLabelUnderline userLabel1;
        private System.Windows.Forms.Panel pGuidePortA;
        private System.Windows.Forms.Panel pGuidePortB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.CheckBox cbResetEnergy;
        private System.Windows.Forms.CheckBox cbResetMinMax;
        private System.Windows.Forms.CheckBox cbResetDemand;
        private System.Windows.Forms.CheckBox cbSyncDemand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModelLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colITotalLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPTotalLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colETotalLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colITotalRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPTotalRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colETotalRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.RadioButton urRJ12;
        private System.Windows.Forms.RadioButton urOddEven;
        private LanvoNix.Presentation.UserShape userShape1;
    }
}
