namespace LanvoNix.View.A3700.Module.Setup
{
    partial class ViewSubSetupELD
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
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pnlELD = new System.Windows.Forms.Panel();
            this.dvELD = new System.Windows.Forms.DataGridView();
            this.colChannelELD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctBurdenResistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colZctInternalResistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRms = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.ubRefresh = new LanvoNix.Presentation.UserButton();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.pnlDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
            this.pnlELD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvELD)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDO
            // 
            this.pnlDO.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlDO.Controls.Add(this.dvDO);
            this.pnlDO.Location = new System.Drawing.Point(7, 27);
            this.pnlDO.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pnlDO.Name = "pnlDO";
            this.pnlDO.Padding = new System.Windows.Forms.Padding(1);
            this.pnlDO.Size = new System.Drawing.Size(912, 64);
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
            this.dvDO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.colTimedLatchTimeout});
            this.dvDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvDO.Location = new System.Drawing.Point(1, 1);
            this.dvDO.Name = "dvDO";
            this.dvDO.RowHeadersVisible = false;
            this.dvDO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDO.RowTemplate.Height = 25;
            this.dvDO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDO.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvDO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDO.Size = new System.Drawing.Size(910, 62);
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
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(924, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "ELD Module";
            // 
            // pnlELD
            // 
            this.pnlELD.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlELD.Controls.Add(this.dvELD);
            this.pnlELD.Location = new System.Drawing.Point(7, 97);
            this.pnlELD.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pnlELD.Name = "pnlELD";
            this.pnlELD.Padding = new System.Windows.Forms.Padding(1);
            this.pnlELD.Size = new System.Drawing.Size(609, 189);
            this.pnlELD.TabIndex = 3;
            // 
            // dvELD
            // 
            this.dvELD.AllowUserToAddRows = false;
            this.dvELD.AllowUserToDeleteRows = false;
            this.dvELD.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvELD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvELD.ColumnHeadersHeight = 38;
            this.dvELD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvELD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelELD,
            this.colEventEnable,
            this.colZctBurdenResistance,
            this.colZctInternalResistance,
            this.colRms,
            this.colThreshold,
            this.colHysteresis});
            this.dvELD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvELD.Location = new System.Drawing.Point(1, 1);
            this.dvELD.Name = "dvELD";
            this.dvELD.RowHeadersVisible = false;
            this.dvELD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvELD.RowTemplate.Height = 25;
            this.dvELD.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvELD.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvELD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvELD.Size = new System.Drawing.Size(607, 187);
            this.dvELD.TabIndex = 0;
            this.dvELD.TabStop = false;
            // 
            // colChannelELD
            // 
            this.colChannelELD.Frozen = true;
            this.colChannelELD.HeaderText = "ELD Channel";
            this.colChannelELD.Name = "colChannelELD";
            this.colChannelELD.ReadOnly = true;
            this.colChannelELD.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelELD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelELD.Width = 60;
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
            // colZctBurdenResistance
            // 
            this.colZctBurdenResistance.Frozen = true;
            this.colZctBurdenResistance.HeaderText = "ZCT Burden Resist. [Ω]";
            this.colZctBurdenResistance.Name = "colZctBurdenResistance";
            this.colZctBurdenResistance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctBurdenResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctBurdenResistance.Width = 85;
            // 
            // colZctInternalResistance
            // 
            this.colZctInternalResistance.Frozen = true;
            this.colZctInternalResistance.HeaderText = "ZCT Internal Resist. [Ω]";
            this.colZctInternalResistance.Name = "colZctInternalResistance";
            this.colZctInternalResistance.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colZctInternalResistance.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colZctInternalResistance.Width = 85;
            // 
            // colRms
            // 
            this.colRms.Frozen = true;
            this.colRms.HeaderText = "RMS Type";
            this.colRms.Name = "colRms";
            this.colRms.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRms.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRms.Width = 95;
            // 
            // colThreshold
            // 
            this.colThreshold.Frozen = true;
            this.colThreshold.HeaderText = "Threshold [A]";
            this.colThreshold.Name = "colThreshold";
            this.colThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThreshold.Width = 94;
            // 
            // colHysteresis
            // 
            this.colHysteresis.Frozen = true;
            this.colHysteresis.HeaderText = "Hysteresis [A]";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 94;
            // 
            // ubApply
            // 
            this.ubApply.BorderCorner = 4;
            this.ubApply.Location = new System.Drawing.Point(783, 263);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 23);
            this.ubApply.TabIndex = 5;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // ubRefresh
            // 
            this.ubRefresh.BorderCorner = 4;
            this.ubRefresh.Location = new System.Drawing.Point(854, 263);
            this.ubRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size(65, 23);
            this.ubRefresh.TabIndex = 4;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Click += new System.EventHandler(this.ubRefresh_Click);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(906, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ViewSubSetupELD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubApply);
            this.Controls.Add(this.ubRefresh);
            this.Controls.Add(this.pnlELD);
            this.Controls.Add(this.pnlDO);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubSetupELD";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(926, 292);
            this.pnlDO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
            this.pnlELD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvELD)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel pnlDO;
        private System.Windows.Forms.DataGridView dvDO;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel pnlELD;
        private System.Windows.Forms.DataGridView dvELD;
        private LanvoNix.Presentation.UserButton ubApply;
        private LanvoNix.Presentation.UserButton ubRefresh;
        private LanvoNix.Presentation.UserButtonSide ubClose;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelELD;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZctBurdenResistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZctInternalResistance;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRms;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
    }
}
