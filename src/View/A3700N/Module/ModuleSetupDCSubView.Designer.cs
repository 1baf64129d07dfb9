namespace LanvoNix.View.A3700N.Module
{
    partial class ModuleSetupDCSubView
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pMain = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvDO = new System.Windows.Forms.DataGridView();
            this.usTitle3 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvSubHeader = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEvent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEvent2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvDC = new System.Windows.Forms.DataGridView();
            this.colChannelDC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShuntOutputVoltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShuntRatedCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinMeas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrigger1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeDelay1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThreshold1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLowLimit1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTrigger2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTimeDelay2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThreshold2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLowLimit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvDI = new System.Windows.Forms.DataGridView();
            this.colChannelDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarityDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinPulseWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventTriggerDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldTimeDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.colChannelDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarityDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldModeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldTimeDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInterruptEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergyScale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnergyParameter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMaxCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCountLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pMain.SuspendLayout();
            this.usTitle1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).BeginInit();
            this.usTitle3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvDC)).BeginInit();
            this.usTitle2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvDI)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.label1);
            this.pMain.Controls.Add(this.usTitle1);
            this.pMain.Controls.Add(this.usTitle3);
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1109, 498);
            this.pMain.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(924, 206);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 31);
            this.label1.TabIndex = 4;
            this.label1.Text = "1) Full-scale voltage is 100 [mV]\r\n2) Full-scale voltage is 200 [V]\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvDO);
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(10, 388);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(844, 100);
            this.usTitle1.TabIndex = 5;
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvDO.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvDO.ColumnHeadersHeight = 35;
            this.dvDO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDO,
            this.colPolarityDO,
            this.colTypeDO,
            this.colHoldModeDO,
            this.colPeriod,
            this.colOnTime,
            this.colHoldTimeDO,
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
            this.dvDO.Size = new System.Drawing.Size(826, 58);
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
            // usTitle3
            // 
            this.usTitle3.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle3.Controls.Add(this.dvSubHeader);
            this.usTitle3.Controls.Add(this.dvDC);
            this.usTitle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle3.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle3.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle3.Location = new System.Drawing.Point(10, 30);
            this.usTitle3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle3.Name = "usTitle3";
            this.usTitle3.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle3.Size = new System.Drawing.Size(1079, 167);
            this.usTitle3.TabIndex = 2;
            this.usTitle3.Title = "DC Channel Setup";
            // 
            // dvSubHeader
            // 
            this.dvSubHeader.AllowUserToAddRows = false;
            this.dvSubHeader.AllowUserToDeleteRows = false;
            this.dvSubHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvSubHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvSubHeader.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvSubHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSubHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSubHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvSubHeader.ColumnHeadersHeight = 22;
            this.dvSubHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSubHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhEvent1,
            this.colhEvent2});
            this.dvSubHeader.EnableHeadersVisualStyles = false;
            this.dvSubHeader.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvSubHeader.Location = new System.Drawing.Point(9, 33);
            this.dvSubHeader.Name = "dvSubHeader";
            this.dvSubHeader.ReadOnly = true;
            this.dvSubHeader.RowHeadersVisible = false;
            this.dvSubHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSubHeader.RowTemplate.Height = 25;
            this.dvSubHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSubHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSubHeader.Size = new System.Drawing.Size(1061, 22);
            this.dvSubHeader.TabIndex = 0;
            this.dvSubHeader.TabStop = false;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 410;
            // 
            // colhEvent1
            // 
            this.colhEvent1.HeaderText = "Event 1";
            this.colhEvent1.Name = "colhEvent1";
            this.colhEvent1.ReadOnly = true;
            this.colhEvent1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEvent1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEvent1.Width = 325;
            // 
            // colhEvent2
            // 
            this.colhEvent2.HeaderText = "Event 2";
            this.colhEvent2.Name = "colhEvent2";
            this.colhEvent2.ReadOnly = true;
            this.colhEvent2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEvent2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEvent2.Width = 325;
            // 
            // dvDC
            // 
            this.dvDC.AllowUserToAddRows = false;
            this.dvDC.AllowUserToDeleteRows = false;
            this.dvDC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvDC.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDC.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvDC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvDC.ColumnHeadersHeight = 35;
            this.dvDC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDC,
            this.colShuntOutputVoltage,
            this.colShuntRatedCurrent,
            this.colSign,
            this.colMinMeas,
            this.colTrigger1,
            this.colTimeDelay1,
            this.colThreshold1,
            this.colHysteresis1,
            this.colLowLimit1,
            this.colTrigger2,
            this.colTimeDelay2,
            this.colThreshold2,
            this.colHysteresis2,
            this.colLowLimit2});
            this.dvDC.EnableHeadersVisualStyles = false;
            this.dvDC.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDC.Location = new System.Drawing.Point(9, 54);
            this.dvDC.Name = "dvDC";
            this.dvDC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDC.RowHeadersVisible = false;
            this.dvDC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDC.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDC.Size = new System.Drawing.Size(1061, 104);
            this.dvDC.TabIndex = 1;
            this.dvDC.TabStop = false;
            this.dvDC.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDC_CellBeginEdit);
            this.dvDC.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDC_CellEndEdit);
            this.dvDC.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDC_CellEnter);
            this.dvDC.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDC_CellFormatting);
            this.dvDC.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDC_CellLeave);
            this.dvDC.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDC_CellMouseClick);
            this.dvDC.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDC_CellMouseDoubleClick);
            this.dvDC.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDC_CellPainting);
            // 
            // colChannelDC
            // 
            this.colChannelDC.Frozen = true;
            this.colChannelDC.HeaderText = "Channel Type";
            this.colChannelDC.Name = "colChannelDC";
            this.colChannelDC.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelDC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelDC.Width = 60;
            // 
            // colShuntOutputVoltage
            // 
            this.colShuntOutputVoltage.Frozen = true;
            this.colShuntOutputVoltage.HeaderText = "Shunt Resistor Voltage [mV]";
            this.colShuntOutputVoltage.Name = "colShuntOutputVoltage";
            this.colShuntOutputVoltage.ReadOnly = true;
            this.colShuntOutputVoltage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colShuntOutputVoltage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colShuntOutputVoltage.Width = 90;
            // 
            // colShuntRatedCurrent
            // 
            this.colShuntRatedCurrent.Frozen = true;
            this.colShuntRatedCurrent.HeaderText = "Shunt Resistor Rated Curent [A]";
            this.colShuntRatedCurrent.Name = "colShuntRatedCurrent";
            this.colShuntRatedCurrent.ReadOnly = true;
            this.colShuntRatedCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colShuntRatedCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colSign
            // 
            this.colSign.Frozen = true;
            this.colSign.HeaderText = "Sign";
            this.colSign.Name = "colSign";
            this.colSign.ReadOnly = true;
            this.colSign.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSign.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSign.Width = 60;
            // 
            // colMinMeas
            // 
            this.colMinMeas.Frozen = true;
            this.colMinMeas.HeaderText = "Min. Measured Value [%FS]";
            this.colMinMeas.Name = "colMinMeas";
            this.colMinMeas.ReadOnly = true;
            this.colMinMeas.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinMeas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colTrigger1
            // 
            this.colTrigger1.Frozen = true;
            this.colTrigger1.HeaderText = "Trigger";
            this.colTrigger1.Name = "colTrigger1";
            this.colTrigger1.ReadOnly = true;
            this.colTrigger1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTrigger1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrigger1.Width = 60;
            // 
            // colTimeDelay1
            // 
            this.colTimeDelay1.Frozen = true;
            this.colTimeDelay1.HeaderText = "Time Delay [sec]";
            this.colTimeDelay1.Name = "colTimeDelay1";
            this.colTimeDelay1.ReadOnly = true;
            this.colTimeDelay1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTimeDelay1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTimeDelay1.Width = 70;
            // 
            // colThreshold1
            // 
            this.colThreshold1.Frozen = true;
            this.colThreshold1.HeaderText = "Threshold";
            this.colThreshold1.Name = "colThreshold1";
            this.colThreshold1.ReadOnly = true;
            this.colThreshold1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThreshold1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThreshold1.Width = 65;
            // 
            // colHysteresis1
            // 
            this.colHysteresis1.Frozen = true;
            this.colHysteresis1.HeaderText = "Hysteresis";
            this.colHysteresis1.Name = "colHysteresis1";
            this.colHysteresis1.ReadOnly = true;
            this.colHysteresis1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis1.Width = 65;
            // 
            // colLowLimit1
            // 
            this.colLowLimit1.Frozen = true;
            this.colLowLimit1.HeaderText = "Low Limit";
            this.colLowLimit1.Name = "colLowLimit1";
            this.colLowLimit1.ReadOnly = true;
            this.colLowLimit1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLowLimit1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit1.Width = 65;
            // 
            // colTrigger2
            // 
            this.colTrigger2.Frozen = true;
            this.colTrigger2.HeaderText = "Trigger";
            this.colTrigger2.Name = "colTrigger2";
            this.colTrigger2.ReadOnly = true;
            this.colTrigger2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTrigger2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrigger2.Width = 60;
            // 
            // colTimeDelay2
            // 
            this.colTimeDelay2.Frozen = true;
            this.colTimeDelay2.HeaderText = "Time Delay [sec]";
            this.colTimeDelay2.Name = "colTimeDelay2";
            this.colTimeDelay2.ReadOnly = true;
            this.colTimeDelay2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTimeDelay2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTimeDelay2.Width = 70;
            // 
            // colThreshold2
            // 
            this.colThreshold2.Frozen = true;
            this.colThreshold2.HeaderText = "Threshold";
            this.colThreshold2.Name = "colThreshold2";
            this.colThreshold2.ReadOnly = true;
            this.colThreshold2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThreshold2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThreshold2.Width = 65;
            // 
            // colHysteresis2
            // 
            this.colHysteresis2.Frozen = true;
            this.colHysteresis2.HeaderText = "Hysteresis";
            this.colHysteresis2.Name = "colHysteresis2";
            this.colHysteresis2.ReadOnly = true;
            this.colHysteresis2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis2.Width = 65;
            // 
            // colLowLimit2
            // 
            this.colLowLimit2.Frozen = true;
            this.colLowLimit2.HeaderText = "Low Limit";
            this.colLowLimit2.Name = "colLowLimit2";
            this.colLowLimit2.ReadOnly = true;
            this.colLowLimit2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLowLimit2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit2.Width = 65;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.dvDI);
            this.usTitle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 208);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(439, 169);
            this.usTitle2.TabIndex = 3;
            this.usTitle2.Title = "DI Channel Setup";
            // 
            // dvDI
            // 
            this.dvDI.AllowUserToAddRows = false;
            this.dvDI.AllowUserToDeleteRows = false;
            this.dvDI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvDI.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvDI.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvDI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvDI.ColumnHeadersHeight = 35;
            this.dvDI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvDI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannelDI,
            this.colPolarityDI,
            this.colMinPulseWidth,
            this.colEventTriggerDI,
            this.colHoldTimeDI});
            this.dvDI.EnableHeadersVisualStyles = false;
            this.dvDI.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvDI.Location = new System.Drawing.Point(9, 33);
            this.dvDI.Name = "dvDI";
            this.dvDI.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvDI.RowHeadersVisible = false;
            this.dvDI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvDI.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvDI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvDI.Size = new System.Drawing.Size(421, 127);
            this.dvDI.TabIndex = 0;
            this.dvDI.TabStop = false;
            this.dvDI.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvDI_CellBeginEdit);
            this.dvDI.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEndEdit);
            this.dvDI.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellEnter);
            this.dvDI.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvDI_CellFormatting);
            this.dvDI.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDI_CellLeave);
            this.dvDI.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseClick);
            this.dvDI.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvDI_CellMouseDoubleClick);
            this.dvDI.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvDI_CellPainting);
            // 
            // colChannelDI
            // 
            this.colChannelDI.HeaderText = "Channel ID";
            this.colChannelDI.Name = "colChannelDI";
            this.colChannelDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelDI.Width = 60;
            // 
            // colPolarityDI
            // 
            this.colPolarityDI.HeaderText = "Polarity";
            this.colPolarityDI.Name = "colPolarityDI";
            this.colPolarityDI.ReadOnly = true;
            this.colPolarityDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarityDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarityDI.Width = 85;
            // 
            // colMinPulseWidth
            // 
            this.colMinPulseWidth.HeaderText = "Min. Pulse Width [msec]";
            this.colMinPulseWidth.Name = "colMinPulseWidth";
            this.colMinPulseWidth.ReadOnly = true;
            this.colMinPulseWidth.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinPulseWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinPulseWidth.Width = 95;
            // 
            // colEventTriggerDI
            // 
            this.colEventTriggerDI.HeaderText = "Event Trigger";
            this.colEventTriggerDI.Name = "colEventTriggerDI";
            this.colEventTriggerDI.ReadOnly = true;
            this.colEventTriggerDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventTriggerDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventTriggerDI.Width = 95;
            // 
            // colHoldTimeDI
            // 
            this.colHoldTimeDI.HeaderText = "Hold Time [sec]";
            this.colHoldTimeDI.Name = "colHoldTimeDI";
            this.colHoldTimeDI.ReadOnly = true;
            this.colHoldTimeDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldTimeDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldTimeDI.Width = 85;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(1087, 6);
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
            this.usTop.Size = new System.Drawing.Size(1099, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-DC";
            // 
            // colChannelDO
            // 
            this.colChannelDO.HeaderText = "Channel ID";
            this.colChannelDO.Name = "colChannelDO";
            this.colChannelDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannelDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannelDO.Width = 60;
            // 
            // colPolarityDO
            // 
            this.colPolarityDO.HeaderText = "Polarity";
            this.colPolarityDO.Name = "colPolarityDO";
            this.colPolarityDO.ReadOnly = true;
            this.colPolarityDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarityDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarityDO.Width = 55;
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
            // colHoldTimeDO
            // 
            this.colHoldTimeDO.HeaderText = "Hold Time [sec]";
            this.colHoldTimeDO.Name = "colHoldTimeDO";
            this.colHoldTimeDO.ReadOnly = true;
            this.colHoldTimeDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldTimeDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldTimeDO.Width = 69;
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
            // ModuleSetupDCSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupDCSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1111, 500);
            this.pMain.ResumeLayout(false);
            this.usTitle1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDO)).EndInit();
            this.usTitle3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvSubHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvDC)).EndInit();
            this.usTitle2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvDI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserGroupPanel usTitle1;
        private System.Windows.Forms.DataGridView dvDO;
        private LanvoNix.Presentation.UserGroupPanel usTitle2;
        private System.Windows.Forms.DataGridView dvDI;
        private LanvoNix.Presentation.UserGroupPanel usTitle3;
        private System.Windows.Forms.DataGridView dvDC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dvSubHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEvent1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEvent2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarityDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinPulseWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventTriggerDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTimeDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShuntOutputVoltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShuntRatedCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSign;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinMeas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrigger1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeDelay1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLowLimit1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrigger2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTimeDelay2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLowLimit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannelDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarityDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldModeDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTimeDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colInterruptEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyScale;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnergyParameter;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMaxCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCountLimit;
    }
}
