namespace LanvoNix.View.A2300.Measured.Other
{
    partial class ViewA2300CalibrationData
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
            this.dvTable = new System.Windows.Forms.DataGridView();
            this.cboSubunits = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvOther = new System.Windows.Forms.DataGridView();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.userShape6 = new LanvoNix.Presentation.UserShape();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.colOtherAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherMisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGain = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMagniX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMagniY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhaseY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvTable)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvTable
            // 
            this.dvTable.AllowUserToAddRows = false;
            this.dvTable.AllowUserToDeleteRows = false;
            this.dvTable.AllowUserToResizeColumns = false;
            this.dvTable.AllowUserToResizeRows = false;
            this.dvTable.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvTable.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvTable.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvTable.ColumnHeadersHeight = 35;
            this.dvTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colGain,
            this.colIndex,
            this.colPhaseType,
            this.colFreq,
            this.colMagniX,
            this.colMagniY,
            this.colPhaseY});
            this.dvTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvTable.Location = new System.Drawing.Point(1, 1);
            this.dvTable.Name = "dvTable";
            this.dvTable.ReadOnly = true;
            this.dvTable.RowHeadersVisible = false;
            this.dvTable.RowHeadersWidth = 35;
            this.dvTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvTable.RowTemplate.Height = 20;
            this.dvTable.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvTable.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvTable.Size = new System.Drawing.Size(632, 357);
            this.dvTable.TabIndex = 0;
            this.dvTable.TabStop = false;
            this.dvTable.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvTable_CellPainting);
            // 
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new System.Drawing.Point(287, 30);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new System.Drawing.Size(160, 23);
            this.cboSubunits.TabIndex = 5;
            this.cboSubunits.SelectedIndexChanged += new System.EventHandler(this.CboSubunits_SelectedIndexChanged);
            this.cboSubunits.EnabledChanged += new System.EventHandler(this.CboSubunits_EnabledChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.dvOther);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 19);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(634, 82);
            this.panel1.TabIndex = 0;
            // 
            // dvOther
            // 
            this.dvOther.AllowUserToAddRows = false;
            this.dvOther.AllowUserToDeleteRows = false;
            this.dvOther.AllowUserToResizeColumns = false;
            this.dvOther.AllowUserToResizeRows = false;
            this.dvOther.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvOther.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOther.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvOther.ColumnHeadersHeight = 25;
            this.dvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOtherAddr,
            this.colOtherID,
            this.colOtherType,
            this.colOtherDate,
            this.colOtherVersion,
            this.colOtherMisc});
            this.dvOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvOther.Location = new System.Drawing.Point(1, 1);
            this.dvOther.Name = "dvOther";
            this.dvOther.ReadOnly = true;
            this.dvOther.RowHeadersVisible = false;
            this.dvOther.RowHeadersWidth = 35;
            this.dvOther.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvOther.RowTemplate.Height = 25;
            this.dvOther.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvOther.Size = new System.Drawing.Size(632, 80);
            this.dvOther.TabIndex = 0;
            this.dvOther.TabStop = false;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(13, 59);
            this.scMain.Margin = new System.Windows.Forms.Padding(0, 3, 6, 3);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.userShape1);
            this.scMain.Panel1MinSize = 100;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel1);
            this.scMain.Panel2.Controls.Add(this.userShape6);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(634, 483);
            this.scMain.SplitterDistance = 378;
            this.scMain.TabIndex = 8;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvTable);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(634, 359);
            this.panel2.TabIndex = 0;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.Location = new System.Drawing.Point(0, 0);
            this.userShape1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(6, 1);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(634, 19);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Calibration Values";
            this.userShape1.UseGraphicPath = true;
            // 
            // userShape6
            // 
            this.userShape6.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape6.AllowNarrowSetWidth = true;
            this.userShape6.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape6.BorderCorner = 0;
            this.userShape6.CustomObject = null;
            this.userShape6.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape6.Location = new System.Drawing.Point(0, 0);
            this.userShape6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape6.Name = "userShape6";
            this.userShape6.Offset = new System.Drawing.Point(6, 1);
            this.userShape6.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape6.Size = new System.Drawing.Size(634, 19);
            this.userShape6.TabIndex = 1;
            this.userShape6.Text = "Common Information";
            this.userShape6.UseGraphicPath = true;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(216, 30);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(65, 25);
            this.userLabel5.TabIndex = 26;
            this.userLabel5.Text = "Parameter Selection";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(650, 24);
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
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(641, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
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
            this.usTop.Size = new System.Drawing.Size(660, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Calibration Data";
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
            this.usCurrIPAddr.TabIndex = 7;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Location = new System.Drawing.Point(13, 30);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape2.Size = new System.Drawing.Size(75, 23);
            this.userShape2.TabIndex = 6;
            this.userShape2.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(660, 48);
            this.pBottom.TabIndex = 9;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(636, 15);
            this.usBottom.TabIndex = 0;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(582, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(554, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // colOtherAddr
            // 
            this.colOtherAddr.HeaderText = "IP address";
            this.colOtherAddr.Name = "colOtherAddr";
            this.colOtherAddr.ReadOnly = true;
            this.colOtherAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherAddr.Width = 105;
            // 
            // colOtherID
            // 
            this.colOtherID.HeaderText = "ID";
            this.colOtherID.Name = "colOtherID";
            this.colOtherID.ReadOnly = true;
            this.colOtherID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherID.Width = 45;
            // 
            // colOtherType
            // 
            this.colOtherType.HeaderText = "Type";
            this.colOtherType.Name = "colOtherType";
            this.colOtherType.ReadOnly = true;
            this.colOtherType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherType.Width = 65;
            // 
            // colOtherDate
            // 
            this.colOtherDate.HeaderText = "Date";
            this.colOtherDate.Name = "colOtherDate";
            this.colOtherDate.ReadOnly = true;
            this.colOtherDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherDate.Width = 90;
            // 
            // colOtherVersion
            // 
            this.colOtherVersion.HeaderText = "Version";
            this.colOtherVersion.Name = "colOtherVersion";
            this.colOtherVersion.ReadOnly = true;
            this.colOtherVersion.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherVersion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherVersion.Width = 70;
            // 
            // colOtherMisc
            // 
            this.colOtherMisc.HeaderText = "Misc";
            this.colOtherMisc.Name = "colOtherMisc";
            this.colOtherMisc.ReadOnly = true;
            this.colOtherMisc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherMisc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherMisc.Width = 240;
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colGain
            // 
            this.colGain.HeaderText = "Gain Type";
            this.colGain.Name = "colGain";
            this.colGain.ReadOnly = true;
            this.colGain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colGain.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colGain.Width = 105;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 50;
            // 
            // colPhaseType
            // 
            this.colPhaseType.HeaderText = "Phase";
            this.colPhaseType.Name = "colPhaseType";
            this.colPhaseType.ReadOnly = true;
            this.colPhaseType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseType.Width = 50;
            // 
            // colFreq
            // 
            this.colFreq.HeaderText = "Freq.";
            this.colFreq.Name = "colFreq";
            this.colFreq.ReadOnly = true;
            this.colFreq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFreq.Width = 50;
            // 
            // colMagniX
            // 
            this.colMagniX.HeaderText = "Magni. X";
            this.colMagniX.Name = "colMagniX";
            this.colMagniX.ReadOnly = true;
            this.colMagniX.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMagniX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMagniX.Width = 70;
            // 
            // colMagniY
            // 
            this.colMagniY.HeaderText = "Magni. Y";
            this.colMagniY.Name = "colMagniY";
            this.colMagniY.ReadOnly = true;
            this.colMagniY.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMagniY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMagniY.Width = 70;
            // 
            // colPhaseY
            // 
            this.colPhaseY.HeaderText = "Phase Y";
            this.colPhaseY.Name = "colPhaseY";
            this.colPhaseY.ReadOnly = true;
            this.colPhaseY.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhaseY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhaseY.Width = 70;
            // 
            // ViewA2300CalibrationData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300CalibrationData";
            this.Size = new System.Drawing.Size(660, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvTable)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dvTable;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserLoading userLoading;
        private System.Windows.Forms.ComboBox cboSubunits;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvOther;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel2;
        private LanvoNix.Presentation.UserShape userShape6;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserLabelUnderline userLabel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherMisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhaseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMagniX;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMagniY;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhaseY;
    }
}
