namespace LanvoNix.View.A2500.Measure.Recorder
{
    public partial class MeasWaveformRecorderV3
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.sfdCsv = new System.Windows.Forms.SaveFileDialog();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.lblFileName = new System.Windows.Forms.LinkLabel();
            this.lblElapsed = new System.Windows.Forms.Label();
            this.ubStart = new LanvoNix.Presentation.UserButtonTrail();
            this.ubStop = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
            this.utbInterval = new LanvoNix.Presentation.UserTextBox();
            this.uslDemoTimeout = new LanvoNix.Presentation.UserLabel();
            this.flpController = new System.Windows.Forms.FlowLayoutPanel();
            this.usTitleWiring = new LanvoNix.Presentation.UserGroupLabel();
            this.ubRefresh = new LanvoNix.Presentation.UserButton();
            this.pBottom.SuspendLayout();
            this.usTitle1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sfdCsv
            // 
            this.sfdCsv.Filter = "CSV (Comma delimited)|*.csv";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = global::System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new global::System.Drawing.Point(0, 1);
            this.usCurrIPAddr.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrIPAddr.Location = new global::System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new global::System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 59;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = global::System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new global::System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new global::System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new global::System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 58;
            this.userShape3.Text = "IP Address";
            // 
            // usRight
            // 
            this.usRight.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new global::System.Drawing.Point(530, 24);
            this.usRight.Margin = new global::System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new global::System.Drawing.Size(10, 398);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new global::System.Drawing.Point(0, 24);
            this.usLeft.Margin = new global::System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new global::System.Drawing.Size(10, 398);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = global::System.Drawing.Color.White;
            this.ubClose.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new global::System.Drawing.Point(521, 4);
            this.ubClose.Margin = new global::System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new global::System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new global::System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = global::System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = global::System.Drawing.Color.White;
            this.usTop.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new global::System.Drawing.Font("Segoe UI", 11F, global::System.Drawing.FontStyle.Bold);
            this.usTop.Location = new global::System.Drawing.Point(0, 0);
            this.usTop.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new global::System.Drawing.Point(12, 0);
            this.usTop.Size = new global::System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Waveform Data ― Recorder";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.lblFileName);
            this.pBottom.Controls.Add(this.lblElapsed);
            this.pBottom.Controls.Add(this.ubStart);
            this.pBottom.Controls.Add(this.ubStop);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new global::System.Drawing.Point(0, 422);
            this.pBottom.Margin = new global::System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new global::System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new global::System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 51;
            // 
            // lblFileName
            // 
            this.lblFileName.ActiveLinkColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.lblFileName.AutoSize = true;
            this.lblFileName.Font = new global::System.Drawing.Font("Segoe UI", 8F);
            this.lblFileName.ForeColor = global::System.Drawing.Color.White;
            this.lblFileName.LinkBehavior = global::System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblFileName.LinkColor = global::System.Drawing.Color.White;
            this.lblFileName.Location = new global::System.Drawing.Point(9, 25);
            this.lblFileName.MinimumSize = new global::System.Drawing.Size(0, 15);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new global::System.Drawing.Size(57, 15);
            this.lblFileName.TabIndex = 8;
            this.lblFileName.TabStop = true;
            this.lblFileName.Text = "File Name";
            this.lblFileName.VisitedLinkColor = global::System.Drawing.Color.White;
            this.lblFileName.LinkClicked += new global::System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LblFileName_LinkClicked);
            // 
            // lblElapsed
            // 
            this.lblElapsed.AutoSize = true;
            this.lblElapsed.ForeColor = global::System.Drawing.Color.White;
            this.lblElapsed.Location = new global::System.Drawing.Point(9, 8);
            this.lblElapsed.MinimumSize = new global::System.Drawing.Size(0, 17);
            this.lblElapsed.Name = "lblElapsed";
            this.lblElapsed.Size = new global::System.Drawing.Size(76, 17);
            this.lblElapsed.TabIndex = 7;
            this.lblElapsed.Text = "Elapsed Time";
            this.lblElapsed.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ubStart
            // 
            this.ubStart.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ubStart.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.ubStart.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubStart.Image = null;
            this.ubStart.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.ubStart.Location = new global::System.Drawing.Point(392, 7);
            this.ubStart.Name = "ubStart";
            this.ubStart.Size = new global::System.Drawing.Size(65, 22);
            this.ubStart.TabIndex = 5;
            this.ubStart.Text = "Record";
            this.ubStart.Click += new global::System.EventHandler(this.UbStart_Click);
            // 
            // ubStop
            // 
            this.ubStop.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.ubStop.Enabled = false;
            this.ubStop.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubStop.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ubStop.Image = null;
            this.ubStop.ImagePadding = new global::System.Windows.Forms.Padding(0);
            this.ubStop.Location = new global::System.Drawing.Point(463, 7);
            this.ubStop.Name = "ubStop";
            this.ubStop.Size = new global::System.Drawing.Size(65, 22);
            this.ubStop.TabIndex = 6;
            this.ubStop.Text = "Stop";
            this.ubStop.Click += new global::System.EventHandler(this.UbStop_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = global::System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new global::System.Drawing.Point(364, 7);
            this.userLoading.Margin = new global::System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new global::System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = global::System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = global::System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new global::System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = global::System.Drawing.Color.White;
            this.usBottom.Location = new global::System.Drawing.Point(12, 32);
            this.usBottom.Margin = new global::System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new global::System.Drawing.Point(-1, 1);
            this.usBottom.Size = new global::System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = global::System.Drawing.StringAlignment.Near;
            this.usTitle1.Controls.Add(this.utbInterval);
            this.usTitle1.Controls.Add(this.uslDemoTimeout);
            this.usTitle1.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.usTitle1.FontTitle = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = global::System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new global::System.Drawing.Point(12, 59);
            this.usTitle1.Margin = new global::System.Windows.Forms.Padding(5);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new global::System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new global::System.Drawing.Size(516, 64);
            this.usTitle1.TabIndex = 74;
            this.usTitle1.Title = "Setting";
            // 
            // utbInterval
            // 
            this.utbInterval.Alignment = global::System.Drawing.StringAlignment.Far;
            this.utbInterval.BackColor = global::System.Drawing.SystemColors.Window;
            this.utbInterval.DefaultText = "";
            this.utbInterval.EditingTextBoxOffset = new global::System.Drawing.Point(0, 1);
            this.utbInterval.Location = new global::System.Drawing.Point(149, 33);
            this.utbInterval.Margin = new global::System.Windows.Forms.Padding(0);
            this.utbInterval.Name = "utbInterval";
            this.utbInterval.ReadOnly = false;
            this.utbInterval.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbInterval.Size = new global::System.Drawing.Size(100, 22);
            this.utbInterval.TabIndex = 74;
            // 
            // uslDemoTimeout
            // 
            this.uslDemoTimeout.Alignment = global::System.Drawing.StringAlignment.Near;
            this.uslDemoTimeout.AllowGrayscaleWhenDisabled = true;
            this.uslDemoTimeout.AllowNarrowSetWidth = true;
            this.uslDemoTimeout.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDemoTimeout.BackColorAlternative = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslDemoTimeout.Location = new global::System.Drawing.Point(9, 33);
            this.uslDemoTimeout.Margin = new global::System.Windows.Forms.Padding(0);
            this.uslDemoTimeout.MaximumRatio = 0.95F;
            this.uslDemoTimeout.Name = "uslDemoTimeout";
            this.uslDemoTimeout.Padding = new global::System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslDemoTimeout.Size = new global::System.Drawing.Size(140, 22);
            this.uslDemoTimeout.TabIndex = 73;
            this.uslDemoTimeout.Text = "Polling Interval [sec]";
            // 
            // flpController
            // 
            this.flpController.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
            | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.flpController.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.flpController.Font = new global::System.Drawing.Font("Segoe UI", 8F);
            this.flpController.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.flpController.Location = new global::System.Drawing.Point(12, 161);
            this.flpController.Margin = new global::System.Windows.Forms.Padding(6, 0, 6, 6);
            this.flpController.Name = "flpController";
            this.flpController.Size = new global::System.Drawing.Size(516, 250);
            this.flpController.TabIndex = 75;
            // 
            // usTitleWiring
            // 
            this.usTitleWiring.Alignment = global::System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.usTitleWiring.LineAlignment = global::System.Drawing.StringAlignment.Near;
            this.usTitleWiring.Location = new global::System.Drawing.Point(12, 134);
            this.usTitleWiring.Margin = new global::System.Windows.Forms.Padding(6, 6, 6, 0);
            this.usTitleWiring.Name = "usTitleWiring";
            this.usTitleWiring.Padding = new global::System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleWiring.Size = new global::System.Drawing.Size(516, 27);
            this.usTitleWiring.TabIndex = 76;
            this.usTitleWiring.Text = "Units";
            // 
            // ubRefresh
            // 
            this.ubRefresh.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubRefresh.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubRefresh.BorderColorDisabled = global::System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubRefresh.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            this.ubRefresh.Location = new global::System.Drawing.Point(473, 139);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new global::System.Drawing.Size(50, 15);
            this.ubRefresh.TabIndex = 77;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.ThemeBackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubRefresh.ThemeBorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ubRefresh.UseGraphicPath = true;
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Click += new global::System.EventHandler(this.UbRefresh_Click);
            // 
            // MeasWaveformRecorderV3
            // 
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = global::System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubRefresh);
            this.Controls.Add(this.usTitleWiring);
            this.Controls.Add(this.flpController);
            this.Controls.Add(this.usTitle1);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new global::System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MeasWaveformRecorderV3";
            this.Size = new global::System.Drawing.Size(540, 470);
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.usTitle1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private global::LanvoNix.Presentation.UserSideDock usLeft;
        private global::LanvoNix.Presentation.UserButtonExit ubClose;
        private global::LanvoNix.Presentation.UserMenuTitle usTop;
        private global::LanvoNix.Presentation.UserPanelTrail pBottom;
        private global::LanvoNix.Presentation.UserLoading userLoading;
        private global::LanvoNix.Presentation.UserLabel usBottom;
        private global::LanvoNix.Presentation.UserSideDock usRight;
        private global::LanvoNix.Presentation.UserButtonTrail ubStart;
        private global::LanvoNix.Presentation.UserButtonTrail ubStop;
        private global::LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private global::LanvoNix.Presentation.UserShape userShape3;
        private global::System.Windows.Forms.SaveFileDialog sfdCsv;
        private global::LanvoNix.Presentation.UserGroupPanel usTitle1;
        private global::LanvoNix.Presentation.UserTextBox utbInterval;
        private global::LanvoNix.Presentation.UserLabel uslDemoTimeout;
        private global::System.Windows.Forms.LinkLabel lblFileName;
        private global::System.Windows.Forms.Label lblElapsed;
        private global::System.Windows.Forms.FlowLayoutPanel flpController;
        private global::LanvoNix.Presentation.UserGroupLabel usTitleWiring;
        private global::LanvoNix.Presentation.UserButton ubRefresh;
    }
}
