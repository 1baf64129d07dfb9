namespace LanvoNix.View.A2700.Main.Ctrl
{
    partial class MainDataClearView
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
            this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.cbMaxMin = new System.Windows.Forms.CheckBox();
            this.cbEventLog = new System.Windows.Forms.CheckBox();
            this.cbEnergy = new System.Windows.Forms.CheckBox();
            this.cbFaultAlarmCounter = new System.Windows.Forms.CheckBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.cbSupercap = new System.Windows.Forms.CheckBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 159);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(600, 48);
            this.pBottom.TabIndex = 9;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(495, 7);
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
            this.usBottom.Size = new System.Drawing.Size(576, 15);
            this.usBottom.TabIndex = 2;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(523, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // cbMaxMin
            // 
            this.cbMaxMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbMaxMin.Location = new System.Drawing.Point(21, 67);
            this.cbMaxMin.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbMaxMin.Name = "cbMaxMin";
            this.cbMaxMin.Size = new System.Drawing.Size(265, 23);
            this.cbMaxMin.TabIndex = 5;
            this.cbMaxMin.Text = "Clear Max/Min";
            this.cbMaxMin.UseVisualStyleBackColor = false;
            // 
            // cbEventLog
            // 
            this.cbEventLog.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbEventLog.Location = new System.Drawing.Point(21, 92);
            this.cbEventLog.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbEventLog.Name = "cbEventLog";
            this.cbEventLog.Size = new System.Drawing.Size(265, 23);
            this.cbEventLog.TabIndex = 7;
            this.cbEventLog.Text = "Clear Event Log";
            this.cbEventLog.UseVisualStyleBackColor = false;
            // 
            // cbEnergy
            // 
            this.cbEnergy.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbEnergy.Location = new System.Drawing.Point(314, 67);
            this.cbEnergy.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbEnergy.Name = "cbEnergy";
            this.cbEnergy.Size = new System.Drawing.Size(265, 23);
            this.cbEnergy.TabIndex = 6;
            this.cbEnergy.Text = "Clear Energy";
            this.cbEnergy.UseVisualStyleBackColor = false;
            // 
            // cbFaultAlarmCounter
            // 
            this.cbFaultAlarmCounter.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbFaultAlarmCounter.Location = new System.Drawing.Point(314, 92);
            this.cbFaultAlarmCounter.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbFaultAlarmCounter.Name = "cbFaultAlarmCounter";
            this.cbFaultAlarmCounter.Size = new System.Drawing.Size(265, 23);
            this.cbFaultAlarmCounter.TabIndex = 8;
            this.cbFaultAlarmCounter.Text = "Clear Fault/Alarm Counter";
            this.cbFaultAlarmCounter.UseVisualStyleBackColor = false;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(590, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 135);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 135);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(581, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(600, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Clear — Incoming Unit";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 34);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(576, 115);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Data Clear";
            // 
            // cbSupercap
            // 
            this.cbSupercap.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.cbSupercap.Location = new System.Drawing.Point(21, 117);
            this.cbSupercap.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.cbSupercap.Name = "cbSupercap";
            this.cbSupercap.Size = new System.Drawing.Size(265, 23);
            this.cbSupercap.TabIndex = 10;
            this.cbSupercap.Text = "Clear Supercap Data";
            this.cbSupercap.UseVisualStyleBackColor = false;
            // 
            // MainDataClearView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbSupercap);
            this.Controls.Add(this.cbFaultAlarmCounter);
            this.Controls.Add(this.cbEventLog);
            this.Controls.Add(this.cbEnergy);
            this.Controls.Add(this.cbMaxMin);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainDataClearView";
            this.Size = new System.Drawing.Size(600, 207);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.A2700.PanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.CheckBox cbMaxMin;
        private System.Windows.Forms.CheckBox cbEventLog;
        private System.Windows.Forms.CheckBox cbEnergy;
        private System.Windows.Forms.CheckBox cbFaultAlarmCounter;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.CheckBox cbSupercap;
    }
}
