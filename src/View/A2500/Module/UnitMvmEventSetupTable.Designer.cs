namespace LanvoNix.View.A2500.Module
{
    partial class UnitMvmEventSetupTable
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
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.dvHeader = new System.Windows.Forms.DataGridView();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTriggerOv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrOv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysOv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayOv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotiOv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTriggerUv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrUv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysUv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayUv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotiUv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTriggerOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThrOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelayOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotiOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEventOv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEventUv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEventOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeader)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMain.ColumnHeadersHeight = 35;
            this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colTriggerOv,
            this.colThrOv,
            this.colHysOv,
            this.colDelayOv,
            this.colNotiOv,
            this.colTriggerUv,
            this.colThrUv,
            this.colHysUv,
            this.colDelayUv,
            this.colNotiUv,
            this.colTriggerOd,
            this.colThrOd,
            this.colHysOd,
            this.colDelayOd,
            this.colNotiOd});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.Location = new System.Drawing.Point(21, 89);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new System.Drawing.Size(508, 443);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMain_ColumnWidthChanged);
            this.dvMain.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DvMain_RowsAdded);
            // 
            // dvHeader
            // 
            this.dvHeader.AllowUserToAddRows = false;
            this.dvHeader.AllowUserToDeleteRows = false;
            this.dvHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvHeader.ColumnHeadersHeight = 22;
            this.dvHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhEventOv,
            this.colhEventUv,
            this.colhEventOd});
            this.dvHeader.EnableHeadersVisualStyles = false;
            this.dvHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeader.Location = new System.Drawing.Point(21, 68);
            this.dvHeader.Name = "dvHeader";
            this.dvHeader.ReadOnly = true;
            this.dvHeader.RowHeadersVisible = false;
            this.dvHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeader.RowTemplate.Height = 25;
            this.dvHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeader.Size = new System.Drawing.Size(508, 22);
            this.dvHeader.TabIndex = 42;
            this.dvHeader.TabStop = false;
            this.dvHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeader_CellPainting);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(531, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(540, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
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
            this.usTop.Size = new System.Drawing.Size(550, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup — Module MVM";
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
            this.pBottom.Size = new System.Drawing.Size(550, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(402, 7);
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
            this.userLoading.Location = new System.Drawing.Point(374, 7);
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
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(473, 7);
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
            this.usBottom.Size = new System.Drawing.Size(526, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 35);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(526, 506);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Event";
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
            // colTriggerOv
            // 
            this.colTriggerOv.HeaderText = "Trigger";
            this.colTriggerOv.Name = "colTriggerOv";
            this.colTriggerOv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTriggerOv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTriggerOv.Width = 55;
            // 
            // colThrOv
            // 
            this.colThrOv.HeaderText = "Threshold [V]";
            this.colThrOv.Name = "colThrOv";
            this.colThrOv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrOv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrOv.Width = 70;
            // 
            // colHysOv
            // 
            this.colHysOv.HeaderText = "Hysteresis [V]";
            this.colHysOv.Name = "colHysOv";
            this.colHysOv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysOv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysOv.Width = 70;
            // 
            // colDelayOv
            // 
            this.colDelayOv.HeaderText = "Time Delay [sec]";
            this.colDelayOv.Name = "colDelayOv";
            this.colDelayOv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayOv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayOv.Width = 65;
            // 
            // colNotiOv
            // 
            this.colNotiOv.HeaderText = "DO Notification";
            this.colNotiOv.Name = "colNotiOv";
            this.colNotiOv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNotiOv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNotiOv.Width = 90;
            // 
            // colTriggerUv
            // 
            this.colTriggerUv.HeaderText = "Trigger";
            this.colTriggerUv.Name = "colTriggerUv";
            this.colTriggerUv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTriggerUv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTriggerUv.Visible = false;
            this.colTriggerUv.Width = 55;
            // 
            // colThrUv
            // 
            this.colThrUv.HeaderText = "Threshold [V]";
            this.colThrUv.Name = "colThrUv";
            this.colThrUv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrUv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrUv.Visible = false;
            this.colThrUv.Width = 70;
            // 
            // colHysUv
            // 
            this.colHysUv.HeaderText = "Hysteresis [V]";
            this.colHysUv.Name = "colHysUv";
            this.colHysUv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysUv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysUv.Visible = false;
            this.colHysUv.Width = 70;
            // 
            // colDelayUv
            // 
            this.colDelayUv.HeaderText = "Time Delay [sec]";
            this.colDelayUv.Name = "colDelayUv";
            this.colDelayUv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayUv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayUv.Visible = false;
            this.colDelayUv.Width = 65;
            // 
            // colNotiUv
            // 
            this.colNotiUv.HeaderText = "DO Notification";
            this.colNotiUv.Name = "colNotiUv";
            this.colNotiUv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNotiUv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNotiUv.Visible = false;
            this.colNotiUv.Width = 90;
            // 
            // colTriggerOd
            // 
            this.colTriggerOd.HeaderText = "Trigger";
            this.colTriggerOd.Name = "colTriggerOd";
            this.colTriggerOd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTriggerOd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTriggerOd.Visible = false;
            this.colTriggerOd.Width = 55;
            // 
            // colThrOd
            // 
            this.colThrOd.HeaderText = "Threshold [V]";
            this.colThrOd.Name = "colThrOd";
            this.colThrOd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThrOd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThrOd.Visible = false;
            this.colThrOd.Width = 70;
            // 
            // colHysOd
            // 
            this.colHysOd.HeaderText = "Hysteresis [V]";
            this.colHysOd.Name = "colHysOd";
            this.colHysOd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysOd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysOd.Visible = false;
            this.colHysOd.Width = 70;
            // 
            // colDelayOd
            // 
            this.colDelayOd.HeaderText = "Time Delay [sec]";
            this.colDelayOd.Name = "colDelayOd";
            this.colDelayOd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelayOd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelayOd.Visible = false;
            this.colDelayOd.Width = 65;
            // 
            // colNotiOd
            // 
            this.colNotiOd.HeaderText = "DO Notification";
            this.colNotiOd.Name = "colNotiOd";
            this.colNotiOd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNotiOd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNotiOd.Visible = false;
            this.colNotiOd.Width = 90;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 157;
            // 
            // colhEventOv
            // 
            this.colhEventOv.HeaderText = "Over Voltage Event";
            this.colhEventOv.Name = "colhEventOv";
            this.colhEventOv.ReadOnly = true;
            this.colhEventOv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEventOv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEventOv.Width = 350;
            // 
            // colhEventUv
            // 
            this.colhEventUv.HeaderText = "Under Voltage Event";
            this.colhEventUv.Name = "colhEventUv";
            this.colhEventUv.ReadOnly = true;
            this.colhEventUv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEventUv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEventUv.Visible = false;
            this.colhEventUv.Width = 350;
            // 
            // colhEventOd
            // 
            this.colhEventOd.HeaderText = "Over Deviation Event";
            this.colhEventOd.Name = "colhEventOd";
            this.colhEventOd.ReadOnly = true;
            this.colhEventOd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEventOd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEventOd.Visible = false;
            this.colhEventOd.Width = 350;
            // 
            // UnitMvmEventSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvHeader);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitMvmEventSetupTable";
            this.Size = new System.Drawing.Size(550, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeader)).EndInit();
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
        private System.Windows.Forms.DataGridView dvMain;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private System.Windows.Forms.DataGridView dvHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTriggerOv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThrOv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysOv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayOv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotiOv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTriggerUv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThrUv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysUv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayUv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotiUv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTriggerOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThrOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelayOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNotiOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEventOv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEventUv;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEventOd;
    }
}
