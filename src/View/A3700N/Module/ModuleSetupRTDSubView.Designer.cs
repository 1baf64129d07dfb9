namespace LanvoNix.View.A3700N.Module
{
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using LanvoNix.Presentation;
    partial class ModuleSetupRTDSubView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.cboSenseType = new System.Windows.Forms.ComboBox();
            this.uslSenseType = new LanvoNix.Presentation.UserLabel();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvSubHeader = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEvent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhEvent2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvRTD = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWireType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWireOpenEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            this.usTitle1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvSubHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD)).BeginInit();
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
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1109, 284);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.cboSenseType);
            this.usTitle2.Controls.Add(this.uslSenseType);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 210);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(317, 64);
            this.usTitle2.TabIndex = 3;
            this.usTitle2.Title = "RTD Sensor Type";
            // 
            // cboSenseType
            // 
            this.cboSenseType.BackColor = System.Drawing.SystemColors.Window;
            this.cboSenseType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSenseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSenseType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSenseType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboSenseType.FormattingEnabled = true;
            this.cboSenseType.ItemHeight = 16;
            this.cboSenseType.Location = new System.Drawing.Point(208, 33);
            this.cboSenseType.Margin = new System.Windows.Forms.Padding(0);
            this.cboSenseType.Name = "cboSenseType";
            this.cboSenseType.Size = new System.Drawing.Size(100, 22);
            this.cboSenseType.TabIndex = 1;
            // 
            // uslSenseType
            // 
            this.uslSenseType.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSenseType.AllowNarrowSetWidth = true;
            this.uslSenseType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSenseType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSenseType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslSenseType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslSenseType.Location = new System.Drawing.Point(9, 33);
            this.uslSenseType.Margin = new System.Windows.Forms.Padding(0);
            this.uslSenseType.MaximumRatio = 0.95F;
            this.uslSenseType.Name = "uslSenseType";
            this.uslSenseType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSenseType.Size = new System.Drawing.Size(199, 22);
            this.uslSenseType.TabIndex = 0;
            this.uslSenseType.Text = "Sensor Type";
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvSubHeader);
            this.usTitle1.Controls.Add(this.dvRTD);
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(10, 30);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(920, 167);
            this.usTitle1.TabIndex = 2;
            this.usTitle1.Title = "RTD Channel Setup";
            // 
            // dvSubHeader
            // 
            this.dvSubHeader.AllowUserToAddRows = false;
            this.dvSubHeader.AllowUserToDeleteRows = false;
            this.dvSubHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvSubHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvSubHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSubHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSubHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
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
            this.dvSubHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSubHeader.Location = new System.Drawing.Point(9, 33);
            this.dvSubHeader.Name = "dvSubHeader";
            this.dvSubHeader.ReadOnly = true;
            this.dvSubHeader.RowHeadersVisible = false;
            this.dvSubHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSubHeader.RowTemplate.Height = 25;
            this.dvSubHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSubHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvSubHeader.Size = new System.Drawing.Size(900, 22);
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
            this.colhBase.Width = 200;
            // 
            // colhEvent1
            // 
            this.colhEvent1.HeaderText = "Event 1";
            this.colhEvent1.Name = "colhEvent1";
            this.colhEvent1.ReadOnly = true;
            this.colhEvent1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEvent1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEvent1.Width = 350;
            // 
            // colhEvent2
            // 
            this.colhEvent2.HeaderText = "Event 2";
            this.colhEvent2.Name = "colhEvent2";
            this.colhEvent2.ReadOnly = true;
            this.colhEvent2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhEvent2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhEvent2.Width = 350;
            // 
            // dvRTD
            // 
            this.dvRTD.AllowUserToAddRows = false;
            this.dvRTD.AllowUserToDeleteRows = false;
            this.dvRTD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvRTD.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvRTD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRTD.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRTD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvRTD.ColumnHeadersHeight = 35;
            this.dvRTD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRTD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWireType,
            this.colWireOpenEvent,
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
            this.dvRTD.EnableHeadersVisualStyles = false;
            this.dvRTD.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvRTD.Location = new System.Drawing.Point(9, 54);
            this.dvRTD.Name = "dvRTD";
            this.dvRTD.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvRTD.RowHeadersVisible = false;
            this.dvRTD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRTD.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRTD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRTD.Size = new System.Drawing.Size(900, 104);
            this.dvRTD.TabIndex = 1;
            this.dvRTD.TabStop = false;
            this.dvRTD.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvRTD_CellBeginEdit);
            this.dvRTD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvRTD_CellEndEdit);
            this.dvRTD.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvRTD_CellEnter);
            this.dvRTD.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvRTD_CellFormatting);
            this.dvRTD.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvRTD_CellLeave);
            this.dvRTD.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvRTD_CellMouseClick);
            this.dvRTD.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvRTD_CellMouseDoubleClick);
            this.dvRTD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvRTD_CellPainting);
            // 
            // colChannel
            // 
            this.colChannel.Frozen = true;
            this.colChannel.HeaderText = "Channel ID";
            this.colChannel.Name = "colChannel";
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colWireType
            // 
            this.colWireType.Frozen = true;
            this.colWireType.HeaderText = "Wire Type";
            this.colWireType.Name = "colWireType";
            this.colWireType.ReadOnly = true;
            this.colWireType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWireType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWireType.Width = 70;
            // 
            // colWireOpenEvent
            // 
            this.colWireOpenEvent.Frozen = true;
            this.colWireOpenEvent.HeaderText = "Wire Open Event";
            this.colWireOpenEvent.Name = "colWireOpenEvent";
            this.colWireOpenEvent.ReadOnly = true;
            this.colWireOpenEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWireOpenEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWireOpenEvent.Width = 70;
            // 
            // colTrigger1
            // 
            this.colTrigger1.Frozen = true;
            this.colTrigger1.HeaderText = "Trigger";
            this.colTrigger1.Name = "colTrigger1";
            this.colTrigger1.ReadOnly = true;
            this.colTrigger1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTrigger1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrigger1.Width = 70;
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
            this.colThreshold1.Width = 70;
            // 
            // colHysteresis1
            // 
            this.colHysteresis1.Frozen = true;
            this.colHysteresis1.HeaderText = "Hysteresis";
            this.colHysteresis1.Name = "colHysteresis1";
            this.colHysteresis1.ReadOnly = true;
            this.colHysteresis1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis1.Width = 70;
            // 
            // colLowLimit1
            // 
            this.colLowLimit1.Frozen = true;
            this.colLowLimit1.HeaderText = "Low Limit";
            this.colLowLimit1.Name = "colLowLimit1";
            this.colLowLimit1.ReadOnly = true;
            this.colLowLimit1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLowLimit1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit1.Width = 70;
            // 
            // colTrigger2
            // 
            this.colTrigger2.Frozen = true;
            this.colTrigger2.HeaderText = "Trigger";
            this.colTrigger2.Name = "colTrigger2";
            this.colTrigger2.ReadOnly = true;
            this.colTrigger2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTrigger2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTrigger2.Width = 70;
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
            this.colThreshold2.Width = 70;
            // 
            // colHysteresis2
            // 
            this.colHysteresis2.Frozen = true;
            this.colHysteresis2.HeaderText = "Hysteresis";
            this.colHysteresis2.Name = "colHysteresis2";
            this.colHysteresis2.ReadOnly = true;
            this.colHysteresis2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis2.Width = 70;
            // 
            // colLowLimit2
            // 
            this.colLowLimit2.Frozen = true;
            this.colLowLimit2.HeaderText = "Low Limit";
            this.colLowLimit2.Name = "colLowLimit2";
            this.colLowLimit2.ReadOnly = true;
            this.colLowLimit2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLowLimit2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colLowLimit2.Width = 70;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1087, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(5, 5);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(13, 0);
            this.usTop.Size = new System.Drawing.Size(1099, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-RTD";
            // 
            // ModuleSetupRTDSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupRTDSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1111, 286);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            this.usTitle1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvSubHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.Panel pMain;
        private UserMenuTitle usTop;
        private UserButtonSide ubClose;
        private DataGridView dvRTD;
        private UserGroupPanel usTitle1;
        private UserGroupPanel usTitle2;
        private UserLabel uslSenseType;
        private ComboBox cboSenseType;
        private DataGridView dvSubHeader;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhEvent1;
        private DataGridViewTextBoxColumn colhEvent2;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewTextBoxColumn colWireType;
        private DataGridViewTextBoxColumn colWireOpenEvent;
        private DataGridViewTextBoxColumn colTrigger1;
        private DataGridViewTextBoxColumn colTimeDelay1;
        private DataGridViewTextBoxColumn colThreshold1;
        private DataGridViewTextBoxColumn colHysteresis1;
        private DataGridViewTextBoxColumn colLowLimit1;
        private DataGridViewTextBoxColumn colTrigger2;
        private DataGridViewTextBoxColumn colTimeDelay2;
        private DataGridViewTextBoxColumn colThreshold2;
        private DataGridViewTextBoxColumn colHysteresis2;
        private DataGridViewTextBoxColumn colLowLimit2;
    }
}
