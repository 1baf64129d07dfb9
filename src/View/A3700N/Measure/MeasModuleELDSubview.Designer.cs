namespace LanvoNix.View.A3700N.Measure
{
    partial class MeasModuleELDSubview 
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleLeakage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulOverflag2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLeakage2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulOverflag1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLeakage1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleDO = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPhysicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPulseCount1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLogicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleLeakage.SuspendLayout();
            this.usTitleDO.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleLeakage);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleDO);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 160);
            this.pMain.TabIndex = 1;
            // 
            // usTitleLeakage
            // 
            this.usTitleLeakage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Controls.Add(this.ulOverflag2);
            this.usTitleLeakage.Controls.Add(this.ulLeakage2);
            this.usTitleLeakage.Controls.Add(this.ulHeader2);
            this.usTitleLeakage.Controls.Add(this.ulHeader1);
            this.usTitleLeakage.Controls.Add(this.ulOverflag1);
            this.usTitleLeakage.Controls.Add(this.ulLeakage1);
            this.usTitleLeakage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Location = new System.Drawing.Point(10, 30);
            this.usTitleLeakage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage.Name = "usTitleLeakage";
            this.usTitleLeakage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage.Size = new System.Drawing.Size(478, 120);
            this.usTitleLeakage.TabIndex = 3;
            this.usTitleLeakage.Title = "ELD Channel";
            // 
            // ulOverflag2
            // 
            this.ulOverflag2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulOverflag2.AllowNarrowSetWidth = true;
            this.ulOverflag2.BackColor = System.Drawing.Color.White;
            this.ulOverflag2.BackColor1 = System.Drawing.Color.Empty;
            this.ulOverflag2.BackColor2 = System.Drawing.Color.Empty;
            this.ulOverflag2.BackColor3 = System.Drawing.Color.Empty;
            this.ulOverflag2.BackColor4 = System.Drawing.Color.Empty;
            this.ulOverflag2.BackColor5 = System.Drawing.Color.Empty;
            this.ulOverflag2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulOverflag2.ColCount = 2;
            this.ulOverflag2.ColHeaderWidth = 0;
            this.ulOverflag2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulOverflag2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulOverflag2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulOverflag2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulOverflag2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulOverflag2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulOverflag2.Location = new System.Drawing.Point(357, 67);
            this.ulOverflag2.Margin = new System.Windows.Forms.Padding(0);
            this.ulOverflag2.MaxRatio = 0.9F;
            this.ulOverflag2.Name = "ulOverflag2";
            this.ulOverflag2.Size = new System.Drawing.Size(112, 20);
            this.ulOverflag2.TabIndex = 5;
            this.ulOverflag2.Text = "Duality Error";
            this.ulOverflag2.Text1 = "";
            this.ulOverflag2.Text2 = "";
            this.ulOverflag2.Text3 = "";
            this.ulOverflag2.Text4 = "";
            this.ulOverflag2.Text5 = null;
            this.ulOverflag2.Visible = false;
            // 
            // ulLeakage2
            // 
            this.ulLeakage2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLeakage2.AllowNarrowSetWidth = true;
            this.ulLeakage2.BackColor = System.Drawing.Color.White;
            this.ulLeakage2.BackColor1 = System.Drawing.Color.Empty;
            this.ulLeakage2.BackColor2 = System.Drawing.Color.Empty;
            this.ulLeakage2.BackColor3 = System.Drawing.Color.Empty;
            this.ulLeakage2.BackColor4 = System.Drawing.Color.Empty;
            this.ulLeakage2.BackColor5 = System.Drawing.Color.Empty;
            this.ulLeakage2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulLeakage2.ColCount = 2;
            this.ulLeakage2.ColHeaderWidth = 0;
            this.ulLeakage2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLeakage2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLeakage2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLeakage2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLeakage2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLeakage2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLeakage2.Location = new System.Drawing.Point(357, 44);
            this.ulLeakage2.Margin = new System.Windows.Forms.Padding(0);
            this.ulLeakage2.MaxRatio = 0.9F;
            this.ulLeakage2.Name = "ulLeakage2";
            this.ulLeakage2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLeakage2.Size = new System.Drawing.Size(112, 23);
            this.ulLeakage2.TabIndex = 3;
            this.ulLeakage2.Text = "Pulse Count";
            this.ulLeakage2.Text1 = "";
            this.ulLeakage2.Text2 = "";
            this.ulLeakage2.Text3 = "";
            this.ulLeakage2.Text4 = "";
            this.ulLeakage2.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(357, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(112, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "ELD 5";
            this.ulHeader2.Text2 = "ELD 6";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(338, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "ELD 1";
            this.ulHeader1.Text2 = "ELD 2";
            this.ulHeader1.Text3 = "ELD 3";
            this.ulHeader1.Text4 = "ELD 4";
            this.ulHeader1.Text5 = "";
            // 
            // ulOverflag1
            // 
            this.ulOverflag1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulOverflag1.AllowNarrowSetWidth = true;
            this.ulOverflag1.BackColor = System.Drawing.Color.White;
            this.ulOverflag1.BackColor1 = System.Drawing.Color.Empty;
            this.ulOverflag1.BackColor2 = System.Drawing.Color.Empty;
            this.ulOverflag1.BackColor3 = System.Drawing.Color.Empty;
            this.ulOverflag1.BackColor4 = System.Drawing.Color.Empty;
            this.ulOverflag1.BackColor5 = System.Drawing.Color.Empty;
            this.ulOverflag1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulOverflag1.ColCount = 4;
            this.ulOverflag1.ColHeaderWidth = 112;
            this.ulOverflag1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulOverflag1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulOverflag1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulOverflag1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulOverflag1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulOverflag1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulOverflag1.Location = new System.Drawing.Point(9, 67);
            this.ulOverflag1.Margin = new System.Windows.Forms.Padding(0);
            this.ulOverflag1.MaxRatio = 0.9F;
            this.ulOverflag1.Name = "ulOverflag1";
            this.ulOverflag1.Size = new System.Drawing.Size(338, 20);
            this.ulOverflag1.TabIndex = 4;
            this.ulOverflag1.Text = "Overflag";
            this.ulOverflag1.Text1 = "";
            this.ulOverflag1.Text2 = "";
            this.ulOverflag1.Text3 = "";
            this.ulOverflag1.Text4 = "";
            this.ulOverflag1.Text5 = null;
            this.ulOverflag1.Visible = false;
            // 
            // ulLeakage1
            // 
            this.ulLeakage1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLeakage1.AllowNarrowSetWidth = true;
            this.ulLeakage1.BackColor = System.Drawing.Color.White;
            this.ulLeakage1.BackColor1 = System.Drawing.Color.Empty;
            this.ulLeakage1.BackColor2 = System.Drawing.Color.Empty;
            this.ulLeakage1.BackColor3 = System.Drawing.Color.Empty;
            this.ulLeakage1.BackColor4 = System.Drawing.Color.Empty;
            this.ulLeakage1.BackColor5 = System.Drawing.Color.Empty;
            this.ulLeakage1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulLeakage1.ColCount = 4;
            this.ulLeakage1.ColHeaderWidth = 112;
            this.ulLeakage1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLeakage1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLeakage1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLeakage1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLeakage1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLeakage1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLeakage1.Location = new System.Drawing.Point(9, 44);
            this.ulLeakage1.Margin = new System.Windows.Forms.Padding(0);
            this.ulLeakage1.MaxRatio = 0.9F;
            this.ulLeakage1.Name = "ulLeakage1";
            this.ulLeakage1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLeakage1.Size = new System.Drawing.Size(338, 23);
            this.ulLeakage1.TabIndex = 2;
            this.ulLeakage1.Text = "Leakage Current [mA]";
            this.ulLeakage1.Text1 = "";
            this.ulLeakage1.Text2 = "";
            this.ulLeakage1.Text3 = "";
            this.ulLeakage1.Text4 = "";
            this.ulLeakage1.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1086, 6);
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
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(1069, 6);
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
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 3700-ELD";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleDO
            // 
            this.usTitleDO.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO.Controls.Add(this.ulPhysicalStatus1);
            this.usTitleDO.Controls.Add(this.ulHeader3);
            this.usTitleDO.Controls.Add(this.ulPulseCount1);
            this.usTitleDO.Controls.Add(this.ulLogicalStatus1);
            this.usTitleDO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDO.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO.Location = new System.Drawing.Point(498, 30);
            this.usTitleDO.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDO.Name = "usTitleDO";
            this.usTitleDO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDO.Size = new System.Drawing.Size(185, 120);
            this.usTitleDO.TabIndex = 4;
            this.usTitleDO.Title = "DO Channel";
            // 
            // ulPhysicalStatus1
            // 
            this.ulPhysicalStatus1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhysicalStatus1.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus1.BackColor = System.Drawing.Color.White;
            this.ulPhysicalStatus1.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPhysicalStatus1.ColCount = 1;
            this.ulPhysicalStatus1.ColHeaderWidth = 112;
            this.ulPhysicalStatus1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhysicalStatus1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus1.Location = new System.Drawing.Point(9, 67);
            this.ulPhysicalStatus1.Margin = new System.Windows.Forms.Padding(0);
            this.ulPhysicalStatus1.MaxRatio = 0.9F;
            this.ulPhysicalStatus1.Name = "ulPhysicalStatus1";
            this.ulPhysicalStatus1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPhysicalStatus1.Size = new System.Drawing.Size(167, 23);
            this.ulPhysicalStatus1.TabIndex = 2;
            this.ulPhysicalStatus1.Text = "Physical Status";
            this.ulPhysicalStatus1.Text1 = "";
            this.ulPhysicalStatus1.Text2 = "";
            this.ulPhysicalStatus1.Text3 = "";
            this.ulPhysicalStatus1.Text4 = "";
            this.ulPhysicalStatus1.Text5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 1;
            this.ulHeader3.ColHeaderWidth = 112;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(167, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "DO 1";
            this.ulHeader3.Text2 = "DO 2";
            this.ulHeader3.Text3 = "DO 3";
            this.ulHeader3.Text4 = "DO 4";
            this.ulHeader3.Text5 = "";
            // 
            // ulPulseCount1
            // 
            this.ulPulseCount1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPulseCount1.AllowNarrowSetWidth = true;
            this.ulPulseCount1.BackColor = System.Drawing.Color.White;
            this.ulPulseCount1.BackColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPulseCount1.ColCount = 1;
            this.ulPulseCount1.ColHeaderWidth = 112;
            this.ulPulseCount1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPulseCount1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount1.Location = new System.Drawing.Point(9, 90);
            this.ulPulseCount1.Margin = new System.Windows.Forms.Padding(0);
            this.ulPulseCount1.MaxRatio = 0.9F;
            this.ulPulseCount1.Name = "ulPulseCount1";
            this.ulPulseCount1.Size = new System.Drawing.Size(167, 20);
            this.ulPulseCount1.TabIndex = 3;
            this.ulPulseCount1.Text = "Pulse Count";
            this.ulPulseCount1.Text1 = "";
            this.ulPulseCount1.Text2 = "";
            this.ulPulseCount1.Text3 = "";
            this.ulPulseCount1.Text4 = "";
            this.ulPulseCount1.Text5 = null;
            // 
            // ulLogicalStatus1
            // 
            this.ulLogicalStatus1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLogicalStatus1.AllowNarrowSetWidth = true;
            this.ulLogicalStatus1.BackColor = System.Drawing.Color.White;
            this.ulLogicalStatus1.BackColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulLogicalStatus1.ColCount = 1;
            this.ulLogicalStatus1.ColHeaderWidth = 112;
            this.ulLogicalStatus1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLogicalStatus1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus1.Location = new System.Drawing.Point(9, 44);
            this.ulLogicalStatus1.Margin = new System.Windows.Forms.Padding(0);
            this.ulLogicalStatus1.MaxRatio = 0.9F;
            this.ulLogicalStatus1.Name = "ulLogicalStatus1";
            this.ulLogicalStatus1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLogicalStatus1.Size = new System.Drawing.Size(167, 23);
            this.ulLogicalStatus1.TabIndex = 1;
            this.ulLogicalStatus1.Text = "Logical Status";
            this.ulLogicalStatus1.Text1 = "";
            this.ulLogicalStatus1.Text2 = "";
            this.ulLogicalStatus1.Text3 = "";
            this.ulLogicalStatus1.Text4 = "";
            this.ulLogicalStatus1.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(1108, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(1086, 6);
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
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(1069, 6);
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
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 3700-ELD";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleELDSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleELDSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 202);
            this.pMain.ResumeLayout(false);
            this.usTitleLeakage.ResumeLayout(false);
            this.usTitleDO.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Presentation.UserGroupPanel usTitleDO;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private System.Windows.Forms.Panel pMain;
        private Presentation.UserLabelQuintuple ulHeader3;
        private Presentation.UserLabelQuintuple ulPulseCount1;
        private Presentation.UserLabelQuintuple ulLogicalStatus1;
        private Presentation.UserLabelQuintuple ulPhysicalStatus1;
        private Presentation.UserGroupPanel usTitleLeakage;
        private Presentation.UserLabelQuintuple ulOverflag2;
        private Presentation.UserLabelQuintuple ulLeakage2;
        private Presentation.UserLabelQuintuple ulHeader2;
        private Presentation.UserLabelQuintuple ulHeader1;
        private Presentation.UserLabelQuintuple ulOverflag1;
        private Presentation.UserLabelQuintuple ulLeakage1;
    }
}
