namespace LanvoNix.View.A3300EN.Main
{
    partial class MainEventSetupView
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
            this.usTitleClear = new LanvoNix.Presentation.UserGroupPanel();
            this.ubClearLog = new LanvoNix.Presentation.UserButton();
            this.ubClearBacklight = new LanvoNix.Presentation.UserButton();
            this.ubClearLED = new LanvoNix.Presentation.UserButton();
            this.uslClearLog = new LanvoNix.Presentation.UserLabel();
            this.uslClearBacklight = new LanvoNix.Presentation.UserLabel();
            this.uslClearLED = new LanvoNix.Presentation.UserLabel();
            this.usTitleSetup = new LanvoNix.Presentation.UserGroupPanel();
            this.usSubTemp = new LanvoNix.Presentation.UserShape();
            this.usSubVoltage = new LanvoNix.Presentation.UserShape();
            this.utbOverTempStart = new LanvoNix.Presentation.UserTextBox();
            this.utbOverTempEnd = new LanvoNix.Presentation.UserTextBox();
            this.uslOverTempStart = new LanvoNix.Presentation.UserLabel();
            this.uslOverTempEnd = new LanvoNix.Presentation.UserLabel();
            this.uslBlackoutMode = new LanvoNix.Presentation.UserLabel();
            this.cboBlackoutMode = new System.Windows.Forms.ComboBox();
            this.uslOverTempMode = new LanvoNix.Presentation.UserLabel();
            this.uslFuseFailMode = new LanvoNix.Presentation.UserLabel();
            this.cboOverTempMode = new System.Windows.Forms.ComboBox();
            this.cboFuseFailMode = new System.Windows.Forms.ComboBox();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitleClear.SuspendLayout();
            this.usTitleSetup.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleClear
            // 
            this.usTitleClear.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleClear.Controls.Add(this.ubClearLog);
            this.usTitleClear.Controls.Add(this.ubClearBacklight);
            this.usTitleClear.Controls.Add(this.ubClearLED);
            this.usTitleClear.Controls.Add(this.uslClearLog);
            this.usTitleClear.Controls.Add(this.uslClearBacklight);
            this.usTitleClear.Controls.Add(this.uslClearLED);
            this.usTitleClear.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleClear.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleClear.Location = new System.Drawing.Point(12, 196);
            this.usTitleClear.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleClear.Name = "usTitleClear";
            this.usTitleClear.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleClear.Size = new System.Drawing.Size(516, 89);
            this.usTitleClear.TabIndex = 5;
            this.usTitleClear.Title = "Event Clear";
            // 
            // ubClearLog
            // 
            this.ubClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClearLog.BackColor = System.Drawing.Color.White;
            this.ubClearLog.BorderCorner = 8;
            this.ubClearLog.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubClearLog.Location = new System.Drawing.Point(149, 58);
            this.ubClearLog.Name = "ubClearLog";
            this.ubClearLog.Size = new System.Drawing.Size(100, 22);
            this.ubClearLog.TabIndex = 5;
            this.ubClearLog.TabStop = false;
            this.ubClearLog.Text = "Clear";
            this.ubClearLog.UseMnemonic = false;
            this.ubClearLog.Click += new System.EventHandler(this.UbClearLog_Click);
            // 
            // ubClearBacklight
            // 
            this.ubClearBacklight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClearBacklight.BackColor = System.Drawing.Color.White;
            this.ubClearBacklight.BorderCorner = 8;
            this.ubClearBacklight.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubClearBacklight.Location = new System.Drawing.Point(407, 33);
            this.ubClearBacklight.Name = "ubClearBacklight";
            this.ubClearBacklight.Size = new System.Drawing.Size(100, 22);
            this.ubClearBacklight.TabIndex = 3;
            this.ubClearBacklight.TabStop = false;
            this.ubClearBacklight.Text = "Clear";
            this.ubClearBacklight.UseMnemonic = false;
            this.ubClearBacklight.Click += new System.EventHandler(this.UbClearBacklight_Click);
            // 
            // ubClearLED
            // 
            this.ubClearLED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClearLED.BackColor = System.Drawing.Color.White;
            this.ubClearLED.BorderCorner = 8;
            this.ubClearLED.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ubClearLED.Location = new System.Drawing.Point(149, 33);
            this.ubClearLED.Name = "ubClearLED";
            this.ubClearLED.Size = new System.Drawing.Size(100, 22);
            this.ubClearLED.TabIndex = 1;
            this.ubClearLED.TabStop = false;
            this.ubClearLED.Text = "Clear";
            this.ubClearLED.UseMnemonic = false;
            this.ubClearLED.Click += new System.EventHandler(this.UbClearLED_Click);
            // 
            // uslClearLog
            // 
            this.uslClearLog.Alignment = System.Drawing.StringAlignment.Near;
            this.uslClearLog.AllowNarrowSetWidth = true;
            this.uslClearLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearLog.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearLog.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslClearLog.Location = new System.Drawing.Point(9, 58);
            this.uslClearLog.Margin = new System.Windows.Forms.Padding(0);
            this.uslClearLog.MaximumRatio = 0.95F;
            this.uslClearLog.Name = "uslClearLog";
            this.uslClearLog.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslClearLog.Size = new System.Drawing.Size(140, 22);
            this.uslClearLog.TabIndex = 4;
            this.uslClearLog.Text = "Event Log";
            // 
            // uslClearBacklight
            // 
            this.uslClearBacklight.Alignment = System.Drawing.StringAlignment.Near;
            this.uslClearBacklight.AllowNarrowSetWidth = true;
            this.uslClearBacklight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearBacklight.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearBacklight.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslClearBacklight.Location = new System.Drawing.Point(267, 33);
            this.uslClearBacklight.Margin = new System.Windows.Forms.Padding(0);
            this.uslClearBacklight.MaximumRatio = 0.95F;
            this.uslClearBacklight.Name = "uslClearBacklight";
            this.uslClearBacklight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslClearBacklight.Size = new System.Drawing.Size(140, 22);
            this.uslClearBacklight.TabIndex = 2;
            this.uslClearBacklight.Text = "Event Backlight";
            // 
            // uslClearLED
            // 
            this.uslClearLED.Alignment = System.Drawing.StringAlignment.Near;
            this.uslClearLED.AllowNarrowSetWidth = true;
            this.uslClearLED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearLED.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearLED.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslClearLED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslClearLED.Location = new System.Drawing.Point(9, 33);
            this.uslClearLED.Margin = new System.Windows.Forms.Padding(0);
            this.uslClearLED.MaximumRatio = 0.95F;
            this.uslClearLED.Name = "uslClearLED";
            this.uslClearLED.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslClearLED.Size = new System.Drawing.Size(140, 22);
            this.uslClearLED.TabIndex = 0;
            this.uslClearLED.Text = "Event LED";
            // 
            // usTitleSetup
            // 
            this.usTitleSetup.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSetup.Controls.Add(this.usSubTemp);
            this.usTitleSetup.Controls.Add(this.usSubVoltage);
            this.usTitleSetup.Controls.Add(this.utbOverTempStart);
            this.usTitleSetup.Controls.Add(this.utbOverTempEnd);
            this.usTitleSetup.Controls.Add(this.uslOverTempStart);
            this.usTitleSetup.Controls.Add(this.uslOverTempEnd);
            this.usTitleSetup.Controls.Add(this.uslBlackoutMode);
            this.usTitleSetup.Controls.Add(this.cboBlackoutMode);
            this.usTitleSetup.Controls.Add(this.uslOverTempMode);
            this.usTitleSetup.Controls.Add(this.uslFuseFailMode);
            this.usTitleSetup.Controls.Add(this.cboOverTempMode);
            this.usTitleSetup.Controls.Add(this.cboFuseFailMode);
            this.usTitleSetup.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSetup.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSetup.Location = new System.Drawing.Point(12, 34);
            this.usTitleSetup.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSetup.Name = "usTitleSetup";
            this.usTitleSetup.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSetup.Size = new System.Drawing.Size(516, 152);
            this.usTitleSetup.TabIndex = 4;
            this.usTitleSetup.Title = "Event Setup";
            // 
            // usSubTemp
            // 
            this.usSubTemp.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubTemp.BorderCorner = 0;
            this.usSubTemp.CustomObject = null;
            this.usSubTemp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubTemp.Location = new System.Drawing.Point(9, 78);
            this.usSubTemp.Margin = new System.Windows.Forms.Padding(5);
            this.usSubTemp.Name = "usSubTemp";
            this.usSubTemp.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubTemp.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubTemp.Size = new System.Drawing.Size(498, 13);
            this.usSubTemp.TabIndex = 5;
            this.usSubTemp.Text = "Over Temperature";
            this.usSubTemp.UseGraphicPath = true;
            // 
            // usSubVoltage
            // 
            this.usSubVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubVoltage.BorderCorner = 0;
            this.usSubVoltage.CustomObject = null;
            this.usSubVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubVoltage.Location = new System.Drawing.Point(9, 33);
            this.usSubVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usSubVoltage.Name = "usSubVoltage";
            this.usSubVoltage.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubVoltage.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubVoltage.Size = new System.Drawing.Size(498, 13);
            this.usSubVoltage.TabIndex = 0;
            this.usSubVoltage.Text = "Voltage Connection";
            this.usSubVoltage.UseGraphicPath = true;
            // 
            // utbOverTempStart
            // 
            this.utbOverTempStart.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOverTempStart.BackColor = System.Drawing.SystemColors.Window;
            this.utbOverTempStart.DefaultText = "";
            this.utbOverTempStart.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOverTempStart.Location = new System.Drawing.Point(407, 96);
            this.utbOverTempStart.Margin = new System.Windows.Forms.Padding(0);
            this.utbOverTempStart.Name = "utbOverTempStart";
            this.utbOverTempStart.ReadOnly = false;
            this.utbOverTempStart.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOverTempStart.Size = new System.Drawing.Size(100, 22);
            this.utbOverTempStart.TabIndex = 9;
            // 
            // utbOverTempEnd
            // 
            this.utbOverTempEnd.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOverTempEnd.BackColor = System.Drawing.SystemColors.Window;
            this.utbOverTempEnd.DefaultText = "";
            this.utbOverTempEnd.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOverTempEnd.Location = new System.Drawing.Point(149, 121);
            this.utbOverTempEnd.Margin = new System.Windows.Forms.Padding(0);
            this.utbOverTempEnd.Name = "utbOverTempEnd";
            this.utbOverTempEnd.ReadOnly = false;
            this.utbOverTempEnd.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOverTempEnd.Size = new System.Drawing.Size(100, 22);
            this.utbOverTempEnd.TabIndex = 11;
            // 
            // uslOverTempStart
            // 
            this.uslOverTempStart.Alignment = System.Drawing.StringAlignment.Near;
            this.uslOverTempStart.AllowNarrowSetWidth = true;
            this.uslOverTempStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOverTempStart.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOverTempStart.Location = new System.Drawing.Point(267, 96);
            this.uslOverTempStart.Margin = new System.Windows.Forms.Padding(0);
            this.uslOverTempStart.MaximumRatio = 0.95F;
            this.uslOverTempStart.Name = "uslOverTempStart";
            this.uslOverTempStart.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslOverTempStart.Size = new System.Drawing.Size(140, 22);
            this.uslOverTempStart.TabIndex = 8;
            this.uslOverTempStart.Text = "Event Start [°C]";
            // 
            // uslOverTempEnd
            // 
            this.uslOverTempEnd.Alignment = System.Drawing.StringAlignment.Near;
            this.uslOverTempEnd.AllowNarrowSetWidth = true;
            this.uslOverTempEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOverTempEnd.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOverTempEnd.Location = new System.Drawing.Point(9, 121);
            this.uslOverTempEnd.Margin = new System.Windows.Forms.Padding(0);
            this.uslOverTempEnd.MaximumRatio = 0.95F;
            this.uslOverTempEnd.Name = "uslOverTempEnd";
            this.uslOverTempEnd.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslOverTempEnd.Size = new System.Drawing.Size(140, 22);
            this.uslOverTempEnd.TabIndex = 10;
            this.uslOverTempEnd.Text = "Event End [°C]";
            // 
            // uslBlackoutMode
            // 
            this.uslBlackoutMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBlackoutMode.AllowNarrowSetWidth = true;
            this.uslBlackoutMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBlackoutMode.Location = new System.Drawing.Point(267, 51);
            this.uslBlackoutMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslBlackoutMode.MaximumRatio = 0.95F;
            this.uslBlackoutMode.Name = "uslBlackoutMode";
            this.uslBlackoutMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBlackoutMode.Size = new System.Drawing.Size(140, 22);
            this.uslBlackoutMode.TabIndex = 3;
            this.uslBlackoutMode.Text = "Blackout";
            // 
            // cboBlackoutMode
            // 
            this.cboBlackoutMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboBlackoutMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBlackoutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlackoutMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBlackoutMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboBlackoutMode.FormattingEnabled = true;
            this.cboBlackoutMode.ItemHeight = 16;
            this.cboBlackoutMode.Location = new System.Drawing.Point(407, 51);
            this.cboBlackoutMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboBlackoutMode.Name = "cboBlackoutMode";
            this.cboBlackoutMode.Size = new System.Drawing.Size(100, 22);
            this.cboBlackoutMode.TabIndex = 4;
            // 
            // uslOverTempMode
            // 
            this.uslOverTempMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslOverTempMode.AllowNarrowSetWidth = true;
            this.uslOverTempMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOverTempMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslOverTempMode.Location = new System.Drawing.Point(9, 96);
            this.uslOverTempMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslOverTempMode.MaximumRatio = 0.95F;
            this.uslOverTempMode.Name = "uslOverTempMode";
            this.uslOverTempMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslOverTempMode.Size = new System.Drawing.Size(140, 22);
            this.uslOverTempMode.TabIndex = 6;
            this.uslOverTempMode.Text = "Over Temperature";
            // 
            // uslFuseFailMode
            // 
            this.uslFuseFailMode.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFuseFailMode.AllowNarrowSetWidth = true;
            this.uslFuseFailMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailMode.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslFuseFailMode.Location = new System.Drawing.Point(9, 51);
            this.uslFuseFailMode.Margin = new System.Windows.Forms.Padding(0);
            this.uslFuseFailMode.MaximumRatio = 0.95F;
            this.uslFuseFailMode.Name = "uslFuseFailMode";
            this.uslFuseFailMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslFuseFailMode.Size = new System.Drawing.Size(140, 22);
            this.uslFuseFailMode.TabIndex = 1;
            this.uslFuseFailMode.Text = "Fuse Fail";
            // 
            // cboOverTempMode
            // 
            this.cboOverTempMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboOverTempMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOverTempMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOverTempMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOverTempMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboOverTempMode.FormattingEnabled = true;
            this.cboOverTempMode.ItemHeight = 16;
            this.cboOverTempMode.Location = new System.Drawing.Point(149, 96);
            this.cboOverTempMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboOverTempMode.Name = "cboOverTempMode";
            this.cboOverTempMode.Size = new System.Drawing.Size(100, 22);
            this.cboOverTempMode.TabIndex = 7;
            // 
            // cboFuseFailMode
            // 
            this.cboFuseFailMode.BackColor = System.Drawing.SystemColors.Window;
            this.cboFuseFailMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFuseFailMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuseFailMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboFuseFailMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboFuseFailMode.FormattingEnabled = true;
            this.cboFuseFailMode.ItemHeight = 16;
            this.cboFuseFailMode.Location = new System.Drawing.Point(149, 51);
            this.cboFuseFailMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboFuseFailMode.Name = "cboFuseFailMode";
            this.cboFuseFailMode.Size = new System.Drawing.Size(100, 22);
            this.cboFuseFailMode.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 272);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 272);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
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
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Measurement Event Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 296);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 6;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(392, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 2;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(364, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubCompare
            // 
            this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubCompare.Image = null;
            this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubCompare.Location = new System.Drawing.Point(12, 7);
            this.ubCompare.Name = "ubCompare";
            this.ubCompare.Size = new System.Drawing.Size(65, 22);
            this.ubCompare.TabIndex = 0;
            this.ubCompare.Text = "Compare";
            this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(463, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 3;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // MainEventSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleClear);
            this.Controls.Add(this.usTitleSetup);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainEventSetupView";
            this.Size = new System.Drawing.Size(540, 344);
            this.usTitleClear.ResumeLayout(false);
            this.usTitleSetup.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubCompare;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabel usBottom;
        private LanvoNix.Presentation.UserGroupPanel usTitleSetup;
        private LanvoNix.Presentation.UserLabel uslFuseFailMode;
        private System.Windows.Forms.ComboBox cboFuseFailMode;
        private LanvoNix.Presentation.UserGroupPanel usTitleClear;
        private LanvoNix.Presentation.UserButton ubClearLog;
        private LanvoNix.Presentation.UserButton ubClearBacklight;
        private LanvoNix.Presentation.UserButton ubClearLED;
        private LanvoNix.Presentation.UserLabel uslClearLog;
        private LanvoNix.Presentation.UserLabel uslClearBacklight;
        private LanvoNix.Presentation.UserLabel uslClearLED;
        private LanvoNix.Presentation.UserTextBox utbOverTempEnd;
        private LanvoNix.Presentation.UserLabel uslOverTempEnd;
        private LanvoNix.Presentation.UserShape usSubVoltage;
        private LanvoNix.Presentation.UserLabel uslBlackoutMode;
        private System.Windows.Forms.ComboBox cboBlackoutMode;
        private LanvoNix.Presentation.UserShape usSubTemp;
        private LanvoNix.Presentation.UserTextBox utbOverTempStart;
        private LanvoNix.Presentation.UserLabel uslOverTempStart;
        private LanvoNix.Presentation.UserLabel uslOverTempMode;
        private System.Windows.Forms.ComboBox cboOverTempMode;
    }
}
