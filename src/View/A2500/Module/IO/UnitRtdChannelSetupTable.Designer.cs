namespace LanvoNix.View.A2500.Module.IO
{
    partial class UnitRtdChannelSetupTable
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvMainHeader = new System.Windows.Forms.DataGridView();
            this.dvSub = new System.Windows.Forms.DataGridView();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.colAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRtdSensor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRtdWiring = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvMainHeader
            // 
            this.dvMainHeader.AllowUserToAddRows = false;
            this.dvMainHeader.AllowUserToDeleteRows = false;
            this.dvMainHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMainHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvMainHeader.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMainHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMainHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMainHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvMainHeader.ColumnHeadersHeight = 22;
            this.dvMainHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMainHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhBase,
            this.colhAI});
            this.dvMainHeader.EnableHeadersVisualStyles = false;
            this.dvMainHeader.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvMainHeader.Location = new System.Drawing.Point(21, 68);
            this.dvMainHeader.Name = "dvMainHeader";
            this.dvMainHeader.ReadOnly = true;
            this.dvMainHeader.RowHeadersVisible = false;
            this.dvMainHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMainHeader.RowTemplate.Height = 25;
            this.dvMainHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMainHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvMainHeader.Size = new System.Drawing.Size(428, 22);
            this.dvMainHeader.TabIndex = 12;
            this.dvMainHeader.TabStop = false;
            this.dvMainHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMainHeader_CellPainting);
            // 
            // dvSub
            // 
            this.dvSub.AllowUserToAddRows = false;
            this.dvSub.AllowUserToDeleteRows = false;
            this.dvSub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dvSub.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvSub.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvSub.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvSub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvSub.ColumnHeadersHeight = 35;
            this.dvSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvSub.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAddr,
            this.colModuleID,
            this.colModel,
            this.colChannel,
            this.colRtdSensor,
            this.colRtdWiring});
            this.dvSub.EnableHeadersVisualStyles = false;
            this.dvSub.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvSub.Location = new System.Drawing.Point(21, 89);
            this.dvSub.Name = "dvSub";
            this.dvSub.RowHeadersVisible = false;
            this.dvSub.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSub.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvSub.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvSub.Size = new System.Drawing.Size(428, 443);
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
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(451, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(460, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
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
            this.usTop.Size = new System.Drawing.Size(470, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RTD Channel Setup — Module IO";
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
            this.pBottom.Size = new System.Drawing.Size(470, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(322, 7);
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
            this.userLoading.Location = new System.Drawing.Point(294, 7);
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
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(393, 7);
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
            this.usBottom.Size = new System.Drawing.Size(446, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 35);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(446, 506);
            this.usTitle.TabIndex = 9;
            this.usTitle.Text = "RTD Channels";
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
            // colRtdSensor
            // 
            this.colRtdSensor.HeaderText = "Sensor Type";
            this.colRtdSensor.Name = "colRtdSensor";
            this.colRtdSensor.ReadOnly = true;
            this.colRtdSensor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRtdSensor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRtdSensor.Width = 80;
            // 
            // colRtdWiring
            // 
            this.colRtdWiring.HeaderText = "Wiring Mode";
            this.colRtdWiring.Name = "colRtdWiring";
            this.colRtdWiring.ReadOnly = true;
            this.colRtdWiring.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colRtdWiring.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRtdWiring.Width = 80;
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
            // colhAI
            // 
            this.colhAI.HeaderText = "RTD Channel";
            this.colhAI.Name = "colhAI";
            this.colhAI.ReadOnly = true;
            this.colhAI.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhAI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhAI.Width = 160;
            // 
            // UnitRtdChannelSetupTable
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
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "UnitRtdChannelSetupTable";
            this.Size = new System.Drawing.Size(470, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvMainHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvSub)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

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
        private System.Windows.Forms.DataGridView dvMainHeader;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRtdSensor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRtdWiring;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhAI;
    }
}
