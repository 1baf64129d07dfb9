namespace LanvoNix.View.A2500.Module.IO
{
    using System;

    public partial class UnitDOChannelSetupTable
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.dvMainHeader = new System.Windows.Forms.DataGridView();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvSub = new System.Windows.Forms.DataGridView();
            this.colAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPolarity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoldTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCounterReset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDOControl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).BeginInit();
            this.SuspendLayout();
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(851, 4);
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
            this.usRight.Location = new System.Drawing.Point(860, 24);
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
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold)
            ;
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(870, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Digital Output Setup — Module IO";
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
            this.pBottom.Size = new System.Drawing.Size(870, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(722, 7);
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
            this.userLoading.Location = new System.Drawing.Point(694, 7);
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
            this.ubReset.Location = new System.Drawing.Point(793, 7);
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
            this.usBottom.Size = new System.Drawing.Size(846, 15);
            this.usBottom.TabIndex = 3;
            // 
            // dvMainHeader
            // 
            this.dvMainHeader.AllowUserToAddRows = false;
            this.dvMainHeader.AllowUserToDeleteRows = false;
            this.dvMainHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMainHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMainHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMainHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMainHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMainHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dvMainHeader.ColumnHeadersHeight = 22;
            this.dvMainHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMainHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhDO,
            this.colhCommand});
            this.dvMainHeader.EnableHeadersVisualStyles = false;
            this.dvMainHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMainHeader.Location = new System.Drawing.Point(21, 68);
            this.dvMainHeader.Name = "dvMainHeader";
            this.dvMainHeader.ReadOnly = true;
            this.dvMainHeader.RowHeadersVisible = false;
            this.dvMainHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMainHeader.RowTemplate.Height = 25;
            this.dvMainHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMainHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMainHeader.Size = new System.Drawing.Size(828, 22);
            this.dvMainHeader.TabIndex = 12;
            this.dvMainHeader.TabStop = false;
            this.dvMainHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMainHeader_CellPainting);
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 267;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhDO.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 420;
            // 
            // colhCommand
            // 
            this.colhCommand.HeaderText = "Command";
            this.colhCommand.Name = "colhCommand";
            this.colhCommand.ReadOnly = true;
            this.colhCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhCommand.Width = 140;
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
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dvSub.ColumnHeadersHeight = 35;
            this.dvSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddr,
            this.colModuleID,
            this.colModel,
            this.colChannel,
            this.colPolarity,
            this.colMode,
            this.colPeriod,
            this.colOnTime,
            this.colHoldTime,
            this.colCounterReset,
            this.colDOControl});
            this.dvSub.EnableHeadersVisualStyles = false;
            this.dvSub.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvSub.Location = new System.Drawing.Point(21, 89);
            this.dvSub.Name = "dvSub";
            this.dvSub.RowHeadersVisible = false;
            this.dvSub.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSub.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSub.Size = new System.Drawing.Size(828, 443);
            this.dvSub.TabIndex = 9;
            this.dvSub.TabStop = false;
            this.dvSub.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvSub_CellBeginEdit);
            this.dvSub.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellEndEdit);
            this.dvSub.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellEnter);
            this.dvSub.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvSub_CellFormatting);
            this.dvSub.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSub_CellLeave);
            this.dvSub.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSub_CellMouseClick);
            this.dvSub.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvSub_CellMouseDoubleClick);
            this.dvSub.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvSub_CellPainting);
            this.dvSub.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvSub_ColumnWidthChanged);
            // 
            // colAddr
            // 
            this.colAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colAddr.HeaderText = "IP Address";
            this.colAddr.Name = "colAddr";
            this.colAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModuleID
            // 
            this.colModuleID.HeaderText = "ID";
            this.colModuleID.Name = "colModuleID";
            this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModuleID.Width = 45;
            // 
            // colModel
            // 
            this.colModel.HeaderText = "Model";
            this.colModel.Name = "colModel";
            this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel.Width = 65;
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Chnl";
            this.colChannel.Name = "colChannel";
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 45;
            // 
            // colPolarity
            // 
            this.colPolarity.HeaderText = "Polarity";
            this.colPolarity.Name = "colPolarity";
            this.colPolarity.ReadOnly = true;
            this.colPolarity.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPolarity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPolarity.Width = 70;
            // 
            // colMode
            // 
            this.colMode.HeaderText = "Type";
            this.colMode.Name = "colMode";
            this.colMode.ReadOnly = true;
            this.colMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMode.Width = 130;
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Pulse Period [sec]";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            this.colPeriod.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPeriod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colPeriod.Width = 70;
            // 
            // colOnTime
            // 
            this.colOnTime.HeaderText = "Pulse\nOn Time [sec]";
            this.colOnTime.Name = "colOnTime";
            this.colOnTime.ReadOnly = true;
            this.colOnTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOnTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOnTime.Width = 80;
            // 
            // colHoldTime
            // 
            this.colHoldTime.HeaderText = "Hold Time [sec]";
            this.colHoldTime.Name = "colHoldTime";
            this.colHoldTime.ReadOnly = true;
            this.colHoldTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHoldTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHoldTime.Width = 70;
            // 
            // colCounterReset
            // 
            this.colCounterReset.HeaderText = "Counter Reset";
            this.colCounterReset.Name = "colCounterReset";
            this.colCounterReset.ReadOnly = true;
            this.colCounterReset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCounterReset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCounterReset.Width = 70;
            // 
            // colDOControl
            // 
            this.colDOControl.HeaderText = "DO Control";
            this.colDOControl.Name = "colDOControl";
            this.colDOControl.ReadOnly = true;
            this.colDOControl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDOControl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDOControl.Width = 70;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 35);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(846, 506);
            this.usTitle.TabIndex = 9;
            this.usTitle.Text = "Digital Output";
            // 
            // UnitDOChannelSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvMainHeader);
            this.Controls.Add(this.dvSub);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitDOChannelSetupTable";
            this.Size = new System.Drawing.Size(870, 600);
            this.pBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPolarity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoldTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCounterReset;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDOControl;

        #region Designer Member

        public DaldadexType Alias { get; set; }
        private int _count = 0;
        private bool _isUserDisposable = false;
        public bool IsUserDisposable
        {
            get { return _isUserDisposable; }
            set { _isUserDisposable = value; ubClose.Visible = value; }
        }

        private Presentation.ContextMenu<Popups.PopupPolarity> _cmPolarity;
        private Presentation.ContextMenu<Popups.PopupDOTypePair> _cmType;
        private Presentation.ContextMenu<Popups.PopupResetCommand> _cmCommandReset;
        private Presentation.ContextMenu<Popups.PopupDOControl> _cmControlDO;
        private Presentation.ContextMenu<Popups.PopupDitto> _cmDitto;

        private Presentation.UserSideDock usLeft;
        private Presentation.UserSideDock usRight;
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserPanelTrail pBottom;
        private Presentation.UserLoading userLoading;
        private Presentation.UserButtonTrail ubReset;
        private Presentation.UserShape usBottom;
        private Presentation.UserButtonTrail ubApply;
        private System.Windows.Forms.DataGridView dvSub;
        private System.Windows.Forms.DataGridView dvMainHeader;
        private Presentation.UserGroupLabel usTitle;

        #endregion
    }
}
