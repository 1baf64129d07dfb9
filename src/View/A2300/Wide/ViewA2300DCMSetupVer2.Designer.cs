namespace LanvoNix.View.A2300.Wide
{
    partial class ViewA2300DCMSetupVer2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVoltReverse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVWindow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIWindow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPeriodTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAutoClearTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSep = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.usTitleDCM = new LanvoNix.Presentation.UserShape();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvOther = new System.Windows.Forms.DataGridView();
            this.colOtherAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherChnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherEventType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherSrcSelection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherThreshold2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherTimeDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOtherEnableEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitleDCMEvent = new LanvoNix.Presentation.UserShape();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.userSideDock1 = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colModel,
            this.colVoltReverse,
            this.colVWindow,
            this.colVMin,
            this.colIWindow,
            this.colIMin,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPeriodTime,
            this.colDOOnTime,
            this.colAutoClearTime,
            this.colEventMode});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(952, 195);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.DvSetup_DataSourceChanged);
            this.dvSetup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellEndEdit);
            this.dvSetup.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellEnter);
            this.dvSetup.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DvSetup_CellParsing);
            this.dvSetup.RaiseCellParsingUnderMono();
            this.dvSetup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSetup_CellValueChanged);
            this.dvSetup.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvSetup_EditingControlShowing);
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
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.ReadOnly = true;
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 95;
            // 
            // colVoltReverse
            // 
            this.colVoltReverse.HeaderText = "Voltage Polarity";
            this.colVoltReverse.Name = "colVoltReverse";
            this.colVoltReverse.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVoltReverse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVoltReverse.Width = 50;
            // 
            // colVWindow
            // 
            this.colVWindow.HeaderText = "Aggr. Window [msec]";
            this.colVWindow.Name = "colVWindow";
            this.colVWindow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVWindow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVWindow.Width = 52;
            // 
            // colVMin
            // 
            this.colVMin.HeaderText = "Minimum Measurement Ratio [% FS]";
            this.colVMin.Name = "colVMin";
            this.colVMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colVMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colVMin.Width = 77;
            // 
            // colIWindow
            // 
            this.colIWindow.HeaderText = "Aggr. Window [msec]";
            this.colIWindow.Name = "colIWindow";
            this.colIWindow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIWindow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIWindow.Width = 52;
            // 
            // colIMin
            // 
            this.colIMin.HeaderText = "Minimum Measurement Ratio [% FS]";
            this.colIMin.Name = "colIMin";
            this.colIMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIMin.Width = 77;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 50;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "Mode";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 110;
            // 
            // colDOPeriodTime
            // 
            this.colDOPeriodTime.HeaderText = "Period Time [sec]";
            this.colDOPeriodTime.Name = "colDOPeriodTime";
            this.colDOPeriodTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPeriodTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPeriodTime.Width = 46;
            // 
            // colDOOnTime
            // 
            this.colDOOnTime.HeaderText = "On Time [sec]";
            this.colDOOnTime.Name = "colDOOnTime";
            this.colDOOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOOnTime.Width = 46;
            // 
            // colAutoClearTime
            // 
            this.colAutoClearTime.HeaderText = "Alarm Auto Clear Time [min]";
            this.colAutoClearTime.Name = "colAutoClearTime";
            this.colAutoClearTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAutoClearTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAutoClearTime.Width = 75;
            // 
            // colEventMode
            // 
            this.colEventMode.HeaderText = "Event Detection Mode";
            this.colEventMode.Name = "colEventMode";
            this.colEventMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventMode.Width = 65;
            // 
            // pSep
            // 
            this.pSep.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSep.Location = new System.Drawing.Point(1, 24);
            this.pSep.Name = "pSep";
            this.pSep.Size = new System.Drawing.Size(952, 1);
            this.pSep.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhVoltage,
            this.colhCurrent,
            this.colhDO,
            this.colhEvent});
            this.dvHeaderA.Dock = System.Windows.Forms.DockStyle.Top;
            this.dvHeaderA.Location = new System.Drawing.Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvHeaderA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new System.Drawing.Size(952, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 235;
            // 
            // colhVoltage
            // 
            this.colhVoltage.HeaderText = "Voltage";
            this.colhVoltage.Name = "colhVoltage";
            this.colhVoltage.ReadOnly = true;
            this.colhVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhVoltage.Width = 179;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Current";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 129;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 252;
            // 
            // colhEvent
            // 
            this.colhEvent.HeaderText = "Event";
            this.colhEvent.Name = "colhEvent";
            this.colhEvent.ReadOnly = true;
            this.colhEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEvent.Width = 140;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.Location = new System.Drawing.Point(13, 34);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.usTitleDCM);
            this.scMain.Panel1MinSize = 80;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel3);
            this.scMain.Panel2.Controls.Add(this.usTitleDCMEvent);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(954, 508);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvSetup);
            this.panel2.Controls.Add(this.pSep);
            this.panel2.Controls.Add(this.dvHeaderA);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(954, 221);
            this.panel2.TabIndex = 1;
            // 
            // usTitleDCM
            // 
            this.usTitleDCM.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDCM.AllowNarrowSetWidth = true;
            this.usTitleDCM.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usTitleDCM.BorderCorner = 0;
            this.usTitleDCM.CustomObject = null;
            this.usTitleDCM.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleDCM.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDCM.Location = new System.Drawing.Point(0, 0);
            this.usTitleDCM.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleDCM.Name = "usTitleDCM";
            this.usTitleDCM.Offset = new System.Drawing.Point(6, 1);
            this.usTitleDCM.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDCM.Size = new System.Drawing.Size(954, 19);
            this.usTitleDCM.TabIndex = 0;
            this.usTitleDCM.Text = "DCM";
            this.usTitleDCM.UseGraphicPath = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel3.Controls.Add(this.dvOther);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 19);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(1);
            this.panel3.Size = new System.Drawing.Size(954, 245);
            this.panel3.TabIndex = 1;
            // 
            // dvOther
            // 
            this.dvOther.AllowUserToAddRows = false;
            this.dvOther.AllowUserToDeleteRows = false;
            this.dvOther.AllowUserToResizeColumns = false;
            this.dvOther.AllowUserToResizeRows = false;
            this.dvOther.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvOther.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvOther.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvOther.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOther.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOtherAddr,
            this.colOtherID,
            this.colOtherModel,
            this.colOtherChnl,
            this.colOtherEventType,
            this.colOtherSrcSelection,
            this.colOtherThreshold,
            this.colOtherThreshold2,
            this.colOtherHysteresis,
            this.colOtherTimeDelay,
            this.colOtherEnableEvent});
            this.dvOther.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvOther.Location = new System.Drawing.Point(1, 1);
            this.dvOther.Name = "dvOther";
            this.dvOther.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvOther.RowHeadersVisible = false;
            this.dvOther.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvOther.RowTemplate.Height = 25;
            this.dvOther.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOther.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvOther.Size = new System.Drawing.Size(952, 243);
            this.dvOther.TabIndex = 0;
            this.dvOther.TabStop = false;
            this.dvOther.DataSourceChanged += new System.EventHandler(this.DvOther_DataSourceChanged);
            this.dvOther.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvOther_CellEndEdit);
            this.dvOther.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvOther_CellEnter);
            this.dvOther.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvOther_CellFormatting);
            this.dvOther.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvOther_CellMouseClick);
            this.dvOther.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvOther_CellMouseDoubleClick);
            this.dvOther.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvOther_CellPainting);
            this.dvOther.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DvOther_CellParsing);
            this.dvOther.RaiseCellParsingUnderMono();
            this.dvOther.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvOther_CellValueChanged);
            this.dvOther.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvOther_EditingControlShowing);
            // 
            // colOtherAddr
            // 
            this.colOtherAddr.HeaderText = "IP address";
            this.colOtherAddr.Name = "colOtherAddr";
            this.colOtherAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherAddr.Width = 105;
            // 
            // colOtherID
            // 
            this.colOtherID.HeaderText = "ID";
            this.colOtherID.Name = "colOtherID";
            this.colOtherID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherID.Width = 35;
            // 
            // colOtherModel
            // 
            this.colOtherModel.HeaderText = "Model";
            this.colOtherModel.Name = "colOtherModel";
            this.colOtherModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherModel.Width = 95;
            // 
            // colOtherChnl
            // 
            this.colOtherChnl.HeaderText = "Chnl";
            this.colOtherChnl.Name = "colOtherChnl";
            this.colOtherChnl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherChnl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherChnl.Width = 55;
            // 
            // colOtherEventType
            // 
            this.colOtherEventType.HeaderText = "Event Type";
            this.colOtherEventType.Name = "colOtherEventType";
            this.colOtherEventType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherEventType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherEventType.Width = 85;
            // 
            // colOtherSrcSelection
            // 
            this.colOtherSrcSelection.HeaderText = "Source Selection";
            this.colOtherSrcSelection.Name = "colOtherSrcSelection";
            this.colOtherSrcSelection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherSrcSelection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherSrcSelection.Width = 80;
            // 
            // colOtherThreshold
            // 
            this.colOtherThreshold.HeaderText = "Threshold";
            this.colOtherThreshold.Name = "colOtherThreshold";
            this.colOtherThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherThreshold.Width = 105;
            // 
            // colOtherThreshold2
            // 
            this.colOtherThreshold2.HeaderText = "Low Limit";
            this.colOtherThreshold2.Name = "colOtherThreshold2";
            this.colOtherThreshold2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherThreshold2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherThreshold2.Width = 105;
            // 
            // colOtherHysteresis
            // 
            this.colOtherHysteresis.HeaderText = "Hysteresis [%]";
            this.colOtherHysteresis.Name = "colOtherHysteresis";
            this.colOtherHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherHysteresis.Width = 110;
            // 
            // colOtherTimeDelay
            // 
            this.colOtherTimeDelay.HeaderText = "Time Delay [sec]";
            this.colOtherTimeDelay.Name = "colOtherTimeDelay";
            this.colOtherTimeDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherTimeDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherTimeDelay.Width = 80;
            // 
            // colOtherEnableEvent
            // 
            this.colOtherEnableEvent.HeaderText = "Enable Event DO";
            this.colOtherEnableEvent.Name = "colOtherEnableEvent";
            this.colOtherEnableEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOtherEnableEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOtherEnableEvent.Width = 80;
            // 
            // usTitleDCMEvent
            // 
            this.usTitleDCMEvent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDCMEvent.AllowNarrowSetWidth = true;
            this.usTitleDCMEvent.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usTitleDCMEvent.BorderCorner = 0;
            this.usTitleDCMEvent.CustomObject = null;
            this.usTitleDCMEvent.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleDCMEvent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDCMEvent.Location = new System.Drawing.Point(0, 0);
            this.usTitleDCMEvent.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleDCMEvent.Name = "usTitleDCMEvent";
            this.usTitleDCMEvent.Offset = new System.Drawing.Point(6, 1);
            this.usTitleDCMEvent.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleDCMEvent.Size = new System.Drawing.Size(954, 19);
            this.usTitleDCMEvent.TabIndex = 0;
            this.usTitleDCMEvent.Text = "DCM Events";
            this.usTitleDCMEvent.UseGraphicPath = true;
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
            this.ubClose.Location = new System.Drawing.Point(961, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // userSideDock1
            // 
            this.userSideDock1.Dock = System.Windows.Forms.DockStyle.Right;
            this.userSideDock1.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.userSideDock1.Location = new System.Drawing.Point(970, 24);
            this.userSideDock1.Margin = new System.Windows.Forms.Padding(0);
            this.userSideDock1.Name = "userSideDock1";
            this.userSideDock1.Size = new System.Drawing.Size(10, 528);
            this.userSideDock1.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(980, 48);
            this.pBottom.TabIndex = 5;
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
            this.usBottom.Size = new System.Drawing.Size(956, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(831, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(902, 7);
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
            this.userLoading.Location = new System.Drawing.Point(803, 7);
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
            this.usTop.Size = new System.Drawing.Size(980, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DCM Setup";
            // 
            // ViewA2300DCMSetupVer2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userSideDock1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.scMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300DCMSetupVer2";
            this.Size = new System.Drawing.Size(980, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOther)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.Panel pSep;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel2;
        private LanvoNix.Presentation.UserShape usTitleDCM;
        private System.Windows.Forms.Panel panel3;
        private LanvoNix.Presentation.UserShape usTitleDCMEvent;
        private System.Windows.Forms.DataGridView dvOther;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock userSideDock1;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVoltReverse;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVWindow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIWindow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPeriodTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAutoClearTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherChnl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherEventType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherSrcSelection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherThreshold2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherHysteresis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherTimeDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOtherEnableEvent;
    }
}
