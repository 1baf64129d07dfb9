namespace LanvoNix.View.A3300EN.Main
{
    using LanvoNix.Presentation;
    partial class MainUserInterfaceSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.cboEnergyDisplayType = new System.Windows.Forms.ComboBox();
            this.cboBeep = new System.Windows.Forms.ComboBox();
            this.cboLocSetupLock = new System.Windows.Forms.ComboBox();
            this.userShape1 = new UserShape();
            this.usSubVoltage = new UserShape();
            this.pBottom = new UserPanelTrail();
            this.usApply = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.ubCompare = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.usBottom = new UserLabel();
            this.uslBacklightLow = new UserLabel();
            this.usLeft = new UserSideDock();
            this.usRight = new UserSideDock();
            this.uslSetupExitTimeout = new UserLabel();
            this.uslBacklightMiddle = new UserLabel();
            this.ubClose = new UserButtonExit();
            this.uslLCDBrightTout = new UserLabel();
            this.usTop = new UserMenuTitle();
            this.utbSetupExitTimeout = new UserTextBox();
            this.utbBacklightMiddle = new UserTextBox();
            this.uslBacklightHigh = new UserLabel();
            this.uslEventBacklightTime = new UserLabel();
            this.utbLCDBrightTout = new UserTextBox();
            this.utbBacklightLow = new UserTextBox();
            this.utbEventBacklightTime = new UserTextBox();
            this.uslLocSetupLock = new UserLabel();
            this.uslBeep = new UserLabel();
            this.uslEnergyDisplayType = new UserLabel();
            this.utbBacklightHigh = new UserTextBox();
            this.usTitleUserInterfaceSetup = new UserGroupLabel();
            this.uslEnergyDisplayDigit = new UserLabel();
            this.cboEnergyDisplayDigit = new System.Windows.Forms.ComboBox();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboEnergyDisplayType
            // 
            this.cboEnergyDisplayType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEnergyDisplayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyDisplayType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEnergyDisplayType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEnergyDisplayType.FormattingEnabled = true;
            this.cboEnergyDisplayType.ItemHeight = 16;
            this.cboEnergyDisplayType.Location = new System.Drawing.Point(161, 160);
            this.cboEnergyDisplayType.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cboEnergyDisplayType.Name = "cboEnergyDisplayType";
            this.cboEnergyDisplayType.Size = new System.Drawing.Size(100, 22);
            this.cboEnergyDisplayType.TabIndex = 17;
            // 
            // cboBeep
            // 
            this.cboBeep.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBeep.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBeep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboBeep.FormattingEnabled = true;
            this.cboBeep.ItemHeight = 16;
            this.cboBeep.Location = new System.Drawing.Point(419, 205);
            this.cboBeep.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cboBeep.Name = "cboBeep";
            this.cboBeep.Size = new System.Drawing.Size(100, 22);
            this.cboBeep.TabIndex = 24;
            // 
            // cboLocSetupLock
            // 
            this.cboLocSetupLock.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboLocSetupLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLocSetupLock.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboLocSetupLock.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboLocSetupLock.FormattingEnabled = true;
            this.cboLocSetupLock.ItemHeight = 16;
            this.cboLocSetupLock.Location = new System.Drawing.Point(161, 205);
            this.cboLocSetupLock.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cboLocSetupLock.Name = "cboLocSetupLock";
            this.cboLocSetupLock.Size = new System.Drawing.Size(100, 22);
            this.cboLocSetupLock.TabIndex = 22;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape1.Location = new System.Drawing.Point(21, 187);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(498, 13);
            this.userShape1.TabIndex = 20;
            this.userShape1.Text = "ETC";
            this.userShape1.UseGraphicPath = true;
            // 
            // usSubVoltage
            // 
            this.usSubVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubVoltage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubVoltage.BorderCorner = 0;
            this.usSubVoltage.CustomObject = null;
            this.usSubVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubVoltage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubVoltage.Location = new System.Drawing.Point(21, 67);
            this.usSubVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usSubVoltage.Name = "usSubVoltage";
            this.usSubVoltage.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubVoltage.Shape = UserShape.ShapeType.Label;
            this.usSubVoltage.Size = new System.Drawing.Size(498, 13);
            this.usSubVoltage.TabIndex = 5;
            this.usSubVoltage.Text = "Display";
            this.usSubVoltage.UseGraphicPath = true;
            // 
            // pBottom
            // 
            this.pBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Location = new System.Drawing.Point(0, 247);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 25;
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
            // uslBacklightLow
            // 
            this.uslBacklightLow.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightLow.AllowNarrowSetWidth = true;
            this.uslBacklightLow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBacklightLow.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBacklightLow.Location = new System.Drawing.Point(279, 110);
            this.uslBacklightLow.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightLow.MaximumRatio = 0.95F;
            this.uslBacklightLow.Name = "uslBacklightLow";
            this.uslBacklightLow.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBacklightLow.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightLow.TabIndex = 12;
            this.uslBacklightLow.Text = "Backlight Duty Low [%]";
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 271);
            this.usLeft.TabIndex = 2;
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 271);
            this.usRight.TabIndex = 3;
            // 
            // uslSetupExitTimeout
            // 
            this.uslSetupExitTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSetupExitTimeout.AllowNarrowSetWidth = true;
            this.uslSetupExitTimeout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetupExitTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslSetupExitTimeout.Location = new System.Drawing.Point(21, 135);
            this.uslSetupExitTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.uslSetupExitTimeout.MaximumRatio = 0.95F;
            this.uslSetupExitTimeout.Name = "uslSetupExitTimeout";
            this.uslSetupExitTimeout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslSetupExitTimeout.Size = new System.Drawing.Size(140, 22);
            this.uslSetupExitTimeout.TabIndex = 14;
            this.uslSetupExitTimeout.Text = "Setup Exit Timeout [sec]";
            // 
            // uslBacklightMiddle
            // 
            this.uslBacklightMiddle.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightMiddle.AllowNarrowSetWidth = true;
            this.uslBacklightMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBacklightMiddle.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBacklightMiddle.Location = new System.Drawing.Point(21, 110);
            this.uslBacklightMiddle.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightMiddle.MaximumRatio = 0.95F;
            this.uslBacklightMiddle.Name = "uslBacklightMiddle";
            this.uslBacklightMiddle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBacklightMiddle.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightMiddle.TabIndex = 10;
            this.uslBacklightMiddle.Text = "Backlight Duty Middle [%]";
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
            // uslLCDBrightTout
            // 
            this.uslLCDBrightTout.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLCDBrightTout.AllowNarrowSetWidth = true;
            this.uslLCDBrightTout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLCDBrightTout.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLCDBrightTout.IsSplit = true;
            this.uslLCDBrightTout.Location = new System.Drawing.Point(21, 88);
            this.uslLCDBrightTout.Margin = new System.Windows.Forms.Padding(0);
            this.uslLCDBrightTout.MaximumRatio = 0.95F;
            this.uslLCDBrightTout.Name = "uslLCDBrightTout";
            this.uslLCDBrightTout.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslLCDBrightTout.Size = new System.Drawing.Size(140, 22);
            this.uslLCDBrightTout.TabIndex = 6;
            this.uslLCDBrightTout.Text = "Backlight Off Timeout [sec]";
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
            this.usTop.Text = "User Interface Setup";
            // 
            // utbSetupExitTimeout
            // 
            this.utbSetupExitTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbSetupExitTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbSetupExitTimeout.DefaultText = "";
            this.utbSetupExitTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbSetupExitTimeout.Location = new System.Drawing.Point(161, 135);
            this.utbSetupExitTimeout.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.utbSetupExitTimeout.Name = "utbSetupExitTimeout";
            this.utbSetupExitTimeout.ReadOnly = false;
            this.utbSetupExitTimeout.Shape = UserTextBox.ShapeType.Solid;
            this.utbSetupExitTimeout.Size = new System.Drawing.Size(100, 22);
            this.utbSetupExitTimeout.TabIndex = 15;
            // 
            // utbBacklightMiddle
            // 
            this.utbBacklightMiddle.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightMiddle.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightMiddle.DefaultText = "";
            this.utbBacklightMiddle.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightMiddle.Location = new System.Drawing.Point(161, 110);
            this.utbBacklightMiddle.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightMiddle.Name = "utbBacklightMiddle";
            this.utbBacklightMiddle.ReadOnly = false;
            this.utbBacklightMiddle.Shape = UserTextBox.ShapeType.Solid;
            this.utbBacklightMiddle.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightMiddle.TabIndex = 11;
            // 
            // uslBacklightHigh
            // 
            this.uslBacklightHigh.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBacklightHigh.AllowNarrowSetWidth = true;
            this.uslBacklightHigh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBacklightHigh.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBacklightHigh.Location = new System.Drawing.Point(279, 85);
            this.uslBacklightHigh.Margin = new System.Windows.Forms.Padding(0);
            this.uslBacklightHigh.MaximumRatio = 0.95F;
            this.uslBacklightHigh.Name = "uslBacklightHigh";
            this.uslBacklightHigh.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBacklightHigh.Size = new System.Drawing.Size(140, 22);
            this.uslBacklightHigh.TabIndex = 8;
            this.uslBacklightHigh.Text = "Backlight Duty High [%]";
            // 
            // uslEventBacklightTime
            // 
            this.uslEventBacklightTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEventBacklightTime.AllowNarrowSetWidth = true;
            this.uslEventBacklightTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEventBacklightTime.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEventBacklightTime.IsSplit = true;
            this.uslEventBacklightTime.Location = new System.Drawing.Point(279, 135);
            this.uslEventBacklightTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslEventBacklightTime.MaximumRatio = 0.95F;
            this.uslEventBacklightTime.Name = "uslEventBacklightTime";
            this.uslEventBacklightTime.Padding = new System.Windows.Forms.Padding(5, 0, 0, 3);
            this.uslEventBacklightTime.Size = new System.Drawing.Size(140, 25);
            this.uslEventBacklightTime.TabIndex = 18;
            this.uslEventBacklightTime.Text = "Event Backlight Time [min]";
            // 
            // utbLCDBrightTout
            // 
            this.utbLCDBrightTout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbLCDBrightTout.BackColor = System.Drawing.SystemColors.Window;
            this.utbLCDBrightTout.DefaultText = "";
            this.utbLCDBrightTout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbLCDBrightTout.Location = new System.Drawing.Point(161, 85);
            this.utbLCDBrightTout.Margin = new System.Windows.Forms.Padding(0);
            this.utbLCDBrightTout.Name = "utbLCDBrightTout";
            this.utbLCDBrightTout.ReadOnly = false;
            this.utbLCDBrightTout.Shape = UserTextBox.ShapeType.Solid;
            this.utbLCDBrightTout.Size = new System.Drawing.Size(100, 22);
            this.utbLCDBrightTout.TabIndex = 7;
            // 
            // utbBacklightLow
            // 
            this.utbBacklightLow.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightLow.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightLow.DefaultText = "";
            this.utbBacklightLow.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightLow.Location = new System.Drawing.Point(419, 110);
            this.utbBacklightLow.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.utbBacklightLow.Name = "utbBacklightLow";
            this.utbBacklightLow.ReadOnly = false;
            this.utbBacklightLow.Shape = UserTextBox.ShapeType.Solid;
            this.utbBacklightLow.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightLow.TabIndex = 13;
            // 
            // utbEventBacklightTime
            // 
            this.utbEventBacklightTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbEventBacklightTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbEventBacklightTime.DefaultText = "";
            this.utbEventBacklightTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbEventBacklightTime.Location = new System.Drawing.Point(419, 135);
            this.utbEventBacklightTime.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.utbEventBacklightTime.Name = "utbEventBacklightTime";
            this.utbEventBacklightTime.ReadOnly = false;
            this.utbEventBacklightTime.Shape = UserTextBox.ShapeType.Solid;
            this.utbEventBacklightTime.Size = new System.Drawing.Size(100, 22);
            this.utbEventBacklightTime.TabIndex = 19;
            // 
            // uslLocSetupLock
            // 
            this.uslLocSetupLock.Alignment = System.Drawing.StringAlignment.Near;
            this.uslLocSetupLock.AllowNarrowSetWidth = true;
            this.uslLocSetupLock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLocSetupLock.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslLocSetupLock.Location = new System.Drawing.Point(21, 205);
            this.uslLocSetupLock.Margin = new System.Windows.Forms.Padding(0);
            this.uslLocSetupLock.MaximumRatio = 0.95F;
            this.uslLocSetupLock.Name = "uslLocSetupLock";
            this.uslLocSetupLock.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslLocSetupLock.Size = new System.Drawing.Size(140, 22);
            this.uslLocSetupLock.TabIndex = 21;
            this.uslLocSetupLock.Text = "Local Setup Lock";
            // 
            // uslBeep
            // 
            this.uslBeep.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBeep.AllowNarrowSetWidth = true;
            this.uslBeep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBeep.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslBeep.Location = new System.Drawing.Point(279, 205);
            this.uslBeep.Margin = new System.Windows.Forms.Padding(0);
            this.uslBeep.MaximumRatio = 0.95F;
            this.uslBeep.Name = "uslBeep";
            this.uslBeep.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslBeep.Size = new System.Drawing.Size(140, 22);
            this.uslBeep.TabIndex = 23;
            this.uslBeep.Text = "Beep Sound Enable";
            // 
            // uslEnergyDisplayType
            // 
            this.uslEnergyDisplayType.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEnergyDisplayType.AllowNarrowSetWidth = true;
            this.uslEnergyDisplayType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyDisplayType.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyDisplayType.Location = new System.Drawing.Point(21, 160);
            this.uslEnergyDisplayType.Margin = new System.Windows.Forms.Padding(0);
            this.uslEnergyDisplayType.MaximumRatio = 0.95F;
            this.uslEnergyDisplayType.Name = "uslEnergyDisplayType";
            this.uslEnergyDisplayType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEnergyDisplayType.Size = new System.Drawing.Size(140, 22);
            this.uslEnergyDisplayType.TabIndex = 16;
            this.uslEnergyDisplayType.Text = "Energy Display Type";
            // 
            // utbBacklightHigh
            // 
            this.utbBacklightHigh.Alignment = System.Drawing.StringAlignment.Far;
            this.utbBacklightHigh.BackColor = System.Drawing.SystemColors.Window;
            this.utbBacklightHigh.DefaultText = "";
            this.utbBacklightHigh.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbBacklightHigh.Location = new System.Drawing.Point(419, 85);
            this.utbBacklightHigh.Margin = new System.Windows.Forms.Padding(0);
            this.utbBacklightHigh.Name = "utbBacklightHigh";
            this.utbBacklightHigh.ReadOnly = false;
            this.utbBacklightHigh.Shape = UserTextBox.ShapeType.Solid;
            this.utbBacklightHigh.Size = new System.Drawing.Size(100, 22);
            this.utbBacklightHigh.TabIndex = 9;
            // 
            // usTitleUserInterfaceSetup
            // 
            this.usTitleUserInterfaceSetup.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleUserInterfaceSetup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleUserInterfaceSetup.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleUserInterfaceSetup.Location = new System.Drawing.Point(12, 34);
            this.usTitleUserInterfaceSetup.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleUserInterfaceSetup.Name = "usTitleUserInterfaceSetup";
            this.usTitleUserInterfaceSetup.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleUserInterfaceSetup.Size = new System.Drawing.Size(516, 202);
            this.usTitleUserInterfaceSetup.TabIndex = 4;
            this.usTitleUserInterfaceSetup.Text = "User Interface Setup";
            // 
            // uslEnergyDisplayDigit
            // 
            this.uslEnergyDisplayDigit.Alignment = System.Drawing.StringAlignment.Near;
            this.uslEnergyDisplayDigit.AllowNarrowSetWidth = true;
            this.uslEnergyDisplayDigit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyDisplayDigit.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslEnergyDisplayDigit.Location = new System.Drawing.Point(279, 160);
            this.uslEnergyDisplayDigit.Margin = new System.Windows.Forms.Padding(0);
            this.uslEnergyDisplayDigit.MaximumRatio = 0.95F;
            this.uslEnergyDisplayDigit.Name = "uslEnergyDisplayDigit";
            this.uslEnergyDisplayDigit.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslEnergyDisplayDigit.Size = new System.Drawing.Size(140, 22);
            this.uslEnergyDisplayDigit.TabIndex = 16;
            this.uslEnergyDisplayDigit.Text = "Energy Display Digit";
            // 
            // cboEnergyDisplayDigit
            // 
            this.cboEnergyDisplayDigit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboEnergyDisplayDigit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergyDisplayDigit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboEnergyDisplayDigit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.cboEnergyDisplayDigit.FormattingEnabled = true;
            this.cboEnergyDisplayDigit.ItemHeight = 16;
            this.cboEnergyDisplayDigit.Location = new System.Drawing.Point(419, 160);
            this.cboEnergyDisplayDigit.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cboEnergyDisplayDigit.Name = "cboEnergyDisplayDigit";
            this.cboEnergyDisplayDigit.Size = new System.Drawing.Size(100, 22);
            this.cboEnergyDisplayDigit.TabIndex = 17;
            // 
            // MainUserInterfaceSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usSubVoltage);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.uslBacklightLow);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.cboLocSetupLock);
            this.Controls.Add(this.cboBeep);
            this.Controls.Add(this.cboEnergyDisplayDigit);
            this.Controls.Add(this.cboEnergyDisplayType);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.uslSetupExitTimeout);
            this.Controls.Add(this.uslBacklightMiddle);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.uslLCDBrightTout);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.utbSetupExitTimeout);
            this.Controls.Add(this.utbBacklightMiddle);
            this.Controls.Add(this.uslBacklightHigh);
            this.Controls.Add(this.uslEventBacklightTime);
            this.Controls.Add(this.utbLCDBrightTout);
            this.Controls.Add(this.utbBacklightLow);
            this.Controls.Add(this.utbEventBacklightTime);
            this.Controls.Add(this.uslLocSetupLock);
            this.Controls.Add(this.uslBeep);
            this.Controls.Add(this.uslEnergyDisplayDigit);
            this.Controls.Add(this.uslEnergyDisplayType);
            this.Controls.Add(this.utbBacklightHigh);
            this.Controls.Add(this.usTitleUserInterfaceSetup);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainUserInterfaceSetupView";
            this.Size = new System.Drawing.Size(540, 295);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }



        #endregion

        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButtonTrail usApply;
        private UserLoading userLoading;
        private UserButtonTrail ubCompare;
        private UserButtonTrail usReset;
        private UserLabel usBottom;
        private UserSideDock usRight;
        private UserGroupLabel usTitleUserInterfaceSetup;
        private UserLabel uslBacklightHigh;
        private UserTextBox utbBacklightHigh;
        private UserLabel uslBacklightLow;
        private UserLabel uslEnergyDisplayType;
        private UserTextBox utbEventBacklightTime;
        private UserLabel uslEventBacklightTime;
        private UserLabel uslBacklightMiddle;
        private UserLabel uslLCDBrightTout;
        private UserTextBox utbBacklightMiddle;
        private UserTextBox utbLCDBrightTout;
        private System.Windows.Forms.ComboBox cboEnergyDisplayType;
        private UserTextBox utbBacklightLow;
        private UserTextBox utbSetupExitTimeout;
        private UserLabel uslSetupExitTimeout;
        private UserShape usSubVoltage;
        private UserShape userShape1;
        private UserLabel uslBeep;
        private System.Windows.Forms.ComboBox cboBeep;
        private UserLabel uslLocSetupLock;
        private System.Windows.Forms.ComboBox cboLocSetupLock;
        private UserLabel uslEnergyDisplayDigit;
        private System.Windows.Forms.ComboBox cboEnergyDisplayDigit;
    }
}
