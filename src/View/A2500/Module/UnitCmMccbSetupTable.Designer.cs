using System.ComponentModel;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Module
{
    partial class UnitCmMccbSetupTable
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.usTitle = new LanvoNix.Presentation.UserGroupPanel();
            this.dvAcHeader = new System.Windows.Forms.DataGridView();
            this.colhAcBase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colhAcEnergySet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvMain = new System.Windows.Forms.DataGridView();
            this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFeeder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDInput1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDInput2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvAcHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.usTitle.Controls.Add(this.dvAcHeader);
            this.usTitle.Controls.Add(this.dvMain);
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 35);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(491, 506);
            this.usTitle.TabIndex = 0;
            this.usTitle.Title = "Digital Input";
            // 
            // dvAcHeader
            // 
            this.dvAcHeader.AllowUserToAddRows = false;
            this.dvAcHeader.AllowUserToDeleteRows = false;
            this.dvAcHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvAcHeader.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvAcHeader.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvAcHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvAcHeader.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvAcHeader.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvAcHeader.ColumnHeadersHeight = 22;
            this.dvAcHeader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvAcHeader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colhAcBase,
            this.colhAcEnergySet});
            this.dvAcHeader.EnableHeadersVisualStyles = false;
            this.dvAcHeader.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvAcHeader.Location = new System.Drawing.Point(9, 33);
            this.dvAcHeader.Name = "dvAcHeader";
            this.dvAcHeader.ReadOnly = true;
            this.dvAcHeader.RowHeadersVisible = false;
            this.dvAcHeader.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvAcHeader.RowTemplate.Height = 25;
            this.dvAcHeader.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvAcHeader.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvAcHeader.Size = new System.Drawing.Size(473, 22);
            this.dvAcHeader.TabIndex = 0;
            this.dvAcHeader.TabStop = false;
            this.dvAcHeader.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvAcHeader_CellPainting);
            // 
            // colhAcBase
            // 
            this.colhAcBase.HeaderText = "Base Information";
            this.colhAcBase.Name = "colhAcBase";
            this.colhAcBase.ReadOnly = true;
            this.colhAcBase.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhAcBase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhAcBase.Width = 312;
            // 
            // colhAcEnergySet
            // 
            this.colhAcEnergySet.HeaderText = "MCCB Status";
            this.colhAcEnergySet.Name = "colhAcEnergySet";
            this.colhAcEnergySet.ReadOnly = true;
            this.colhAcEnergySet.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colhAcEnergySet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colhAcEnergySet.Width = 160;
            // 
            // dvMain
            // 
            this.dvMain.AllowUserToAddRows = false;
            this.dvMain.AllowUserToDeleteRows = false;
            this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvMain.ColumnHeadersHeight = 25;
            this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colFeeder,
            this.colDInput1,
            this.colDInput2});
            this.dvMain.EnableHeadersVisualStyles = false;
            this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvMain.Location = new System.Drawing.Point(9, 54);
            this.dvMain.Name = "dvMain";
            this.dvMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvMain.RowHeadersVisible = false;
            this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvMain.Size = new System.Drawing.Size(473, 443);
            this.dvMain.TabIndex = 1;
            this.dvMain.TabStop = false;
            this.dvMain.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvMain.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvMain.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            this.dvMain.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.DvMain_ColumnWidthChanged);
            // 
            // colIPAddr
            // 
            this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colIPAddr.HeaderText = "IP Address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.colModel.Width = 110;
            // 
            // colFeeder
            // 
            this.colFeeder.HeaderText = "Feeder";
            this.colFeeder.Name = "colFeeder";
            this.colFeeder.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colFeeder.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFeeder.Width = 45;
            // 
            // colDInput1
            // 
            this.colDInput1.HeaderText = "DI.1";
            this.colDInput1.MaxInputLength = 26;
            this.colDInput1.Name = "colDInput1";
            this.colDInput1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDInput1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDInput1.Width = 80;
            // 
            // colDInput2
            // 
            this.colDInput2.HeaderText = "DI.2";
            this.colDInput2.MaxInputLength = 26;
            this.colDInput2.Name = "colDInput2";
            this.colDInput2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDInput2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colDInput2.Width = 80;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(496, 4);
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
            this.usRight.Location = new System.Drawing.Point(505, 24);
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
            this.usTop.Size = new System.Drawing.Size(515, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "I/O Setup — Module CM";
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
            this.pBottom.Size = new System.Drawing.Size(515, 48);
            this.pBottom.TabIndex = 5;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(367, 7);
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
            this.userLoading.Location = new System.Drawing.Point(339, 7);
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
            this.ubReset.Location = new System.Drawing.Point(438, 7);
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
            this.usBottom.Size = new System.Drawing.Size(491, 15);
            this.usBottom.TabIndex = 3;
            // 
            // UnitCmMccbSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "UnitCmMccbSetupTable";
            this.Size = new System.Drawing.Size(515, 600);
            this.usTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvAcHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private UserMenuTitle usTop;
        private System.Windows.Forms.DataGridView dvMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFeeder;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDInput1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDInput2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
        private System.Windows.Forms.DataGridView dvAcHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhAcBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn colhAcEnergySet;
        private UserLoading userLoading;
        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserButtonTrail ubApply;
        private UserButtonTrail ubReset;
        private UserButtonExit ubClose;
        private UserShape usBottom;
        private UserGroupPanel usTitle;
    }
}
