using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;
using LanvoNix.Presentation.A2700;

namespace LanvoNix.View.A2750LM.Info
{
    partial class LUnitInfoViewLIO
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

        #region Component Designer generated code
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            dvMain = new DataGridView();
            colModuleID = new DataGridViewTextBoxColumn();
            colOperState = new DataGridViewTextBoxColumn();
            colModuleType = new DataGridViewTextBoxColumn();
            colSerialNumber = new DataGridViewTextBoxColumn();
            colApplication = new DataGridViewTextBoxColumn();
            colBootloader = new DataGridViewTextBoxColumn();
            colHardware = new DataGridViewTextBoxColumn();
            colPcbVersion = new DataGridViewTextBoxColumn();
            usTitleD = new UserGroupLabel();
            ubClose = new UserButtonExit();
            usRight = new UserSideDock();
            usLeft = new UserSideDock();
            usTop = new UserMenuTitle();
            pBottom = new PanelTrail();
            userLoading = new UserLoading();
            ubCompare = new UserButtonTrail();
            usReset = new UserButtonTrail();
            usBottom = new UserShape();
            usDeviceAddress = new UserTextBox();
            userShape3 = new UserShape();
            ((System.ComponentModel.ISupportInitialize)dvMain).BeginInit();
            pBottom.SuspendLayout();
            SuspendLayout();
            // 
            // dvMain
            // 
            dvMain.AllowUserToAddRows = false;
            dvMain.AllowUserToDeleteRows = false;
            dvMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dvMain.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dvMain.BackgroundColor = Color.FromArgb(235, 240, 247);
            dvMain.BorderStyle = BorderStyle.None;
            dvMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.FromArgb(214, 223, 236);
            headerStyle.Font = new Font("Segoe UI", 9f);
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = Color.FromArgb(214, 223, 236);
            headerStyle.SelectionForeColor = SystemColors.WindowText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            dvMain.ColumnHeadersDefaultCellStyle = headerStyle;
            dvMain.ColumnHeadersHeight = 35;
            dvMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dvMain.Columns.AddRange(new DataGridViewColumn[] { colModuleID, colOperState, colModuleType, colSerialNumber, colApplication, colBootloader, colHardware, colPcbVersion });
            dvMain.EnableHeadersVisualStyles = false;
            dvMain.GridColor = Color.FromArgb(235, 240, 247);
            dvMain.Location = new Point(21, 92);
            dvMain.Name = "dvMain";
            dvMain.ReadOnly = true;
            dvMain.RowHeadersVisible = false;
            dvMain.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dvMain.RowTemplate.Height = 25;
            dvMain.RowTemplate.Resizable = DataGridViewTriState.False;
            dvMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dvMain.Size = new Size(558, 440);
            dvMain.TabIndex = 7;
            dvMain.TabStop = false;
            dvMain.CellFormatting += new DataGridViewCellFormattingEventHandler(dvMain_CellFormatting);
            // 
            // colModuleID
            // 
            colModuleID.HeaderText = "ID";
            colModuleID.Name = "colModuleID";
            colModuleID.ReadOnly = true;
            colModuleID.Resizable = DataGridViewTriState.False;
            colModuleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleID.Width = 60;
            // 
            // colOperState
            // 
            colOperState.HeaderText = "Operation State";
            colOperState.Name = "colOperState";
            colOperState.ReadOnly = true;
            colOperState.Resizable = DataGridViewTriState.False;
            colOperState.SortMode = DataGridViewColumnSortMode.NotSortable;
            colOperState.Width = 75;
            // 
            // colModuleType
            // 
            colModuleType.HeaderText = "Module Type";
            colModuleType.Name = "colModuleType";
            colModuleType.ReadOnly = true;
            colModuleType.Resizable = DataGridViewTriState.False;
            colModuleType.SortMode = DataGridViewColumnSortMode.NotSortable;
            colModuleType.Width = 70;
            // 
            // colSerialNumber
            // 
            colSerialNumber.HeaderText = "Serial Number";
            colSerialNumber.Name = "colSerialNumber";
            colSerialNumber.ReadOnly = true;
            colSerialNumber.Resizable = DataGridViewTriState.False;
            colSerialNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            colSerialNumber.Width = 90;
            // 
            // colApplication
            // 
            colApplication.HeaderText = "Application Version";
            colApplication.Name = "colApplication";
            colApplication.ReadOnly = true;
            colApplication.Resizable = DataGridViewTriState.False;
            colApplication.SortMode = DataGridViewColumnSortMode.NotSortable;
            colApplication.Width = 65;
            // 
            // colBootloader
            // 
            colBootloader.HeaderText = "Bootloader Version";
            colBootloader.Name = "colBootloader";
            colBootloader.ReadOnly = true;
            colBootloader.Resizable = DataGridViewTriState.False;
            colBootloader.SortMode = DataGridViewColumnSortMode.NotSortable;
            colBootloader.Width = 65;
            // 
            // colHardware
            // 
            colHardware.HeaderText = "Hardware Revision";
            colHardware.Name = "colHardware";
            colHardware.ReadOnly = true;
            colHardware.Resizable = DataGridViewTriState.False;
            colHardware.SortMode = DataGridViewColumnSortMode.NotSortable;
            colHardware.Width = 65;
            // 
            // colPcbVersion
            // 
            colPcbVersion.HeaderText = "PCB Version";
            colPcbVersion.Name = "colPcbVersion";
            colPcbVersion.ReadOnly = true;
            colPcbVersion.Resizable = DataGridViewTriState.False;
            colPcbVersion.SortMode = DataGridViewColumnSortMode.NotSortable;
            colPcbVersion.Width = 65;
            // 
            // usTitleD
            // 
            usTitleD.Alignment = StringAlignment.Near;
            usTitleD.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            usTitleD.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usTitleD.LineAlignment = StringAlignment.Near;
            usTitleD.Location = new Point(12, 59);
            usTitleD.Margin = new Padding(5);
            usTitleD.Name = "usTitleD";
            usTitleD.Padding = new Padding(9, 7, 5, 0);
            usTitleD.Size = new Size(576, 483);
            usTitleD.TabIndex = 6;
            usTitleD.Text = "Daldadex 2750IO Information";
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.Font = new Font("Segoe UI", 8f, FontStyle.Bold);
            ubClose.IsContents = true;
            ubClose.Location = new Point(581, 4);
            ubClose.Margin = new Padding(3, 5, 3, 5);
            ubClose.Name = "ubClose";
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 1;
            ubClose.TabStop = false;
            ubClose.Visible = false;
            ubClose.Click += new System.EventHandler(UbClose_Click);
            // 
            // usRight
            // 
            usRight.Dock = DockStyle.Right;
            usRight.ForeColor = Color.FromArgb(42, 52, 61);
            usRight.Location = new Point(590, 24);
            usRight.Margin = new Padding(0);
            usRight.Name = "usRight";
            usRight.Size = new Size(10, 528);
            usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            usLeft.Dock = DockStyle.Left;
            usLeft.ForeColor = Color.FromArgb(42, 52, 61);
            usLeft.Location = new Point(0, 24);
            usLeft.Margin = new Padding(0);
            usLeft.Name = "usLeft";
            usLeft.Size = new Size(10, 528);
            usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            usTop.Alignment = StringAlignment.Near;
            usTop.BackColor = Color.White;
            usTop.Dock = DockStyle.Top;
            usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            usTop.Location = new Point(0, 0);
            usTop.Margin = new Padding(0, 0, 0, 3);
            usTop.MaximumRatio = 0.95f;
            usTop.Name = "usTop";
            usTop.Offset = new Point(12, 0);
            usTop.Size = new Size(600, 24);
            usTop.TabIndex = 0;
            usTop.Text = "Daldadex 2750IO Information";
            // 
            // pBottom
            // 
            pBottom.Controls.Add(userLoading);
            pBottom.Controls.Add(ubCompare);
            pBottom.Controls.Add(usReset);
            pBottom.Controls.Add(usBottom);
            pBottom.Dock = DockStyle.Bottom;
            pBottom.Location = new Point(0, 552);
            pBottom.Name = "pBottom";
            pBottom.Padding = new Padding(12, 1, 12, 1);
            pBottom.Size = new Size(600, 48);
            pBottom.TabIndex = 8;
            // 
            // userLoading
            // 
            userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            userLoading.ForeColor = Color.White;
            userLoading.IsActive = true;
            userLoading.Location = new Point(495, 7);
            userLoading.Margin = new Padding(3, 3, 0, 3);
            userLoading.Name = "userLoading";
            userLoading.RadiusInner = 6;
            userLoading.RadiusOuter = 8;
            userLoading.Size = new Size(25, 22);
            userLoading.SpokeCount = 11;
            userLoading.SpokeThickness = 3;
            userLoading.TabIndex = 1;
            userLoading.Text = "loadingCircle1";
            userLoading.Visible = false;
            // 
            // ubCompare
            // 
            ubCompare.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            ubCompare.ForeColor = Color.FromArgb(255, 255, 255);
            ubCompare.Image = null;
            ubCompare.ImagePadding = new Padding(0);
            ubCompare.Location = new Point(12, 7);
            ubCompare.Name = "ubCompare";
            ubCompare.Size = new Size(65, 22);
            ubCompare.TabIndex = 0;
            ubCompare.Text = "Compare";
            ubCompare.Click += new System.EventHandler(UbCompare_Click);
            // 
            // usReset
            // 
            usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            usReset.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            usReset.ForeColor = Color.FromArgb(255, 255, 255);
            usReset.Image = null;
            usReset.ImagePadding = new Padding(0);
            usReset.Location = new Point(523, 7);
            usReset.Name = "usReset";
            usReset.Size = new Size(65, 22);
            usReset.TabIndex = 2;
            usReset.Text = "Refresh";
            usReset.Click += new System.EventHandler(UsReset_Click);
            // 
            // usBottom
            // 
            usBottom.Alignment = StringAlignment.Far;
            usBottom.AllowNarrowSetWidth = true;
            usBottom.BorderCorner = 0;
            usBottom.CustomObject = null;
            usBottom.DefaultText = "";
            usBottom.Dock = DockStyle.Bottom;
            usBottom.Font = new Font("Segoe UI", 8f);
            usBottom.ForeColor = Color.White;
            usBottom.Location = new Point(12, 32);
            usBottom.Margin = new Padding(0);
            usBottom.Name = "usBottom";
            usBottom.Offset = new Point(-1, 1);
            usBottom.Shape = UserShape.ShapeType.Label;
            usBottom.Size = new Size(576, 15);
            usBottom.TabIndex = 3;
            // 
            // usDeviceAddress
            // 
            usDeviceAddress.BackColor = SystemColors.Window;
            usDeviceAddress.DefaultText = "";
            usDeviceAddress.EditingTextBoxOffset = new Point(0, 1);
            usDeviceAddress.ForeColor = Color.FromArgb(98, 107, 122);
            usDeviceAddress.Location = new Point(114, 30);
            usDeviceAddress.Name = "usDeviceAddress";
            usDeviceAddress.ReadOnly = true;
            usDeviceAddress.Shape = UserTextBox.ShapeType.Solid;
            usDeviceAddress.Size = new Size(48, 23);
            usDeviceAddress.TabIndex = 10;
            // 
            // userShape3
            // 
            userShape3.Alignment = StringAlignment.Near;
            userShape3.AllowNarrowSetWidth = true;
            userShape3.CustomObject = null;
            userShape3.Font = new Font("Segoe UI", 9f);
            userShape3.Location = new Point(13, 30);
            userShape3.Name = "userShape3";
            userShape3.Offset = new Point(1, 0);
            userShape3.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            userShape3.Size = new Size(95, 23);
            userShape3.TabIndex = 9;
            userShape3.Text = "Device Address";
            // 
            // LUnitInfoViewLIO
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = SystemColors.Window;
            Controls.Add(usDeviceAddress);
            Controls.Add(userShape3);
            Controls.Add(dvMain);
            Controls.Add(usTitleD);
            Controls.Add(ubClose);
            Controls.Add(usRight);
            Controls.Add(usLeft);
            Controls.Add(usTop);
            Controls.Add(pBottom);
            Font = new Font("Segoe UI", 9f);
            Name = "LUnitInfoViewLIO";
            Size = new Size(600, 600);
            ((System.ComponentModel.ISupportInitialize)dvMain).EndInit();
            pBottom.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion

        private UserSideDock usLeft;
        private UserSideDock usRight;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private PanelTrail pBottom;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserShape usBottom;
        private UserGroupLabel usTitleD;
        private DataGridView dvMain;
        private DataGridViewTextBoxColumn colModuleID;
        private DataGridViewTextBoxColumn colOperState;
        private DataGridViewTextBoxColumn colModuleType;
        private DataGridViewTextBoxColumn colSerialNumber;
        private DataGridViewTextBoxColumn colApplication;
        private DataGridViewTextBoxColumn colBootloader;
        private DataGridViewTextBoxColumn colHardware;
        private DataGridViewTextBoxColumn colPcbVersion;
        private UserTextBox usDeviceAddress;
        private UserShape userShape3;
    }
}
