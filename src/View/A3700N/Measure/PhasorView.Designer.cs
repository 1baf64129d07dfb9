namespace LanvoNix.View.A3700N.Measure
{
    partial class PhasorView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.chtPhasorLegend = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cbVTotal = new System.Windows.Forms.CheckBox();
            this.cbVPhaseA = new System.Windows.Forms.CheckBox();
            this.cbVPhaseB = new System.Windows.Forms.CheckBox();
            this.cbVPhaseC = new System.Windows.Forms.CheckBox();
            this.cbShowLabel = new System.Windows.Forms.CheckBox();
            this.cbIPhaseC = new System.Windows.Forms.CheckBox();
            this.cbIPhaseB = new System.Windows.Forms.CheckBox();
            this.cbIPhaseA = new System.Windows.Forms.CheckBox();
            this.cbITotal = new System.Windows.Forms.CheckBox();
            this.cboValueType = new System.Windows.Forms.ComboBox();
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
            this.userPhasor1 = new LanvoNix.Presentation.UserPhasor();
            ((System.ComponentModel.ISupportInitialize)(this.chtPhasorLegend)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // chtPhasorLegend
            // 
            this.chtPhasorLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chtPhasorLegend.Location = new System.Drawing.Point(12, 83);
            this.chtPhasorLegend.Margin = new System.Windows.Forms.Padding(2, 2, 2, 8);
            this.chtPhasorLegend.Name = "chtPhasorLegend";
            this.chtPhasorLegend.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chtPhasorLegend.Size = new System.Drawing.Size(200, 556);
            this.chtPhasorLegend.TabIndex = 16;
            this.chtPhasorLegend.Text = "chart1";
            // 
            // cbVTotal
            // 
            this.cbVTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVTotal.AutoSize = true;
            this.cbVTotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbVTotal.Checked = true;
            this.cbVTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVTotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVTotal.Location = new System.Drawing.Point(421, 30);
            this.cbVTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVTotal.MaximumSize = new System.Drawing.Size(83, 18);
            this.cbVTotal.MinimumSize = new System.Drawing.Size(83, 18);
            this.cbVTotal.Name = "cbVTotal";
            this.cbVTotal.Size = new System.Drawing.Size(83, 18);
            this.cbVTotal.TabIndex = 7;
            this.cbVTotal.Text = "Voltage All";
            this.cbVTotal.UseVisualStyleBackColor = false;
            this.cbVTotal.CheckedChanged += new System.EventHandler(this.CbVTotal_CheckedChanged);
            // 
            // cbVPhaseA
            // 
            this.cbVPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseA.AutoSize = true;
            this.cbVPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseA.Checked = true;
            this.cbVPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVPhaseA.Location = new System.Drawing.Point(511, 30);
            this.cbVPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseA.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.Name = "cbVPhaseA";
            this.cbVPhaseA.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.TabIndex = 8;
            this.cbVPhaseA.Text = "V AB";
            this.cbVPhaseA.UseVisualStyleBackColor = false;
            this.cbVPhaseA.CheckedChanged += new System.EventHandler(this.CbVPhaseA_CheckedChanged);
            // 
            // cbVPhaseB
            // 
            this.cbVPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseB.AutoSize = true;
            this.cbVPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseB.Checked = true;
            this.cbVPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVPhaseB.Location = new System.Drawing.Point(572, 30);
            this.cbVPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseB.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.Name = "cbVPhaseB";
            this.cbVPhaseB.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.TabIndex = 9;
            this.cbVPhaseB.Text = "V BC";
            this.cbVPhaseB.UseVisualStyleBackColor = false;
            this.cbVPhaseB.CheckedChanged += new System.EventHandler(this.CbVPhaseB_CheckedChanged);
            // 
            // cbVPhaseC
            // 
            this.cbVPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseC.AutoSize = true;
            this.cbVPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseC.Checked = true;
            this.cbVPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVPhaseC.Location = new System.Drawing.Point(633, 30);
            this.cbVPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseC.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.Name = "cbVPhaseC";
            this.cbVPhaseC.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.TabIndex = 10;
            this.cbVPhaseC.Text = "V CA";
            this.cbVPhaseC.UseVisualStyleBackColor = false;
            this.cbVPhaseC.CheckedChanged += new System.EventHandler(this.CbVPhaseC_CheckedChanged);
            // 
            // cbShowLabel
            // 
            this.cbShowLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowLabel.BackColor = System.Drawing.SystemColors.Window;
            this.cbShowLabel.Checked = true;
            this.cbShowLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowLabel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbShowLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbShowLabel.Location = new System.Drawing.Point(572, 68);
            this.cbShowLabel.MaximumSize = new System.Drawing.Size(0, 18);
            this.cbShowLabel.MinimumSize = new System.Drawing.Size(60, 18);
            this.cbShowLabel.Name = "cbShowLabel";
            this.cbShowLabel.Size = new System.Drawing.Size(85, 18);
            this.cbShowLabel.TabIndex = 15;
            this.cbShowLabel.Text = "Show Label";
            this.cbShowLabel.UseVisualStyleBackColor = false;
            this.cbShowLabel.CheckedChanged += new System.EventHandler(this.CbShowLabel_CheckedChanged);
            // 
            // cbIPhaseC
            // 
            this.cbIPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseC.AutoSize = true;
            this.cbIPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseC.Checked = true;
            this.cbIPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIPhaseC.Location = new System.Drawing.Point(633, 47);
            this.cbIPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseC.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.Name = "cbIPhaseC";
            this.cbIPhaseC.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.TabIndex = 14;
            this.cbIPhaseC.Text = "I C";
            this.cbIPhaseC.UseVisualStyleBackColor = false;
            this.cbIPhaseC.CheckedChanged += new System.EventHandler(this.CbIPhaseC_CheckedChanged);
            // 
            // cbIPhaseB
            // 
            this.cbIPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseB.AutoSize = true;
            this.cbIPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseB.Checked = true;
            this.cbIPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIPhaseB.Location = new System.Drawing.Point(572, 47);
            this.cbIPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseB.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.Name = "cbIPhaseB";
            this.cbIPhaseB.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.TabIndex = 13;
            this.cbIPhaseB.Text = "I B";
            this.cbIPhaseB.UseVisualStyleBackColor = false;
            this.cbIPhaseB.CheckedChanged += new System.EventHandler(this.CbIPhaseB_CheckedChanged);
            // 
            // cbIPhaseA
            // 
            this.cbIPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseA.AutoSize = true;
            this.cbIPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseA.Checked = true;
            this.cbIPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIPhaseA.Location = new System.Drawing.Point(511, 47);
            this.cbIPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseA.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.Name = "cbIPhaseA";
            this.cbIPhaseA.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.TabIndex = 12;
            this.cbIPhaseA.Text = "I A";
            this.cbIPhaseA.UseVisualStyleBackColor = false;
            this.cbIPhaseA.CheckedChanged += new System.EventHandler(this.CbIPhaseA_CheckedChanged);
            // 
            // cbITotal
            // 
            this.cbITotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbITotal.AutoSize = true;
            this.cbITotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbITotal.Checked = true;
            this.cbITotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbITotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbITotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbITotal.Location = new System.Drawing.Point(421, 47);
            this.cbITotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbITotal.MaximumSize = new System.Drawing.Size(83, 18);
            this.cbITotal.MinimumSize = new System.Drawing.Size(83, 18);
            this.cbITotal.Name = "cbITotal";
            this.cbITotal.Size = new System.Drawing.Size(83, 18);
            this.cbITotal.TabIndex = 11;
            this.cbITotal.Text = "Current All";
            this.cbITotal.UseVisualStyleBackColor = false;
            this.cbITotal.CheckedChanged += new System.EventHandler(this.CbITotal_CheckedChanged);
            // 
            // cboValueType
            // 
            this.cboValueType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboValueType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValueType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboValueType.FormattingEnabled = true;
            this.cboValueType.ItemHeight = 17;
            this.cboValueType.Location = new System.Drawing.Point(210, 30);
            this.cboValueType.Name = "cboValueType";
            this.cboValueType.Size = new System.Drawing.Size(80, 23);
            this.cboValueType.TabIndex = 6;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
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
            this.ubClose.Location = new System.Drawing.Point(681, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(690, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 628);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 628);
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
            this.pBottom.Location = new System.Drawing.Point(0, 652);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(700, 48);
            this.pBottom.TabIndex = 18;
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
            this.pAuto.Location = new System.Drawing.Point(588, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.usBottom.Size = new System.Drawing.Size(676, 15);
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
            this.usTop.Size = new System.Drawing.Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Phasor Data";
            // 
            // userPhasor1
            // 
            this.userPhasor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userPhasor1.Location = new System.Drawing.Point(216, 85);
            this.userPhasor1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 8);
            this.userPhasor1.MinimumLineLength = 0.001F;
            this.userPhasor1.Name = "userPhasor1";
            this.userPhasor1.Padding = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.userPhasor1.Size = new System.Drawing.Size(472, 556);
            this.userPhasor1.TabIndex = 17;
            this.userPhasor1.Text = "userPhasor1";
            // 
            // PhasorView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cboValueType);
            this.Controls.Add(this.cbShowLabel);
            this.Controls.Add(this.cbIPhaseC);
            this.Controls.Add(this.cbIPhaseB);
            this.Controls.Add(this.cbIPhaseA);
            this.Controls.Add(this.cbITotal);
            this.Controls.Add(this.cbVPhaseC);
            this.Controls.Add(this.cbVPhaseB);
            this.Controls.Add(this.cbVPhaseA);
            this.Controls.Add(this.cbVTotal);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.chtPhasorLegend);
            this.Controls.Add(this.userPhasor1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1150, 9999);
            this.MinimumSize = new System.Drawing.Size(650, 0);
            this.Name = "PhasorView";
            this.Size = new System.Drawing.Size(700, 700);
            ((System.ComponentModel.ISupportInitialize)(this.chtPhasorLegend)).EndInit();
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
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtPhasorLegend;
        private LanvoNix.Presentation.UserPhasor userPhasor1;
        private System.Windows.Forms.CheckBox cbVTotal;
        private System.Windows.Forms.CheckBox cbVPhaseA;
        private System.Windows.Forms.CheckBox cbVPhaseB;
        private System.Windows.Forms.CheckBox cbVPhaseC;
        private System.Windows.Forms.CheckBox cbShowLabel;
        private System.Windows.Forms.CheckBox cbIPhaseC;
        private System.Windows.Forms.CheckBox cbIPhaseB;
        private System.Windows.Forms.CheckBox cbIPhaseA;
        private System.Windows.Forms.CheckBox cbITotal;
        private System.Windows.Forms.ComboBox cboValueType;
    }
}
