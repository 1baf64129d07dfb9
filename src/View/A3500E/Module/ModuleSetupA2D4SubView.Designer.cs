namespace LanvoNix.View.A3500E.Module {
    partial class ModuleSetupA2D4SubView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvAO = new System.Windows.Forms.DataGridView();
            this.colChannelAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeAO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMeasuredParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvDO = new System.Windows.Forms.DataGridView();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.colChannelDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldModeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInterruptEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergyScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergyParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCountLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvAO)).BeginInit();
            this.usTitle1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.usTitle1);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 343);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.dvAO);
            this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 30);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(409, 123);
            this.usTitle2.TabIndex = 3;
            this.usTitle2.Title = "AO Channel Setup";
            // 
            // dvAO
            // 
            this.dvAO.AllowUserToAddRows = false;
            this.dvAO.AllowUserToDeleteRows = false;
            this.dvAO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvAO.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvAO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvAO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvAO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvAO.ColumnHeadersHeight = 35;
            this.dvAO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvAO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelAO,
            this.colTypeAO,
            this.colLow,
            this.colHigh,
            this.colMeasuredParameter,
            this.colModuleID,
            this.colModuleType,
            this.colDataOffset,
            this.colDataType});
            this.dvAO.EnableHeadersVisualStyles = false;
            this.dvAO.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvAO.Location = new System.Drawing.Point(9, 33);
            this.dvAO.Name = "dvAO";
            this.dvAO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvAO.RowHeadersVisible = false;
            this.dvAO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvAO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvAO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvAO.Size = new System.Drawing.Size(391, 81);
            this.dvAO.TabIndex = 0;
            this.dvAO.TabStop = false;
            this.dvAO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvAO_CellBeginEdit);
            this.dvAO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAO_CellEndEdit);
            this.dvAO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAO_CellEnter);
            this.dvAO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvAO_CellFormatting);
            this.dvAO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAO_CellLeave);
            this.dvAO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvAO_CellMouseClick);
            this.dvAO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvAO_CellMouseDoubleClick);
            this.dvAO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvAO_CellPainting);
            this.dvAO.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DvAO_RowsAdded);
            // 
            // colChannelAO
            // 
            this.colChannelAO.HeaderText = "Channel ID";
            this.colChannelAO.Name = "colChannelAO";
            this.colChannelAO.ReadOnly = true;
            this.colChannelAO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelAO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelAO.Width = 60;
            // 
            // colTypeAO
            // 
            this.colTypeAO.HeaderText = "Type [mA]";
            this.colTypeAO.Name = "colTypeAO";
            this.colTypeAO.ReadOnly = true;
            this.colTypeAO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeAO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeAO.Width = 80;
            // 
            // colLow
            // 
            this.colLow.HeaderText = "Low Value";
            this.colLow.Name = "colLow";
            this.colLow.ReadOnly = true;
            this.colLow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLow.Width = 80;
            // 
            // colHigh
            // 
            this.colHigh.HeaderText = "High Value";
            this.colHigh.Name = "colHigh";
            this.colHigh.ReadOnly = true;
            this.colHigh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHigh.Width = 80;
            // 
            // colMeasuredParameter
            // 
            this.colMeasuredParameter.HeaderText = "Measured Parameter";
            this.colMeasuredParameter.Name = "colMeasuredParameter";
            this.colMeasuredParameter.ReadOnly = true;
            this.colMeasuredParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMeasuredParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMeasuredParameter.Width = 90;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "Module ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.ReadOnly = true;
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Visible = false;
            this.colModuleID.Width = 80;
            // 
            // colModuleType
            // 
            this.colModuleType.HeaderText = "Module Type";
            this.colModuleType.Name = "colModuleType";
            this.colModuleType.ReadOnly = true;
            this.colModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleType.Visible = false;
            this.colModuleType.Width = 80;
            // 
            // colDataOffset
            // 
            this.colDataOffset.HeaderText = "Data Offset";
            this.colDataOffset.Name = "colDataOffset";
            this.colDataOffset.ReadOnly = true;
            this.colDataOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataOffset.Visible = false;
            this.colDataOffset.Width = 70;
            // 
            // colDataType
            // 
            this.colDataType.HeaderText = "Data Type";
            this.colDataType.Name = "colDataType";
            this.colDataType.ReadOnly = true;
            this.colDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDataType.Visible = false;
            this.colDataType.Width = 80;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvDO);
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(10, 164);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(844, 169);
            this.usTitle1.TabIndex = 2;
            this.usTitle1.Title = "DO Channel Setup";
            // 
            // dvDO
            // 
            this.dvDO.AllowUserToAddRows = false;
            this.dvDO.AllowUserToDeleteRows = false;
            this.dvDO.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvDO.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDO.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDO.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDO,
            this.colPolarity,
            this.colTypeDO,
            this.colHoldModeDO,
            this.colPeriod,
            this.colOnTime,
            this.colHoldTime,
            this.colInterruptEnable,
            this.colEnergyScale,
            this.colEnergyParameter,
            this.colMaxCommand,
            this.colCountLimit});
            this.dvDO.EnableHeadersVisualStyles = false;
            this.dvDO.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDO.Location = new System.Drawing.Point(9, 33);
            this.dvDO.Name = "dvDO";
            this.dvDO.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDO.RowHeadersVisible = false;
            this.dvDO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDO.Size = new System.Drawing.Size(826, 127);
            this.dvDO.TabIndex = 0;
            this.dvDO.TabStop = false;
            this.dvDO.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDO_CellBeginEdit);
            this.dvDO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellEndEdit);
            this.dvDO.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellEnter);
            this.dvDO.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDO_CellFormatting);
            this.dvDO.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDO_CellLeave);
            this.dvDO.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDO_CellMouseClick);
            this.dvDO.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDO_CellMouseDoubleClick);
            this.dvDO.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDO_CellPainting);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(5, 5);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(13, 0);
            this.usTop.Size = new System.Drawing.Size(852, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Accura 3700-A2D4";
            // 
            // colChannelDO
            // 
            this.colChannelDO.HeaderText = "Channel ID";
            this.colChannelDO.Name = "colChannelDO";
            this.colChannelDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelDO.Width = 60;
            // 
            // colPolarity
            // 
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.ReadOnly = true;
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 55;
            // 
            // colTypeDO
            // 
            this.colTypeDO.HeaderText = "Type";
            this.colTypeDO.Name = "colTypeDO";
            this.colTypeDO.ReadOnly = true;
            this.colTypeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTypeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTypeDO.Width = 90;
            // 
            // colHoldModeDO
            // 
            this.colHoldModeDO.HeaderText = "Hold Mode";
            this.colHoldModeDO.Name = "colHoldModeDO";
            this.colHoldModeDO.ReadOnly = true;
            this.colHoldModeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldModeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldModeDO.Width = 90;
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Period [sec]";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPeriod.Width = 55;
            // 
            // colOnTime
            // 
            this.colOnTime.HeaderText = "On Time [sec]";
            this.colOnTime.Name = "colOnTime";
            this.colOnTime.ReadOnly = true;
            this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOnTime.Width = 55;
            // 
            // colHoldTime
            // 
            this.colHoldTime.HeaderText = "Hold Time [sec]";
            this.colHoldTime.Name = "colHoldTime";
            this.colHoldTime.ReadOnly = true;
            this.colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldTime.Width = 69;
            // 
            // colInterruptEnable
            // 
            this.colInterruptEnable.HeaderText = "Interrupt Enable";
            this.colInterruptEnable.Name = "colInterruptEnable";
            this.colInterruptEnable.ReadOnly = true;
            this.colInterruptEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colInterruptEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colInterruptEnable.Width = 55;
            // 
            // colEnergyScale
            // 
            this.colEnergyScale.HeaderText = "Energy Scale [kWh/Pulse]";
            this.colEnergyScale.Name = "colEnergyScale";
            this.colEnergyScale.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnergyScale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEnergyScale.Width = 80;
            // 
            // colEnergyParameter
            // 
            this.colEnergyParameter.HeaderText = "Energy Parameter";
            this.colEnergyParameter.Name = "colEnergyParameter";
            this.colEnergyParameter.ReadOnly = true;
            this.colEnergyParameter.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEnergyParameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colMaxCommand
            // 
            this.colMaxCommand.HeaderText = "Max Command";
            this.colMaxCommand.Name = "colMaxCommand";
            this.colMaxCommand.ReadOnly = true;
            this.colMaxCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMaxCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMaxCommand.Width = 60;
            // 
            // colCountLimit
            // 
            this.colCountLimit.HeaderText = "Count Limit";
            this.colCountLimit.Name = "colCountLimit";
            this.colCountLimit.ReadOnly = true;
            this.colCountLimit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCountLimit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCountLimit.Width = 55;
            // 
            // ModuleSetupA2D4SubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupA2D4SubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 345);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvAO)).EndInit();
            this.usTitle1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserGroupPanel usTitle1;
        private System.Windows.Forms.DataGridView dvDO;
        private LanvoNix.Presentation.UserGroupPanel usTitle2;
        private System.Windows.Forms.DataGridView dvAO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelAO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeAO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLow;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHigh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeasuredParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataOffset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldModeDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInterruptEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountLimit;
    }
}
