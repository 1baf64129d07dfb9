namespace LanvoNix.View.A3300EN.MainDsp
{
    partial class ViewDspPrintLog
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cboPollingTime = new System.Windows.Forms.ComboBox();
            this.cboTimeVisible = new System.Windows.Forms.ComboBox();
            this.tbPrintLog = new System.Windows.Forms.TextBox();
            this.usWarning = new LanvoNix.Presentation.UserShape();
            this.usDeviceAddress = new LanvoNix.Presentation.UserTextBox();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboPollingTime
            // 
            this.cboPollingTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPollingTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPollingTime.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPollingTime.FormattingEnabled = true;
            this.cboPollingTime.ItemHeight = 17;
            this.cboPollingTime.Location = new System.Drawing.Point(257, 30);
            this.cboPollingTime.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboPollingTime.Name = "cboPollingTime";
            this.cboPollingTime.Size = new System.Drawing.Size(65, 23);
            this.cboPollingTime.TabIndex = 18;
            this.cboPollingTime.TabStop = false;
            this.cboPollingTime.SelectedIndexChanged += new System.EventHandler(this.CboPollingTime_SelectedIndexChanged);
            // 
            // cboTimeVisible
            // 
            this.cboTimeVisible.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTimeVisible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTimeVisible.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboTimeVisible.FormattingEnabled = true;
            this.cboTimeVisible.ItemHeight = 17;
            this.cboTimeVisible.Location = new System.Drawing.Point(403, 30);
            this.cboTimeVisible.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboTimeVisible.Name = "cboTimeVisible";
            this.cboTimeVisible.Size = new System.Drawing.Size(65, 23);
            this.cboTimeVisible.TabIndex = 18;
            this.cboTimeVisible.TabStop = false;
            // 
            // tbPrintLog
            // 
            this.tbPrintLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPrintLog.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.tbPrintLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbPrintLog.Location = new System.Drawing.Point(12, 59);
            this.tbPrintLog.Multiline = true;
            this.tbPrintLog.Name = "tbPrintLog";
            this.tbPrintLog.ReadOnly = true;
            this.tbPrintLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPrintLog.Size = new System.Drawing.Size(530, 452);
            this.tbPrintLog.TabIndex = 19;
            // 
            // usWarning
            // 
            this.usWarning.AllowNarrowSetWidth = true;
            this.usWarning.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.usWarning.CustomObject = null;
            this.usWarning.Enabled = false;
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.usWarning.ForeColor = System.Drawing.Color.Maroon;
            this.usWarning.Location = new System.Drawing.Point(127, 274);
            this.usWarning.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.usWarning.Name = "usWarning";
            this.usWarning.Offset = new System.Drawing.Point(1, 0);
            this.usWarning.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.usWarning.Size = new System.Drawing.Size(300, 23);
            this.usWarning.TabIndex = 36;
            this.usWarning.Text = "Not supported";
            this.usWarning.Visible = false;
            // 
            // usDeviceAddress
            // 
            this.usDeviceAddress.BackColor = System.Drawing.SystemColors.Window;
            this.usDeviceAddress.DefaultText = "";
            this.usDeviceAddress.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usDeviceAddress.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usDeviceAddress.Location = new System.Drawing.Point(109, 30);
            this.usDeviceAddress.Name = "usDeviceAddress";
            this.usDeviceAddress.ReadOnly = true;
            this.usDeviceAddress.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usDeviceAddress.Size = new System.Drawing.Size(50, 23);
            this.usDeviceAddress.TabIndex = 15;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape2.Location = new System.Drawing.Point(332, 30);
            this.userShape2.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape2.Size = new System.Drawing.Size(65, 23);
            this.userShape2.TabIndex = 14;
            this.userShape2.Text = "Time Stamp";
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape1.Location = new System.Drawing.Point(169, 30);
            this.userShape1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new System.Drawing.Point(1, 0);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape1.Size = new System.Drawing.Size(82, 23);
            this.userShape1.TabIndex = 14;
            this.userShape1.Text = "Polling Interval";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(90, 23);
            this.userShape3.TabIndex = 14;
            this.userShape3.Text = "Device Address";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(535, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(544, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 498);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 498);
            this.usLeft.TabIndex = 2;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 522);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(554, 48);
            this.pBottom.TabIndex = 12;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(150, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto Polling ( 1000 msec )";
            this.cbAutoRefresh.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbAutoRefresh.UseCompatibleTextRendering = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(442, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(35, 6);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 0;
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
            this.usBottom.Size = new System.Drawing.Size(530, 15);
            this.usBottom.TabIndex = 2;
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
            this.usTop.Size = new System.Drawing.Size(554, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DSP Print Log";
            // 
            // ViewDspPrintLog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.tbPrintLog);
            this.Controls.Add(this.cboTimeVisible);
            this.Controls.Add(this.cboPollingTime);
            this.Controls.Add(this.usDeviceAddress);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewDspPrintLog";
            this.Size = new System.Drawing.Size(554, 570);
            this.pBottom.ResumeLayout(false);
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserTextBox usDeviceAddress;
        private LanvoNix.Presentation.UserShape userShape3;
        private System.Windows.Forms.ComboBox cboPollingTime;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape userShape2;
        private System.Windows.Forms.ComboBox cboTimeVisible;
        private System.Windows.Forms.TextBox tbPrintLog;
        private LanvoNix.Presentation.UserShape usWarning;
    }
}
