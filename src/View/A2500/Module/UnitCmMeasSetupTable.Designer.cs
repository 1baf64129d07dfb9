namespace LanvoNix.View.A2500.Module
{
    partial class UnitCmMeasSetupTable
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMeasAcHeader = new System.Windows.Forms.DataGridView();
            this.dvMeasAc = new System.Windows.Forms.DataGridView();
            this.pVerticalMarginUpper = new System.Windows.Forms.Panel();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.pMeasAc = new System.Windows.Forms.Panel();
            this.ugMeasAc = new LanvoNix.Presentation.UserGroupLabel();
            this.pMeasDc = new System.Windows.Forms.Panel();
            this.dvMeasDcHeader = new System.Windows.Forms.DataGridView();
            this.dvMeasDc = new System.Windows.Forms.DataGridView();
            this.ugMeasDc = new LanvoNix.Presentation.UserGroupLabel();
            this.pVerticalMarginLower = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhLoadWiring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhZct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcWiring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDcCapacitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtRatio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrentRated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddNominalCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoadDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseSeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase1Selection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase2Selection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase3Selection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctSubtrend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCurrentRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCurrentMinMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcLineDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcFeeder1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcFeeder2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcFeeder3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCapEstimation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCapVThr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDcCapIThr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDummy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAcHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.pMeasAc.SuspendLayout();
            this.pMeasDc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDcHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDc)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMeasAcHeader
            // 
            this.dvMeasAcHeader.AllowUserToAddRows = false;
            this.dvMeasAcHeader.AllowUserToDeleteRows = false;
            this.dvMeasAcHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasAcHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMeasAcHeader.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasAcHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasAcHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasAcHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMeasAcHeader.ColumnHeadersHeight = 22;
            this.dvMeasAcHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasAcHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhCurrent,
            this.colhLoadWiring,
            this.colhZct});
            this.dvMeasAcHeader.EnableHeadersVisualStyles = false;
            this.dvMeasAcHeader.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasAcHeader.Location = new System.Drawing.Point(9, 33);
            this.dvMeasAcHeader.Name = "dvMeasAcHeader";
            this.dvMeasAcHeader.ReadOnly = true;
            this.dvMeasAcHeader.RowHeadersVisible = false;
            this.dvMeasAcHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasAcHeader.RowTemplate.Height = 25;
            this.dvMeasAcHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasAcHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMeasAcHeader.Size = new System.Drawing.Size(1203, 22);
            this.dvMeasAcHeader.TabIndex = 1;
            this.dvMeasAcHeader.TabStop = false;
            this.dvMeasAcHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasAcHeader_CellPainting);
            // 
            // dvMeasAc
            // 
            this.dvMeasAc.AllowUserToAddRows = false;
            this.dvMeasAc.AllowUserToDeleteRows = false;
            this.dvMeasAc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasAc.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasAc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasAc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasAc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvMeasAc.ColumnHeadersHeight = 45;
            this.dvMeasAc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasAc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colFeeder,
            this.colCtRatio,
            this.colCurrentRated,
            this.colMinMeasure,
            this.colTddReference,
            this.colTddNominalCurrent,
            this.colLoadDirection,
            this.colOperMode,
            this.colPhaseSeq,
            this.colPhase1Selection,
            this.colPhase2Selection,
            this.colPhase3Selection,
            this.colZctMinMeasure,
            this.colZctSubtrend});
            this.dvMeasAc.EnableHeadersVisualStyles = false;
            this.dvMeasAc.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasAc.Location = new System.Drawing.Point(9, 54);
            this.dvMeasAc.Name = "dvMeasAc";
            this.dvMeasAc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMeasAc.RowHeadersVisible = false;
            this.dvMeasAc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasAc.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasAc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMeasAc.Size = new System.Drawing.Size(1203, 184);
            this.dvMeasAc.TabIndex = 2;
            this.dvMeasAc.TabStop = false;
            this.dvMeasAc.DataSourceChanged += new System.EventHandler(this.DvMeasAc_DataSourceChanged);
            this.dvMeasAc.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvMeasAc_CellBeginEdit);
            this.dvMeasAc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasAc_CellEndEdit);
            this.dvMeasAc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasAc_CellEnter);
            this.dvMeasAc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMeasAc_CellFormatting);
            this.dvMeasAc.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasAc_CellLeave);
            this.dvMeasAc.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasAc_CellMouseClick);
            this.dvMeasAc.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasAc_CellMouseDoubleClick);
            this.dvMeasAc.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasAc_CellPainting);
            this.dvMeasAc.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMeasAc_ColumnWidthChanged);
            // 
            // pVerticalMarginUpper
            // 
            this.pVerticalMarginUpper.Dock = System.Windows.Forms.DockStyle.Right;
            this.pVerticalMarginUpper.Location = new System.Drawing.Point(1221, 0);
            this.pVerticalMarginUpper.Name = "pVerticalMarginUpper";
            this.pVerticalMarginUpper.Size = new System.Drawing.Size(0, 247);
            this.pVerticalMarginUpper.TabIndex = 1;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(12, 35);
            this.scMain.Margin = new System.Windows.Forms.Padding(2, 8, 2, 8);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.pMeasAc);
            this.scMain.Panel1.Controls.Add(this.pVerticalMarginUpper);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.pMeasDc);
            this.scMain.Panel2.Controls.Add(this.pVerticalMarginLower);
            this.scMain.Size = new System.Drawing.Size(1221, 506);
            this.scMain.SplitterDistance = 247;
            this.scMain.SplitterWidth = 10;
            this.scMain.TabIndex = 4;
            // 
            // pMeasAc
            // 
            this.pMeasAc.Controls.Add(this.dvMeasAcHeader);
            this.pMeasAc.Controls.Add(this.dvMeasAc);
            this.pMeasAc.Controls.Add(this.ugMeasAc);
            this.pMeasAc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMeasAc.Location = new System.Drawing.Point(0, 0);
            this.pMeasAc.Name = "pMeasAc";
            this.pMeasAc.Size = new System.Drawing.Size(1221, 247);
            this.pMeasAc.TabIndex = 0;
            // 
            // ugMeasAc
            // 
            this.ugMeasAc.Alignment = System.Drawing.StringAlignment.Near;
            this.ugMeasAc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ugMeasAc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ugMeasAc.LineAlignment = System.Drawing.StringAlignment.Near;
            this.ugMeasAc.Location = new System.Drawing.Point(0, 0);
            this.ugMeasAc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.ugMeasAc.Name = "ugMeasAc";
            this.ugMeasAc.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.ugMeasAc.Size = new System.Drawing.Size(1221, 247);
            this.ugMeasAc.TabIndex = 0;
            this.ugMeasAc.Text = "AC Measurement";
            // 
            // pMeasDc
            // 
            this.pMeasDc.Controls.Add(this.dvMeasDcHeader);
            this.pMeasDc.Controls.Add(this.dvMeasDc);
            this.pMeasDc.Controls.Add(this.ugMeasDc);
            this.pMeasDc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMeasDc.Location = new System.Drawing.Point(0, 0);
            this.pMeasDc.Name = "pMeasDc";
            this.pMeasDc.Size = new System.Drawing.Size(1221, 249);
            this.pMeasDc.TabIndex = 0;
            // 
            // dvMeasDcHeader
            // 
            this.dvMeasDcHeader.AllowUserToAddRows = false;
            this.dvMeasDcHeader.AllowUserToDeleteRows = false;
            this.dvMeasDcHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasDcHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMeasDcHeader.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasDcHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasDcHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasDcHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvMeasDcHeader.ColumnHeadersHeight = 22;
            this.dvMeasDcHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasDcHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhDcBase,
            this.colhDcCurrent,
            this.colhDcWiring,
            this.colhDcCapacitor});
            this.dvMeasDcHeader.EnableHeadersVisualStyles = false;
            this.dvMeasDcHeader.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasDcHeader.Location = new System.Drawing.Point(9, 33);
            this.dvMeasDcHeader.Name = "dvMeasDcHeader";
            this.dvMeasDcHeader.ReadOnly = true;
            this.dvMeasDcHeader.RowHeadersVisible = false;
            this.dvMeasDcHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasDcHeader.RowTemplate.Height = 25;
            this.dvMeasDcHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasDcHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMeasDcHeader.Size = new System.Drawing.Size(1203, 22);
            this.dvMeasDcHeader.TabIndex = 1;
            this.dvMeasDcHeader.TabStop = false;
            this.dvMeasDcHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasDcHeader_CellPainting);
            // 
            // dvMeasDc
            // 
            this.dvMeasDc.AllowUserToAddRows = false;
            this.dvMeasDc.AllowUserToDeleteRows = false;
            this.dvMeasDc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMeasDc.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasDc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMeasDc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMeasDc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvMeasDc.ColumnHeadersHeight = 45;
            this.dvMeasDc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMeasDc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDcIPAddr,
            this.colDcModuleID,
            this.colDcModel,
            this.colDcCurrentRating,
            this.colDcCurrentMinMeasure,
            this.colDcLineDirection,
            this.colDcFeeder1,
            this.colDcFeeder2,
            this.colDcFeeder3,
            this.colDcCapEstimation,
            this.colDcCapVThr,
            this.colDcCapIThr,
            this.colDummy});
            this.dvMeasDc.EnableHeadersVisualStyles = false;
            this.dvMeasDc.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMeasDc.Location = new System.Drawing.Point(9, 54);
            this.dvMeasDc.Name = "dvMeasDc";
            this.dvMeasDc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMeasDc.RowHeadersVisible = false;
            this.dvMeasDc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMeasDc.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMeasDc.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMeasDc.Size = new System.Drawing.Size(1203, 185);
            this.dvMeasDc.TabIndex = 2;
            this.dvMeasDc.TabStop = false;
            this.dvMeasDc.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasDc_CellEndEdit);
            this.dvMeasDc.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasDc_CellEnter);
            this.dvMeasDc.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMeasDc_CellFormatting);
            this.dvMeasDc.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMeasDc_CellLeave);
            this.dvMeasDc.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasDc_CellMouseClick);
            this.dvMeasDc.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMeasDc_CellMouseDoubleClick);
            this.dvMeasDc.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMeasDc_CellPainting);
            this.dvMeasDc.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMeasDc_ColumnWidthChanged);
            // 
            // ugMeasDc
            // 
            this.ugMeasDc.Alignment = System.Drawing.StringAlignment.Near;
            this.ugMeasDc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ugMeasDc.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ugMeasDc.LineAlignment = System.Drawing.StringAlignment.Near;
            this.ugMeasDc.Location = new System.Drawing.Point(0, 0);
            this.ugMeasDc.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.ugMeasDc.Name = "ugMeasDc";
            this.ugMeasDc.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.ugMeasDc.Size = new System.Drawing.Size(1221, 249);
            this.ugMeasDc.TabIndex = 0;
            this.ugMeasDc.Text = "DC Measurement";
            // 
            // pVerticalMarginLower
            // 
            this.pVerticalMarginLower.Dock = System.Windows.Forms.DockStyle.Right;
            this.pVerticalMarginLower.Location = new System.Drawing.Point(1221, 0);
            this.pVerticalMarginLower.Name = "pVerticalMarginLower";
            this.pVerticalMarginLower.Size = new System.Drawing.Size(0, 249);
            this.pVerticalMarginLower.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1226, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(1235, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(1245, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Setup — Module CM";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1245, 48);
            this.pBottom.TabIndex = 5;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(1097, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(1069, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(1168, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
            this.usBottom.CustomObject = null;
            this.usBottom.DefaultText = "";
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usBottom.Size = new System.Drawing.Size(1221, 15);
            this.usBottom.TabIndex = 3;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 312;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Current";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 385;
            // 
            // colhLoadWiring
            // 
            this.colhLoadWiring.HeaderText = "Load Wiring";
            this.colhLoadWiring.Name = "colhLoadWiring";
            this.colhLoadWiring.ReadOnly = true;
            this.colhLoadWiring.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhLoadWiring.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhLoadWiring.Width = 360;
            // 
            // colhZct
            // 
            this.colhZct.HeaderText = "ZCT";
            this.colhZct.Name = "colhZct";
            this.colhZct.ReadOnly = true;
            this.colhZct.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhZct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhZct.Width = 145;
            // 
            // colhDcBase
            // 
            this.colhDcBase.HeaderText = "Base Information";
            this.colhDcBase.Name = "colhDcBase";
            this.colhDcBase.ReadOnly = true;
            this.colhDcBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcBase.Width = 267;
            // 
            // colhDcCurrent
            // 
            this.colhDcCurrent.HeaderText = "Current";
            this.colhDcCurrent.Name = "colhDcCurrent";
            this.colhDcCurrent.ReadOnly = true;
            this.colhDcCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcCurrent.Width = 160;
            // 
            // colhDcWiring
            // 
            this.colhDcWiring.HeaderText = "Load Wiring";
            this.colhDcWiring.Name = "colhDcWiring";
            this.colhDcWiring.ReadOnly = true;
            this.colhDcWiring.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcWiring.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcWiring.Width = 240;
            // 
            // colhDcCapacitor
            // 
            this.colhDcCapacitor.HeaderText = "Capacitor";
            this.colhDcCapacitor.Name = "colhDcCapacitor";
            this.colhDcCapacitor.ReadOnly = true;
            this.colhDcCapacitor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDcCapacitor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDcCapacitor.Width = 245;
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 110;
            // 
            // colFeeder
            // 
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFeeder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFeeder.Width = 45;
            // 
            // colCtRatio
            // 
            this.colCtRatio.HeaderText = "CT Ratio";
            this.colCtRatio.Name = "colCtRatio";
            this.colCtRatio.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCtRatio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCtRatio.Width = 45;
            // 
            // colCurrentRated
            // 
            this.colCurrentRated.HeaderText = "Rated Current [A]";
            this.colCurrentRated.Name = "colCurrentRated";
            this.colCurrentRated.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCurrentRated.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCurrentRated.Width = 70;
            // 
            // colMinMeasure
            // 
            this.colMinMeasure.HeaderText = "Min Measured Current [%]";
            this.colMinMeasure.Name = "colMinMeasure";
            this.colMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinMeasure.Width = 90;
            // 
            // colTddReference
            // 
            this.colTddReference.HeaderText = "TDD Reference Selection";
            this.colTddReference.Name = "colTddReference";
            this.colTddReference.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddReference.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddReference.Width = 90;
            // 
            // colTddNominalCurrent
            // 
            this.colTddNominalCurrent.HeaderText = "TDD Nominal Current [A]";
            this.colTddNominalCurrent.Name = "colTddNominalCurrent";
            this.colTddNominalCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddNominalCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddNominalCurrent.Width = 90;
            // 
            // colLoadDirection
            // 
            this.colLoadDirection.HeaderText = "Load Direction";
            this.colLoadDirection.Name = "colLoadDirection";
            this.colLoadDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLoadDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadDirection.Width = 60;
            // 
            // colOperMode
            // 
            this.colOperMode.HeaderText = "Load Mode";
            this.colOperMode.Name = "colOperMode";
            this.colOperMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOperMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOperMode.Width = 60;
            // 
            // colPhaseSeq
            // 
            this.colPhaseSeq.HeaderText = "Phase Sequence";
            this.colPhaseSeq.Name = "colPhaseSeq";
            this.colPhaseSeq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseSeq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseSeq.Width = 60;
            // 
            // colPhase1Selection
            // 
            this.colPhase1Selection.HeaderText = "Fd.1 Phase Selection";
            this.colPhase1Selection.Name = "colPhase1Selection";
            this.colPhase1Selection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase1Selection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase1Selection.Width = 60;
            // 
            // colPhase2Selection
            // 
            this.colPhase2Selection.HeaderText = "Fd.2 Phase Selection";
            this.colPhase2Selection.Name = "colPhase2Selection";
            this.colPhase2Selection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase2Selection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase2Selection.Width = 60;
            // 
            // colPhase3Selection
            // 
            this.colPhase3Selection.HeaderText = "Fd.3 Phase Selection";
            this.colPhase3Selection.Name = "colPhase3Selection";
            this.colPhase3Selection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase3Selection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase3Selection.Width = 60;
            // 
            // colZctMinMeasure
            // 
            this.colZctMinMeasure.HeaderText = "ZCT Min Measured Current [mA]";
            this.colZctMinMeasure.Name = "colZctMinMeasure";
            this.colZctMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctMinMeasure.Width = 80;
            // 
            // colZctSubtrend
            // 
            this.colZctSubtrend.HeaderText = "ZCT Trend Data Type";
            this.colZctSubtrend.Name = "colZctSubtrend";
            this.colZctSubtrend.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctSubtrend.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctSubtrend.Width = 65;
            // 
            // colDcIPAddr
            // 
            this.colDcIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDcIPAddr.HeaderText = "IP Address";
            this.colDcIPAddr.Name = "colDcIPAddr";
            this.colDcIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDcModuleID
            // 
            this.colDcModuleID.HeaderText = "ID";
            this.colDcModuleID.Name = "colDcModuleID";
            this.colDcModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcModuleID.Width = 45;
            // 
            // colDcModel
            // 
            this.colDcModel.HeaderText = "Model";
            this.colDcModel.Name = "colDcModel";
            this.colDcModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcModel.Width = 110;
            // 
            // colDcCurrentRating
            // 
            this.colDcCurrentRating.HeaderText = "Rated Current [A]";
            this.colDcCurrentRating.Name = "colDcCurrentRating";
            this.colDcCurrentRating.ReadOnly = true;
            this.colDcCurrentRating.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCurrentRating.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCurrentRating.Width = 70;
            // 
            // colDcCurrentMinMeasure
            // 
            this.colDcCurrentMinMeasure.HeaderText = "Min Measured Current [%]";
            this.colDcCurrentMinMeasure.Name = "colDcCurrentMinMeasure";
            this.colDcCurrentMinMeasure.ReadOnly = true;
            this.colDcCurrentMinMeasure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCurrentMinMeasure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCurrentMinMeasure.Width = 90;
            // 
            // colDcLineDirection
            // 
            this.colDcLineDirection.HeaderText = "Line Direction";
            this.colDcLineDirection.Name = "colDcLineDirection";
            this.colDcLineDirection.ReadOnly = true;
            this.colDcLineDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcLineDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcLineDirection.Width = 60;
            // 
            // colDcFeeder1
            // 
            this.colDcFeeder1.HeaderText = "Fd.1 Line Selection";
            this.colDcFeeder1.Name = "colDcFeeder1";
            this.colDcFeeder1.ReadOnly = true;
            this.colDcFeeder1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcFeeder1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcFeeder1.Width = 60;
            // 
            // colDcFeeder2
            // 
            this.colDcFeeder2.HeaderText = "Fd.2 Line Selection";
            this.colDcFeeder2.Name = "colDcFeeder2";
            this.colDcFeeder2.ReadOnly = true;
            this.colDcFeeder2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcFeeder2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcFeeder2.Width = 60;
            // 
            // colDcFeeder3
            // 
            this.colDcFeeder3.HeaderText = "Fd.3 Line Selection";
            this.colDcFeeder3.Name = "colDcFeeder3";
            this.colDcFeeder3.ReadOnly = true;
            this.colDcFeeder3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcFeeder3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcFeeder3.Width = 60;
            // 
            // colDcCapEstimation
            // 
            this.colDcCapEstimation.HeaderText = "Capacitor Estimation";
            this.colDcCapEstimation.Name = "colDcCapEstimation";
            this.colDcCapEstimation.ReadOnly = true;
            this.colDcCapEstimation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCapEstimation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCapEstimation.Width = 75;
            // 
            // colDcCapVThr
            // 
            this.colDcCapVThr.HeaderText = "Voltage Change Threshold [%]";
            this.colDcCapVThr.Name = "colDcCapVThr";
            this.colDcCapVThr.ReadOnly = true;
            this.colDcCapVThr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCapVThr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCapVThr.Width = 85;
            // 
            // colDcCapIThr
            // 
            this.colDcCapIThr.HeaderText = "Current Change Threshold [%]";
            this.colDcCapIThr.Name = "colDcCapIThr";
            this.colDcCapIThr.ReadOnly = true;
            this.colDcCapIThr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDcCapIThr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDcCapIThr.Width = 85;
            // 
            // colDummy
            // 
            this.colDummy.HeaderText = "Dummy";
            this.colDummy.Name = "colDummy";
            this.colDummy.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDummy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDummy.Width = 290;
            // 
            // UnitCmMeasSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "UnitCmMeasSetupTable";
            this.Size = new System.Drawing.Size(1245, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAcHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasAc)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.pMeasAc.ResumeLayout(false);
            this.pMeasDc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDcHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMeasDc)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private System.Windows.Forms.DataGridView dvMeasAcHeader;
        private LanvoNix.Presentation.UserGroupLabel ugMeasAc;
        private System.Windows.Forms.DataGridView dvMeasAc;
        private System.Windows.Forms.Panel pVerticalMarginUpper;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel pMeasAc;
        private LanvoNix.Presentation.UserGroupLabel ugMeasDc;
        private System.Windows.Forms.DataGridView dvMeasDcHeader;
        private System.Windows.Forms.DataGridView dvMeasDc;
        private System.Windows.Forms.Panel pMeasDc;
        private System.Windows.Forms.Panel pVerticalMarginLower;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhLoadWiring;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhZct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDcBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDcCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDcWiring;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDcCapacitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrentRated;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTddReference;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTddNominalCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoadDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhaseSeq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase1Selection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase2Selection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase3Selection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZctMinMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZctSubtrend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcCurrentRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcCurrentMinMeasure;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcLineDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcFeeder1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcFeeder2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcFeeder3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcCapEstimation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcCapVThr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDcCapIThr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDummy;
    }
}
