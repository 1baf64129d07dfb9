namespace LanvoNix.View.A2500.Module
{
    partial class UnitGwDataBlockSetupTableV2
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
            this.dvSub = new System.Windows.Forms.DataGridView();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChnl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDevAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFuncCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReqAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndianByte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndianWord = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBitLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasured = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuredHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboSubunits = new System.Windows.Forms.ComboBox();
            this.dvHeader = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhModbus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhValueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhMeas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.ubAddEvent = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.cbBase1 = new System.Windows.Forms.CheckBox();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeader)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSub
            // 
            this.dvSub.AllowUserToAddRows = false;
            this.dvSub.AllowUserToDeleteRows = false;
            this.dvSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvSub.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSub.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvSub.ColumnHeadersHeight = 35;
            this.dvSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colModuleID,
            this.colModuleType,
            this.colChnl,
            this.colEnable,
            this.colPort,
            this.colDevAddr,
            this.colFuncCode,
            this.colReqAddr,
            this.colDataType,
            this.colEndianByte,
            this.colEndianWord,
            this.colBitLength,
            this.colMeasured,
            this.colMeasuredHex});
            this.dvSub.EnableHeadersVisualStyles = false;
            this.dvSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSub.Location = new System.Drawing.Point(21, 113);
            this.dvSub.Name = "dvSub";
            this.dvSub.RowHeadersVisible = false;
            this.dvSub.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSub.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSub.Size = new System.Drawing.Size(868, 419);
            this.dvSub.TabIndex = 9;
            this.dvSub.TabStop = false;
            this.dvSub.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellEndEdit);
            this.dvSub.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellEnter);
            this.dvSub.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvSub_CellFormatting);
            this.dvSub.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellLeave);
            this.dvSub.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSub_CellMouseClick);
            this.dvSub.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSub_CellMouseDoubleClick);
            this.dvSub.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSub_CellPainting);
            this.dvSub.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvSub_ColumnWidthChanged);
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Model";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Width = 60;
            // 
            // colChnl
            // 
            this.colChnl.HeaderText = "Chnl";
            this.colChnl.Name = "colChnl";
            this.colChnl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChnl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChnl.Width = 45;
            // 
            // colEnable
            // 
            this.colEnable.HeaderText = "Setup Enable";
            this.colEnable.Name = "colEnable";
            this.colEnable.ReadOnly = true;
            this.colEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEnable.Width = 60;
            // 
            // colPort
            // 
            this.colPort.HeaderText = "Port";
            this.colPort.Name = "colPort";
            this.colPort.ReadOnly = true;
            this.colPort.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPort.Width = 60;
            // 
            // colDevAddr
            // 
            this.colDevAddr.HeaderText = "Device ID";
            this.colDevAddr.Name = "colDevAddr";
            this.colDevAddr.ReadOnly = true;
            this.colDevAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDevAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDevAddr.Width = 45;
            // 
            // colFuncCode
            // 
            this.colFuncCode.HeaderText = "Func Code";
            this.colFuncCode.Name = "colFuncCode";
            this.colFuncCode.ReadOnly = true;
            this.colFuncCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFuncCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFuncCode.Width = 55;
            // 
            // colReqAddr
            // 
            this.colReqAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colReqAddr.HeaderText = "Request Address";
            this.colReqAddr.Name = "colReqAddr";
            this.colReqAddr.ReadOnly = true;
            this.colReqAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colReqAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.ReadOnly = true;
            this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Width = 65;
            // 
            // colEndianByte
            // 
            this.colEndianByte.HeaderText = "Endian (Byte)";
            this.colEndianByte.Name = "colEndianByte";
            this.colEndianByte.ReadOnly = true;
            this.colEndianByte.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEndianByte.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEndianByte.Width = 60;
            // 
            // colEndianWord
            // 
            this.colEndianWord.HeaderText = "Endian (Word)";
            this.colEndianWord.Name = "colEndianWord";
            this.colEndianWord.ReadOnly = true;
            this.colEndianWord.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEndianWord.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEndianWord.Width = 60;
            // 
            // colBitLength
            // 
            this.colBitLength.HeaderText = "Bit Length";
            this.colBitLength.Name = "colBitLength";
            this.colBitLength.Width = 60;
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
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new System.Drawing.Point(282, 30);
            this.cboSubunits.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new System.Drawing.Size(120, 23);
            this.cboSubunits.TabIndex = 38;
            this.cboSubunits.SelectedIndexChanged += new System.EventHandler(this.CboSubunits_SelectedIndexChanged);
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
            this.colhPort,
            this.colhModbus,
            this.colhValueType,
            this.colhMeas});
            this.dvHeader.EnableHeadersVisualStyles = false;
            this.dvHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeader.Location = new System.Drawing.Point(21, 92);
            this.dvHeader.Name = "dvHeader";
            this.dvHeader.ReadOnly = true;
            this.dvHeader.RowHeadersVisible = false;
            this.dvHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeader.RowTemplate.Height = 25;
            this.dvHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeader.Size = new System.Drawing.Size(868, 22);
            this.dvHeader.TabIndex = 41;
            this.dvHeader.TabStop = false;
            this.dvHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeader_CellPainting);
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 210;
            // 
            // colhPort
            // 
            this.colhPort.HeaderText = "Port";
            this.colhPort.Name = "colhPort";
            this.colhPort.ReadOnly = true;
            this.colhPort.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhPort.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhPort.Width = 60;
            // 
            // colhModbus
            // 
            this.colhModbus.HeaderText = "Modbus";
            this.colhModbus.Name = "colhModbus";
            this.colhModbus.ReadOnly = true;
            this.colhModbus.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhModbus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhModbus.Width = 202;
            // 
            // colhValueType
            // 
            this.colhValueType.HeaderText = "Value Type";
            this.colhValueType.Name = "colhValueType";
            this.colhValueType.ReadOnly = true;
            this.colhValueType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhValueType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhValueType.Width = 245;
            // 
            // colhMeas
            // 
            this.colhMeas.HeaderText = "Measured Data";
            this.colhMeas.Name = "colhMeas";
            this.colhMeas.ReadOnly = true;
            this.colhMeas.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhMeas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhMeas.Width = 150;
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 2000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // ubAddEvent
            // 
            this.ubAddEvent.AllowNarrowSetWidth = true;
            this.ubAddEvent.BorderCorner = 4;
            this.ubAddEvent.Enabled = false;
            this.ubAddEvent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubAddEvent.Location = new System.Drawing.Point(417, 30);
            this.ubAddEvent.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.ubAddEvent.Name = "ubAddEvent";
            this.ubAddEvent.Size = new System.Drawing.Size(80, 23);
            this.ubAddEvent.TabIndex = 40;
            this.ubAddEvent.Text = "Add Setup";
            this.ubAddEvent.UseMnemonic = false;
            this.ubAddEvent.Click += new System.EventHandler(this.UbAddEvent_Click);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.IsSplit = true;
            this.userShape1.Location = new System.Drawing.Point(216, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userShape1.MaximumRatio = 0.9F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShape1.Size = new System.Drawing.Size(60, 25);
            this.userShape1.TabIndex = 39;
            this.userShape1.Text = "Module ID Selection";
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
            this.usTitle.Size = new System.Drawing.Size(886, 482);
            this.usTitle.TabIndex = 12;
            this.usTitle.Text = "Data Block";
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
            this.usCurrIPAddr.TabIndex = 11;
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
            this.userShape3.TabIndex = 10;
            this.userShape3.Text = "IP Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(891, 4);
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
            this.usRight.Location = new System.Drawing.Point(900, 24);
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
            this.usTop.Size = new System.Drawing.Size(910, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Block Setup — Module GW[M]";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.cbBase1);
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(910, 48);
            this.pBottom.TabIndex = 7;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(158, 6);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(181, 23);
            this.cbAutoRefresh.TabIndex = 6;
            this.cbAutoRefresh.Text = "Auto-Polling – Measured Data";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // cbBase1
            // 
            this.cbBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbBase1.AutoSize = true;
            this.cbBase1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbBase1.ForeColor = System.Drawing.Color.White;
            this.cbBase1.Location = new System.Drawing.Point(12, 7);
            this.cbBase1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbBase1.MinimumSize = new System.Drawing.Size(0, 22);
            this.cbBase1.Name = "cbBase1";
            this.cbBase1.Size = new System.Drawing.Size(140, 22);
            this.cbBase1.TabIndex = 5;
            this.cbBase1.Text = "PLC Addresses (Base 1)";
            this.cbBase1.UseVisualStyleBackColor = true;
            this.cbBase1.CheckedChanged += new System.EventHandler(this.CbBase1_CheckedChanged);
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(762, 7);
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
            this.userLoading.Location = new System.Drawing.Point(734, 7);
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
            this.ubReset.Location = new System.Drawing.Point(833, 7);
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
            this.usBottom.Size = new System.Drawing.Size(886, 15);
            this.usBottom.TabIndex = 3;
            // 
            // UnitGwDataBlockSetupTableV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvHeader);
            this.Controls.Add(this.ubAddEvent);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.dvSub);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitGwDataBlockSetupTableV2";
            this.Size = new System.Drawing.Size(910, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeader)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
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
        private System.Windows.Forms.DataGridView dvSub;
        private System.Windows.Forms.CheckBox cbBase1;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel userShape1;
        private System.Windows.Forms.ComboBox cboSubunits;
        private LanvoNix.Presentation.UserButton ubAddEvent;
        private System.Windows.Forms.DataGridView dvHeader;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChnl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDevAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFuncCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReqAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndianByte;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndianWord;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBitLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasured;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuredHex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhPort;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhModbus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhValueType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhMeas;
    }
}
