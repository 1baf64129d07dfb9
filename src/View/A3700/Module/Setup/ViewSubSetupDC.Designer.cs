namespace LanvoNix.View.A3700.Module.Setup {
	partial class ViewSubSetupDC {
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose( bool disposing ) {
			if( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region 구성 요소 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.pnlDO = new System.Windows.Forms.Panel();
			this.dvDO = new System.Windows.Forms.DataGridView();
			this.colChannelDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOutputPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDigitalOutputMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDigitalOutputInterruptState = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDigitalOutParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCountablePulseParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCountablePulseValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMaxPulseCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCountablePulseLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTimedLatchTimeout = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.pnlDI = new System.Windows.Forms.Panel();
			this.dvDI = new System.Windows.Forms.DataGridView();
			this.colChannelDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colInputPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colActiveWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colDigitalInputEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlDC = new System.Windows.Forms.Panel();
			this.dvDC = new System.Windows.Forms.DataGridView();
			this.colChannelDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEventEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAbsoluteEnabe = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colMinMeasurementValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colShuntRatingCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colShuntVoltageDrop = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label1 = new System.Windows.Forms.Label();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubApply = new LanvoNix.Presentation.UserButton();
			this.ubRefresh = new LanvoNix.Presentation.UserButton();
			this.pnlDO.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
			this.pnlDI.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvDI)).BeginInit();
			this.pnlDC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvDC)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlDO
			// 
			this.pnlDO.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pnlDO.Controls.Add( this.dvDO );
			this.pnlDO.Location = new System.Drawing.Point( 7, 27 );
			this.pnlDO.Margin = new System.Windows.Forms.Padding( 6, 3, 6, 3 );
			this.pnlDO.Name = "pnlDO";
			this.pnlDO.Padding = new System.Windows.Forms.Padding( 1 );
			this.pnlDO.Size = new System.Drawing.Size( 912, 64 );
			this.pnlDO.TabIndex = 2;
			// 
			// dvDO
			// 
			this.dvDO.AllowUserToAddRows = false;
			this.dvDO.AllowUserToDeleteRows = false;
			this.dvDO.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvDO.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvDO.ColumnHeadersHeight = 38;
			this.dvDO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvDO.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDO,
            this.colOutputPolarity,
            this.colDigitalOutputMode,
            this.colDigitalOutputInterruptState,
            this.colDigitalOutParam,
            this.colPeriod,
            this.colOnTime,
            this.colCountablePulseParam,
            this.colCountablePulseValue,
            this.colMaxPulseCommand,
            this.colCountablePulseLimit,
            this.colTimedLatchTimeout} );
			this.dvDO.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvDO.Location = new System.Drawing.Point( 1, 1 );
			this.dvDO.Name = "dvDO";
			this.dvDO.RowHeadersVisible = false;
			this.dvDO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvDO.RowTemplate.Height = 25;
			this.dvDO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvDO.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dvDO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvDO.Size = new System.Drawing.Size( 910, 62 );
			this.dvDO.TabIndex = 0;
			this.dvDO.TabStop = false;
			// 
			// colChannelDO
			// 
			this.colChannelDO.Frozen = true;
			this.colChannelDO.HeaderText = "DO Channel";
			this.colChannelDO.Name = "colChannelDO";
			this.colChannelDO.ReadOnly = true;
			this.colChannelDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelDO.Width = 60;
			// 
			// colOutputPolarity
			// 
			this.colOutputPolarity.Frozen = true;
			this.colOutputPolarity.HeaderText = "Polarity";
			this.colOutputPolarity.Name = "colOutputPolarity";
			this.colOutputPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colOutputPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colOutputPolarity.Width = 95;
			// 
			// colDigitalOutputMode
			// 
			this.colDigitalOutputMode.Frozen = true;
			this.colDigitalOutputMode.HeaderText = "Output Mode";
			this.colDigitalOutputMode.Name = "colDigitalOutputMode";
			this.colDigitalOutputMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDigitalOutputMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDigitalOutputMode.Width = 115;
			// 
			// colDigitalOutputInterruptState
			// 
			this.colDigitalOutputInterruptState.Frozen = true;
			this.colDigitalOutputInterruptState.HeaderText = "Interrupt Enable";
			this.colDigitalOutputInterruptState.Name = "colDigitalOutputInterruptState";
			this.colDigitalOutputInterruptState.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDigitalOutputInterruptState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDigitalOutputInterruptState.Width = 55;
			// 
			// colDigitalOutParam
			// 
			this.colDigitalOutParam.Frozen = true;
			this.colDigitalOutParam.HeaderText = "Output Param";
			this.colDigitalOutParam.Name = "colDigitalOutParam";
			this.colDigitalOutParam.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDigitalOutParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDigitalOutParam.Width = 95;
			// 
			// colPeriod
			// 
			this.colPeriod.Frozen = true;
			this.colPeriod.HeaderText = "Period [msec]";
			this.colPeriod.Name = "colPeriod";
			this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colPeriod.Width = 49;
			// 
			// colOnTime
			// 
			this.colOnTime.Frozen = true;
			this.colOnTime.HeaderText = "OnTime [msec]";
			this.colOnTime.Name = "colOnTime";
			this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colOnTime.Width = 49;
			// 
			// colCountablePulseParam
			// 
			this.colCountablePulseParam.Frozen = true;
			this.colCountablePulseParam.HeaderText = "Countable Pulse Param";
			this.colCountablePulseParam.Name = "colCountablePulseParam";
			this.colCountablePulseParam.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCountablePulseParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCountablePulseParam.Width = 90;
			// 
			// colCountablePulseValue
			// 
			this.colCountablePulseValue.Frozen = true;
			this.colCountablePulseValue.HeaderText = "Countable Pulse Value";
			this.colCountablePulseValue.Name = "colCountablePulseValue";
			this.colCountablePulseValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCountablePulseValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCountablePulseValue.Width = 73;
			// 
			// colMaxPulseCommand
			// 
			this.colMaxPulseCommand.Frozen = true;
			this.colMaxPulseCommand.HeaderText = "Max Pulse Command";
			this.colMaxPulseCommand.Name = "colMaxPulseCommand";
			this.colMaxPulseCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMaxPulseCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMaxPulseCommand.Width = 68;
			// 
			// colCountablePulseLimit
			// 
			this.colCountablePulseLimit.Frozen = true;
			this.colCountablePulseLimit.HeaderText = "Countable Pulse Limit";
			this.colCountablePulseLimit.Name = "colCountablePulseLimit";
			this.colCountablePulseLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCountablePulseLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCountablePulseLimit.Width = 72;
			// 
			// colTimedLatchTimeout
			// 
			this.colTimedLatchTimeout.Frozen = true;
			this.colTimedLatchTimeout.HeaderText = "Timed Latch Timeout [min]";
			this.colTimedLatchTimeout.Name = "colTimedLatchTimeout";
			this.colTimedLatchTimeout.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTimedLatchTimeout.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTimedLatchTimeout.Width = 90;
			// 
			// cmsEmpty
			// 
			this.cmsEmpty.Name = "cmsEmpty";
			this.cmsEmpty.Size = new System.Drawing.Size( 61, 4 );
			// 
			// pnlDI
			// 
			this.pnlDI.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pnlDI.Controls.Add( this.dvDI );
			this.pnlDI.Location = new System.Drawing.Point( 7, 97 );
			this.pnlDI.Margin = new System.Windows.Forms.Padding( 6, 3, 6, 3 );
			this.pnlDI.Name = "pnlDI";
			this.pnlDI.Padding = new System.Windows.Forms.Padding( 1 );
			this.pnlDI.Size = new System.Drawing.Size( 421, 139 );
			this.pnlDI.TabIndex = 3;
			// 
			// dvDI
			// 
			this.dvDI.AllowUserToAddRows = false;
			this.dvDI.AllowUserToDeleteRows = false;
			this.dvDI.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvDI.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvDI.ColumnHeadersHeight = 38;
			this.dvDI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvDI.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDI,
            this.colInputPolarity,
            this.colActiveWidth,
            this.colDigitalInputEvent,
            this.colHoldTime} );
			this.dvDI.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvDI.Location = new System.Drawing.Point( 1, 1 );
			this.dvDI.Name = "dvDI";
			this.dvDI.RowHeadersVisible = false;
			this.dvDI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvDI.RowTemplate.Height = 25;
			this.dvDI.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvDI.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dvDI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvDI.Size = new System.Drawing.Size( 419, 137 );
			this.dvDI.TabIndex = 0;
			this.dvDI.TabStop = false;
			// 
			// colChannelDI
			// 
			this.colChannelDI.Frozen = true;
			this.colChannelDI.HeaderText = "DI Channel";
			this.colChannelDI.Name = "colChannelDI";
			this.colChannelDI.ReadOnly = true;
			this.colChannelDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelDI.Width = 60;
			// 
			// colInputPolarity
			// 
			this.colInputPolarity.Frozen = true;
			this.colInputPolarity.HeaderText = "Polarity";
			this.colInputPolarity.Name = "colInputPolarity";
			this.colInputPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colInputPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colInputPolarity.Width = 95;
			// 
			// colActiveWidth
			// 
			this.colActiveWidth.Frozen = true;
			this.colActiveWidth.HeaderText = "Active Width [msec]";
			this.colActiveWidth.Name = "colActiveWidth";
			this.colActiveWidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colActiveWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colActiveWidth.Width = 85;
			// 
			// colDigitalInputEvent
			// 
			this.colDigitalInputEvent.Frozen = true;
			this.colDigitalInputEvent.HeaderText = "Input Event";
			this.colDigitalInputEvent.Name = "colDigitalInputEvent";
			this.colDigitalInputEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colDigitalInputEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colDigitalInputEvent.Width = 85;
			// 
			// colHoldTime
			// 
			this.colHoldTime.Frozen = true;
			this.colHoldTime.HeaderText = "Hold Time [sec]";
			this.colHoldTime.Name = "colHoldTime";
			this.colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHoldTime.Width = 95;
			// 
			// pnlDC
			// 
			this.pnlDC.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.pnlDC.Controls.Add( this.dvDC );
			this.pnlDC.Location = new System.Drawing.Point( 7, 242 );
			this.pnlDC.Margin = new System.Windows.Forms.Padding( 6, 3, 6, 3 );
			this.pnlDC.Name = "pnlDC";
			this.pnlDC.Padding = new System.Windows.Forms.Padding( 1 );
			this.pnlDC.Size = new System.Drawing.Size( 726, 120 );
			this.pnlDC.TabIndex = 4;
			// 
			// dvDC
			// 
			this.dvDC.AllowUserToAddRows = false;
			this.dvDC.AllowUserToDeleteRows = false;
			this.dvDC.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dvDC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvDC.ColumnHeadersHeight = 38;
			this.dvDC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvDC.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDC,
            this.colEventEnable,
            this.colAbsoluteEnabe,
            this.colThreshold,
            this.colHysteresis,
            this.colMinMeasurementValue,
            this.colShuntRatingCurrent,
            this.colShuntVoltageDrop} );
			this.dvDC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dvDC.Location = new System.Drawing.Point( 1, 1 );
			this.dvDC.Name = "dvDC";
			this.dvDC.RowHeadersVisible = false;
			this.dvDC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvDC.RowTemplate.Height = 27;
			this.dvDC.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvDC.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.dvDC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvDC.Size = new System.Drawing.Size( 724, 118 );
			this.dvDC.TabIndex = 0;
			this.dvDC.TabStop = false;
			// 
			// colChannelDC
			// 
			this.colChannelDC.Frozen = true;
			this.colChannelDC.HeaderText = "DC Channel";
			this.colChannelDC.Name = "colChannelDC";
			this.colChannelDC.ReadOnly = true;
			this.colChannelDC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannelDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannelDC.Width = 60;
			// 
			// colEventEnable
			// 
			this.colEventEnable.Frozen = true;
			this.colEventEnable.HeaderText = "Event Enable";
			this.colEventEnable.Name = "colEventEnable";
			this.colEventEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colEventEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colEventEnable.Width = 95;
			// 
			// colAbsoluteEnabe
			// 
			this.colAbsoluteEnabe.Frozen = true;
			this.colAbsoluteEnabe.HeaderText = "Absolute Enable";
			this.colAbsoluteEnabe.Name = "colAbsoluteEnabe";
			this.colAbsoluteEnabe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAbsoluteEnabe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAbsoluteEnabe.Width = 85;
			// 
			// colThreshold
			// 
			this.colThreshold.Frozen = true;
			this.colThreshold.HeaderText = "Threshold";
			this.colThreshold.Name = "colThreshold";
			this.colThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colThreshold.Width = 85;
			// 
			// colHysteresis
			// 
			this.colHysteresis.Frozen = true;
			this.colHysteresis.HeaderText = "Hysteresis";
			this.colHysteresis.Name = "colHysteresis";
			this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHysteresis.Width = 85;
			// 
			// colMinMeasurementValue
			// 
			this.colMinMeasurementValue.Frozen = true;
			this.colMinMeasurementValue.HeaderText = "Min Measurement Value [%FS]";
			this.colMinMeasurementValue.Name = "colMinMeasurementValue";
			this.colMinMeasurementValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colMinMeasurementValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colMinMeasurementValue.Width = 110;
			// 
			// colShuntRatingCurrent
			// 
			this.colShuntRatingCurrent.Frozen = true;
			this.colShuntRatingCurrent.HeaderText = "Shunt Resistor Rated Current [A]";
			this.colShuntRatingCurrent.Name = "colShuntRatingCurrent";
			this.colShuntRatingCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colShuntRatingCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colShuntRatingCurrent.Width = 115;
			// 
			// colShuntVoltageDrop
			// 
			this.colShuntVoltageDrop.Frozen = true;
			this.colShuntVoltageDrop.HeaderText = "Shunt Resistor Voltage [mV]";
			this.colShuntVoltageDrop.Name = "colShuntVoltageDrop";
			this.colShuntVoltageDrop.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colShuntVoltageDrop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colShuntVoltageDrop.Width = 90;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font( "Segoe UI", 8F );
			this.label1.ForeColor = System.Drawing.Color.DarkRed;
			this.label1.Location = new System.Drawing.Point( 742, 242 );
			this.label1.Margin = new System.Windows.Forms.Padding( 3, 1, 3, 1 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 171, 31 );
			this.label1.TabIndex = 5;
			this.label1.Text = "1) Full-scale voltage is 200 [V]\r\n2) Full-scale voltage is 100 [mV]";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font( "Segoe UI", 12F, System.Drawing.FontStyle.Bold );
			this.usTop.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))) );
			this.usTop.Location = new System.Drawing.Point( 1, 1 );
			this.usTop.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 3 );
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point( 4, 0 );
			this.usTop.Size = new System.Drawing.Size( 924, 20 );
			this.usTop.TabIndex = 0;
			this.usTop.Text = "DC Module";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font( "Marlett", 9F );
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb( ((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))) );
			this.ubClose.Location = new System.Drawing.Point( 906, 4 );
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point( 1, 0 );
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size( 16, 16 );
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler( this.ubClose_Click );
			// 
			// ubApply
			// 
			this.ubApply.BorderCorner = 4;
			this.ubApply.Location = new System.Drawing.Point( 783, 339 );
			this.ubApply.Name = "ubApply";
			this.ubApply.Size = new System.Drawing.Size( 65, 23 );
			this.ubApply.TabIndex = 7;
			this.ubApply.Text = "Apply";
			this.ubApply.UseMnemonic = false;
			this.ubApply.Click += new System.EventHandler( this.ubApply_Click );
			// 
			// ubRefresh
			// 
			this.ubRefresh.BorderCorner = 4;
			this.ubRefresh.Location = new System.Drawing.Point( 854, 339 );
			this.ubRefresh.Margin = new System.Windows.Forms.Padding( 3, 3, 6, 3 );
			this.ubRefresh.Name = "ubRefresh";
			this.ubRefresh.Size = new System.Drawing.Size( 65, 23 );
			this.ubRefresh.TabIndex = 6;
			this.ubRefresh.Text = "Refresh";
			this.ubRefresh.UseMnemonic = false;
			this.ubRefresh.Click += new System.EventHandler( this.ubRefresh_Click );
			// 
			// ViewSubSetupDC
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add( this.ubApply );
			this.Controls.Add( this.ubRefresh );
			this.Controls.Add( this.ubClose );
			this.Controls.Add( this.label1 );
			this.Controls.Add( this.pnlDC );
			this.Controls.Add( this.pnlDI );
			this.Controls.Add( this.pnlDO );
			this.Controls.Add( this.usTop );
			this.Font = new System.Drawing.Font( "Segoe UI", 9F );
			this.Margin = new System.Windows.Forms.Padding( 0, 0, 0, 1 );
			this.Name = "ViewSubSetupDC";
			this.Padding = new System.Windows.Forms.Padding( 1, 1, 1, 3 );
			this.Size = new System.Drawing.Size( 926, 368 );
			this.pnlDO.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
			this.pnlDI.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.dvDI)).EndInit();
			this.pnlDC.ResumeLayout( false );
			((System.ComponentModel.ISupportInitialize)(this.dvDC)).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		private Presentation.UserMenuTitle usTop;
		private System.Windows.Forms.Panel pnlDO;
		private System.Windows.Forms.DataGridView dvDO;
		private System.Windows.Forms.ContextMenuStrip cmsEmpty;
		private System.Windows.Forms.Panel pnlDI;
		private System.Windows.Forms.DataGridView dvDI;
		private System.Windows.Forms.Panel pnlDC;
		private System.Windows.Forms.DataGridView dvDC;
		private System.Windows.Forms.Label label1;
		private Presentation.UserButtonSide ubClose;
		private Presentation.UserButton ubApply;
		private Presentation.UserButton ubRefresh;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDO;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOutputPolarity;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDigitalOutputMode;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDigitalOutputInterruptState;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDigitalOutParam;
		private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCountablePulseParam;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCountablePulseValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMaxPulseCommand;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCountablePulseLimit;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTimedLatchTimeout;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colInputPolarity;
		private System.Windows.Forms.DataGridViewTextBoxColumn colActiveWidth;
		private System.Windows.Forms.DataGridViewTextBoxColumn colDigitalInputEvent;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDC;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEventEnable;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAbsoluteEnabe;
		private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
		private System.Windows.Forms.DataGridViewTextBoxColumn colMinMeasurementValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn colShuntRatingCurrent;
		private System.Windows.Forms.DataGridViewTextBoxColumn colShuntVoltageDrop;
	}
}
