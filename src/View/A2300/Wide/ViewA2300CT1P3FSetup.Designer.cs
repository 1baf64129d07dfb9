namespace LanvoNix.View.A2300.Wide
{
    partial class ViewA2300CT1P3FSetup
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
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvSetup = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubunitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominalCurrent1st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominalCurrent2nd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominalCurrent3rd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTddSource = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeakageThreshold1st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeakageThreshold2nd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeakageThreshold3rd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimumCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMinimumZCTCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlarm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoadDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLoadConnection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase1st = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase2nd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPhase3rd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dvHeaderA = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhRating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEmpty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhLeak = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEmpty2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhLoad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhPhase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Location = new System.Drawing.Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(1094, 508);
            this.panel1.TabIndex = 4;
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvSetup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colSubunitID,
            this.colModel,
            this.colNominalCurrent1st,
            this.colNominalCurrent2nd,
            this.colNominalCurrent3rd,
            this.colTddSource,
            this.colLeakageThreshold1st,
            this.colLeakageThreshold2nd,
            this.colLeakageThreshold3rd,
            this.colMinimumCurrent,
            this.colMinimumZCTCurrent,
            this.colAlarm,
            this.colPolarity,
            this.colEvent,
            this.colLoadDirection,
            this.colLoadConnection,
            this.colPhase1st,
            this.colPhase2nd,
            this.colPhase3rd});
            this.dvSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvSetup.Location = new System.Drawing.Point(1, 37);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSetup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new System.Drawing.Size(1092, 470);
            this.dvSetup.TabIndex = 1;
            this.dvSetup.TabStop = false;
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
            this.colSubunitID.Width = 30;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 85;
            // 
            // colNominalCurrent1st
            // 
            this.colNominalCurrent1st.HeaderText = "Fd.1";
            this.colNominalCurrent1st.Name = "colNominalCurrent1st";
            this.colNominalCurrent1st.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNominalCurrent1st.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNominalCurrent1st.Width = 35;
            // 
            // colNominalCurrent2nd
            // 
            this.colNominalCurrent2nd.HeaderText = "Fd.2";
            this.colNominalCurrent2nd.Name = "colNominalCurrent2nd";
            this.colNominalCurrent2nd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNominalCurrent2nd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNominalCurrent2nd.Width = 35;
            // 
            // colNominalCurrent3rd
            // 
            this.colNominalCurrent3rd.HeaderText = "Fd.3";
            this.colNominalCurrent3rd.Name = "colNominalCurrent3rd";
            this.colNominalCurrent3rd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colNominalCurrent3rd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNominalCurrent3rd.Width = 35;
            // 
            // colTddSource
            // 
            this.colTddSource.HeaderText = "TDD Reference Mode";
            this.colTddSource.Name = "colTddSource";
            this.colTddSource.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTddSource.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTddSource.Width = 120;
            // 
            // colLeakageThreshold1st
            // 
            this.colLeakageThreshold1st.HeaderText = "Fd.1";
            this.colLeakageThreshold1st.Name = "colLeakageThreshold1st";
            this.colLeakageThreshold1st.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLeakageThreshold1st.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLeakageThreshold1st.Width = 35;
            // 
            // colLeakageThreshold2nd
            // 
            this.colLeakageThreshold2nd.HeaderText = "Fd.2";
            this.colLeakageThreshold2nd.Name = "colLeakageThreshold2nd";
            this.colLeakageThreshold2nd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLeakageThreshold2nd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLeakageThreshold2nd.Width = 35;
            // 
            // colLeakageThreshold3rd
            // 
            this.colLeakageThreshold3rd.HeaderText = "Fd.3";
            this.colLeakageThreshold3rd.Name = "colLeakageThreshold3rd";
            this.colLeakageThreshold3rd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLeakageThreshold3rd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLeakageThreshold3rd.Width = 35;
            // 
            // colMinimumCurrent
            // 
            this.colMinimumCurrent.HeaderText = "Current [%]";
            this.colMinimumCurrent.Name = "colMinimumCurrent";
            this.colMinimumCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinimumCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinimumCurrent.Width = 75;
            // 
            // colMinimumZCTCurrent
            // 
            this.colMinimumZCTCurrent.HeaderText = "Leakage Current [mA]";
            this.colMinimumZCTCurrent.Name = "colMinimumZCTCurrent";
            this.colMinimumZCTCurrent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMinimumZCTCurrent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMinimumZCTCurrent.Width = 50;
            // 
            // colAlarm
            // 
            this.colAlarm.HeaderText = "Leakage Event Alarm";
            this.colAlarm.Name = "colAlarm";
            this.colAlarm.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAlarm.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAlarm.Width = 55;
            // 
            // colPolarity
            // 
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 50;
            // 
            // colEvent
            // 
            this.colEvent.HeaderText = "Event Alarm";
            this.colEvent.Name = "colEvent";
            this.colEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEvent.Width = 45;
            // 
            // colLoadDirection
            // 
            this.colLoadDirection.HeaderText = "Direction";
            this.colLoadDirection.Name = "colLoadDirection";
            this.colLoadDirection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLoadDirection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadDirection.Width = 55;
            // 
            // colLoadConnection
            // 
            this.colLoadConnection.HeaderText = "Connection";
            this.colLoadConnection.Name = "colLoadConnection";
            this.colLoadConnection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLoadConnection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLoadConnection.Width = 75;
            // 
            // colPhase1st
            // 
            this.colPhase1st.HeaderText = "Fd.1";
            this.colPhase1st.Name = "colPhase1st";
            this.colPhase1st.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase1st.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase1st.Width = 40;
            // 
            // colPhase2nd
            // 
            this.colPhase2nd.HeaderText = "Fd.2";
            this.colPhase2nd.Name = "colPhase2nd";
            this.colPhase2nd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase2nd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase2nd.Width = 40;
            // 
            // colPhase3rd
            // 
            this.colPhase3rd.HeaderText = "Fd.3";
            this.colPhase3rd.Name = "colPhase3rd";
            this.colPhase3rd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPhase3rd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPhase3rd.Width = 40;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(1, 36);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1092, 1);
            this.panel5.TabIndex = 2;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvHeaderA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 36;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhRating,
            this.colhEmpty1,
            this.colhLeak,
            this.colhMin,
            this.colhEmpty2,
            this.colhDI,
            this.colhLoad,
            this.colhPhase});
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
            this.dvHeaderA.Size = new System.Drawing.Size(1092, 35);
            this.dvHeaderA.TabIndex = 0;
            this.dvHeaderA.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvHeaderA_CellPainting);
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 220;
            // 
            // colhRating
            // 
            this.colhRating.HeaderText = "Rating Current [A]";
            this.colhRating.Name = "colhRating";
            this.colhRating.ReadOnly = true;
            this.colhRating.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhRating.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhRating.Width = 105;
            // 
            // colhEmpty1
            // 
            this.colhEmpty1.HeaderText = "";
            this.colhEmpty1.Name = "colhEmpty1";
            this.colhEmpty1.ReadOnly = true;
            this.colhEmpty1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEmpty1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEmpty1.Width = 120;
            // 
            // colhLeak
            // 
            this.colhLeak.HeaderText = "Leakage Current Threshold [mA]";
            this.colhLeak.Name = "colhLeak";
            this.colhLeak.ReadOnly = true;
            this.colhLeak.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhLeak.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhLeak.Width = 105;
            // 
            // colhMin
            // 
            this.colhMin.HeaderText = "Minimum Level of Measurement";
            this.colhMin.Name = "colhMin";
            this.colhMin.ReadOnly = true;
            this.colhMin.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhMin.Width = 125;
            // 
            // colhEmpty2
            // 
            this.colhEmpty2.HeaderText = "";
            this.colhEmpty2.Name = "colhEmpty2";
            this.colhEmpty2.ReadOnly = true;
            this.colhEmpty2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEmpty2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEmpty2.Width = 55;
            // 
            // colhDI
            // 
            this.colhDI.HeaderText = "Digital Input ";
            this.colhDI.Name = "colhDI";
            this.colhDI.ReadOnly = true;
            this.colhDI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDI.Width = 95;
            // 
            // colhLoad
            // 
            this.colhLoad.HeaderText = "Load";
            this.colhLoad.Name = "colhLoad";
            this.colhLoad.ReadOnly = true;
            this.colhLoad.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhLoad.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhLoad.Width = 130;
            // 
            // colhPhase
            // 
            this.colhPhase.HeaderText = "Phase";
            this.colhPhase.Name = "colhPhase";
            this.colhPhase.ReadOnly = true;
            this.colhPhase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhPhase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhPhase.Width = 120;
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
            this.ubClose.Location = new System.Drawing.Point(1101, 5);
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
            this.usRight.Location = new System.Drawing.Point(1110, 24);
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
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(1120, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(1096, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(971, 7);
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
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(1042, 7);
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
            this.userLoading.Location = new System.Drawing.Point(943, 7);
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
            this.usTop.Size = new System.Drawing.Size(1120, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "1P3F Setup";
            // 
            // ViewA2300CT1P3FSetup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA2300CT1P3FSetup";
            this.Size = new System.Drawing.Size(1120, 600);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvSetup;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dvHeaderA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhRating;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEmpty1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhLeak;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhEmpty2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhPhase;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLoading userLoading;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSubunitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominalCurrent1st;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominalCurrent2nd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominalCurrent3rd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTddSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageThreshold1st;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageThreshold2nd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeakageThreshold3rd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMinimumZCTCurrent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlarm;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoadDirection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLoadConnection;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase1st;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase2nd;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPhase3rd;
    }
}
