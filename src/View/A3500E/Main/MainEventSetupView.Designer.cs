namespace LanvoNix.View.A3500E.Main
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cboFuseFailDetection = new System.Windows.Forms.ComboBox();
            this.cboPhaseOpenDetection = new System.Windows.Forms.ComboBox();
            this.cboBlackoutDetection = new System.Windows.Forms.ComboBox();
            this.cboOverTemperatureDetection = new System.Windows.Forms.ComboBox();
            this.uslHysteresis = new LanvoNix.Presentation.UserLabelExclamation();
            this.uslThreshold = new LanvoNix.Presentation.UserLabelExclamation();
            this.utbOverTemperatureHysteresis = new LanvoNix.Presentation.UserTextBox();
            this.utbOverTemperatureDelay = new LanvoNix.Presentation.UserTextBox();
            this.utbOverTemperatureThreshold = new LanvoNix.Presentation.UserTextBox();
            this.uslDelay = new LanvoNix.Presentation.UserLabel();
            this.uslPhaseOpenDetection = new LanvoNix.Presentation.UserLabel();
            this.uslBlackoutDetection = new LanvoNix.Presentation.UserLabel();
            this.uslOverTemperatureDetection = new LanvoNix.Presentation.UserLabel();
            this.uslFuseFailDetection = new LanvoNix.Presentation.UserLabel();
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
            this.usTitleOverTemperature = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitleVoltageConnection = new LanvoNix.Presentation.UserGroupLabel();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboFuseFailDetection
            // 
            this.cboFuseFailDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboFuseFailDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFuseFailDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboFuseFailDetection.FormattingEnabled = true;
            this.cboFuseFailDetection.ItemHeight = 16;
            this.cboFuseFailDetection.Location = new System.Drawing.Point(146, 67);
            this.cboFuseFailDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboFuseFailDetection.Name = "cboFuseFailDetection";
            this.cboFuseFailDetection.Size = new System.Drawing.Size(115, 22);
            this.cboFuseFailDetection.TabIndex = 6;
            // 
            // cboPhaseOpenDetection
            // 
            this.cboPhaseOpenDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboPhaseOpenDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPhaseOpenDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboPhaseOpenDetection.FormattingEnabled = true;
            this.cboPhaseOpenDetection.ItemHeight = 16;
            this.cboPhaseOpenDetection.Location = new System.Drawing.Point(404, 67);
            this.cboPhaseOpenDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboPhaseOpenDetection.Name = "cboPhaseOpenDetection";
            this.cboPhaseOpenDetection.Size = new System.Drawing.Size(115, 22);
            this.cboPhaseOpenDetection.TabIndex = 8;
            // 
            // cboBlackoutDetection
            // 
            this.cboBlackoutDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBlackoutDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlackoutDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboBlackoutDetection.FormattingEnabled = true;
            this.cboBlackoutDetection.ItemHeight = 16;
            this.cboBlackoutDetection.Location = new System.Drawing.Point(146, 92);
            this.cboBlackoutDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboBlackoutDetection.Name = "cboBlackoutDetection";
            this.cboBlackoutDetection.Size = new System.Drawing.Size(115, 22);
            this.cboBlackoutDetection.TabIndex = 10;
            // 
            // cboOverTemperatureDetection
            // 
            this.cboOverTemperatureDetection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboOverTemperatureDetection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOverTemperatureDetection.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboOverTemperatureDetection.FormattingEnabled = true;
            this.cboOverTemperatureDetection.ItemHeight = 16;
            this.cboOverTemperatureDetection.Location = new System.Drawing.Point(146, 166);
            this.cboOverTemperatureDetection.Margin = new System.Windows.Forms.Padding(0);
            this.cboOverTemperatureDetection.Name = "cboOverTemperatureDetection";
            this.cboOverTemperatureDetection.Size = new System.Drawing.Size(115, 22);
            this.cboOverTemperatureDetection.TabIndex = 13;
            // 
            // uslHysteresis
            // 
            this.uslHysteresis.Alignment = System.Drawing.StringAlignment.Near;
            this.uslHysteresis.AllowNarrowSetWidth = true;
            this.uslHysteresis.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslHysteresis.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslHysteresis.Location = new System.Drawing.Point(21, 191);
            this.uslHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.uslHysteresis.MaximumRatio = 0.95F;
            this.uslHysteresis.Name = "uslHysteresis";
            this.uslHysteresis.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslHysteresis.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 59, 0);
            this.uslHysteresis.Size = new System.Drawing.Size(125, 22);
            this.uslHysteresis.TabIndex = 16;
            this.uslHysteresis.Tag = "Hysteresis";
            this.uslHysteresis.Text = "Hysteresis";
            // 
            // uslThreshold
            // 
            this.uslThreshold.Alignment = System.Drawing.StringAlignment.Near;
            this.uslThreshold.AllowNarrowSetWidth = true;
            this.uslThreshold.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslThreshold.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslThreshold.Location = new System.Drawing.Point(279, 166);
            this.uslThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.uslThreshold.MaximumRatio = 0.95F;
            this.uslThreshold.Name = "uslThreshold";
            this.uslThreshold.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslThreshold.PaddingExclamation = new System.Windows.Forms.Padding(0, 0, 60, 0);
            this.uslThreshold.Size = new System.Drawing.Size(125, 22);
            this.uslThreshold.TabIndex = 14;
            this.uslThreshold.Tag = "Threshold";
            this.uslThreshold.Text = "Threshold";
            // 
            // utbOverTemperatureHysteresis
            // 
            this.utbOverTemperatureHysteresis.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOverTemperatureHysteresis.BackColor = System.Drawing.SystemColors.Window;
            this.utbOverTemperatureHysteresis.DefaultText = "";
            this.utbOverTemperatureHysteresis.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOverTemperatureHysteresis.Location = new System.Drawing.Point(146, 191);
            this.utbOverTemperatureHysteresis.Margin = new System.Windows.Forms.Padding(0);
            this.utbOverTemperatureHysteresis.Name = "utbOverTemperatureHysteresis";
            this.utbOverTemperatureHysteresis.ReadOnly = false;
            this.utbOverTemperatureHysteresis.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOverTemperatureHysteresis.Size = new System.Drawing.Size(115, 22);
            this.utbOverTemperatureHysteresis.TabIndex = 17;
            // 
            // utbOverTemperatureDelay
            // 
            this.utbOverTemperatureDelay.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOverTemperatureDelay.BackColor = System.Drawing.SystemColors.Window;
            this.utbOverTemperatureDelay.DefaultText = "";
            this.utbOverTemperatureDelay.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOverTemperatureDelay.Location = new System.Drawing.Point(404, 191);
            this.utbOverTemperatureDelay.Margin = new System.Windows.Forms.Padding(0);
            this.utbOverTemperatureDelay.Name = "utbOverTemperatureDelay";
            this.utbOverTemperatureDelay.ReadOnly = false;
            this.utbOverTemperatureDelay.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOverTemperatureDelay.Size = new System.Drawing.Size(115, 22);
            this.utbOverTemperatureDelay.TabIndex = 19;
            // 
            // utbOverTemperatureThreshold
            // 
            this.utbOverTemperatureThreshold.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOverTemperatureThreshold.BackColor = System.Drawing.SystemColors.Window;
            this.utbOverTemperatureThreshold.DefaultText = "";
            this.utbOverTemperatureThreshold.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOverTemperatureThreshold.Location = new System.Drawing.Point(404, 166);
            this.utbOverTemperatureThreshold.Margin = new System.Windows.Forms.Padding(0);
            this.utbOverTemperatureThreshold.Name = "utbOverTemperatureThreshold";
            this.utbOverTemperatureThreshold.ReadOnly = false;
            this.utbOverTemperatureThreshold.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOverTemperatureThreshold.Size = new System.Drawing.Size(115, 22);
            this.utbOverTemperatureThreshold.TabIndex = 15;
            // 
            // uslDelay
            // 
            this.uslDelay.Alignment = System.Drawing.StringAlignment.Near;
            this.uslDelay.AllowNarrowSetWidth = true;
            this.uslDelay.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDelay.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslDelay.Location = new System.Drawing.Point(279, 191);
            this.uslDelay.Margin = new System.Windows.Forms.Padding(0);
            this.uslDelay.MaximumRatio = 0.95F;
            this.uslDelay.Name = "uslDelay";
            this.uslDelay.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDelay.Size = new System.Drawing.Size(125, 22);
            this.uslDelay.TabIndex = 18;
            this.uslDelay.Text = "Delay [sec]";
            // 
            // uslPhaseOpenDetection
            // 
            this.uslPhaseOpenDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPhaseOpenDetection.AllowNarrowSetWidth = true;
            this.uslPhaseOpenDetection.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslPhaseOpenDetection.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslPhaseOpenDetection.Location = new System.Drawing.Point(279, 67);
            this.uslPhaseOpenDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslPhaseOpenDetection.MaximumRatio = 0.95F;
            this.uslPhaseOpenDetection.Name = "uslPhaseOpenDetection";
            this.uslPhaseOpenDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPhaseOpenDetection.Size = new System.Drawing.Size(125, 22);
            this.uslPhaseOpenDetection.TabIndex = 7;
            this.uslPhaseOpenDetection.Text = "Phase Open";
            // 
            // uslBlackoutDetection
            // 
            this.uslBlackoutDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslBlackoutDetection.AllowNarrowSetWidth = true;
            this.uslBlackoutDetection.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBlackoutDetection.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslBlackoutDetection.Location = new System.Drawing.Point(21, 92);
            this.uslBlackoutDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslBlackoutDetection.MaximumRatio = 0.95F;
            this.uslBlackoutDetection.Name = "uslBlackoutDetection";
            this.uslBlackoutDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslBlackoutDetection.Size = new System.Drawing.Size(125, 22);
            this.uslBlackoutDetection.TabIndex = 9;
            this.uslBlackoutDetection.Text = "Blackout";
            // 
            // uslOverTemperatureDetection
            // 
            this.uslOverTemperatureDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslOverTemperatureDetection.AllowNarrowSetWidth = true;
            this.uslOverTemperatureDetection.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslOverTemperatureDetection.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslOverTemperatureDetection.Location = new System.Drawing.Point(21, 166);
            this.uslOverTemperatureDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslOverTemperatureDetection.MaximumRatio = 0.95F;
            this.uslOverTemperatureDetection.Name = "uslOverTemperatureDetection";
            this.uslOverTemperatureDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslOverTemperatureDetection.Size = new System.Drawing.Size(125, 22);
            this.uslOverTemperatureDetection.TabIndex = 12;
            this.uslOverTemperatureDetection.Text = "Over Temperature";
            // 
            // uslFuseFailDetection
            // 
            this.uslFuseFailDetection.Alignment = System.Drawing.StringAlignment.Near;
            this.uslFuseFailDetection.AllowNarrowSetWidth = true;
            this.uslFuseFailDetection.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslFuseFailDetection.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslFuseFailDetection.Location = new System.Drawing.Point(21, 67);
            this.uslFuseFailDetection.Margin = new System.Windows.Forms.Padding(0);
            this.uslFuseFailDetection.MaximumRatio = 0.95F;
            this.uslFuseFailDetection.Name = "uslFuseFailDetection";
            this.uslFuseFailDetection.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslFuseFailDetection.Size = new System.Drawing.Size(125, 22);
            this.uslFuseFailDetection.TabIndex = 5;
            this.uslFuseFailDetection.Text = "Fuse Fail";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 208);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 208);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Event Setup";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubCompare);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 232);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 20;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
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
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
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
            // usTitleOverTemperature
            // 
            this.usTitleOverTemperature.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleOverTemperature.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleOverTemperature.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleOverTemperature.Location = new System.Drawing.Point(12, 133);
            this.usTitleOverTemperature.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleOverTemperature.Name = "usTitleOverTemperature";
            this.usTitleOverTemperature.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleOverTemperature.Size = new System.Drawing.Size(516, 89);
            this.usTitleOverTemperature.TabIndex = 11;
            this.usTitleOverTemperature.Text = "Over Temperature";
            // 
            // usTitleVoltageConnection
            // 
            this.usTitleVoltageConnection.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltageConnection.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltageConnection.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltageConnection.Location = new System.Drawing.Point(12, 34);
            this.usTitleVoltageConnection.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltageConnection.Name = "usTitleVoltageConnection";
            this.usTitleVoltageConnection.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltageConnection.Size = new System.Drawing.Size(516, 89);
            this.usTitleVoltageConnection.TabIndex = 4;
            this.usTitleVoltageConnection.Text = "Voltage Connection";
            // 
            // MainEventSetupView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uslHysteresis);
            this.Controls.Add(this.uslThreshold);
            this.Controls.Add(this.utbOverTemperatureHysteresis);
            this.Controls.Add(this.utbOverTemperatureDelay);
            this.Controls.Add(this.utbOverTemperatureThreshold);
            this.Controls.Add(this.uslDelay);
            this.Controls.Add(this.uslPhaseOpenDetection);
            this.Controls.Add(this.cboPhaseOpenDetection);
            this.Controls.Add(this.uslBlackoutDetection);
            this.Controls.Add(this.uslOverTemperatureDetection);
            this.Controls.Add(this.uslFuseFailDetection);
            this.Controls.Add(this.cboBlackoutDetection);
            this.Controls.Add(this.cboOverTemperatureDetection);
            this.Controls.Add(this.cboFuseFailDetection);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTitleOverTemperature);
            this.Controls.Add(this.usTitleVoltageConnection);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "MainEventSetupView";
            this.Size = new System.Drawing.Size(540, 280);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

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
        private LanvoNix.Presentation.UserLabel uslFuseFailDetection;
        private System.Windows.Forms.ComboBox cboFuseFailDetection;
        private LanvoNix.Presentation.UserLabel uslPhaseOpenDetection;
        private System.Windows.Forms.ComboBox cboPhaseOpenDetection;
        private System.Windows.Forms.ComboBox cboBlackoutDetection;
        private LanvoNix.Presentation.UserLabel uslBlackoutDetection;
        private LanvoNix.Presentation.UserGroupLabel usTitleVoltageConnection;
        private LanvoNix.Presentation.UserGroupLabel usTitleOverTemperature;
        private System.Windows.Forms.ComboBox cboOverTemperatureDetection;
        private LanvoNix.Presentation.UserLabel uslOverTemperatureDetection;
        private LanvoNix.Presentation.UserLabel uslDelay;
        private LanvoNix.Presentation.UserTextBox utbOverTemperatureThreshold;
        private LanvoNix.Presentation.UserTextBox utbOverTemperatureHysteresis;
        private LanvoNix.Presentation.UserTextBox utbOverTemperatureDelay;
        private LanvoNix.Presentation.UserLabelExclamation uslThreshold;
        private LanvoNix.Presentation.UserLabelExclamation uslHysteresis;
    }
}
