namespace LanvoNix.View.A2500.Measure.Recorder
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.sfdCsv = new System.Windows.Forms.SaveFileDialog();
            this.timRefresh = new System.Windows.Forms.Timer(this.components);
            this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
            this.cboDuration = new System.Windows.Forms.ComboBox();
            this.uslDuration = new LanvoNix.Presentation.UserLabel();
            this.cboDefaultAggr = new System.Windows.Forms.ComboBox();
            this.uslAggr = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit1 = new LanvoNix.Presentation.UserLabel();
            this.utbAggr = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.lblFileName = new System.Windows.Forms.LinkLabel();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.ubStart = new LanvoNix.Presentation.UserButtonTrail();
            this.ubStop = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.usWarning = new LanvoNix.Presentation.UserShape();
            this.ubRefresh = new LanvoNix.Presentation.UserButton();
            this.dvMenu1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMenu2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMenu3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitle1.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu3)).BeginInit();
            this.SuspendLayout();
            // 
            // sfdCsv
            // 
            this.sfdCsv.Filter = "CSV (Comma delimited)|*.csv";
            // 
            // timRefresh
            // 
            this.timRefresh.Interval = 1000;
            this.timRefresh.Tick += new System.EventHandler(this.TimRefresh_Tick);
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Controls.Add(this.cboDuration);
            this.usTitle1.Controls.Add(this.uslDuration);
            this.usTitle1.Controls.Add(this.cboDefaultAggr);
            this.usTitle1.Controls.Add(this.uslAggr);
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(12, 59);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(516, 64);
            this.usTitle1.TabIndex = 9;
            this.usTitle1.Title = "Setting";
            // 
            // cboDuration
            // 
            this.cboDuration.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDuration.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDuration.FormattingEnabled = true;
            this.cboDuration.ItemHeight = 16;
            this.cboDuration.Location = new System.Drawing.Point(387, 33);
            this.cboDuration.Margin = new System.Windows.Forms.Padding(0);
            this.cboDuration.Name = "cboDuration";
            this.cboDuration.Size = new System.Drawing.Size(120, 22);
            this.cboDuration.TabIndex = 3;
            // 
            // uslDuration
            // 
            this.uslDuration.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDuration.AllowGrayscaleWhenDisabled = true;
            this.uslDuration.AllowNarrowSetWidth = true;
            this.uslDuration.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDuration.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDuration.Location = new System.Drawing.Point(267, 33);
            this.uslDuration.Margin = new System.Windows.Forms.Padding(0);
            this.uslDuration.MaximumRatio = 0.95F;
            this.uslDuration.Name = "uslDuration";
            this.uslDuration.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDuration.Size = new System.Drawing.Size(120, 22);
            this.uslDuration.TabIndex = 2;
            this.uslDuration.Text = "Total Period to Record";
            // 
            // cboDefaultAggr
            // 
            this.cboDefaultAggr.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDefaultAggr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDefaultAggr.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDefaultAggr.FormattingEnabled = true;
            this.cboDefaultAggr.ItemHeight = 16;
            this.cboDefaultAggr.Location = new System.Drawing.Point(119, 33);
            this.cboDefaultAggr.Margin = new System.Windows.Forms.Padding(0);
            this.cboDefaultAggr.Name = "cboDefaultAggr";
            this.cboDefaultAggr.Size = new System.Drawing.Size(130, 22);
            this.cboDefaultAggr.TabIndex = 1;
            this.cboDefaultAggr.SelectedValueChanged += new System.EventHandler(this.CboDefaultAggr_SelectedValueChanged);
            // 
            // uslAggr
            // 
            this.uslAggr.Alignment = System.Drawing.StringAlignment.Near;
            this.uslAggr.AllowGrayscaleWhenDisabled = true;
            this.uslAggr.AllowNarrowSetWidth = true;
            this.uslAggr.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslAggr.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslAggr.IsSplit = true;
            this.uslAggr.Location = new System.Drawing.Point(9, 33);
            this.uslAggr.Margin = new System.Windows.Forms.Padding(0);
            this.uslAggr.MaximumRatio = 0.95F;
            this.uslAggr.Name = "uslAggr";
            this.uslAggr.Padding = new System.Windows.Forms.Padding(1, 0, 0, 2);
            this.uslAggr.Size = new System.Drawing.Size(110, 24);
            this.uslAggr.TabIndex = 0;
            this.uslAggr.Text = "Aggregation Selection";
            // 
            // userShapeSplit1
            // 
            this.userShapeSplit1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.userShapeSplit1.IsSplit = true;
            this.userShapeSplit1.Location = new System.Drawing.Point(216, 30);
            this.userShapeSplit1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShapeSplit1.MaximumRatio = 0.9F;
            this.userShapeSplit1.Name = "userShapeSplit1";
            this.userShapeSplit1.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit1.Size = new System.Drawing.Size(69, 25);
            this.userShapeSplit1.TabIndex = 6;
            this.userShapeSplit1.Text = "Index & Aggregation";
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = System.Drawing.SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbAggr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbAggr.Location = new System.Drawing.Point(340, 30);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbAggr.Size = new System.Drawing.Size(110, 23);
            this.utbAggr.TabIndex = 8;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbIndex.Location = new System.Drawing.Point(291, 30);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 7;
            // 
            // utbCurrIPAddr
            // 
            this.utbCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbCurrIPAddr.DefaultText = "";
            this.utbCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.utbCurrIPAddr.Name = "utbCurrIPAddr";
            this.utbCurrIPAddr.ReadOnly = true;
            this.utbCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.utbCurrIPAddr.TabIndex = 5;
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
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 578);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 578);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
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
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measured Data ― Recorder";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.lblFileName);
            this.pBottom.Controls.Add(this.lblElapsed);
            this.pBottom.Controls.Add(this.ubStart);
            this.pBottom.Controls.Add(this.ubStop);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 602);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 11;
            // 
            // lblFileName
            // 
            this.lblFileName.ActiveLinkColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblFileName.ForeColor = System.Drawing.Color.White;
            this.lblFileName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFileName.LinkColor = System.Drawing.Color.White;
            this.lblFileName.Location = new System.Drawing.Point(9, 25);
            this.lblFileName.MinimumSize = new System.Drawing.Size(0, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(57, 15);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.TabStop = true;
            this.lblFileName.Text = "File Name";
            this.lblFileName.VisitedLinkColor = System.Drawing.Color.White;
            this.lblFileName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblFileName_LinkClicked);
            // 
            // lblElapsed
            // 
            this.lblElapsed.AutoSize = true;
            this.lblElapsed.ForeColor = System.Drawing.Color.White;
            this.lblElapsed.Location = new System.Drawing.Point(9, 8);
            this.lblElapsed.MinimumSize = new System.Drawing.Size(0, 17);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new System.Drawing.Size(76, 17);
            this.lblElapsed.TabIndex = 0;
            this.lblElapsed.Text = "Elapsed Time";
            this.lblElapsed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubStart
            // 
            this.ubStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubStart.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubStart.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubStart.Image = null;
            this.ubStart.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubStart.Location = new System.Drawing.Point(392, 7);
            this.ubStart.Name = "ubStart";
            this.ubStart.Size = new System.Drawing.Size(65, 22);
            this.ubStart.TabIndex = 3;
            this.ubStart.Text = "Record";
            this.ubStart.Click += new System.EventHandler(this.UbStart_Click);
            // 
            // ubStop
            // 
            this.ubStop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubStop.Enabled = false;
            this.ubStop.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubStop.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubStop.Image = null;
            this.ubStop.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubStop.Location = new System.Drawing.Point(463, 7);
            this.ubStop.Name = "ubStop";
            this.ubStop.Size = new System.Drawing.Size(65, 22);
            this.ubStop.TabIndex = 4;
            this.ubStop.Text = "Stop";
            this.ubStop.Click += new System.EventHandler(this.UbStop_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 2;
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
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 5;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.usWarning);
            this.usTitle2.Controls.Add(this.ubRefresh);
            this.usTitle2.Controls.Add(this.dvMenu1);
            this.usTitle2.Controls.Add(this.dvMenu2);
            this.usTitle2.Controls.Add(this.dvMenu3);
            this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(12, 133);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 9, 0);
            this.usTitle2.Size = new System.Drawing.Size(516, 459);
            this.usTitle2.TabIndex = 10;
            this.usTitle2.Title = "Category";
            this.usTitle2.EnabledChanged += new System.EventHandler(this.UsTitle2_EnabledChanged);
            // 
            // usWarning
            // 
            this.usWarning.AllowNarrowSetWidth = true;
            this.usWarning.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.usWarning.CustomObject = null;
            this.usWarning.Enabled = false;
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.usWarning.ForeColor = System.Drawing.Color.Maroon;
            this.usWarning.Location = new System.Drawing.Point(108, 218);
            this.usWarning.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usWarning.Name = "usWarning";
            this.usWarning.Offset = new System.Drawing.Point(1, 0);
            this.usWarning.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.usWarning.Size = new System.Drawing.Size(300, 23);
            this.usWarning.TabIndex = 4;
            this.usWarning.Text = "Now Loading ...";
            this.usWarning.Visible = false;
            // 
            // ubRefresh
            // 
            this.ubRefresh.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubRefresh.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubRefresh.BorderColorDisabled = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubRefresh.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubRefresh.Location = new System.Drawing.Point(461, 5);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size(50, 15);
            this.ubRefresh.TabIndex = 0;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.ThemeBackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubRefresh.ThemeBorderColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ubRefresh.UseGraphicPath = true;
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Click += new System.EventHandler(this.UbRefresh_Click);
            // 
            // dvMenu1
            // 
            this.dvMenu1.AllowDrop = true;
            this.dvMenu1.AllowUserToAddRows = false;
            this.dvMenu1.AllowUserToDeleteRows = false;
            this.dvMenu1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dvMenu1.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMenu1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMenu1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dvMenu1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMenu1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMenu1.ColumnHeadersHeight = 30;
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
            this.dvMenu1.Location = new System.Drawing.Point(9, 33);
            this.dvMenu1.Margin = new System.Windows.Forms.Padding(0, 26, 18, 9);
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
            this.dvMenu1.Size = new System.Drawing.Size(160, 417);
            this.dvMenu1.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "IPAddress";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn2.HeaderText = "IP Address";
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
            this.dvMenu2.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMenu2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMenu2.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dvMenu2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMenu2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvMenu2.ColumnHeadersHeight = 30;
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
            this.dvMenu2.Location = new System.Drawing.Point(178, 33);
            this.dvMenu2.Margin = new System.Windows.Forms.Padding(0, 26, 18, 9);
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
            this.dvMenu2.Size = new System.Drawing.Size(160, 417);
            this.dvMenu2.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "IPAddress";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "IP Address";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dvMenu3
            // 
            this.dvMenu3.AllowDrop = true;
            this.dvMenu3.AllowUserToAddRows = false;
            this.dvMenu3.AllowUserToDeleteRows = false;
            this.dvMenu3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.dvMenu3.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMenu3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMenu3.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dvMenu3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMenu3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dvMenu3.ColumnHeadersHeight = 30;
            this.dvMenu3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMenu3.ColumnHeadersVisible = false;
            this.dvMenu3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMenu3.DefaultCellStyle = dataGridViewCellStyle8;
            this.dvMenu3.EnableHeadersVisualStyles = false;
            this.dvMenu3.GridColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.dvMenu3.Location = new System.Drawing.Point(347, 33);
            this.dvMenu3.Margin = new System.Windows.Forms.Padding(0, 26, 0, 9);
            this.dvMenu3.MultiSelect = false;
            this.dvMenu3.Name = "dvMenu3";
            this.dvMenu3.ReadOnly = true;
            this.dvMenu3.RowHeadersVisible = false;
            this.dvMenu3.RowHeadersWidth = 35;
            this.dvMenu3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMenu3.RowTemplate.Height = 25;
            this.dvMenu3.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMenu3.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dvMenu3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMenu3.Size = new System.Drawing.Size(160, 417);
            this.dvMenu3.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "IPAddress";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn3.HeaderText = "IP Address";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MeasRecorder
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitle1);
            this.Controls.Add(this.userShapeSplit1);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MeasRecorder";
            this.Size = new System.Drawing.Size(540, 650);
            this.usTitle1.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.usTitle2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMenu3)).EndInit();
            this.ResumeLayout(false);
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
        private LanvoNix.Presentation.UserTextBox utbCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private System.Windows.Forms.DataGridView dvMenu1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ComboBox cboDefaultAggr;
        private LanvoNix.Presentation.UserLabel userShapeSplit1;
        private LanvoNix.Presentation.UserTextBox utbAggr;
        private LanvoNix.Presentation.UserTextBox utbIndex;
        private LanvoNix.Presentation.UserLabel uslAggr;
        private System.Windows.Forms.DataGridView dvMenu2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView dvMenu3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.SaveFileDialog sfdCsv;
        private LanvoNix.Presentation.UserGroupPanel usTitle1;
        private LanvoNix.Presentation.UserGroupPanel usTitle2;
        private LanvoNix.Presentation.UserButton ubRefresh;
        private System.Windows.Forms.Timer timRefresh;
        private System.Windows.Forms.ComboBox cboDuration;
        private LanvoNix.Presentation.UserLabel uslDuration;
        private System.Windows.Forms.Label lblElapsed;
        private LanvoNix.Presentation.UserShape usWarning;
        private System.Windows.Forms.LinkLabel lblFileName;
    }
}
