namespace LanvoNix.View.A2300.Measured.Recorder
{
    partial class MeasRecorder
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sfdCsv = new System.Windows.Forms.SaveFileDialog();
            this.timRefresh = new System.Windows.Forms.Timer(this.components);
            this.dvMenu1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMenu2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboDefaultAggr = new System.Windows.Forms.ComboBox();
            this.lblFileName = new System.Windows.Forms.LinkLabel();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.cboDuration = new System.Windows.Forms.ComboBox();
            this.uslDuration = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubStart = new LanvoNix.Presentation.UserButtonTrail();
            this.ubStop = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usWarning = new LanvoNix.Presentation.UserShape();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu2)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdCsv
            // 
            this.sfdCsv.Filter = "CSV (Comma delimited)|*.csv";
            // 
            // timRefresh
            // 
            this.timRefresh.Interval = 2000;
            this.timRefresh.Tick += new System.EventHandler(this.TimRefresh_Tick);
            // 
            // dvMenu1
            // 
            this.dvMenu1.AllowDrop = true;
            this.dvMenu1.AllowUserToAddRows = false;
            this.dvMenu1.AllowUserToDeleteRows = false;
            this.dvMenu1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dvMenu1.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.dvMenu1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMenu1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dvMenu1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMenu1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMenu1.ColumnHeadersHeight = 20;
            this.dvMenu1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMenu1.ColumnHeadersVisible = false;
            this.dvMenu1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMenu1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvMenu1.EnableHeadersVisualStyles = false;
            this.dvMenu1.GridColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.dvMenu1.Location = new System.Drawing.Point(12, 164);
            this.dvMenu1.MultiSelect = false;
            this.dvMenu1.Name = "dvMenu1";
            this.dvMenu1.ReadOnly = true;
            this.dvMenu1.RowHeadersVisible = false;
            this.dvMenu1.RowHeadersWidth = 35;
            this.dvMenu1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMenu1.RowTemplate.Height = 25;
            this.dvMenu1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMenu1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dvMenu1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMenu1.Size = new System.Drawing.Size(121, 378);
            this.dvMenu1.TabIndex = 14;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "IPAddress";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "Category";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dvMenu2
            // 
            this.dvMenu2.AllowDrop = true;
            this.dvMenu2.AllowUserToAddRows = false;
            this.dvMenu2.AllowUserToDeleteRows = false;
            this.dvMenu2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dvMenu2.BackgroundColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.dvMenu2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMenu2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dvMenu2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMenu2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvMenu2.ColumnHeadersHeight = 20;
            this.dvMenu2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMenu2.ColumnHeadersVisible = false;
            this.dvMenu2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMenu2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dvMenu2.EnableHeadersVisualStyles = false;
            this.dvMenu2.GridColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.dvMenu2.Location = new System.Drawing.Point(138, 164);
            this.dvMenu2.MultiSelect = false;
            this.dvMenu2.Name = "dvMenu2";
            this.dvMenu2.ReadOnly = true;
            this.dvMenu2.RowHeadersVisible = false;
            this.dvMenu2.RowHeadersWidth = 35;
            this.dvMenu2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMenu2.RowTemplate.Height = 25;
            this.dvMenu2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMenu2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dvMenu2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMenu2.Size = new System.Drawing.Size(121, 378);
            this.dvMenu2.TabIndex = 15;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IPAddress";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Category";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cboDefaultAggr
            // 
            this.cboDefaultAggr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDefaultAggr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultAggr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDefaultAggr.FormattingEnabled = true;
            this.cboDefaultAggr.ItemHeight = 16;
            this.cboDefaultAggr.Location = new System.Drawing.Point(138, 111);
            this.cboDefaultAggr.Margin = new System.Windows.Forms.Padding(0);
            this.cboDefaultAggr.Name = "cboDefaultAggr";
            this.cboDefaultAggr.Size = new System.Drawing.Size(120, 22);
            this.cboDefaultAggr.TabIndex = 11;
            this.cboDefaultAggr.SelectedValueChanged += new System.EventHandler(this.CboDefaultAggr_SelectedValueChanged);
            // 
            // lblFileName
            // 
            this.lblFileName.ActiveLinkColor = System.Drawing.Color.FromArgb(88, 115, 144);
            this.lblFileName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblFileName.AutoSize = true;
            this.lblFileName.DisabledLinkColor = System.Drawing.Color.FromArgb(55, 82, 110);
            this.lblFileName.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFileName.ForeColor = System.Drawing.Color.FromArgb(55, 82, 110);
            this.lblFileName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFileName.LinkColor = System.Drawing.Color.FromArgb(55, 82, 110);
            this.lblFileName.Location = new System.Drawing.Point(12, 562);
            this.lblFileName.MinimumSize = new System.Drawing.Size(0, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(57, 15);
            this.lblFileName.TabIndex = 18;
            this.lblFileName.TabStop = true;
            this.lblFileName.Text = "File Name";
            this.lblFileName.VisitedLinkColor = System.Drawing.Color.FromArgb(55, 82, 110);
            this.lblFileName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblFileName_LinkClicked);
            // 
            // lblElapsed
            // 
            this.lblElapsed.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblElapsed.AutoSize = true;
            this.lblElapsed.ForeColor = System.Drawing.Color.FromArgb(55, 82, 110);
            this.lblElapsed.Location = new System.Drawing.Point(12, 545);
            this.lblElapsed.MinimumSize = new System.Drawing.Size(0, 17);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new System.Drawing.Size(76, 17);
            this.lblElapsed.TabIndex = 17;
            this.lblElapsed.Text = "Elapsed Time";
            this.lblElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboDuration
            // 
            this.cboDuration.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDuration.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDuration.FormattingEnabled = true;
            this.cboDuration.ItemHeight = 16;
            this.cboDuration.Location = new System.Drawing.Point(138, 136);
            this.cboDuration.Margin = new System.Windows.Forms.Padding(0);
            this.cboDuration.Name = "cboDuration";
            this.cboDuration.Size = new System.Drawing.Size(120, 22);
            this.cboDuration.TabIndex = 13;
            // 
            // uslDuration
            // 
            this.uslDuration.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDuration.AllowNarrowSetWidth = true;
            this.uslDuration.CustomObject = null;
            this.uslDuration.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslDuration.Location = new System.Drawing.Point(12, 136);
            this.uslDuration.Name = "uslDuration";
            this.uslDuration.Offset = new System.Drawing.Point(1, 0);
            this.uslDuration.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.uslDuration.Size = new System.Drawing.Size(120, 22);
            this.uslDuration.TabIndex = 12;
            this.uslDuration.Text = "Total Period to Record";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape2.Location = new System.Drawing.Point(12, 111);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape2.Size = new System.Drawing.Size(120, 22);
            this.userShape2.TabIndex = 10;
            this.userShape2.Text = "Aggregation Selection";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape1.Location = new System.Drawing.Point(12, 86);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 5);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(4);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(246, 19);
            this.userShape1.TabIndex = 9;
            this.userShape1.Text = "Setting";
            this.userShape1.UseGraphicPath = true;
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(13, 57);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new System.Drawing.Size(73, 25);
            this.userShapeSplit1.TabIndex = 6;
            this.userShapeSplit1.Text = "Index & Aggregation";
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbAggr.Location = new System.Drawing.Point(138, 57);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAggr.Size = new System.Drawing.Size(120, 23);
            this.utbAggr.TabIndex = 8;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbIndex.Location = new System.Drawing.Point(87, 57);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 7;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(87, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(73, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 558);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 558);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 4);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data Recorder";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubStart);
            this.pBottom.Controls.Add(this.ubStop);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 582);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 48);
            this.pBottom.TabIndex = 19;
            // 
            // ubStart
            // 
            this.ubStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubStart.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubStart.Image = null;
            this.ubStart.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubStart.Location = new System.Drawing.Point(122, 7);
            this.ubStart.Name = "ubStart";
            this.ubStart.Size = new System.Drawing.Size(65, 22);
            this.ubStart.TabIndex = 1;
            this.ubStart.Text = "Record";
            this.ubStart.Click += new System.EventHandler(this.UbStart_Click);
            // 
            // ubStop
            // 
            this.ubStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubStop.Enabled = false;
            this.ubStop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ubStop.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubStop.Image = null;
            this.ubStop.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubStop.Location = new System.Drawing.Point(193, 7);
            this.ubStop.Name = "ubStop";
            this.ubStop.Size = new System.Drawing.Size(65, 22);
            this.ubStop.TabIndex = 2;
            this.ubStop.Text = "Stop";
            this.ubStop.Click += new System.EventHandler(this.UbStop_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(94, 7);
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
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usWarning
            // 
            this.usWarning.AllowNarrowSetWidth = true;
            this.usWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.usWarning.CustomObject = null;
            this.usWarning.Enabled = false;
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.usWarning.ForeColor = System.Drawing.Color.Maroon;
            this.usWarning.Location = new System.Drawing.Point(61, 304);
            this.usWarning.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usWarning.Name = "usWarning";
            this.usWarning.Offset = new System.Drawing.Point(1, 0);
            this.usWarning.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.usWarning.Size = new System.Drawing.Size(148, 23);
            this.usWarning.TabIndex = 16;
            this.usWarning.Text = "Now Loading ...";
            this.usWarning.Visible = false;
            // 
            // MeasRecorder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.uslDuration);
            this.Controls.Add(this.cboDuration);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblElapsed);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.cboDefaultAggr);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.dvMenu2);
            this.Controls.Add(this.dvMenu1);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MeasRecorder";
            this.Size = new System.Drawing.Size(270, 630);
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu2)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonTrail ubStart;
        private LanvoNix.Presentation.UserButtonTrail ubStop;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserLabel userShapeSplit1;
        private LanvoNix.Presentation.UserTextBox utbAggr;
        private System.Windows.Forms.SaveFileDialog sfdCsv;
        private System.Windows.Forms.Timer timRefresh;
        private LanvoNix.Presentation.UserTextBox utbIndex;
        private System.Windows.Forms.DataGridView dvMenu1;
        private System.Windows.Forms.DataGridView dvMenu2;
        private System.Windows.Forms.ComboBox cboDefaultAggr;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape userShape2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.LinkLabel lblFileName;
        private System.Windows.Forms.Label lblElapsed;
        private LanvoNix.Presentation.UserShape uslDuration;
        private System.Windows.Forms.ComboBox cboDuration;
        private LanvoNix.Presentation.UserShape usWarning;
    }
}
