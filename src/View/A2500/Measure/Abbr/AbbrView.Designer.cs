namespace LanvoNix.View.A2500.Measure.Abbr
{
    partial class AbbrView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing && _timer != null)
            {
                _timer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpSubunits = new System.Windows.Forms.FlowLayoutPanel();
            this.pSubunits = new System.Windows.Forms.Panel();
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.cboFaultTestMode = new System.Windows.Forms.ComboBox();
            this.usWarning = new System.Windows.Forms.Label();
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
            this.userLabelUnderline1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbMode = new LanvoNix.Presentation.UserTextBox();
            this.utbIndex = new LanvoNix.Presentation.UserTextBox();
            this.usExpandAll = new LanvoNix.Presentation.UserButtonSide();
            this.usCollapseAll = new LanvoNix.Presentation.UserButtonSide();
            this.userShapeSplit2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleWiring = new LanvoNix.Presentation.UserGroupLabel();
            this.pSubunits.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // flpSubunits
            // 
            this.flpSubunits.AutoSize = true;
            this.flpSubunits.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpSubunits.Location = new System.Drawing.Point(0, 0);
            this.flpSubunits.Name = "flpSubunits";
            this.flpSubunits.Size = new System.Drawing.Size(455, 0);
            this.flpSubunits.TabIndex = 0;
            // 
            // pSubunits
            // 
            this.pSubunits.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSubunits.AutoScroll = true;
            this.pSubunits.Controls.Add(this.flpSubunits);
            this.pSubunits.Location = new System.Drawing.Point(228, 59);
            this.pSubunits.Margin = new System.Windows.Forms.Padding(0, 6, 6, 6);
            this.pSubunits.Name = "pSubunits";
            this.pSubunits.Size = new System.Drawing.Size(455, 484);
            this.pSubunits.TabIndex = 21;
            // 
            // flpController
            // 
            this.flpController.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.flpController.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.flpController.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.flpController.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.flpController.Location = new System.Drawing.Point(12, 86);
            this.flpController.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new System.Drawing.Size(207, 457);
            this.flpController.TabIndex = 20;
            // 
            // cboFaultTestMode
            // 
            this.cboFaultTestMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFaultTestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFaultTestMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboFaultTestMode.FormattingEnabled = true;
            this.cboFaultTestMode.ItemHeight = 17;
            this.cboFaultTestMode.Location = new System.Drawing.Point(275, 30);
            this.cboFaultTestMode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboFaultTestMode.Name = "cboFaultTestMode";
            this.cboFaultTestMode.Size = new System.Drawing.Size(75, 23);
            this.cboFaultTestMode.TabIndex = 26;
            this.cboFaultTestMode.TabStop = false;
            this.cboFaultTestMode.SelectedIndexChanged += new System.EventHandler(this.CboFaultTestMode_SelectedIndexChanged);
            // 
            // usWarning
            // 
            this.usWarning.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usWarning.Image = global::LanvoNix.Properties.Resources._Warning;
            this.usWarning.Location = new System.Drawing.Point(580, 30);
            this.usWarning.Name = "usWarning";
            this.usWarning.Size = new System.Drawing.Size(16, 23);
            this.usWarning.TabIndex = 27;
            this.usWarning.Visible = false;
            // 
            // userLabelUnderline1
            // 
            this.userLabelUnderline1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabelUnderline1.AllowNarrowSetWidth = true;
            this.userLabelUnderline1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelUnderline1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userLabelUnderline1.IsSplit = true;
            this.userLabelUnderline1.Location = new System.Drawing.Point(362, 30);
            this.userLabelUnderline1.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userLabelUnderline1.MaximumRatio = 0.9F;
            this.userLabelUnderline1.Name = "userLabelUnderline1";
            this.userLabelUnderline1.Offset = new System.Drawing.Point(1, 0);
            this.userLabelUnderline1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabelUnderline1.Size = new System.Drawing.Size(88, 25);
            this.userLabelUnderline1.TabIndex = 25;
            this.userLabelUnderline1.Text = "Heartbeat & Fault Test Mode";
            // 
            // utbMode
            // 
            this.utbMode.BackColor = System.Drawing.SystemColors.Window;
            this.utbMode.DefaultText = "";
            this.utbMode.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbMode.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbMode.Location = new System.Drawing.Point(504, 30);
            this.utbMode.Name = "utbMode";
            this.utbMode.ReadOnly = true;
            this.utbMode.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbMode.Size = new System.Drawing.Size(70, 23);
            this.utbMode.TabIndex = 9;
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbIndex.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.utbIndex.Location = new System.Drawing.Point(456, 30);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbIndex.Size = new System.Drawing.Size(45, 23);
            this.utbIndex.TabIndex = 9;
            // 
            // usExpandAll
            // 
            this.usExpandAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usExpandAll.BorderCorner = 1;
            this.usExpandAll.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usExpandAll.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usExpandAll.Location = new System.Drawing.Point(601, 30);
            this.usExpandAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
            this.usExpandAll.Name = "usExpandAll";
            this.usExpandAll.Offset = new System.Drawing.Point(0, 1);
            this.usExpandAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usExpandAll.Size = new System.Drawing.Size(65, 11);
            this.usExpandAll.TabIndex = 14;
            this.usExpandAll.TabStop = false;
            this.usExpandAll.Text = "Expand All";
            this.usExpandAll.Click += new System.EventHandler(this.UsExpandAll_Click);
            // 
            // usCollapseAll
            // 
            this.usCollapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usCollapseAll.BorderCorner = 1;
            this.usCollapseAll.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usCollapseAll.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCollapseAll.Location = new System.Drawing.Point(601, 42);
            this.usCollapseAll.Margin = new System.Windows.Forms.Padding(9, 0, 19, 0);
            this.usCollapseAll.Name = "usCollapseAll";
            this.usCollapseAll.Offset = new System.Drawing.Point(0, 1);
            this.usCollapseAll.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usCollapseAll.Size = new System.Drawing.Size(65, 11);
            this.usCollapseAll.TabIndex = 15;
            this.usCollapseAll.TabStop = false;
            this.usCollapseAll.Text = "Collapse All";
            this.usCollapseAll.Click += new System.EventHandler(this.UsCollapseAll_Click);
            // 
            // userShapeSplit2
            // 
            this.userShapeSplit2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit2.AllowNarrowSetWidth = true;
            this.userShapeSplit2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userShapeSplit2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userShapeSplit2.IsSplit = true;
            this.userShapeSplit2.Location = new System.Drawing.Point(216, 30);
            this.userShapeSplit2.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userShapeSplit2.MaximumRatio = 0.9F;
            this.userShapeSplit2.Name = "userShapeSplit2";
            this.userShapeSplit2.Offset = new System.Drawing.Point(1, 0);
            this.userShapeSplit2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userShapeSplit2.Size = new System.Drawing.Size(53, 25);
            this.userShapeSplit2.SplitOffset = 5;
            this.userShapeSplit2.TabIndex = 25;
            this.userShapeSplit2.Text = "Fault Test Mode";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(676, 4);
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
            this.usRight.Location = new System.Drawing.Point(685, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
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
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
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
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(695, 48);
            this.pBottom.TabIndex = 22;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(158, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling ( 1000 msec )";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.ubReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(583, 1);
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
            this.usBottom.Size = new System.Drawing.Size(671, 15);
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
            this.usTop.Size = new System.Drawing.Size(695, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Abbreviation Data";
            // 
            // usTitleWiring
            // 
            this.usTitleWiring.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleWiring.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Location = new System.Drawing.Point(12, 59);
            this.usTitleWiring.Margin = new System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleWiring.Name = "usTitleWiring";
            this.usTitleWiring.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleWiring.Size = new System.Drawing.Size(207, 27);
            this.usTitleWiring.TabIndex = 19;
            this.usTitleWiring.Text = "Units";
            // 
            // AbbrView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usWarning);
            this.Controls.Add(this.utbMode);
            this.Controls.Add(this.userLabelUnderline1);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.cboFaultTestMode);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.usExpandAll);
            this.Controls.Add(this.usCollapseAll);
            this.Controls.Add(this.userShapeSplit2);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pSubunits);
            this.Controls.Add(this.usTitleWiring);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "AbbrView";
            this.Size = new System.Drawing.Size(695, 600);
            this.pSubunits.ResumeLayout(false);
            this.pSubunits.PerformLayout();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.FlowLayoutPanel flpSubunits;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserButtonSide usCollapseAll;
        private LanvoNix.Presentation.UserButtonSide usExpandAll;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserTextBox utbIndex;
        private System.Windows.Forms.Panel pSubunits;
        private LanvoNix.Presentation.UserGroupLabel usTitleWiring;
        private System.Windows.Forms.FlowLayoutPanel flpController;
        private LanvoNix.Presentation.UserLabelUnderline userShapeSplit2;
        private LanvoNix.Presentation.UserLabelUnderline userLabelUnderline1;
        private System.Windows.Forms.ComboBox cboFaultTestMode;
        private LanvoNix.Presentation.UserTextBox utbMode;
        private System.Windows.Forms.Label usWarning;
        private System.Windows.Forms.ToolTip ttDetail;
    }
}
