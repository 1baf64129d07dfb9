namespace LanvoNix.View.A2500.Measure
{
    partial class MeasMvmSubview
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

        private void InitializeComponent()
        {
            this.pSummary = new System.Windows.Forms.Panel();
            this.usbVAvg = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usAlterV = new LanvoNix.Presentation.UserButtonSide();
            this.usSummaryVMin = new LanvoNix.Presentation.UserShape();
            this.usbVMax = new LanvoNix.Presentation.UserBoardAlter();
            this.usbVMin = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryVMax = new LanvoNix.Presentation.UserShape();
            this.usSummaryVAvg = new LanvoNix.Presentation.UserShape();
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleVdccomVerti = new LanvoNix.Presentation.UserGroupPanel();
            this.uhVdccom162024 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom151923 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom162024 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom010509 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom010509 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom131721 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom020610 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom020610 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom151923 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom030711 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom141822 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom030711 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom040812 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom141822 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdccom040812 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdccom131721 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVrmsVerti = new LanvoNix.Presentation.UserGroupPanel();
            this.uhVrms162024 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms151923 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms162024 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms010509 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms010509 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms131721 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms020610 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms020610 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms151923 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms030711 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms141822 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms030711 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms040812 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms141822 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVrms040812 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVrms131721 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleVdcVerti = new LanvoNix.Presentation.UserGroupPanel();
            this.uhVdc162024 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc151923 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc162024 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc010509 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc010509 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc131721 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc020610 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc020610 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc151923 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc030711 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc141822 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc030711 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc040812 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc141822 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulVdc040812 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uhVdc131721 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleAI1 = new LanvoNix.Presentation.UserGroupPanel();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.userGroupPanel2 = new LanvoNix.Presentation.UserGroupPanel();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.usTitleVdccomVerti.SuspendLayout();
            this.usTitleVrmsVerti.SuspendLayout();
            this.usTitleVdcVerti.SuspendLayout();
            this.usTitleAI1.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.userGroupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usbVAvg);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usAlterV);
            this.pSummary.Controls.Add(this.usSummaryVMin);
            this.pSummary.Controls.Add(this.usbVMax);
            this.pSummary.Controls.Add(this.usbVMin);
            this.pSummary.Controls.Add(this.usSummaryVMax);
            this.pSummary.Controls.Add(this.usSummaryVAvg);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usbVAvg
            // 
            this.usbVAvg.Alignment = System.Drawing.StringAlignment.Far;
            this.usbVAvg.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbVAvg.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbVAvg.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbVAvg.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbVAvg.Area2nd = new System.Drawing.Rectangle(4, 2, 50, 10);
            this.usbVAvg.Area3rd = new System.Drawing.Rectangle(88, 2, 22, 24);
            this.usbVAvg.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbVAvg.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbVAvg.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbVAvg.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbVAvg.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbVAvg.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVAvg.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVAvg.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbVAvg.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbVAvg.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVAvg.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVAvg.Location = new System.Drawing.Point(286, 16);
            this.usbVAvg.Margin = new System.Windows.Forms.Padding(0);
            this.usbVAvg.Name = "usbVAvg";
            this.usbVAvg.Size = new System.Drawing.Size(110, 24);
            this.usbVAvg.TabIndex = 5;
            this.usbVAvg.TabStop = false;
            this.usbVAvg.Text = "0.000";
            this.usbVAvg.Text1st = null;
            this.usbVAvg.Text2nd = "Average";
            this.usbVAvg.Text3rd = "V";
            this.usbVAvg.UseGraphicPath = true;
            this.usbVAvg.UseGraphicPath1st = true;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMin.BorderColor = System.Drawing.Color.White;
            this.usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550MVM";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usAlterV
            // 
            this.usAlterV.AllowNarrowSetWidth = true;
            this.usAlterV.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usAlterV.BorderCorner = 0;
            this.usAlterV.BorderWidth = 0;
            this.usAlterV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterV.ForeColor = System.Drawing.Color.White;
            this.usAlterV.Location = new System.Drawing.Point(365, 0);
            this.usAlterV.Name = "usAlterV";
            this.usAlterV.Offset = new System.Drawing.Point(1, 1);
            this.usAlterV.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterV.Size = new System.Drawing.Size(31, 16);
            this.usAlterV.TabIndex = 4;
            this.usAlterV.TabStop = false;
            this.usAlterV.Text = "DC";
            this.usAlterV.UseGraphicPath = true;
            this.usAlterV.Click += new System.EventHandler(this.UsAlterV_Click);
            // 
            // usSummaryVMin
            // 
            this.usSummaryVMin.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryVMin.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryVMin.BorderCorner = 0;
            this.usSummaryVMin.CustomObject = null;
            this.usSummaryVMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryVMin.Location = new System.Drawing.Point(526, 0);
            this.usSummaryVMin.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryVMin.Name = "usSummaryVMin";
            this.usSummaryVMin.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryVMin.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryVMin.Size = new System.Drawing.Size(110, 16);
            this.usSummaryVMin.TabIndex = 8;
            this.usSummaryVMin.Text = "Voltage";
            this.usSummaryVMin.UseGraphicPath = true;
            // 
            // usbVMax
            // 
            this.usbVMax.Alignment = System.Drawing.StringAlignment.Far;
            this.usbVMax.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbVMax.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbVMax.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbVMax.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbVMax.Area1st = new System.Drawing.Rectangle(4, 12, 30, 10);
            this.usbVMax.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbVMax.Area3rd = new System.Drawing.Rectangle(88, 2, 24, 24);
            this.usbVMax.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbVMax.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbVMax.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbVMax.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbVMax.Font1st = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVMax.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVMax.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVMax.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbVMax.ForeColor1st = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVMax.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVMax.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVMax.Location = new System.Drawing.Point(406, 16);
            this.usbVMax.Margin = new System.Windows.Forms.Padding(0);
            this.usbVMax.Name = "usbVMax";
            this.usbVMax.Size = new System.Drawing.Size(110, 24);
            this.usbVMax.TabIndex = 7;
            this.usbVMax.TabStop = false;
            this.usbVMax.Text = "0.000";
            this.usbVMax.Text1st = "#24";
            this.usbVMax.Text2nd = "Max";
            this.usbVMax.Text3rd = "V";
            this.usbVMax.UseGraphicPath = true;
            // 
            // usbVMin
            // 
            this.usbVMin.Alignment = System.Drawing.StringAlignment.Far;
            this.usbVMin.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbVMin.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbVMin.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbVMin.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbVMin.Area1st = new System.Drawing.Rectangle(4, 12, 30, 10);
            this.usbVMin.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbVMin.Area3rd = new System.Drawing.Rectangle(88, 2, 24, 24);
            this.usbVMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbVMin.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbVMin.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbVMin.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbVMin.Font1st = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVMin.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVMin.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbVMin.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbVMin.ForeColor1st = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVMin.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVMin.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbVMin.Location = new System.Drawing.Point(526, 16);
            this.usbVMin.Margin = new System.Windows.Forms.Padding(0);
            this.usbVMin.Name = "usbVMin";
            this.usbVMin.Size = new System.Drawing.Size(110, 24);
            this.usbVMin.TabIndex = 9;
            this.usbVMin.TabStop = false;
            this.usbVMin.Text = "0.000";
            this.usbVMin.Text1st = "#24";
            this.usbVMin.Text2nd = "Min";
            this.usbVMin.Text3rd = "V";
            this.usbVMin.UseGraphicPath = true;
            // 
            // usSummaryVMax
            // 
            this.usSummaryVMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryVMax.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryVMax.BorderCorner = 0;
            this.usSummaryVMax.CustomObject = null;
            this.usSummaryVMax.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryVMax.Location = new System.Drawing.Point(406, 0);
            this.usSummaryVMax.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryVMax.Name = "usSummaryVMax";
            this.usSummaryVMax.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryVMax.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryVMax.Size = new System.Drawing.Size(110, 16);
            this.usSummaryVMax.TabIndex = 6;
            this.usSummaryVMax.Text = "Voltage";
            this.usSummaryVMax.UseGraphicPath = true;
            // 
            // usSummaryVAvg
            // 
            this.usSummaryVAvg.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryVAvg.AllowNarrowSetWidth = true;
            this.usSummaryVAvg.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryVAvg.BorderCorner = 0;
            this.usSummaryVAvg.CustomObject = null;
            this.usSummaryVAvg.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryVAvg.Location = new System.Drawing.Point(286, 0);
            this.usSummaryVAvg.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryVAvg.Name = "usSummaryVAvg";
            this.usSummaryVAvg.Padding = new System.Windows.Forms.Padding(6, 0, 30, 0);
            this.usSummaryVAvg.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryVAvg.Size = new System.Drawing.Size(110, 16);
            this.usSummaryVAvg.TabIndex = 3;
            this.usSummaryVAvg.Text = "Voltage";
            this.usSummaryVAvg.UseGraphicPath = true;
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.userGroupPanel2);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitleAI1);
            this.pMain.Controls.Add(this.usTitleVdccomVerti);
            this.pMain.Controls.Add(this.usTitleVrmsVerti);
            this.pMain.Controls.Add(this.usTitleVdcVerti);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 406);
            this.pMain.TabIndex = 1;
            // 
            // usTitleVdccomVerti
            // 
            this.usTitleVdccomVerti.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVdccomVerti.Controls.Add(this.ulVdccom010509);
            this.usTitleVdccomVerti.Controls.Add(this.uhVdccom010509);
            this.usTitleVdccomVerti.Controls.Add(this.uhVdccom020610);
            this.usTitleVdccomVerti.Controls.Add(this.ulVdccom020610);
            this.usTitleVdccomVerti.Controls.Add(this.ulVdccom030711);
            this.usTitleVdccomVerti.Controls.Add(this.uhVdccom030711);
            this.usTitleVdccomVerti.Controls.Add(this.uhVdccom040812);
            this.usTitleVdccomVerti.Controls.Add(this.ulVdccom040812);
            this.usTitleVdccomVerti.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVdccomVerti.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVdccomVerti.Location = new System.Drawing.Point(578, 30);
            this.usTitleVdccomVerti.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVdccomVerti.Name = "usTitleVdccomVerti";
            this.usTitleVdccomVerti.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVdccomVerti.Size = new System.Drawing.Size(274, 178);
            this.usTitleVdccomVerti.TabIndex = 17;
            this.usTitleVdccomVerti.Title = "DC Voltage to VCOM [V] (1-12)";
            // 
            // uhVdccom162024
            // 
            this.uhVdccom162024.AllowNarrowSetWidth = true;
            this.uhVdccom162024.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom162024.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom162024.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom162024.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom162024.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom162024.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom162024.CausesValidation = false;
            this.uhVdccom162024.ColCount = 3;
            this.uhVdccom162024.ColHeaderWidth = 0;
            this.uhVdccom162024.Enabled = false;
            this.uhVdccom162024.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom162024.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom162024.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom162024.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom162024.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom162024.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom162024.Location = new System.Drawing.Point(9, 138);
            this.uhVdccom162024.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom162024.Name = "uhVdccom162024";
            this.uhVdccom162024.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom162024.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom162024.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom162024.TabIndex = 30;
            this.uhVdccom162024.Text1 = "#16";
            this.uhVdccom162024.Text2 = "#20";
            this.uhVdccom162024.Text3 = "#24";
            this.uhVdccom162024.Text4 = "";
            this.uhVdccom162024.Text5 = "";
            // 
            // ulVdccom151923
            // 
            this.ulVdccom151923.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom151923.AllowNarrowSetWidth = true;
            this.ulVdccom151923.BackColor = System.Drawing.Color.White;
            this.ulVdccom151923.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom151923.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom151923.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom151923.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom151923.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom151923.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom151923.CausesValidation = false;
            this.ulVdccom151923.ColCount = 3;
            this.ulVdccom151923.ColHeaderWidth = 0;
            this.ulVdccom151923.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom151923.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom151923.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom151923.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom151923.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom151923.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom151923.Location = new System.Drawing.Point(9, 114);
            this.ulVdccom151923.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom151923.MaxRatio = 0.9F;
            this.ulVdccom151923.Name = "ulVdccom151923";
            this.ulVdccom151923.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom151923.TabIndex = 29;
            this.ulVdccom151923.Text1 = "";
            this.ulVdccom151923.Text2 = "";
            this.ulVdccom151923.Text3 = "";
            this.ulVdccom151923.Text4 = "";
            this.ulVdccom151923.Text5 = null;
            // 
            // ulVdccom162024
            // 
            this.ulVdccom162024.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom162024.AllowNarrowSetWidth = true;
            this.ulVdccom162024.BackColor = System.Drawing.Color.White;
            this.ulVdccom162024.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom162024.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom162024.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom162024.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom162024.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom162024.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom162024.CausesValidation = false;
            this.ulVdccom162024.ColCount = 3;
            this.ulVdccom162024.ColHeaderWidth = 0;
            this.ulVdccom162024.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom162024.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom162024.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom162024.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom162024.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom162024.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom162024.Location = new System.Drawing.Point(9, 149);
            this.ulVdccom162024.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom162024.MaxRatio = 0.9F;
            this.ulVdccom162024.Name = "ulVdccom162024";
            this.ulVdccom162024.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom162024.TabIndex = 31;
            this.ulVdccom162024.Text1 = "";
            this.ulVdccom162024.Text2 = "";
            this.ulVdccom162024.Text3 = "";
            this.ulVdccom162024.Text4 = "";
            this.ulVdccom162024.Text5 = null;
            // 
            // ulVdccom010509
            // 
            this.ulVdccom010509.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom010509.AllowNarrowSetWidth = true;
            this.ulVdccom010509.BackColor = System.Drawing.Color.White;
            this.ulVdccom010509.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom010509.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom010509.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom010509.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom010509.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom010509.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom010509.CausesValidation = false;
            this.ulVdccom010509.ColCount = 3;
            this.ulVdccom010509.ColHeaderWidth = 0;
            this.ulVdccom010509.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom010509.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom010509.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom010509.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom010509.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom010509.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom010509.Location = new System.Drawing.Point(9, 44);
            this.ulVdccom010509.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom010509.MaxRatio = 0.9F;
            this.ulVdccom010509.Name = "ulVdccom010509";
            this.ulVdccom010509.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom010509.TabIndex = 17;
            this.ulVdccom010509.Text1 = "";
            this.ulVdccom010509.Text2 = "";
            this.ulVdccom010509.Text3 = "";
            this.ulVdccom010509.Text4 = "";
            this.ulVdccom010509.Text5 = null;
            // 
            // uhVdccom010509
            // 
            this.uhVdccom010509.AllowNarrowSetWidth = true;
            this.uhVdccom010509.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom010509.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom010509.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom010509.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom010509.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom010509.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom010509.CausesValidation = false;
            this.uhVdccom010509.ColCount = 3;
            this.uhVdccom010509.ColHeaderWidth = 0;
            this.uhVdccom010509.Enabled = false;
            this.uhVdccom010509.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom010509.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom010509.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom010509.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom010509.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom010509.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom010509.Location = new System.Drawing.Point(9, 33);
            this.uhVdccom010509.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom010509.Name = "uhVdccom010509";
            this.uhVdccom010509.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom010509.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom010509.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom010509.TabIndex = 16;
            this.uhVdccom010509.Text1 = "#1";
            this.uhVdccom010509.Text2 = "#5";
            this.uhVdccom010509.Text3 = "#9";
            this.uhVdccom010509.Text4 = "";
            this.uhVdccom010509.Text5 = "";
            // 
            // ulVdccom131721
            // 
            this.ulVdccom131721.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom131721.AllowNarrowSetWidth = true;
            this.ulVdccom131721.BackColor = System.Drawing.Color.White;
            this.ulVdccom131721.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom131721.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom131721.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom131721.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom131721.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom131721.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom131721.CausesValidation = false;
            this.ulVdccom131721.ColCount = 3;
            this.ulVdccom131721.ColHeaderWidth = 0;
            this.ulVdccom131721.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom131721.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom131721.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom131721.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom131721.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom131721.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom131721.Location = new System.Drawing.Point(9, 44);
            this.ulVdccom131721.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom131721.MaxRatio = 0.9F;
            this.ulVdccom131721.Name = "ulVdccom131721";
            this.ulVdccom131721.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom131721.TabIndex = 25;
            this.ulVdccom131721.Text1 = "";
            this.ulVdccom131721.Text2 = "";
            this.ulVdccom131721.Text3 = "";
            this.ulVdccom131721.Text4 = "";
            this.ulVdccom131721.Text5 = null;
            // 
            // uhVdccom020610
            // 
            this.uhVdccom020610.AllowNarrowSetWidth = true;
            this.uhVdccom020610.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom020610.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom020610.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom020610.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom020610.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom020610.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom020610.CausesValidation = false;
            this.uhVdccom020610.ColCount = 3;
            this.uhVdccom020610.ColHeaderWidth = 0;
            this.uhVdccom020610.Enabled = false;
            this.uhVdccom020610.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom020610.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom020610.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom020610.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom020610.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom020610.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom020610.Location = new System.Drawing.Point(9, 68);
            this.uhVdccom020610.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom020610.Name = "uhVdccom020610";
            this.uhVdccom020610.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom020610.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom020610.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom020610.TabIndex = 18;
            this.uhVdccom020610.Text1 = "#2";
            this.uhVdccom020610.Text2 = "#6";
            this.uhVdccom020610.Text3 = "#10";
            this.uhVdccom020610.Text4 = "";
            this.uhVdccom020610.Text5 = "";
            // 
            // ulVdccom020610
            // 
            this.ulVdccom020610.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom020610.AllowNarrowSetWidth = true;
            this.ulVdccom020610.BackColor = System.Drawing.Color.White;
            this.ulVdccom020610.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom020610.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom020610.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom020610.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom020610.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom020610.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom020610.CausesValidation = false;
            this.ulVdccom020610.ColCount = 3;
            this.ulVdccom020610.ColHeaderWidth = 0;
            this.ulVdccom020610.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom020610.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom020610.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom020610.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom020610.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom020610.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom020610.Location = new System.Drawing.Point(9, 79);
            this.ulVdccom020610.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom020610.MaxRatio = 0.9F;
            this.ulVdccom020610.Name = "ulVdccom020610";
            this.ulVdccom020610.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom020610.TabIndex = 19;
            this.ulVdccom020610.Text1 = "";
            this.ulVdccom020610.Text2 = "";
            this.ulVdccom020610.Text3 = "";
            this.ulVdccom020610.Text4 = "";
            this.ulVdccom020610.Text5 = null;
            // 
            // uhVdccom151923
            // 
            this.uhVdccom151923.AllowNarrowSetWidth = true;
            this.uhVdccom151923.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom151923.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom151923.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom151923.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom151923.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom151923.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom151923.CausesValidation = false;
            this.uhVdccom151923.ColCount = 3;
            this.uhVdccom151923.ColHeaderWidth = 0;
            this.uhVdccom151923.Enabled = false;
            this.uhVdccom151923.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom151923.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom151923.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom151923.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom151923.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom151923.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom151923.Location = new System.Drawing.Point(9, 103);
            this.uhVdccom151923.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom151923.Name = "uhVdccom151923";
            this.uhVdccom151923.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom151923.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom151923.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom151923.TabIndex = 28;
            this.uhVdccom151923.Text1 = "#15";
            this.uhVdccom151923.Text2 = "#19";
            this.uhVdccom151923.Text3 = "#23";
            this.uhVdccom151923.Text4 = "";
            this.uhVdccom151923.Text5 = "";
            // 
            // ulVdccom030711
            // 
            this.ulVdccom030711.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom030711.AllowNarrowSetWidth = true;
            this.ulVdccom030711.BackColor = System.Drawing.Color.White;
            this.ulVdccom030711.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom030711.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom030711.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom030711.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom030711.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom030711.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom030711.CausesValidation = false;
            this.ulVdccom030711.ColCount = 3;
            this.ulVdccom030711.ColHeaderWidth = 0;
            this.ulVdccom030711.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom030711.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom030711.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom030711.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom030711.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom030711.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom030711.Location = new System.Drawing.Point(9, 114);
            this.ulVdccom030711.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom030711.MaxRatio = 0.9F;
            this.ulVdccom030711.Name = "ulVdccom030711";
            this.ulVdccom030711.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom030711.TabIndex = 21;
            this.ulVdccom030711.Text1 = "";
            this.ulVdccom030711.Text2 = "";
            this.ulVdccom030711.Text3 = "";
            this.ulVdccom030711.Text4 = "";
            this.ulVdccom030711.Text5 = null;
            // 
            // ulVdccom141822
            // 
            this.ulVdccom141822.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom141822.AllowNarrowSetWidth = true;
            this.ulVdccom141822.BackColor = System.Drawing.Color.White;
            this.ulVdccom141822.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom141822.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom141822.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom141822.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom141822.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom141822.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom141822.CausesValidation = false;
            this.ulVdccom141822.ColCount = 3;
            this.ulVdccom141822.ColHeaderWidth = 0;
            this.ulVdccom141822.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom141822.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom141822.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom141822.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom141822.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom141822.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom141822.Location = new System.Drawing.Point(9, 79);
            this.ulVdccom141822.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom141822.MaxRatio = 0.9F;
            this.ulVdccom141822.Name = "ulVdccom141822";
            this.ulVdccom141822.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom141822.TabIndex = 27;
            this.ulVdccom141822.Text1 = "";
            this.ulVdccom141822.Text2 = "";
            this.ulVdccom141822.Text3 = "";
            this.ulVdccom141822.Text4 = "";
            this.ulVdccom141822.Text5 = null;
            // 
            // uhVdccom030711
            // 
            this.uhVdccom030711.AllowNarrowSetWidth = true;
            this.uhVdccom030711.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom030711.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom030711.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom030711.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom030711.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom030711.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom030711.CausesValidation = false;
            this.uhVdccom030711.ColCount = 3;
            this.uhVdccom030711.ColHeaderWidth = 0;
            this.uhVdccom030711.Enabled = false;
            this.uhVdccom030711.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom030711.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom030711.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom030711.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom030711.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom030711.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom030711.Location = new System.Drawing.Point(9, 103);
            this.uhVdccom030711.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom030711.Name = "uhVdccom030711";
            this.uhVdccom030711.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom030711.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom030711.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom030711.TabIndex = 20;
            this.uhVdccom030711.Text1 = "#3";
            this.uhVdccom030711.Text2 = "#7";
            this.uhVdccom030711.Text3 = "#11";
            this.uhVdccom030711.Text4 = "";
            this.uhVdccom030711.Text5 = "";
            // 
            // uhVdccom040812
            // 
            this.uhVdccom040812.AllowNarrowSetWidth = true;
            this.uhVdccom040812.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom040812.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom040812.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom040812.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom040812.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom040812.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom040812.CausesValidation = false;
            this.uhVdccom040812.ColCount = 3;
            this.uhVdccom040812.ColHeaderWidth = 0;
            this.uhVdccom040812.Enabled = false;
            this.uhVdccom040812.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom040812.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom040812.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom040812.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom040812.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom040812.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom040812.Location = new System.Drawing.Point(9, 138);
            this.uhVdccom040812.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom040812.Name = "uhVdccom040812";
            this.uhVdccom040812.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom040812.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom040812.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom040812.TabIndex = 22;
            this.uhVdccom040812.Text1 = "#4";
            this.uhVdccom040812.Text2 = "#8";
            this.uhVdccom040812.Text3 = "#12";
            this.uhVdccom040812.Text4 = "";
            this.uhVdccom040812.Text5 = "";
            // 
            // uhVdccom141822
            // 
            this.uhVdccom141822.AllowNarrowSetWidth = true;
            this.uhVdccom141822.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom141822.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom141822.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom141822.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom141822.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom141822.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom141822.CausesValidation = false;
            this.uhVdccom141822.ColCount = 3;
            this.uhVdccom141822.ColHeaderWidth = 0;
            this.uhVdccom141822.Enabled = false;
            this.uhVdccom141822.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom141822.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom141822.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom141822.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom141822.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom141822.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom141822.Location = new System.Drawing.Point(9, 68);
            this.uhVdccom141822.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom141822.Name = "uhVdccom141822";
            this.uhVdccom141822.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom141822.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom141822.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom141822.TabIndex = 26;
            this.uhVdccom141822.Text1 = "#14";
            this.uhVdccom141822.Text2 = "#18";
            this.uhVdccom141822.Text3 = "#22";
            this.uhVdccom141822.Text4 = "";
            this.uhVdccom141822.Text5 = "";
            // 
            // ulVdccom040812
            // 
            this.ulVdccom040812.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdccom040812.AllowNarrowSetWidth = true;
            this.ulVdccom040812.BackColor = System.Drawing.Color.White;
            this.ulVdccom040812.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdccom040812.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdccom040812.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdccom040812.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdccom040812.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdccom040812.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdccom040812.CausesValidation = false;
            this.ulVdccom040812.ColCount = 3;
            this.ulVdccom040812.ColHeaderWidth = 0;
            this.ulVdccom040812.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdccom040812.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdccom040812.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdccom040812.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdccom040812.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdccom040812.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdccom040812.Location = new System.Drawing.Point(9, 149);
            this.ulVdccom040812.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdccom040812.MaxRatio = 0.9F;
            this.ulVdccom040812.Name = "ulVdccom040812";
            this.ulVdccom040812.Size = new System.Drawing.Size(256, 20);
            this.ulVdccom040812.TabIndex = 23;
            this.ulVdccom040812.Text1 = "";
            this.ulVdccom040812.Text2 = "";
            this.ulVdccom040812.Text3 = "";
            this.ulVdccom040812.Text4 = "";
            this.ulVdccom040812.Text5 = null;
            // 
            // uhVdccom131721
            // 
            this.uhVdccom131721.AllowNarrowSetWidth = true;
            this.uhVdccom131721.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom131721.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom131721.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdccom131721.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdccom131721.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdccom131721.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdccom131721.CausesValidation = false;
            this.uhVdccom131721.ColCount = 3;
            this.uhVdccom131721.ColHeaderWidth = 0;
            this.uhVdccom131721.Enabled = false;
            this.uhVdccom131721.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdccom131721.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdccom131721.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdccom131721.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdccom131721.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdccom131721.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdccom131721.Location = new System.Drawing.Point(9, 33);
            this.uhVdccom131721.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdccom131721.Name = "uhVdccom131721";
            this.uhVdccom131721.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom131721.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdccom131721.Size = new System.Drawing.Size(256, 11);
            this.uhVdccom131721.TabIndex = 24;
            this.uhVdccom131721.Text1 = "#13";
            this.uhVdccom131721.Text2 = "#17";
            this.uhVdccom131721.Text3 = "#21";
            this.uhVdccom131721.Text4 = "";
            this.uhVdccom131721.Text5 = "";
            // 
            // usTitleVrmsVerti
            // 
            this.usTitleVrmsVerti.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVrmsVerti.Controls.Add(this.ulVrms010509);
            this.usTitleVrmsVerti.Controls.Add(this.uhVrms010509);
            this.usTitleVrmsVerti.Controls.Add(this.uhVrms020610);
            this.usTitleVrmsVerti.Controls.Add(this.ulVrms020610);
            this.usTitleVrmsVerti.Controls.Add(this.ulVrms030711);
            this.usTitleVrmsVerti.Controls.Add(this.uhVrms030711);
            this.usTitleVrmsVerti.Controls.Add(this.uhVrms040812);
            this.usTitleVrmsVerti.Controls.Add(this.ulVrms040812);
            this.usTitleVrmsVerti.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVrmsVerti.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVrmsVerti.Location = new System.Drawing.Point(294, 30);
            this.usTitleVrmsVerti.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVrmsVerti.Name = "usTitleVrmsVerti";
            this.usTitleVrmsVerti.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVrmsVerti.Size = new System.Drawing.Size(274, 178);
            this.usTitleVrmsVerti.TabIndex = 17;
            this.usTitleVrmsVerti.Title = "RMS Voltage [V] (1-12)";
            // 
            // uhVrms162024
            // 
            this.uhVrms162024.AllowNarrowSetWidth = true;
            this.uhVrms162024.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms162024.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms162024.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms162024.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms162024.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms162024.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms162024.CausesValidation = false;
            this.uhVrms162024.ColCount = 3;
            this.uhVrms162024.ColHeaderWidth = 0;
            this.uhVrms162024.Enabled = false;
            this.uhVrms162024.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms162024.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms162024.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms162024.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms162024.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms162024.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms162024.Location = new System.Drawing.Point(9, 138);
            this.uhVrms162024.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms162024.Name = "uhVrms162024";
            this.uhVrms162024.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms162024.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms162024.Size = new System.Drawing.Size(256, 11);
            this.uhVrms162024.TabIndex = 14;
            this.uhVrms162024.Text1 = "#16";
            this.uhVrms162024.Text2 = "#20";
            this.uhVrms162024.Text3 = "#24";
            this.uhVrms162024.Text4 = "";
            this.uhVrms162024.Text5 = "";
            // 
            // ulVrms151923
            // 
            this.ulVrms151923.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms151923.AllowNarrowSetWidth = true;
            this.ulVrms151923.BackColor = System.Drawing.Color.White;
            this.ulVrms151923.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms151923.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms151923.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms151923.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms151923.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms151923.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms151923.CausesValidation = false;
            this.ulVrms151923.ColCount = 3;
            this.ulVrms151923.ColHeaderWidth = 0;
            this.ulVrms151923.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms151923.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms151923.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms151923.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms151923.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms151923.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms151923.Location = new System.Drawing.Point(9, 114);
            this.ulVrms151923.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms151923.MaxRatio = 0.9F;
            this.ulVrms151923.Name = "ulVrms151923";
            this.ulVrms151923.Size = new System.Drawing.Size(256, 20);
            this.ulVrms151923.TabIndex = 13;
            this.ulVrms151923.Text1 = "";
            this.ulVrms151923.Text2 = "";
            this.ulVrms151923.Text3 = "";
            this.ulVrms151923.Text4 = "";
            this.ulVrms151923.Text5 = null;
            // 
            // ulVrms162024
            // 
            this.ulVrms162024.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms162024.AllowNarrowSetWidth = true;
            this.ulVrms162024.BackColor = System.Drawing.Color.White;
            this.ulVrms162024.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms162024.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms162024.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms162024.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms162024.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms162024.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms162024.CausesValidation = false;
            this.ulVrms162024.ColCount = 3;
            this.ulVrms162024.ColHeaderWidth = 0;
            this.ulVrms162024.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms162024.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms162024.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms162024.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms162024.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms162024.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms162024.Location = new System.Drawing.Point(9, 149);
            this.ulVrms162024.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms162024.MaxRatio = 0.9F;
            this.ulVrms162024.Name = "ulVrms162024";
            this.ulVrms162024.Size = new System.Drawing.Size(256, 20);
            this.ulVrms162024.TabIndex = 15;
            this.ulVrms162024.Text1 = "";
            this.ulVrms162024.Text2 = "";
            this.ulVrms162024.Text3 = "";
            this.ulVrms162024.Text4 = "";
            this.ulVrms162024.Text5 = null;
            // 
            // ulVrms010509
            // 
            this.ulVrms010509.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms010509.AllowNarrowSetWidth = true;
            this.ulVrms010509.BackColor = System.Drawing.Color.White;
            this.ulVrms010509.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms010509.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms010509.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms010509.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms010509.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms010509.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms010509.CausesValidation = false;
            this.ulVrms010509.ColCount = 3;
            this.ulVrms010509.ColHeaderWidth = 0;
            this.ulVrms010509.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms010509.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms010509.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms010509.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms010509.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms010509.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms010509.Location = new System.Drawing.Point(9, 44);
            this.ulVrms010509.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms010509.MaxRatio = 0.9F;
            this.ulVrms010509.Name = "ulVrms010509";
            this.ulVrms010509.Size = new System.Drawing.Size(256, 20);
            this.ulVrms010509.TabIndex = 1;
            this.ulVrms010509.Text1 = "";
            this.ulVrms010509.Text2 = "";
            this.ulVrms010509.Text3 = "";
            this.ulVrms010509.Text4 = "";
            this.ulVrms010509.Text5 = null;
            // 
            // uhVrms010509
            // 
            this.uhVrms010509.AllowNarrowSetWidth = true;
            this.uhVrms010509.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms010509.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms010509.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms010509.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms010509.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms010509.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms010509.CausesValidation = false;
            this.uhVrms010509.ColCount = 3;
            this.uhVrms010509.ColHeaderWidth = 0;
            this.uhVrms010509.Enabled = false;
            this.uhVrms010509.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms010509.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms010509.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms010509.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms010509.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms010509.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms010509.Location = new System.Drawing.Point(9, 33);
            this.uhVrms010509.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms010509.Name = "uhVrms010509";
            this.uhVrms010509.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms010509.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms010509.Size = new System.Drawing.Size(256, 11);
            this.uhVrms010509.TabIndex = 0;
            this.uhVrms010509.Text1 = "#1";
            this.uhVrms010509.Text2 = "#5";
            this.uhVrms010509.Text3 = "#9";
            this.uhVrms010509.Text4 = "";
            this.uhVrms010509.Text5 = "";
            // 
            // ulVrms131721
            // 
            this.ulVrms131721.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms131721.AllowNarrowSetWidth = true;
            this.ulVrms131721.BackColor = System.Drawing.Color.White;
            this.ulVrms131721.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms131721.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms131721.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms131721.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms131721.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms131721.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms131721.CausesValidation = false;
            this.ulVrms131721.ColCount = 3;
            this.ulVrms131721.ColHeaderWidth = 0;
            this.ulVrms131721.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms131721.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms131721.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms131721.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms131721.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms131721.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms131721.Location = new System.Drawing.Point(9, 44);
            this.ulVrms131721.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms131721.MaxRatio = 0.9F;
            this.ulVrms131721.Name = "ulVrms131721";
            this.ulVrms131721.Size = new System.Drawing.Size(256, 20);
            this.ulVrms131721.TabIndex = 9;
            this.ulVrms131721.Text1 = "";
            this.ulVrms131721.Text2 = "";
            this.ulVrms131721.Text3 = "";
            this.ulVrms131721.Text4 = "";
            this.ulVrms131721.Text5 = null;
            // 
            // uhVrms020610
            // 
            this.uhVrms020610.AllowNarrowSetWidth = true;
            this.uhVrms020610.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms020610.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms020610.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms020610.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms020610.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms020610.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms020610.CausesValidation = false;
            this.uhVrms020610.ColCount = 3;
            this.uhVrms020610.ColHeaderWidth = 0;
            this.uhVrms020610.Enabled = false;
            this.uhVrms020610.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms020610.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms020610.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms020610.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms020610.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms020610.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms020610.Location = new System.Drawing.Point(9, 68);
            this.uhVrms020610.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms020610.Name = "uhVrms020610";
            this.uhVrms020610.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms020610.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms020610.Size = new System.Drawing.Size(256, 11);
            this.uhVrms020610.TabIndex = 2;
            this.uhVrms020610.Text1 = "#2";
            this.uhVrms020610.Text2 = "#6";
            this.uhVrms020610.Text3 = "#10";
            this.uhVrms020610.Text4 = "";
            this.uhVrms020610.Text5 = "";
            // 
            // ulVrms020610
            // 
            this.ulVrms020610.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms020610.AllowNarrowSetWidth = true;
            this.ulVrms020610.BackColor = System.Drawing.Color.White;
            this.ulVrms020610.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms020610.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms020610.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms020610.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms020610.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms020610.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms020610.CausesValidation = false;
            this.ulVrms020610.ColCount = 3;
            this.ulVrms020610.ColHeaderWidth = 0;
            this.ulVrms020610.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms020610.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms020610.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms020610.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms020610.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms020610.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms020610.Location = new System.Drawing.Point(9, 79);
            this.ulVrms020610.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms020610.MaxRatio = 0.9F;
            this.ulVrms020610.Name = "ulVrms020610";
            this.ulVrms020610.Size = new System.Drawing.Size(256, 20);
            this.ulVrms020610.TabIndex = 3;
            this.ulVrms020610.Text1 = "";
            this.ulVrms020610.Text2 = "";
            this.ulVrms020610.Text3 = "";
            this.ulVrms020610.Text4 = "";
            this.ulVrms020610.Text5 = null;
            // 
            // uhVrms151923
            // 
            this.uhVrms151923.AllowNarrowSetWidth = true;
            this.uhVrms151923.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms151923.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms151923.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms151923.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms151923.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms151923.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms151923.CausesValidation = false;
            this.uhVrms151923.ColCount = 3;
            this.uhVrms151923.ColHeaderWidth = 0;
            this.uhVrms151923.Enabled = false;
            this.uhVrms151923.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms151923.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms151923.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms151923.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms151923.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms151923.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms151923.Location = new System.Drawing.Point(9, 103);
            this.uhVrms151923.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms151923.Name = "uhVrms151923";
            this.uhVrms151923.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms151923.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms151923.Size = new System.Drawing.Size(256, 11);
            this.uhVrms151923.TabIndex = 12;
            this.uhVrms151923.Text1 = "#15";
            this.uhVrms151923.Text2 = "#19";
            this.uhVrms151923.Text3 = "#23";
            this.uhVrms151923.Text4 = "";
            this.uhVrms151923.Text5 = "";
            // 
            // ulVrms030711
            // 
            this.ulVrms030711.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms030711.AllowNarrowSetWidth = true;
            this.ulVrms030711.BackColor = System.Drawing.Color.White;
            this.ulVrms030711.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms030711.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms030711.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms030711.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms030711.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms030711.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms030711.CausesValidation = false;
            this.ulVrms030711.ColCount = 3;
            this.ulVrms030711.ColHeaderWidth = 0;
            this.ulVrms030711.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms030711.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms030711.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms030711.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms030711.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms030711.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms030711.Location = new System.Drawing.Point(9, 114);
            this.ulVrms030711.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms030711.MaxRatio = 0.9F;
            this.ulVrms030711.Name = "ulVrms030711";
            this.ulVrms030711.Size = new System.Drawing.Size(256, 20);
            this.ulVrms030711.TabIndex = 5;
            this.ulVrms030711.Text1 = "";
            this.ulVrms030711.Text2 = "";
            this.ulVrms030711.Text3 = "";
            this.ulVrms030711.Text4 = "";
            this.ulVrms030711.Text5 = null;
            // 
            // ulVrms141822
            // 
            this.ulVrms141822.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms141822.AllowNarrowSetWidth = true;
            this.ulVrms141822.BackColor = System.Drawing.Color.White;
            this.ulVrms141822.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms141822.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms141822.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms141822.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms141822.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms141822.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms141822.CausesValidation = false;
            this.ulVrms141822.ColCount = 3;
            this.ulVrms141822.ColHeaderWidth = 0;
            this.ulVrms141822.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms141822.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms141822.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms141822.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms141822.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms141822.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms141822.Location = new System.Drawing.Point(9, 79);
            this.ulVrms141822.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms141822.MaxRatio = 0.9F;
            this.ulVrms141822.Name = "ulVrms141822";
            this.ulVrms141822.Size = new System.Drawing.Size(256, 20);
            this.ulVrms141822.TabIndex = 11;
            this.ulVrms141822.Text1 = "";
            this.ulVrms141822.Text2 = "";
            this.ulVrms141822.Text3 = "";
            this.ulVrms141822.Text4 = "";
            this.ulVrms141822.Text5 = null;
            // 
            // uhVrms030711
            // 
            this.uhVrms030711.AllowNarrowSetWidth = true;
            this.uhVrms030711.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms030711.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms030711.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms030711.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms030711.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms030711.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms030711.CausesValidation = false;
            this.uhVrms030711.ColCount = 3;
            this.uhVrms030711.ColHeaderWidth = 0;
            this.uhVrms030711.Enabled = false;
            this.uhVrms030711.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms030711.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms030711.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms030711.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms030711.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms030711.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms030711.Location = new System.Drawing.Point(9, 103);
            this.uhVrms030711.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms030711.Name = "uhVrms030711";
            this.uhVrms030711.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms030711.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms030711.Size = new System.Drawing.Size(256, 11);
            this.uhVrms030711.TabIndex = 4;
            this.uhVrms030711.Text1 = "#3";
            this.uhVrms030711.Text2 = "#7";
            this.uhVrms030711.Text3 = "#11";
            this.uhVrms030711.Text4 = "";
            this.uhVrms030711.Text5 = "";
            // 
            // uhVrms040812
            // 
            this.uhVrms040812.AllowNarrowSetWidth = true;
            this.uhVrms040812.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms040812.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms040812.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms040812.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms040812.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms040812.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms040812.CausesValidation = false;
            this.uhVrms040812.ColCount = 3;
            this.uhVrms040812.ColHeaderWidth = 0;
            this.uhVrms040812.Enabled = false;
            this.uhVrms040812.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms040812.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms040812.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms040812.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms040812.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms040812.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms040812.Location = new System.Drawing.Point(9, 138);
            this.uhVrms040812.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms040812.Name = "uhVrms040812";
            this.uhVrms040812.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms040812.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms040812.Size = new System.Drawing.Size(256, 11);
            this.uhVrms040812.TabIndex = 6;
            this.uhVrms040812.Text1 = "#4";
            this.uhVrms040812.Text2 = "#8";
            this.uhVrms040812.Text3 = "#12";
            this.uhVrms040812.Text4 = "";
            this.uhVrms040812.Text5 = "";
            // 
            // uhVrms141822
            // 
            this.uhVrms141822.AllowNarrowSetWidth = true;
            this.uhVrms141822.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms141822.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms141822.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms141822.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms141822.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms141822.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms141822.CausesValidation = false;
            this.uhVrms141822.ColCount = 3;
            this.uhVrms141822.ColHeaderWidth = 0;
            this.uhVrms141822.Enabled = false;
            this.uhVrms141822.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms141822.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms141822.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms141822.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms141822.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms141822.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms141822.Location = new System.Drawing.Point(9, 68);
            this.uhVrms141822.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms141822.Name = "uhVrms141822";
            this.uhVrms141822.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms141822.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms141822.Size = new System.Drawing.Size(256, 11);
            this.uhVrms141822.TabIndex = 10;
            this.uhVrms141822.Text1 = "#14";
            this.uhVrms141822.Text2 = "#18";
            this.uhVrms141822.Text3 = "#22";
            this.uhVrms141822.Text4 = "";
            this.uhVrms141822.Text5 = "";
            // 
            // ulVrms040812
            // 
            this.ulVrms040812.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVrms040812.AllowNarrowSetWidth = true;
            this.ulVrms040812.BackColor = System.Drawing.Color.White;
            this.ulVrms040812.BackColor1 = System.Drawing.Color.Empty;
            this.ulVrms040812.BackColor2 = System.Drawing.Color.Empty;
            this.ulVrms040812.BackColor3 = System.Drawing.Color.Empty;
            this.ulVrms040812.BackColor4 = System.Drawing.Color.Empty;
            this.ulVrms040812.BackColor5 = System.Drawing.Color.Empty;
            this.ulVrms040812.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVrms040812.CausesValidation = false;
            this.ulVrms040812.ColCount = 3;
            this.ulVrms040812.ColHeaderWidth = 0;
            this.ulVrms040812.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVrms040812.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVrms040812.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVrms040812.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVrms040812.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVrms040812.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVrms040812.Location = new System.Drawing.Point(9, 149);
            this.ulVrms040812.Margin = new System.Windows.Forms.Padding(0);
            this.ulVrms040812.MaxRatio = 0.9F;
            this.ulVrms040812.Name = "ulVrms040812";
            this.ulVrms040812.Size = new System.Drawing.Size(256, 20);
            this.ulVrms040812.TabIndex = 7;
            this.ulVrms040812.Text1 = "";
            this.ulVrms040812.Text2 = "";
            this.ulVrms040812.Text3 = "";
            this.ulVrms040812.Text4 = "";
            this.ulVrms040812.Text5 = null;
            // 
            // uhVrms131721
            // 
            this.uhVrms131721.AllowNarrowSetWidth = true;
            this.uhVrms131721.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms131721.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms131721.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVrms131721.BackColor4 = System.Drawing.Color.Empty;
            this.uhVrms131721.BackColor5 = System.Drawing.Color.Empty;
            this.uhVrms131721.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVrms131721.CausesValidation = false;
            this.uhVrms131721.ColCount = 3;
            this.uhVrms131721.ColHeaderWidth = 0;
            this.uhVrms131721.Enabled = false;
            this.uhVrms131721.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVrms131721.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVrms131721.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVrms131721.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVrms131721.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVrms131721.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVrms131721.Location = new System.Drawing.Point(9, 33);
            this.uhVrms131721.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVrms131721.Name = "uhVrms131721";
            this.uhVrms131721.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms131721.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVrms131721.Size = new System.Drawing.Size(256, 11);
            this.uhVrms131721.TabIndex = 8;
            this.uhVrms131721.Text1 = "#13";
            this.uhVrms131721.Text2 = "#17";
            this.uhVrms131721.Text3 = "#21";
            this.uhVrms131721.Text4 = "";
            this.uhVrms131721.Text5 = "";
            // 
            // usTitleVdcVerti
            // 
            this.usTitleVdcVerti.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVdcVerti.Controls.Add(this.ulVdc010509);
            this.usTitleVdcVerti.Controls.Add(this.uhVdc010509);
            this.usTitleVdcVerti.Controls.Add(this.uhVdc020610);
            this.usTitleVdcVerti.Controls.Add(this.ulVdc020610);
            this.usTitleVdcVerti.Controls.Add(this.ulVdc030711);
            this.usTitleVdcVerti.Controls.Add(this.uhVdc030711);
            this.usTitleVdcVerti.Controls.Add(this.uhVdc040812);
            this.usTitleVdcVerti.Controls.Add(this.ulVdc040812);
            this.usTitleVdcVerti.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVdcVerti.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVdcVerti.Location = new System.Drawing.Point(10, 30);
            this.usTitleVdcVerti.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVdcVerti.Name = "usTitleVdcVerti";
            this.usTitleVdcVerti.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVdcVerti.Size = new System.Drawing.Size(274, 178);
            this.usTitleVdcVerti.TabIndex = 16;
            this.usTitleVdcVerti.Title = "DC Voltage [V] (1-12)";
            // 
            // uhVdc162024
            // 
            this.uhVdc162024.AllowNarrowSetWidth = true;
            this.uhVdc162024.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc162024.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc162024.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc162024.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc162024.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc162024.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc162024.CausesValidation = false;
            this.uhVdc162024.ColCount = 3;
            this.uhVdc162024.ColHeaderWidth = 0;
            this.uhVdc162024.Enabled = false;
            this.uhVdc162024.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc162024.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc162024.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc162024.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc162024.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc162024.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc162024.Location = new System.Drawing.Point(9, 138);
            this.uhVdc162024.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc162024.Name = "uhVdc162024";
            this.uhVdc162024.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc162024.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc162024.Size = new System.Drawing.Size(256, 11);
            this.uhVdc162024.TabIndex = 14;
            this.uhVdc162024.Text1 = "#16";
            this.uhVdc162024.Text2 = "#20";
            this.uhVdc162024.Text3 = "#24";
            this.uhVdc162024.Text4 = "";
            this.uhVdc162024.Text5 = "";
            // 
            // ulVdc151923
            // 
            this.ulVdc151923.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc151923.AllowNarrowSetWidth = true;
            this.ulVdc151923.BackColor = System.Drawing.Color.White;
            this.ulVdc151923.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc151923.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc151923.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc151923.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc151923.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc151923.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc151923.CausesValidation = false;
            this.ulVdc151923.ColCount = 3;
            this.ulVdc151923.ColHeaderWidth = 0;
            this.ulVdc151923.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc151923.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc151923.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc151923.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc151923.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc151923.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc151923.Location = new System.Drawing.Point(9, 114);
            this.ulVdc151923.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc151923.MaxRatio = 0.9F;
            this.ulVdc151923.Name = "ulVdc151923";
            this.ulVdc151923.Size = new System.Drawing.Size(256, 20);
            this.ulVdc151923.TabIndex = 13;
            this.ulVdc151923.Text1 = "";
            this.ulVdc151923.Text2 = "";
            this.ulVdc151923.Text3 = "";
            this.ulVdc151923.Text4 = "";
            this.ulVdc151923.Text5 = null;
            // 
            // ulVdc162024
            // 
            this.ulVdc162024.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc162024.AllowNarrowSetWidth = true;
            this.ulVdc162024.BackColor = System.Drawing.Color.White;
            this.ulVdc162024.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc162024.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc162024.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc162024.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc162024.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc162024.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc162024.CausesValidation = false;
            this.ulVdc162024.ColCount = 3;
            this.ulVdc162024.ColHeaderWidth = 0;
            this.ulVdc162024.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc162024.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc162024.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc162024.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc162024.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc162024.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc162024.Location = new System.Drawing.Point(9, 149);
            this.ulVdc162024.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc162024.MaxRatio = 0.9F;
            this.ulVdc162024.Name = "ulVdc162024";
            this.ulVdc162024.Size = new System.Drawing.Size(256, 20);
            this.ulVdc162024.TabIndex = 15;
            this.ulVdc162024.Text1 = "";
            this.ulVdc162024.Text2 = "";
            this.ulVdc162024.Text3 = "";
            this.ulVdc162024.Text4 = "";
            this.ulVdc162024.Text5 = null;
            // 
            // ulVdc010509
            // 
            this.ulVdc010509.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc010509.AllowNarrowSetWidth = true;
            this.ulVdc010509.BackColor = System.Drawing.Color.White;
            this.ulVdc010509.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc010509.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc010509.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc010509.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc010509.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc010509.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc010509.CausesValidation = false;
            this.ulVdc010509.ColCount = 3;
            this.ulVdc010509.ColHeaderWidth = 0;
            this.ulVdc010509.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc010509.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc010509.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc010509.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc010509.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc010509.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc010509.Location = new System.Drawing.Point(9, 44);
            this.ulVdc010509.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc010509.MaxRatio = 0.9F;
            this.ulVdc010509.Name = "ulVdc010509";
            this.ulVdc010509.Size = new System.Drawing.Size(256, 20);
            this.ulVdc010509.TabIndex = 1;
            this.ulVdc010509.Text1 = "";
            this.ulVdc010509.Text2 = "";
            this.ulVdc010509.Text3 = "";
            this.ulVdc010509.Text4 = "";
            this.ulVdc010509.Text5 = null;
            // 
            // uhVdc010509
            // 
            this.uhVdc010509.AllowNarrowSetWidth = true;
            this.uhVdc010509.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc010509.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc010509.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc010509.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc010509.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc010509.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc010509.CausesValidation = false;
            this.uhVdc010509.ColCount = 3;
            this.uhVdc010509.ColHeaderWidth = 0;
            this.uhVdc010509.Enabled = false;
            this.uhVdc010509.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc010509.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc010509.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc010509.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc010509.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc010509.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc010509.Location = new System.Drawing.Point(9, 33);
            this.uhVdc010509.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc010509.Name = "uhVdc010509";
            this.uhVdc010509.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc010509.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc010509.Size = new System.Drawing.Size(256, 11);
            this.uhVdc010509.TabIndex = 0;
            this.uhVdc010509.Text1 = "#1";
            this.uhVdc010509.Text2 = "#5";
            this.uhVdc010509.Text3 = "#9";
            this.uhVdc010509.Text4 = "";
            this.uhVdc010509.Text5 = "";
            // 
            // ulVdc131721
            // 
            this.ulVdc131721.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc131721.AllowNarrowSetWidth = true;
            this.ulVdc131721.BackColor = System.Drawing.Color.White;
            this.ulVdc131721.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc131721.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc131721.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc131721.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc131721.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc131721.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc131721.CausesValidation = false;
            this.ulVdc131721.ColCount = 3;
            this.ulVdc131721.ColHeaderWidth = 0;
            this.ulVdc131721.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc131721.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc131721.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc131721.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc131721.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc131721.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc131721.Location = new System.Drawing.Point(9, 44);
            this.ulVdc131721.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc131721.MaxRatio = 0.9F;
            this.ulVdc131721.Name = "ulVdc131721";
            this.ulVdc131721.Size = new System.Drawing.Size(256, 20);
            this.ulVdc131721.TabIndex = 9;
            this.ulVdc131721.Text1 = "";
            this.ulVdc131721.Text2 = "";
            this.ulVdc131721.Text3 = "";
            this.ulVdc131721.Text4 = "";
            this.ulVdc131721.Text5 = null;
            // 
            // uhVdc020610
            // 
            this.uhVdc020610.AllowNarrowSetWidth = true;
            this.uhVdc020610.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc020610.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc020610.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc020610.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc020610.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc020610.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc020610.CausesValidation = false;
            this.uhVdc020610.ColCount = 3;
            this.uhVdc020610.ColHeaderWidth = 0;
            this.uhVdc020610.Enabled = false;
            this.uhVdc020610.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc020610.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc020610.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc020610.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc020610.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc020610.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc020610.Location = new System.Drawing.Point(9, 68);
            this.uhVdc020610.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc020610.Name = "uhVdc020610";
            this.uhVdc020610.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc020610.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc020610.Size = new System.Drawing.Size(256, 11);
            this.uhVdc020610.TabIndex = 2;
            this.uhVdc020610.Text1 = "#2";
            this.uhVdc020610.Text2 = "#6";
            this.uhVdc020610.Text3 = "#10";
            this.uhVdc020610.Text4 = "";
            this.uhVdc020610.Text5 = "";
            // 
            // ulVdc020610
            // 
            this.ulVdc020610.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc020610.AllowNarrowSetWidth = true;
            this.ulVdc020610.BackColor = System.Drawing.Color.White;
            this.ulVdc020610.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc020610.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc020610.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc020610.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc020610.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc020610.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc020610.CausesValidation = false;
            this.ulVdc020610.ColCount = 3;
            this.ulVdc020610.ColHeaderWidth = 0;
            this.ulVdc020610.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc020610.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc020610.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc020610.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc020610.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc020610.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc020610.Location = new System.Drawing.Point(9, 79);
            this.ulVdc020610.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc020610.MaxRatio = 0.9F;
            this.ulVdc020610.Name = "ulVdc020610";
            this.ulVdc020610.Size = new System.Drawing.Size(256, 20);
            this.ulVdc020610.TabIndex = 3;
            this.ulVdc020610.Text1 = "";
            this.ulVdc020610.Text2 = "";
            this.ulVdc020610.Text3 = "";
            this.ulVdc020610.Text4 = "";
            this.ulVdc020610.Text5 = null;
            // 
            // uhVdc151923
            // 
            this.uhVdc151923.AllowNarrowSetWidth = true;
            this.uhVdc151923.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc151923.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc151923.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc151923.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc151923.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc151923.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc151923.CausesValidation = false;
            this.uhVdc151923.ColCount = 3;
            this.uhVdc151923.ColHeaderWidth = 0;
            this.uhVdc151923.Enabled = false;
            this.uhVdc151923.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc151923.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc151923.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc151923.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc151923.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc151923.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc151923.Location = new System.Drawing.Point(9, 103);
            this.uhVdc151923.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc151923.Name = "uhVdc151923";
            this.uhVdc151923.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc151923.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc151923.Size = new System.Drawing.Size(256, 11);
            this.uhVdc151923.TabIndex = 12;
            this.uhVdc151923.Text1 = "#15";
            this.uhVdc151923.Text2 = "#19";
            this.uhVdc151923.Text3 = "#23";
            this.uhVdc151923.Text4 = "";
            this.uhVdc151923.Text5 = "";
            // 
            // ulVdc030711
            // 
            this.ulVdc030711.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc030711.AllowNarrowSetWidth = true;
            this.ulVdc030711.BackColor = System.Drawing.Color.White;
            this.ulVdc030711.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc030711.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc030711.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc030711.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc030711.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc030711.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc030711.CausesValidation = false;
            this.ulVdc030711.ColCount = 3;
            this.ulVdc030711.ColHeaderWidth = 0;
            this.ulVdc030711.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc030711.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc030711.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc030711.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc030711.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc030711.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc030711.Location = new System.Drawing.Point(9, 114);
            this.ulVdc030711.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc030711.MaxRatio = 0.9F;
            this.ulVdc030711.Name = "ulVdc030711";
            this.ulVdc030711.Size = new System.Drawing.Size(256, 20);
            this.ulVdc030711.TabIndex = 5;
            this.ulVdc030711.Text1 = "";
            this.ulVdc030711.Text2 = "";
            this.ulVdc030711.Text3 = "";
            this.ulVdc030711.Text4 = "";
            this.ulVdc030711.Text5 = null;
            // 
            // ulVdc141822
            // 
            this.ulVdc141822.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc141822.AllowNarrowSetWidth = true;
            this.ulVdc141822.BackColor = System.Drawing.Color.White;
            this.ulVdc141822.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc141822.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc141822.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc141822.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc141822.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc141822.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc141822.CausesValidation = false;
            this.ulVdc141822.ColCount = 3;
            this.ulVdc141822.ColHeaderWidth = 0;
            this.ulVdc141822.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc141822.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc141822.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc141822.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc141822.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc141822.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc141822.Location = new System.Drawing.Point(9, 79);
            this.ulVdc141822.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc141822.MaxRatio = 0.9F;
            this.ulVdc141822.Name = "ulVdc141822";
            this.ulVdc141822.Size = new System.Drawing.Size(256, 20);
            this.ulVdc141822.TabIndex = 11;
            this.ulVdc141822.Text1 = "";
            this.ulVdc141822.Text2 = "";
            this.ulVdc141822.Text3 = "";
            this.ulVdc141822.Text4 = "";
            this.ulVdc141822.Text5 = null;
            // 
            // uhVdc030711
            // 
            this.uhVdc030711.AllowNarrowSetWidth = true;
            this.uhVdc030711.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc030711.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc030711.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc030711.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc030711.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc030711.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc030711.CausesValidation = false;
            this.uhVdc030711.ColCount = 3;
            this.uhVdc030711.ColHeaderWidth = 0;
            this.uhVdc030711.Enabled = false;
            this.uhVdc030711.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc030711.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc030711.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc030711.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc030711.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc030711.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc030711.Location = new System.Drawing.Point(9, 103);
            this.uhVdc030711.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc030711.Name = "uhVdc030711";
            this.uhVdc030711.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc030711.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc030711.Size = new System.Drawing.Size(256, 11);
            this.uhVdc030711.TabIndex = 4;
            this.uhVdc030711.Text1 = "#3";
            this.uhVdc030711.Text2 = "#7";
            this.uhVdc030711.Text3 = "#11";
            this.uhVdc030711.Text4 = "";
            this.uhVdc030711.Text5 = "";
            // 
            // uhVdc040812
            // 
            this.uhVdc040812.AllowNarrowSetWidth = true;
            this.uhVdc040812.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc040812.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc040812.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc040812.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc040812.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc040812.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc040812.CausesValidation = false;
            this.uhVdc040812.ColCount = 3;
            this.uhVdc040812.ColHeaderWidth = 0;
            this.uhVdc040812.Enabled = false;
            this.uhVdc040812.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc040812.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc040812.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc040812.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc040812.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc040812.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc040812.Location = new System.Drawing.Point(9, 138);
            this.uhVdc040812.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc040812.Name = "uhVdc040812";
            this.uhVdc040812.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc040812.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc040812.Size = new System.Drawing.Size(256, 11);
            this.uhVdc040812.TabIndex = 6;
            this.uhVdc040812.Text1 = "#4";
            this.uhVdc040812.Text2 = "#8";
            this.uhVdc040812.Text3 = "#12";
            this.uhVdc040812.Text4 = "";
            this.uhVdc040812.Text5 = "";
            // 
            // uhVdc141822
            // 
            this.uhVdc141822.AllowNarrowSetWidth = true;
            this.uhVdc141822.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc141822.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc141822.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc141822.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc141822.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc141822.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc141822.CausesValidation = false;
            this.uhVdc141822.ColCount = 3;
            this.uhVdc141822.ColHeaderWidth = 0;
            this.uhVdc141822.Enabled = false;
            this.uhVdc141822.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc141822.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc141822.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc141822.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc141822.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc141822.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc141822.Location = new System.Drawing.Point(9, 68);
            this.uhVdc141822.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc141822.Name = "uhVdc141822";
            this.uhVdc141822.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc141822.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc141822.Size = new System.Drawing.Size(256, 11);
            this.uhVdc141822.TabIndex = 10;
            this.uhVdc141822.Text1 = "#14";
            this.uhVdc141822.Text2 = "#18";
            this.uhVdc141822.Text3 = "#22";
            this.uhVdc141822.Text4 = "";
            this.uhVdc141822.Text5 = "";
            // 
            // ulVdc040812
            // 
            this.ulVdc040812.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVdc040812.AllowNarrowSetWidth = true;
            this.ulVdc040812.BackColor = System.Drawing.Color.White;
            this.ulVdc040812.BackColor1 = System.Drawing.Color.Empty;
            this.ulVdc040812.BackColor2 = System.Drawing.Color.Empty;
            this.ulVdc040812.BackColor3 = System.Drawing.Color.Empty;
            this.ulVdc040812.BackColor4 = System.Drawing.Color.Empty;
            this.ulVdc040812.BackColor5 = System.Drawing.Color.Empty;
            this.ulVdc040812.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVdc040812.CausesValidation = false;
            this.ulVdc040812.ColCount = 3;
            this.ulVdc040812.ColHeaderWidth = 0;
            this.ulVdc040812.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVdc040812.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVdc040812.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVdc040812.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVdc040812.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVdc040812.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVdc040812.Location = new System.Drawing.Point(9, 149);
            this.ulVdc040812.Margin = new System.Windows.Forms.Padding(0);
            this.ulVdc040812.MaxRatio = 0.9F;
            this.ulVdc040812.Name = "ulVdc040812";
            this.ulVdc040812.Size = new System.Drawing.Size(256, 20);
            this.ulVdc040812.TabIndex = 7;
            this.ulVdc040812.Text1 = "";
            this.ulVdc040812.Text2 = "";
            this.ulVdc040812.Text3 = "";
            this.ulVdc040812.Text4 = "";
            this.ulVdc040812.Text5 = null;
            // 
            // uhVdc131721
            // 
            this.uhVdc131721.AllowNarrowSetWidth = true;
            this.uhVdc131721.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc131721.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc131721.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uhVdc131721.BackColor4 = System.Drawing.Color.Empty;
            this.uhVdc131721.BackColor5 = System.Drawing.Color.Empty;
            this.uhVdc131721.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uhVdc131721.CausesValidation = false;
            this.uhVdc131721.ColCount = 3;
            this.uhVdc131721.ColHeaderWidth = 0;
            this.uhVdc131721.Enabled = false;
            this.uhVdc131721.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.uhVdc131721.ForeColor1 = System.Drawing.Color.Empty;
            this.uhVdc131721.ForeColor2 = System.Drawing.Color.Empty;
            this.uhVdc131721.ForeColor3 = System.Drawing.Color.Empty;
            this.uhVdc131721.ForeColor4 = System.Drawing.Color.Empty;
            this.uhVdc131721.ForeColor5 = System.Drawing.Color.Empty;
            this.uhVdc131721.Location = new System.Drawing.Point(9, 33);
            this.uhVdc131721.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uhVdc131721.Name = "uhVdc131721";
            this.uhVdc131721.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc131721.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.uhVdc131721.Size = new System.Drawing.Size(256, 11);
            this.uhVdc131721.TabIndex = 8;
            this.uhVdc131721.Text1 = "#13";
            this.uhVdc131721.Text2 = "#17";
            this.uhVdc131721.Text3 = "#21";
            this.uhVdc131721.Text4 = "";
            this.uhVdc131721.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMax.BackColor = System.Drawing.Color.White;
            this.usTopMax.BorderColor = System.Drawing.Color.White;
            this.usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2550MVM";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleAI1
            // 
            this.usTitleAI1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI1.Controls.Add(this.uhVdc162024);
            this.usTitleAI1.Controls.Add(this.uhVdc131721);
            this.usTitleAI1.Controls.Add(this.ulVdc151923);
            this.usTitleAI1.Controls.Add(this.uhVdc141822);
            this.usTitleAI1.Controls.Add(this.ulVdc162024);
            this.usTitleAI1.Controls.Add(this.ulVdc141822);
            this.usTitleAI1.Controls.Add(this.uhVdc151923);
            this.usTitleAI1.Controls.Add(this.ulVdc131721);
            this.usTitleAI1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAI1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAI1.Location = new System.Drawing.Point(10, 218);
            this.usTitleAI1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAI1.Name = "usTitleAI1";
            this.usTitleAI1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAI1.Size = new System.Drawing.Size(274, 178);
            this.usTitleAI1.TabIndex = 18;
            this.usTitleAI1.Title = "DC Voltage [V] (13-24)";
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.uhVrms131721);
            this.userGroupPanel1.Controls.Add(this.ulVrms141822);
            this.userGroupPanel1.Controls.Add(this.uhVrms141822);
            this.userGroupPanel1.Controls.Add(this.uhVrms162024);
            this.userGroupPanel1.Controls.Add(this.uhVrms151923);
            this.userGroupPanel1.Controls.Add(this.ulVrms131721);
            this.userGroupPanel1.Controls.Add(this.ulVrms162024);
            this.userGroupPanel1.Controls.Add(this.ulVrms151923);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(294, 218);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(274, 178);
            this.userGroupPanel1.TabIndex = 19;
            this.userGroupPanel1.Title = "RMS Voltage [V] (13-24)";
            // 
            // userGroupPanel2
            // 
            this.userGroupPanel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel2.Controls.Add(this.uhVdccom131721);
            this.userGroupPanel2.Controls.Add(this.uhVdccom141822);
            this.userGroupPanel2.Controls.Add(this.uhVdccom162024);
            this.userGroupPanel2.Controls.Add(this.ulVdccom141822);
            this.userGroupPanel2.Controls.Add(this.ulVdccom151923);
            this.userGroupPanel2.Controls.Add(this.uhVdccom151923);
            this.userGroupPanel2.Controls.Add(this.ulVdccom131721);
            this.userGroupPanel2.Controls.Add(this.ulVdccom162024);
            this.userGroupPanel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel2.Location = new System.Drawing.Point(578, 218);
            this.userGroupPanel2.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel2.Name = "userGroupPanel2";
            this.userGroupPanel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel2.Size = new System.Drawing.Size(274, 178);
            this.userGroupPanel2.TabIndex = 20;
            this.userGroupPanel2.Title = "DC Voltage to VCOM [V] (13-24)";
            // 
            // MeasMvmSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMvmSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 448);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.usTitleVdccomVerti.ResumeLayout(false);
            this.usTitleVrmsVerti.ResumeLayout(false);
            this.usTitleVdcVerti.ResumeLayout(false);
            this.usTitleAI1.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.userGroupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserShape usSummaryVMin;
        private LanvoNix.Presentation.UserBoardAlter usbVMin;
        private LanvoNix.Presentation.UserShape usSummaryVMax;
        private LanvoNix.Presentation.UserShape usSummaryVAvg;
        private LanvoNix.Presentation.UserButtonSide usAlterV;
        private LanvoNix.Presentation.UserBoardAlter usbVMax;
        private LanvoNix.Presentation.UserBoardAlter usbVAvg;
        private LanvoNix.Presentation.UserGroupPanel usTitleVdcVerti;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc162024;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc151923;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc162024;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc010509;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc010509;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc131721;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc020610;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc020610;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc151923;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc030711;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc141822;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc030711;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc040812;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc141822;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdc040812;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdc131721;
        private LanvoNix.Presentation.UserGroupPanel usTitleVrmsVerti;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms162024;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms151923;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms162024;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms010509;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms010509;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms131721;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms020610;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms020610;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms151923;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms030711;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms141822;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms030711;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms040812;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms141822;
        private LanvoNix.Presentation.UserLabelQuintuple ulVrms040812;
        private LanvoNix.Presentation.UserLabelQuintuple uhVrms131721;
        private LanvoNix.Presentation.UserGroupPanel usTitleVdccomVerti;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom162024;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom151923;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom162024;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom010509;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom010509;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom131721;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom020610;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom020610;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom151923;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom030711;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom141822;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom030711;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom040812;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom141822;
        private LanvoNix.Presentation.UserLabelQuintuple ulVdccom040812;
        private LanvoNix.Presentation.UserLabelQuintuple uhVdccom131721;
        private LanvoNix.Presentation.UserGroupPanel userGroupPanel2;
        private LanvoNix.Presentation.UserGroupPanel userGroupPanel1;
        private LanvoNix.Presentation.UserGroupPanel usTitleAI1;
    }
}
