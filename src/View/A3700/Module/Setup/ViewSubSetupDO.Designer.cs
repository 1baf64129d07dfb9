namespace LanvoNix.View.A3700.Module.Setup
{
    partial class ViewSubSetupDO
    {
        /// <summary>
        /// Variabel designer yang diperlukan.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Membersihkan semua sumber daya yang sedang digunakan.
        /// </summary>
        /// <param name="disposing">true jika sumber daya terkelola harus dibuang; false jika tidak.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kode yang dihasilkan Perancang Komponen

        /// <summary>
        /// Metode yang diperlukan untuk mendukung Perancang - jangan modifikasi
        /// isi metode ini dengan editor kode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDO = new System.Windows.Forms.Panel();
            this.dvDO = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.ubRefresh = new LanvoNix.Presentation.UserButton();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.pnlDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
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
            this.pnlDO.Size = new System.Drawing.Size(912, 189);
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
            this.colChannel,
            this.colPolarity,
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
            this.dvDO.Size = new System.Drawing.Size(910, 187);
            this.dvDO.TabIndex = 0;
            this.dvDO.TabStop = false;
            // 
            // colChannel
            // 
            this.colChannel.Frozen = true;
            this.colChannel.HeaderText = "DO Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colPolarity
            // 
            this.colPolarity.Frozen = true;
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 95;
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(924, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DO Module";
            // 
            // ubApply
            // 
            this.ubApply.BorderCorner = 4;
            this.ubApply.Location = new System.Drawing.Point(783, 224);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 23);
            this.ubApply.TabIndex = 4;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // ubRefresh
            // 
            this.ubRefresh.BorderCorner = 4;
            this.ubRefresh.Location = new System.Drawing.Point(854, 224);
            this.ubRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size(65, 23);
            this.ubRefresh.TabIndex = 3;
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
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            // ViewSubSetupDO
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubRefresh);
            this.Controls.Add(this.pnlDO);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubApply);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubSetupDO";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(926, 253);
            this.pnlDO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel pnlDO;
        private System.Windows.Forms.DataGridView dvDO;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private Presentation.UserButton ubApply;
        private Presentation.UserButton ubRefresh;
        private Presentation.UserButtonSide ubClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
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
    }
}
