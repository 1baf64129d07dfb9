namespace LanvoNix.View.A2500.Custom
{
    partial class CustomExpressionSetupTable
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.ubShowAnnotation = new LanvoNix.Presentation.UserButton();
            this.ubAddEvent = new LanvoNix.Presentation.UserButton();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubUpdateVolume = new LanvoNix.Presentation.UserButton();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoltageType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAggregation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResultType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlowType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUniqueNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolumeGather = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVolumeIntegrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnableFinalScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFinalScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colScript = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResultData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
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
            this.colIndex,
            this.colEnable,
            this.colVoltageType,
            this.colAggregation,
            this.colResultType,
            this.colFlowType,
            this.colUniqueNumber,
            this.colVolumeGather,
            this.colVolumeIntegrate,
            this.colEnableFinalScale,
            this.colFinalScale,
            this.colScript,
            this.colResultData});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.Location = new System.Drawing.Point(21, 92);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new System.Drawing.Size(1158, 440);
            this.dvMain.TabIndex = 6;
            this.dvMain.TabStop = false;
            this.dvMain.DataSourceChanged += new System.EventHandler(this.DvMain_DataSourceChanged);
            this.dvMain.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvMain_CellBeginEdit);
            this.dvMain.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEndEdit);
            this.dvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvMain_KeyDown);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 2500;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // ubShowAnnotation
            // 
            this.ubShowAnnotation.AllowNarrowSetWidth = true;
            this.ubShowAnnotation.BorderCorner = 4;
            this.ubShowAnnotation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubShowAnnotation.Location = new System.Drawing.Point(314, 30);
            this.ubShowAnnotation.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.ubShowAnnotation.Name = "ubShowAnnotation";
            this.ubShowAnnotation.Size = new System.Drawing.Size(145, 23);
            this.ubShowAnnotation.TabIndex = 11;
            this.ubShowAnnotation.Text = "Show Global Annotation";
            this.ubShowAnnotation.UseMnemonic = false;
            this.ubShowAnnotation.Click += new System.EventHandler(this.UbShowAnnotation_Click);
            // 
            // ubAddEvent
            // 
            this.ubAddEvent.AllowNarrowSetWidth = true;
            this.ubAddEvent.BorderCorner = 4;
            this.ubAddEvent.Enabled = false;
            this.ubAddEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubAddEvent.Location = new System.Drawing.Point(219, 30);
            this.ubAddEvent.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.ubAddEvent.Name = "ubAddEvent";
            this.ubAddEvent.Size = new System.Drawing.Size(80, 23);
            this.ubAddEvent.TabIndex = 10;
            this.ubAddEvent.Text = "Add Setup";
            this.ubAddEvent.UseMnemonic = false;
            this.ubAddEvent.Click += new System.EventHandler(this.UbAddEvent_Click);
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 9;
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
            this.userShape3.TabIndex = 8;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(1181, 4);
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
            this.usRight.Location = new System.Drawing.Point(1190, 24);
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
            this.usTop.Size = new System.Drawing.Size(1200, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Custom Expression Setup — Main";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1200, 48);
            this.pBottom.TabIndex = 7;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(169, 23);
            this.cbAutoRefresh.TabIndex = 5;
            this.cbAutoRefresh.Text = "Auto-Polling – Check Result";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(1052, 7);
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
            this.userLoading.Location = new System.Drawing.Point(1024, 7);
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
            this.ubReset.Location = new System.Drawing.Point(1123, 7);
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
            this.usBottom.Size = new System.Drawing.Size(1176, 15);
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
            this.usTitle.Location = new System.Drawing.Point(12, 59);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(1176, 482);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Custom Expression Setup";
            // 
            // ubUpdateVolume
            // 
            this.ubUpdateVolume.AllowNarrowSetWidth = true;
            this.ubUpdateVolume.BorderCorner = 4;
            this.ubUpdateVolume.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubUpdateVolume.Location = new System.Drawing.Point(465, 30);
            this.ubUpdateVolume.Name = "ubUpdateVolume";
            this.ubUpdateVolume.Size = new System.Drawing.Size(145, 23);
            this.ubUpdateVolume.TabIndex = 12;
            this.ubUpdateVolume.Text = "Update All Volume Type";
            this.ubUpdateVolume.UseMnemonic = false;
            this.ubUpdateVolume.Click += new System.EventHandler(this.UbUpdateVolume_Click);
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIndex.Width = 45;
            // 
            // colEnable
            // 
            this.colEnable.HeaderText = "Expression Enable";
            this.colEnable.Name = "colEnable";
            this.colEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEnable.Width = 70;
            // 
            // colVoltageType
            // 
            this.colVoltageType.HeaderText = "Voltage Type";
            this.colVoltageType.Name = "colVoltageType";
            this.colVoltageType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVoltageType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltageType.Width = 55;
            // 
            // colAggregation
            // 
            this.colAggregation.HeaderText = "Aggregation\nType";
            this.colAggregation.Name = "colAggregation";
            this.colAggregation.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAggregation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAggregation.Width = 115;
            // 
            // colResultType
            // 
            this.colResultType.HeaderText = "Result\nType";
            this.colResultType.Name = "colResultType";
            this.colResultType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colResultType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colResultType.Width = 70;
            // 
            // colFlowType
            // 
            this.colFlowType.HeaderText = "Flow Type";
            this.colFlowType.Name = "colFlowType";
            this.colFlowType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFlowType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFlowType.Width = 60;
            // 
            // colUniqueNumber
            // 
            this.colUniqueNumber.HeaderText = "Unique Number";
            this.colUniqueNumber.Name = "colUniqueNumber";
            this.colUniqueNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colUniqueNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colUniqueNumber.Width = 60;
            // 
            // colVolumeGather
            // 
            this.colVolumeGather.HeaderText = "Volume Gathered";
            this.colVolumeGather.Name = "colVolumeGather";
            this.colVolumeGather.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVolumeGather.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVolumeGather.Width = 60;
            // 
            // colVolumeIntegrate
            // 
            this.colVolumeIntegrate.HeaderText = "Volume Integrated";
            this.colVolumeIntegrate.Name = "colVolumeIntegrate";
            this.colVolumeIntegrate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVolumeIntegrate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVolumeIntegrate.Width = 60;
            // 
            // colEnableFinalScale
            // 
            this.colEnableFinalScale.HeaderText = "Final Scale\nEnable";
            this.colEnableFinalScale.Name = "colEnableFinalScale";
            this.colEnableFinalScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnableFinalScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEnableFinalScale.Width = 70;
            // 
            // colFinalScale
            // 
            this.colFinalScale.HeaderText = "Final Scale\nValue";
            this.colFinalScale.Name = "colFinalScale";
            this.colFinalScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFinalScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colScript
            // 
            this.colScript.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colScript.HeaderText = "Script";
            this.colScript.MaxInputLength = 240;
            this.colScript.Name = "colScript";
            this.colScript.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colScript.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colResultData
            // 
            this.colResultData.HeaderText = "Result";
            this.colResultData.MaxInputLength = 50;
            this.colResultData.Name = "colResultData";
            this.colResultData.ReadOnly = true;
            this.colResultData.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colResultData.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colResultData.Width = 140;
            // 
            // CustomExpressionSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubUpdateVolume);
            this.Controls.Add(this.ubShowAnnotation);
            this.Controls.Add(this.ubAddEvent);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.dvMain);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "CustomExpressionSetupTable";
            this.Size = new System.Drawing.Size(1200, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);

        }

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
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserButton ubAddEvent;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserButton ubShowAnnotation;
        private LanvoNix.Presentation.UserButton ubUpdateVolume;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVoltageType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAggregation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlowType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUniqueNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeGather;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVolumeIntegrate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnableFinalScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFinalScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colScript;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultData;
    }
}
