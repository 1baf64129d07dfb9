using LanvoNix.Presentation;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure.Recorder {
    partial class MeasDIFaultExport {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.sfd = new SaveFileDialog();
            this.userLoading = new UserLoading();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.ubExport = new UserButtonTrail();
            this.usRecordPath = new UserShape();
            this.usBottom = new UserLabelUnderline();
            this.usTitle1 = new UserGroupPanel();
            this.tbInputIndex = new UserTextBox();
            this.usInputIndex = new UserLabel();
            this.usDevice = new UserLabel();
            this.tbDevice = new UserTextBox();
            this.pBottom.SuspendLayout();
            this.usTitle1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.BackColor = Color.FromArgb(88, 115, 144);
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(435, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 10;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            this.usRight.Location = new Point(530, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 86);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15f, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 86);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(521, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11f, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DI Fault Export";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubExport);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usRecordPath);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 110);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 4, 12, 1);
            this.pBottom.Size = new Size(540, 48);
            this.pBottom.TabIndex = 12;
            // 
            // ubExport
            // 
            this.ubExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubExport.Font = new Font("Segoe UI", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ubExport.ForeColor = Color.FromArgb(255, 255, 255);
            this.ubExport.Image = null;
            this.ubExport.ImagePadding = new Padding(0);
            this.ubExport.Location = new Point(463, 7);
            this.ubExport.Name = "ubExport";
            this.ubExport.Size = new Size(65, 22);
            this.ubExport.TabIndex = 11;
            this.ubExport.Text = "Export";
            this.ubExport.Click += new System.EventHandler(this.UbExport_Click);
            // 
            // usRecordPath
            // 
            this.usRecordPath.Alignment = StringAlignment.Near;
            this.usRecordPath.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usRecordPath.CustomObject = null;
            this.usRecordPath.ForeColor = Color.White;
            this.usRecordPath.Location = new Point(12, 13);
            this.usRecordPath.Margin = new Padding(3, 1, 3, 1);
            this.usRecordPath.MaximumRatio = 0.9f;
            this.usRecordPath.Name = "usRecordPath";
            this.usRecordPath.Shape = UserShape.ShapeType.Label;
            this.usRecordPath.Size = new Size(148, 18);
            this.usRecordPath.TabIndex = 9;
            this.usRecordPath.Text = "filename.csv";
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8f);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(516, 15);
            this.usBottom.TabIndex = 0;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = StringAlignment.Near;
            this.usTitle1.Controls.Add(this.tbInputIndex);
            this.usTitle1.Controls.Add(this.usInputIndex);
            this.usTitle1.Controls.Add(this.usDevice);
            this.usTitle1.Controls.Add(this.tbDevice);
            this.usTitle1.Font = new Font("Segoe UI", 9f);
            this.usTitle1.FontTitle = new Font("Segoe UI", 9f, FontStyle.Bold);
            this.usTitle1.LineAlignment = StringAlignment.Near;
            this.usTitle1.Location = new Point(12, 34);
            this.usTitle1.Margin = new Padding(5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new Padding(9, 7, 5, 0);
            this.usTitle1.Size = new Size(516, 64);
            this.usTitle1.TabIndex = 13;
            this.usTitle1.Title = "Setting";
            // 
            // tbInputIndex
            // 
            this.tbInputIndex.BackColor = SystemColors.Window;
            this.tbInputIndex.DefaultText = "";
            this.tbInputIndex.EditingTextBoxOffset = new Point(0, 1);
            this.tbInputIndex.ForeColor = SystemColors.ControlText;
            this.tbInputIndex.Location = new Point(397, 33);
            this.tbInputIndex.Margin = new Padding(3, 1, 3, 1);
            this.tbInputIndex.Name = "tbInputIndex";
            this.tbInputIndex.ReadOnly = false;
            this.tbInputIndex.Shape = UserTextBox.ShapeType.Solid;
            this.tbInputIndex.Size = new Size(110, 22);
            this.tbInputIndex.TabIndex = 7;
            // 
            // usInputIndex
            // 
            this.usInputIndex.Alignment = StringAlignment.Near;
            this.usInputIndex.AllowNarrowSetWidth = true;
            this.usInputIndex.BackColor = Color.FromArgb(235, 240, 247);
            this.usInputIndex.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usInputIndex.Location = new Point(268, 33);
            this.usInputIndex.Margin = new Padding(0);
            this.usInputIndex.MaximumRatio = 0.95f;
            this.usInputIndex.Name = "usInputIndex";
            this.usInputIndex.Padding = new Padding(1, 0, 0, 0);
            this.usInputIndex.Size = new Size(125, 22);
            this.usInputIndex.TabIndex = 7;
            this.usInputIndex.Text = "Input Index";
            // 
            // usDevice
            // 
            this.usDevice.Alignment = StringAlignment.Near;
            this.usDevice.AllowNarrowSetWidth = true;
            this.usDevice.BackColor = Color.FromArgb(235, 240, 247);
            this.usDevice.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.usDevice.Location = new Point(11, 33);
            this.usDevice.Margin = new Padding(0);
            this.usDevice.MaximumRatio = 0.95f;
            this.usDevice.Name = "usDevice";
            this.usDevice.Padding = new Padding(1, 0, 0, 0);
            this.usDevice.Size = new Size(125, 22);
            this.usDevice.TabIndex = 6;
            this.usDevice.Text = "Number of Device";
            // 
            // tbDevice
            // 
            this.tbDevice.BackColor = SystemColors.Window;
            this.tbDevice.DefaultText = "";
            this.tbDevice.EditingTextBoxOffset = new Point(0, 1);
            this.tbDevice.Enabled = false;
            this.tbDevice.ForeColor = SystemColors.GrayText;
            this.tbDevice.Location = new Point(139, 33);
            this.tbDevice.Margin = new Padding(3, 1, 3, 1);
            this.tbDevice.Name = "tbDevice";
            this.tbDevice.ReadOnly = false;
            this.tbDevice.Shape = UserTextBox.ShapeType.Solid;
            this.tbDevice.Size = new Size(110, 22);
            this.tbDevice.TabIndex = 5;
            // 
            // MeasDIFaultExport
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitle1);
            this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MeasDIFaultExport";
            this.Size = new Size(540, 158);
            this.pBottom.ResumeLayout(false);
            this.usTitle1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserShape usRecordPath;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private SaveFileDialog sfd;
        private UserLoading userLoading;
        private UserTextBox tbInputIndex;
        private UserGroupPanel usTitle1;
        private UserLabel usInputIndex;
        private UserLabel usDevice;
        private UserTextBox tbDevice;
        private UserButtonTrail ubExport;
    }
}
