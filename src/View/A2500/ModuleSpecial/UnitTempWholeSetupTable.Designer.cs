namespace LanvoNix.View.A2500.ModuleSpecial
{
    partial class UnitTempWholeSetupTable
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>사용 중인 모든 리소스를 정리합니다.</summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true 이고, 그렇지 않으면 false 입니다.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvHeaderDigitalIO = new System.Windows.Forms.DataGridView();
            this.dvDigitalIO = new System.Windows.Forms.DataGridView();
            this.colAddressDIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleIDDIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDIPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPulsePeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOPulseOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tlpMaster = new System.Windows.Forms.TableLayoutPanel();
            this.pInterface = new LanvoNix.Presentation.UserGroupPanel();
            this.dvHeaderInterface = new System.Windows.Forms.DataGridView();
            this.colhBaseIF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEventReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBacklight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBuzzer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvInterface = new System.Windows.Forms.DataGridView();
            this.colAddressIF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleIDIF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventResetForDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventResetForButton = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSummaryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrendInterval = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetupExit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBluTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBluBrightness = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBluContrast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBuzzerOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pDigitalIO = new LanvoNix.Presentation.UserGroupPanel();
            this.pEvent = new LanvoNix.Presentation.UserGroupPanel();
            this.dvHeaderEvent = new System.Windows.Forms.DataGridView();
            this.colhBaseEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCommonEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDiffEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvEvent = new System.Windows.Forms.DataGridView();
            this.colAddressEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleIDEV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleSelect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOTrigger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelectA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelectB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.colhBaseDIO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderDigitalIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvDigitalIO)).BeginInit();
            this.tlpMaster.SuspendLayout();
            this.pInterface.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderInterface)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvInterface)).BeginInit();
            this.pDigitalIO.SuspendLayout();
            this.pEvent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvEvent)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvHeaderDigitalIO
            // 
            this.dvHeaderDigitalIO.AllowUserToAddRows = false;
            this.dvHeaderDigitalIO.AllowUserToDeleteRows = false;
            this.dvHeaderDigitalIO.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvHeaderDigitalIO.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvHeaderDigitalIO.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeaderDigitalIO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderDigitalIO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvHeaderDigitalIO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvHeaderDigitalIO.ColumnHeadersHeight = 22;
            this.dvHeaderDigitalIO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderDigitalIO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBaseDIO,
            this.colhDI,
            this.colhDO});
            this.dvHeaderDigitalIO.EnableHeadersVisualStyles = false;
            this.dvHeaderDigitalIO.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeaderDigitalIO.Location = new System.Drawing.Point(9, 33);
            this.dvHeaderDigitalIO.Name = "dvHeaderDigitalIO";
            this.dvHeaderDigitalIO.ReadOnly = true;
            this.dvHeaderDigitalIO.RowHeadersVisible = false;
            this.dvHeaderDigitalIO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderDigitalIO.RowTemplate.Height = 25;
            this.dvHeaderDigitalIO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderDigitalIO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderDigitalIO.Size = new System.Drawing.Size(643, 22);
            this.dvHeaderDigitalIO.TabIndex = 1;
            this.dvHeaderDigitalIO.TabStop = false;
            this.dvHeaderDigitalIO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeaderDigitalIO_CellPainting);
            // 
            // dvDigitalIO
            // 
            this.dvDigitalIO.AllowUserToAddRows = false;
            this.dvDigitalIO.AllowUserToDeleteRows = false;
            this.dvDigitalIO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvDigitalIO.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvDigitalIO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDigitalIO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvDigitalIO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvDigitalIO.ColumnHeadersHeight = 35;
            this.dvDigitalIO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDigitalIO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddressDIO,
            this.colModuleIDDIO,
            this.colDIPolarity,
            this.colDOPolarity,
            this.colDOType,
            this.colDOPulsePeriod,
            this.colDOPulseOnTime,
            this.colControl});
            this.dvDigitalIO.EnableHeadersVisualStyles = false;
            this.dvDigitalIO.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvDigitalIO.Location = new System.Drawing.Point(9, 54);
            this.dvDigitalIO.Name = "dvDigitalIO";
            this.dvDigitalIO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDigitalIO.RowHeadersVisible = false;
            this.dvDigitalIO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDigitalIO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDigitalIO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDigitalIO.Size = new System.Drawing.Size(643, 58);
            this.dvDigitalIO.TabIndex = 2;
            this.dvDigitalIO.TabStop = false;
            this.dvDigitalIO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDigitalIO_CellBeginEdit);
            this.dvDigitalIO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDigitalIO_CellEndEdit);
            this.dvDigitalIO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDigitalIO_CellEnter);
            this.dvDigitalIO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDigitalIO_CellFormatting);
            this.dvDigitalIO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDigitalIO_CellLeave);
            this.dvDigitalIO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDigitalIO_CellMouseClick);
            this.dvDigitalIO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDigitalIO_CellMouseDoubleClick);
            this.dvDigitalIO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDigitalIO_CellPainting);
            this.dvDigitalIO.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvDigitalIO_ColumnWidthChanged);
            // 
            // colAddressDIO
            // 
            this.colAddressDIO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddressDIO.HeaderText = "IP Address";
            this.colAddressDIO.Name = "colAddressDIO";
            this.colAddressDIO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAddressDIO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleIDDIO
            // 
            this.colModuleIDDIO.HeaderText = "ID";
            this.colModuleIDDIO.Name = "colModuleIDDIO";
            this.colModuleIDDIO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleIDDIO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleIDDIO.Width = 45;
            // 
            // colDIPolarity
            // 
            this.colDIPolarity.HeaderText = "DI Polarity";
            this.colDIPolarity.Name = "colDIPolarity";
            this.colDIPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDIPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDIPolarity.Width = 80;
            // 
            // colDOPolarity
            // 
            this.colDOPolarity.HeaderText = "DO Polarity";
            this.colDOPolarity.Name = "colDOPolarity";
            this.colDOPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPolarity.Width = 80;
            // 
            // colDOType
            // 
            this.colDOType.HeaderText = "DO Type";
            this.colDOType.Name = "colDOType";
            this.colDOType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOType.Width = 80;
            // 
            // colDOPulsePeriod
            // 
            this.colDOPulsePeriod.HeaderText = "Pulse Period [sec]";
            this.colDOPulsePeriod.Name = "colDOPulsePeriod";
            this.colDOPulsePeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPulsePeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPulsePeriod.Width = 80;
            // 
            // colDOPulseOnTime
            // 
            this.colDOPulseOnTime.HeaderText = "Pulse On-Time\u2009[sec]";
            this.colDOPulseOnTime.Name = "colDOPulseOnTime";
            this.colDOPulseOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOPulseOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOPulseOnTime.Width = 80;
            // 
            // colControl
            // 
            this.colControl.HeaderText = "DO Control";
            this.colControl.Name = "colControl";
            this.colControl.ReadOnly = true;
            this.colControl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colControl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colControl.Width = 85;
            // 
            // tlpMaster
            // 
            this.tlpMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpMaster.ColumnCount = 3;
            this.tlpMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 661F));
            this.tlpMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpMaster.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaster.Controls.Add(this.pInterface, 0, 0);
            this.tlpMaster.Controls.Add(this.pDigitalIO, 0, 2);
            this.tlpMaster.Controls.Add(this.pEvent, 0, 4);
            this.tlpMaster.Location = new System.Drawing.Point(12, 35);
            this.tlpMaster.Margin = new System.Windows.Forms.Padding(2, 8, 2, 8);
            this.tlpMaster.Name = "tlpMaster";
            this.tlpMaster.RowCount = 5;
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpMaster.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMaster.Size = new System.Drawing.Size(936, 506);
            this.tlpMaster.TabIndex = 4;
            // 
            // pInterface
            // 
            this.pInterface.Alignment = System.Drawing.StringAlignment.Near;
            this.tlpMaster.SetColumnSpan(this.pInterface, 3);
            this.pInterface.Controls.Add(this.dvHeaderInterface);
            this.pInterface.Controls.Add(this.dvInterface);
            this.pInterface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pInterface.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pInterface.LineAlignment = System.Drawing.StringAlignment.Near;
            this.pInterface.Location = new System.Drawing.Point(0, 0);
            this.pInterface.Margin = new System.Windows.Forms.Padding(0);
            this.pInterface.Name = "pInterface";
            this.pInterface.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.pInterface.Size = new System.Drawing.Size(936, 121);
            this.pInterface.TabIndex = 0;
            this.pInterface.Title = "Interface";
            // 
            // dvHeaderInterface
            // 
            this.dvHeaderInterface.AllowUserToAddRows = false;
            this.dvHeaderInterface.AllowUserToDeleteRows = false;
            this.dvHeaderInterface.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvHeaderInterface.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvHeaderInterface.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeaderInterface.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderInterface.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvHeaderInterface.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvHeaderInterface.ColumnHeadersHeight = 22;
            this.dvHeaderInterface.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderInterface.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBaseIF,
            this.colhEventReset,
            this.colhSystem,
            this.colhBacklight,
            this.colhBuzzer});
            this.dvHeaderInterface.EnableHeadersVisualStyles = false;
            this.dvHeaderInterface.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeaderInterface.Location = new System.Drawing.Point(9, 33);
            this.dvHeaderInterface.Name = "dvHeaderInterface";
            this.dvHeaderInterface.ReadOnly = true;
            this.dvHeaderInterface.RowHeadersVisible = false;
            this.dvHeaderInterface.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderInterface.RowTemplate.Height = 25;
            this.dvHeaderInterface.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderInterface.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderInterface.Size = new System.Drawing.Size(918, 22);
            this.dvHeaderInterface.TabIndex = 1;
            this.dvHeaderInterface.TabStop = false;
            this.dvHeaderInterface.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeaderInterface_CellPainting);
            // 
            // colhBaseIF
            // 
            this.colhBaseIF.HeaderText = "Base Information";
            this.colhBaseIF.Name = "colhBaseIF";
            this.colhBaseIF.ReadOnly = true;
            this.colhBaseIF.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBaseIF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBaseIF.Width = 157;
            // 
            // colhEventReset
            // 
            this.colhEventReset.HeaderText = "Event Reset";
            this.colhEventReset.Name = "colhEventReset";
            this.colhEventReset.ReadOnly = true;
            this.colhEventReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEventReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEventReset.Width = 140;
            // 
            // colhSystem
            // 
            this.colhSystem.HeaderText = "Measurement";
            this.colhSystem.Name = "colhSystem";
            this.colhSystem.ReadOnly = true;
            this.colhSystem.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhSystem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhSystem.Width = 235;
            // 
            // colhBacklight
            // 
            this.colhBacklight.HeaderText = "LCD Backlight";
            this.colhBacklight.Name = "colhBacklight";
            this.colhBacklight.ReadOnly = true;
            this.colhBacklight.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBacklight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBacklight.Width = 170;
            // 
            // colhBuzzer
            // 
            this.colhBuzzer.HeaderText = "Buzzer";
            this.colhBuzzer.Name = "colhBuzzer";
            this.colhBuzzer.ReadOnly = true;
            this.colhBuzzer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBuzzer.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBuzzer.Width = 215;
            // 
            // dvInterface
            // 
            this.dvInterface.AllowUserToAddRows = false;
            this.dvInterface.AllowUserToDeleteRows = false;
            this.dvInterface.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvInterface.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvInterface.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvInterface.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvInterface.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvInterface.ColumnHeadersHeight = 35;
            this.dvInterface.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvInterface.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddressIF,
            this.colModuleIDIF,
            this.colEventResetForDI,
            this.colEventResetForButton,
            this.colSummaryType,
            this.colTrendInterval,
            this.colSetupExit,
            this.colBluTimeout,
            this.colBluBrightness,
            this.colBluContrast,
            this.colBuzzerEnable,
            this.colBuzzerPeriod,
            this.colBuzzerOnTime});
            this.dvInterface.EnableHeadersVisualStyles = false;
            this.dvInterface.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvInterface.Location = new System.Drawing.Point(9, 54);
            this.dvInterface.Name = "dvInterface";
            this.dvInterface.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvInterface.RowHeadersVisible = false;
            this.dvInterface.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvInterface.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvInterface.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvInterface.Size = new System.Drawing.Size(918, 58);
            this.dvInterface.TabIndex = 2;
            this.dvInterface.TabStop = false;
            this.dvInterface.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvInterface_CellEndEdit);
            this.dvInterface.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvInterface_CellEnter);
            this.dvInterface.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvInterface_CellFormatting);
            this.dvInterface.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvInterface_CellLeave);
            this.dvInterface.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvInterface_CellMouseClick);
            this.dvInterface.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvInterface_CellMouseDoubleClick);
            this.dvInterface.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvInterface_CellPainting);
            this.dvInterface.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvInterface_ColumnWidthChanged);
            // 
            // colAddressIF
            // 
            this.colAddressIF.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddressIF.HeaderText = "IP Address";
            this.colAddressIF.Name = "colAddressIF";
            this.colAddressIF.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAddressIF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleIDIF
            // 
            this.colModuleIDIF.HeaderText = "ID";
            this.colModuleIDIF.Name = "colModuleIDIF";
            this.colModuleIDIF.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleIDIF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleIDIF.Width = 45;
            // 
            // colEventResetForDI
            // 
            this.colEventResetForDI.HeaderText = "DI Reset";
            this.colEventResetForDI.Name = "colEventResetForDI";
            this.colEventResetForDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventResetForDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventResetForDI.Width = 70;
            // 
            // colEventResetForButton
            // 
            this.colEventResetForButton.HeaderText = "Button Reset";
            this.colEventResetForButton.Name = "colEventResetForButton";
            this.colEventResetForButton.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventResetForButton.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventResetForButton.Width = 70;
            // 
            // colSummaryType
            // 
            this.colSummaryType.HeaderText = "Summary Type";
            this.colSummaryType.Name = "colSummaryType";
            this.colSummaryType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSummaryType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSummaryType.Width = 75;
            // 
            // colTrendInterval
            // 
            this.colTrendInterval.HeaderText = "Trend Interval [min]";
            this.colTrendInterval.Name = "colTrendInterval";
            this.colTrendInterval.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTrendInterval.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrendInterval.Width = 80;
            // 
            // colSetupExit
            // 
            this.colSetupExit.HeaderText = "Setup Exit Timeout [sec]";
            this.colSetupExit.Name = "colSetupExit";
            this.colSetupExit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetupExit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSetupExit.Width = 80;
            // 
            // colBluTimeout
            // 
            this.colBluTimeout.HeaderText = "Timeout [sec]";
            this.colBluTimeout.Name = "colBluTimeout";
            this.colBluTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBluTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBluTimeout.Width = 55;
            // 
            // colBluBrightness
            // 
            this.colBluBrightness.HeaderText = "Brightness [%]";
            this.colBluBrightness.Name = "colBluBrightness";
            this.colBluBrightness.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBluBrightness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBluBrightness.Width = 60;
            // 
            // colBluContrast
            // 
            this.colBluContrast.HeaderText = "Contrast [%]";
            this.colBluContrast.Name = "colBluContrast";
            this.colBluContrast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBluContrast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBluContrast.Width = 55;
            // 
            // colBuzzerEnable
            // 
            this.colBuzzerEnable.HeaderText = "Interface";
            this.colBuzzerEnable.Name = "colBuzzerEnable";
            this.colBuzzerEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerEnable.Width = 65;
            // 
            // colBuzzerPeriod
            // 
            this.colBuzzerPeriod.HeaderText = "Pulse Period [sec]";
            this.colBuzzerPeriod.Name = "colBuzzerPeriod";
            this.colBuzzerPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerPeriod.Width = 70;
            // 
            // colBuzzerOnTime
            // 
            this.colBuzzerOnTime.HeaderText = "Pulse On-Time\u2009[sec]";
            this.colBuzzerOnTime.Name = "colBuzzerOnTime";
            this.colBuzzerOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colBuzzerOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colBuzzerOnTime.Width = 80;
            // 
            // pDigitalIO
            // 
            this.pDigitalIO.Alignment = System.Drawing.StringAlignment.Near;
            this.pDigitalIO.Controls.Add(this.dvHeaderDigitalIO);
            this.pDigitalIO.Controls.Add(this.dvDigitalIO);
            this.pDigitalIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDigitalIO.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pDigitalIO.LineAlignment = System.Drawing.StringAlignment.Near;
            this.pDigitalIO.Location = new System.Drawing.Point(0, 127);
            this.pDigitalIO.Margin = new System.Windows.Forms.Padding(0);
            this.pDigitalIO.Name = "pDigitalIO";
            this.pDigitalIO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.pDigitalIO.Size = new System.Drawing.Size(661, 121);
            this.pDigitalIO.TabIndex = 0;
            this.pDigitalIO.Title = "Digital IO";
            // 
            // pEvent
            // 
            this.pEvent.Alignment = System.Drawing.StringAlignment.Near;
            this.pEvent.Controls.Add(this.dvHeaderEvent);
            this.pEvent.Controls.Add(this.dvEvent);
            this.pEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEvent.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.pEvent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.pEvent.Location = new System.Drawing.Point(0, 254);
            this.pEvent.Margin = new System.Windows.Forms.Padding(0);
            this.pEvent.Name = "pEvent";
            this.pEvent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.pEvent.Size = new System.Drawing.Size(661, 252);
            this.pEvent.TabIndex = 0;
            this.pEvent.Title = "Event";
            // 
            // dvHeaderEvent
            // 
            this.dvHeaderEvent.AllowUserToAddRows = false;
            this.dvHeaderEvent.AllowUserToDeleteRows = false;
            this.dvHeaderEvent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvHeaderEvent.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvHeaderEvent.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeaderEvent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderEvent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvHeaderEvent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvHeaderEvent.ColumnHeadersHeight = 22;
            this.dvHeaderEvent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderEvent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBaseEV,
            this.colhCommonEV,
            this.colhDiffEV});
            this.dvHeaderEvent.EnableHeadersVisualStyles = false;
            this.dvHeaderEvent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvHeaderEvent.Location = new System.Drawing.Point(9, 33);
            this.dvHeaderEvent.Name = "dvHeaderEvent";
            this.dvHeaderEvent.ReadOnly = true;
            this.dvHeaderEvent.RowHeadersVisible = false;
            this.dvHeaderEvent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderEvent.RowTemplate.Height = 25;
            this.dvHeaderEvent.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvHeaderEvent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderEvent.Size = new System.Drawing.Size(643, 22);
            this.dvHeaderEvent.TabIndex = 1;
            this.dvHeaderEvent.TabStop = false;
            this.dvHeaderEvent.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeaderEvent_CellPainting);
            // 
            // colhBaseEV
            // 
            this.colhBaseEV.HeaderText = "Base Information";
            this.colhBaseEV.Name = "colhBaseEV";
            this.colhBaseEV.ReadOnly = true;
            this.colhBaseEV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBaseEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBaseEV.Width = 227;
            // 
            // colhCommonEV
            // 
            this.colhCommonEV.HeaderText = "Common Event Setup";
            this.colhCommonEV.Name = "colhCommonEV";
            this.colhCommonEV.ReadOnly = true;
            this.colhCommonEV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCommonEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCommonEV.Width = 275;
            // 
            // colhDiffEV
            // 
            this.colhDiffEV.HeaderText = "Event Setup For Diff";
            this.colhDiffEV.Name = "colhDiffEV";
            this.colhDiffEV.ReadOnly = true;
            this.colhDiffEV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDiffEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDiffEV.Width = 140;
            // 
            // dvEvent
            // 
            this.dvEvent.AllowUserToAddRows = false;
            this.dvEvent.AllowUserToDeleteRows = false;
            this.dvEvent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvEvent.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvEvent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvEvent.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvEvent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvEvent.ColumnHeadersHeight = 35;
            this.dvEvent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvEvent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddressEV,
            this.colModuleIDEV,
            this.colModuleSelect,
            this.colFunction,
            this.colThreshold,
            this.colDelay,
            this.colDOTrigger,
            this.colSelectA,
            this.colSelectB});
            this.dvEvent.EnableHeadersVisualStyles = false;
            this.dvEvent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvEvent.Location = new System.Drawing.Point(9, 54);
            this.dvEvent.Name = "dvEvent";
            this.dvEvent.RowHeadersVisible = false;
            this.dvEvent.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvEvent.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvEvent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvEvent.Size = new System.Drawing.Size(643, 189);
            this.dvEvent.TabIndex = 2;
            this.dvEvent.TabStop = false;
            this.dvEvent.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvEvent_CellEndEdit);
            this.dvEvent.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvEvent_CellEnter);
            this.dvEvent.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvEvent_CellFormatting);
            this.dvEvent.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvEvent_CellLeave);
            this.dvEvent.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvEvent_CellMouseClick);
            this.dvEvent.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvEvent_CellMouseDoubleClick);
            this.dvEvent.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvEvent_CellPainting);
            this.dvEvent.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvEvent_ColumnWidthChanged);
            // 
            // colAddressEV
            // 
            this.colAddressEV.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddressEV.HeaderText = "IP Address";
            this.colAddressEV.Name = "colAddressEV";
            this.colAddressEV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAddressEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleIDEV
            // 
            this.colModuleIDEV.HeaderText = "ID";
            this.colModuleIDEV.Name = "colModuleIDEV";
            this.colModuleIDEV.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleIDEV.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleIDEV.Width = 45;
            // 
            // colModuleSelect
            // 
            this.colModuleSelect.HeaderText = "Event Selection";
            this.colModuleSelect.Name = "colModuleSelect";
            this.colModuleSelect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleSelect.Width = 70;
            // 
            // colFunction
            // 
            this.colFunction.HeaderText = "Function";
            this.colFunction.Name = "colFunction";
            this.colFunction.ReadOnly = true;
            this.colFunction.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFunction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFunction.Width = 60;
            // 
            // colThreshold
            // 
            this.colThreshold.HeaderText = "Threshold";
            this.colThreshold.Name = "colThreshold";
            this.colThreshold.ReadOnly = true;
            this.colThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThreshold.Width = 70;
            // 
            // colDelay
            // 
            this.colDelay.HeaderText = "Time Delay [msec]";
            this.colDelay.Name = "colDelay";
            this.colDelay.ReadOnly = true;
            this.colDelay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDelay.Width = 70;
            // 
            // colDOTrigger
            // 
            this.colDOTrigger.HeaderText = "DO Notification";
            this.colDOTrigger.Name = "colDOTrigger";
            this.colDOTrigger.ReadOnly = true;
            this.colDOTrigger.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOTrigger.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOTrigger.Width = 75;
            // 
            // colSelectA
            // 
            this.colSelectA.HeaderText = "Sensor ID Selection A";
            this.colSelectA.Name = "colSelectA";
            this.colSelectA.ReadOnly = true;
            this.colSelectA.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelectA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSelectA.Width = 70;
            // 
            // colSelectB
            // 
            this.colSelectB.HeaderText = "Sensor ID Selection B";
            this.colSelectB.Name = "colSelectB";
            this.colSelectB.ReadOnly = true;
            this.colSelectB.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSelectB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSelectB.Width = 70;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(941, 4);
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
            this.usRight.Location = new System.Drawing.Point(950, 24);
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
            this.usTop.Size = new System.Drawing.Size(960, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "TEMP Setup";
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
            this.pBottom.Size = new System.Drawing.Size(960, 48);
            this.pBottom.TabIndex = 5;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(812, 7);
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
            this.userLoading.Location = new System.Drawing.Point(784, 7);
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
            this.ubReset.Location = new System.Drawing.Point(883, 7);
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
            this.usBottom.Size = new System.Drawing.Size(936, 15);
            this.usBottom.TabIndex = 3;
            // 
            // colhBaseDIO
            // 
            this.colhBaseDIO.HeaderText = "Base Information";
            this.colhBaseDIO.Name = "colhBaseDIO";
            this.colhBaseDIO.ReadOnly = true;
            this.colhBaseDIO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBaseDIO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBaseDIO.Width = 157;
            // 
            // colhDI
            // 
            this.colhDI.HeaderText = "Digital Input";
            this.colhDI.Name = "colhDI";
            this.colhDI.ReadOnly = true;
            this.colhDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDI.Width = 80;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 405;
            // 
            // UnitTempWholeSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpMaster);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitTempWholeSetupTable";
            this.Size = new System.Drawing.Size(960, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderDigitalIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvDigitalIO)).EndInit();
            this.tlpMaster.ResumeLayout(false);
            this.pInterface.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderInterface)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvInterface)).EndInit();
            this.pDigitalIO.ResumeLayout(false);
            this.pEvent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvEvent)).EndInit();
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
        private System.Windows.Forms.DataGridView dvDigitalIO;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private System.Windows.Forms.DataGridView dvHeaderDigitalIO;
        private LanvoNix.Presentation.UserGroupPanel pDigitalIO;
        private System.Windows.Forms.TableLayoutPanel tlpMaster;
        private System.Windows.Forms.DataGridView dvHeaderInterface;
        private System.Windows.Forms.DataGridView dvInterface;
        private LanvoNix.Presentation.UserGroupPanel pInterface;
        private System.Windows.Forms.DataGridView dvHeaderEvent;
        private System.Windows.Forms.DataGridView dvEvent;
        private LanvoNix.Presentation.UserGroupPanel pEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBaseEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCommonEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDiffEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBaseIF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEventReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhSystem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBacklight;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBuzzer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressIF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleIDIF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventResetForDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventResetForButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSummaryType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrendInterval;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSetupExit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBluTimeout;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBluBrightness;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBluContrast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuzzerEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuzzerPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBuzzerOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleIDEV;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFunction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOTrigger;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelectA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelectB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddressDIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleIDDIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDIPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPulsePeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOPulseOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBaseDIO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDO;
    }
}
