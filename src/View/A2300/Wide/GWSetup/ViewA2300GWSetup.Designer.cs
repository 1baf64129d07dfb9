namespace LanvoNix.View.A2300.Wide.GWSetup
{
    partial class ViewA2300GWSetup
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
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValidity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuncCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReqAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBitLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuredHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhSetup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhMeasured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dvBase = new System.Windows.Forms.DataGridView();
            this.colIPAddr2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaudRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colParity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStopBits = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProtocol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitleGW = new LanvoNix.Presentation.UserShape();
            this.panel3 = new System.Windows.Forms.Panel();
            this.usTitleGWData = new LanvoNix.Presentation.UserShape();
            this.cbBase1 = new System.Windows.Forms.CheckBox();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvBase)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.AllowUserToResizeColumns = false;
            this.dvSetup.AllowUserToResizeRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeight = 38;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colChannel,
            this.colValidity,
            this.colDevID,
            this.colFuncCode,
            this.colReqAddr,
            this.colEndian,
            this.colDataType,
            this.colBitLength,
            this.colMeasured,
            this.colMeasuredHex});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(752, 219);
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
            this.colSubunitID.Width = 45;
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Chnl";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 45;
            // 
            // colValidity
            // 
            this.colValidity.HeaderText = "Setup Validity";
            this.colValidity.Name = "colValidity";
            this.colValidity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValidity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValidity.Width = 60;
            // 
            // colDevID
            // 
            this.colDevID.HeaderText = "Device ID";
            this.colDevID.Name = "colDevID";
            this.colDevID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDevID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevID.Width = 45;
            // 
            // colFuncCode
            // 
            this.colFuncCode.HeaderText = "Func Code";
            this.colFuncCode.Name = "colFuncCode";
            this.colFuncCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFuncCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncCode.Width = 45;
            // 
            // colReqAddr
            // 
            this.colReqAddr.HeaderText = "Address";
            this.colReqAddr.Name = "colReqAddr";
            this.colReqAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReqAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colReqAddr.Width = 80;
            // 
            // colEndian
            // 
            this.colEndian.HeaderText = "Endian Type";
            this.colEndian.Name = "colEndian";
            this.colEndian.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEndian.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEndian.Width = 50;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 60;
            // 
            // colBitLength
            // 
            this.colBitLength.HeaderText = "Bit Length";
            this.colBitLength.Name = "colBitLength";
            this.colBitLength.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBitLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBitLength.Width = 50;
            // 
            // colMeasured
            // 
            this.colMeasured.HeaderText = "Decimal";
            this.colMeasured.Name = "colMeasured";
            this.colMeasured.ReadOnly = true;
            this.colMeasured.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMeasured.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeasured.Width = 80;
            // 
            // colMeasuredHex
            // 
            this.colMeasuredHex.HeaderText = "Hex";
            this.colMeasuredHex.Name = "colMeasuredHex";
            this.colMeasuredHex.ReadOnly = true;
            this.colMeasuredHex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMeasuredHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeasuredHex.Width = 70;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 19);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(754, 245);
            this.panel1.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(752, 1);
            this.panel5.TabIndex = 1;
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
            this.colhSetup,
            this.colhVoltage,
            this.colhCurrent,
            this.colhMeasured});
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
            this.dvHeaderA.Size = new System.Drawing.Size(752, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 195;
            // 
            // colhSetup
            // 
            this.colhSetup.HeaderText = "Setup";
            this.colhSetup.Name = "colhSetup";
            this.colhSetup.ReadOnly = true;
            this.colhSetup.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhSetup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhSetup.Width = 60;
            // 
            // colhVoltage
            // 
            this.colhVoltage.HeaderText = "Modbus";
            this.colhVoltage.Name = "colhVoltage";
            this.colhVoltage.ReadOnly = true;
            this.colhVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhVoltage.Width = 170;
            // 
            // colhCurrent
            // 
            this.colhCurrent.HeaderText = "Value Type";
            this.colhCurrent.Name = "colhCurrent";
            this.colhCurrent.ReadOnly = true;
            this.colhCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCurrent.Width = 160;
            // 
            // colhMeasured
            // 
            this.colhMeasured.HeaderText = "Measured Data";
            this.colhMeasured.Name = "colhMeasured";
            this.colhMeasured.ReadOnly = true;
            this.colhMeasured.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhMeasured.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhMeasured.Width = 150;
            // 
            // scMain
            // 
            this.scMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scMain.IsSplitterFixed = true;
            this.scMain.Location = new System.Drawing.Point(13, 34);
            this.scMain.Name = "scMain";
            this.scMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.panel2);
            this.scMain.Panel1.Controls.Add(this.usTitleGW);
            this.scMain.Panel1.Controls.Add(this.panel3);
            this.scMain.Panel1MinSize = 50;
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.panel1);
            this.scMain.Panel2.Controls.Add(this.usTitleGWData);
            this.scMain.Panel2MinSize = 20;
            this.scMain.Size = new System.Drawing.Size(754, 508);
            this.scMain.SplitterDistance = 240;
            this.scMain.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel2.Controls.Add(this.dvBase);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 19);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(1);
            this.panel2.Size = new System.Drawing.Size(604, 221);
            this.panel2.TabIndex = 1;
            // 
            // dvBase
            // 
            this.dvBase.AllowUserToAddRows = false;
            this.dvBase.AllowUserToDeleteRows = false;
            this.dvBase.AllowUserToResizeColumns = false;
            this.dvBase.AllowUserToResizeRows = false;
            this.dvBase.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvBase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvBase.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvBase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr2,
            this.colSubunitID2,
            this.colBaudRate,
            this.colParity,
            this.colStopBits,
            this.colDelay,
            this.colProtocol});
            this.dvBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvBase.Location = new System.Drawing.Point(1, 1);
            this.dvBase.Name = "dvBase";
            this.dvBase.RowHeadersVisible = false;
            this.dvBase.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvBase.RowTemplate.Height = 25;
            this.dvBase.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvBase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvBase.Size = new System.Drawing.Size(602, 219);
            this.dvBase.TabIndex = 0;
            this.dvBase.TabStop = false;
            this.dvBase.DataSourceChanged += new System.EventHandler(this.DvBase_DataSourceChanged);
            this.dvBase.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvBase_CellEndEdit);
            this.dvBase.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvBase_CellEnter);
            this.dvBase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvBase_CellFormatting);
            this.dvBase.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvBase_CellMouseClick);
            this.dvBase.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvBase_CellMouseDoubleClick);
            this.dvBase.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvBase_CellPainting);
            this.dvBase.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.DvBase_CellParsing);
            this.dvBase.RaiseCellParsingUnderMono();
            this.dvBase.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvBase_CellValueChanged);
            this.dvBase.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvBase_EditingControlShowing);
            // 
            // colIPAddr2
            // 
            this.colIPAddr2.HeaderText = "IP address";
            this.colIPAddr2.Name = "colIPAddr2";
            this.colIPAddr2.ReadOnly = true;
            this.colIPAddr2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr2.Width = 105;
            // 
            // colSubunitID2
            // 
            this.colSubunitID2.HeaderText = "ID";
            this.colSubunitID2.Name = "colSubunitID2";
            this.colSubunitID2.ReadOnly = true;
            this.colSubunitID2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSubunitID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID2.Width = 45;
            // 
            // colBaudRate
            // 
            this.colBaudRate.HeaderText = "Bit Rate";
            this.colBaudRate.Name = "colBaudRate";
            this.colBaudRate.ReadOnly = true;
            this.colBaudRate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBaudRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBaudRate.Width = 120;
            // 
            // colParity
            // 
            this.colParity.HeaderText = "Parity Bit";
            this.colParity.Name = "colParity";
            this.colParity.ReadOnly = true;
            this.colParity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colParity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colParity.Width = 95;
            // 
            // colStopBits
            // 
            this.colStopBits.HeaderText = "Stop Bits";
            this.colStopBits.Name = "colStopBits";
            this.colStopBits.ReadOnly = true;
            this.colStopBits.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStopBits.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colStopBits.Width = 60;
            // 
            // colDelay
            // 
            this.colDelay.HeaderText = "Delay [msec]";
            this.colDelay.Name = "colDelay";
            this.colDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 60;
            // 
            // colProtocol
            // 
            this.colProtocol.HeaderText = "Response Timeout [msec]";
            this.colProtocol.Name = "colProtocol";
            this.colProtocol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colProtocol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // usTitleGW
            // 
            this.usTitleGW.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGW.AllowNarrowSetWidth = true;
            this.usTitleGW.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usTitleGW.BorderCorner = 0;
            this.usTitleGW.CustomObject = null;
            this.usTitleGW.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleGW.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleGW.Location = new System.Drawing.Point(0, 0);
            this.usTitleGW.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleGW.Name = "usTitleGW";
            this.usTitleGW.Offset = new System.Drawing.Point(6, 1);
            this.usTitleGW.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleGW.Size = new System.Drawing.Size(604, 19);
            this.usTitleGW.TabIndex = 0;
            this.usTitleGW.Text = "GW";
            this.usTitleGW.UseGraphicPath = true;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(604, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(150, 240);
            this.panel3.TabIndex = 2;
            // 
            // usTitleGWData
            // 
            this.usTitleGWData.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleGWData.AllowNarrowSetWidth = true;
            this.usTitleGWData.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usTitleGWData.BorderCorner = 0;
            this.usTitleGWData.CustomObject = null;
            this.usTitleGWData.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitleGWData.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleGWData.Location = new System.Drawing.Point(0, 0);
            this.usTitleGWData.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usTitleGWData.Name = "usTitleGWData";
            this.usTitleGWData.Offset = new System.Drawing.Point(6, 1);
            this.usTitleGWData.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitleGWData.Size = new System.Drawing.Size(754, 19);
            this.usTitleGWData.TabIndex = 0;
            this.usTitleGWData.Text = "GW Channels";
            this.usTitleGWData.UseGraphicPath = true;
            // 
            // cbBase1
            // 
            this.cbBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbBase1.AutoSize = true;
            this.cbBase1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbBase1.ForeColor = System.Drawing.Color.White;
            this.cbBase1.Location = new System.Drawing.Point(199, 7);
            this.cbBase1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbBase1.MinimumSize = new System.Drawing.Size(0, 22);
            this.cbBase1.Name = "cbBase1";
            this.cbBase1.Size = new System.Drawing.Size(140, 22);
            this.cbBase1.TabIndex = 1;
            this.cbBase1.Text = "PLC Addresses (Base 1)";
            this.cbBase1.UseVisualStyleBackColor = true;
            this.cbBase1.CheckedChanged += new System.EventHandler(this.CbBase1_CheckedChanged);
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(13, 7);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 22);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(180, 22);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling Of Measurement";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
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
            this.ubClose.Location = new System.Drawing.Point(761, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(770, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.cbBase1);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(780, 48);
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
            this.usBottom.Size = new System.Drawing.Size(756, 15);
            this.usBottom.TabIndex = 5;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(631, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 3;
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
            this.usReset.Location = new System.Drawing.Point(702, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 4;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(603, 7);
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
            this.usTop.Size = new System.Drawing.Size(780, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "GW Setup [Raw Level]";
            // 
            // ViewA2300GWSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.scMain);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300GWSetup";
            this.Size = new System.Drawing.Size(780, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvBase)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dvBase;
        private LanvoNix.Presentation.UserShape usTitleGWData;
        private System.Windows.Forms.CheckBox cbBase1;
        private LanvoNix.Presentation.UserShape usTitleGW;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValidity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuncCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReqAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndian;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBitLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasured;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuredHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhSetup;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhMeasured;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaudRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colParity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStopBits;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProtocol;
    }
}
