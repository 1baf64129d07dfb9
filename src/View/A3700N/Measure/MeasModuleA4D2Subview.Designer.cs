namespace LanvoNix.View.A3700N.Measure {
	partial class MeasModuleA4D2Subview {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			// components is never assigned in InitializeComponent, so it stays null and only the
			// base dispose runs.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.pMain = new System.Windows.Forms.Panel();
			this.pSummary = new System.Windows.Forms.Panel();
			this.usTitleDO = new LanvoNix.Presentation.UserGroupPanel();
			this.ulPhysicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulPulseCount1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulLogicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.usTitleAO = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulOutput1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulUserScale1 = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.pSummary.SuspendLayout();
			this.usTitleDO.SuspendLayout();
			this.usTitleAO.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitleDO);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleAO);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(1108, 159);
			this.pMain.TabIndex = 1;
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
			// usTitleDO
			// 
			this.usTitleDO.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleDO.Controls.Add(this.ulPhysicalStatus1);
			this.usTitleDO.Controls.Add(this.userLabelQuintuple2);
			this.usTitleDO.Controls.Add(this.ulPulseCount1);
			this.usTitleDO.Controls.Add(this.ulLogicalStatus1);
			this.usTitleDO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleDO.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleDO.Location = new System.Drawing.Point(376, 30);
			this.usTitleDO.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleDO.Name = "usTitleDO";
			this.usTitleDO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleDO.Size = new System.Drawing.Size(242, 119);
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
			this.ulPhysicalStatus1.ColCount = 2;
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
			this.ulPhysicalStatus1.Size = new System.Drawing.Size(224, 23);
			this.ulPhysicalStatus1.TabIndex = 2;
			this.ulPhysicalStatus1.Text = "Physical Status";
			this.ulPhysicalStatus1.Text1 = "";
			this.ulPhysicalStatus1.Text2 = "";
			this.ulPhysicalStatus1.Text3 = "";
			this.ulPhysicalStatus1.Text4 = "";
			this.ulPhysicalStatus1.Text5 = null;
			// 
			// userLabelQuintuple2
			// 
			this.userLabelQuintuple2.AllowNarrowSetWidth = true;
			this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.userLabelQuintuple2.ColCount = 2;
			this.userLabelQuintuple2.ColHeaderWidth = 112;
			this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.Location = new System.Drawing.Point(9, 33);
			this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.userLabelQuintuple2.Name = "userLabelQuintuple2";
			this.userLabelQuintuple2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple2.Size = new System.Drawing.Size(224, 11);
			this.userLabelQuintuple2.TabIndex = 0;
			this.userLabelQuintuple2.Text1 = "DO 1";
			this.userLabelQuintuple2.Text2 = "DO 2";
			this.userLabelQuintuple2.Text3 = "DO 3";
			this.userLabelQuintuple2.Text4 = "DO 4";
			this.userLabelQuintuple2.Text5 = "";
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
			this.ulPulseCount1.ColCount = 2;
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
			this.ulPulseCount1.Size = new System.Drawing.Size(224, 20);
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
			this.ulLogicalStatus1.ColCount = 2;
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
			this.ulLogicalStatus1.Size = new System.Drawing.Size(224, 23);
			this.ulLogicalStatus1.TabIndex = 1;
			this.ulLogicalStatus1.Text = "Logical Status";
			this.ulLogicalStatus1.Text1 = "";
			this.ulLogicalStatus1.Text2 = "";
			this.ulLogicalStatus1.Text3 = "";
			this.ulLogicalStatus1.Text4 = "";
			this.ulLogicalStatus1.Text5 = null;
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
			this.usTopMax.Text = "[00] Accura 3700-A4D2";
			this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
			// 
			// usTitleAO
			// 
			this.usTitleAO.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleAO.Controls.Add(this.ulHeader1);
			this.usTitleAO.Controls.Add(this.ulOutput1);
			this.usTitleAO.Controls.Add(this.ulUserScale1);
			this.usTitleAO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleAO.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleAO.Location = new System.Drawing.Point(10, 30);
			this.usTitleAO.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleAO.Name = "usTitleAO";
			this.usTitleAO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleAO.Size = new System.Drawing.Size(356, 119);
			this.usTitleAO.TabIndex = 3;
			this.usTitleAO.Title = "AO Channel";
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
			this.ulHeader1.Text1 = "AO 1";
			this.ulHeader1.Text2 = "AO 2";
			this.ulHeader1.Text3 = "AO 3";
			this.ulHeader1.Text4 = "AO 4";
			this.ulHeader1.Text5 = "";
			// 
			// ulOutput1
			// 
			this.ulOutput1.Alignment = System.Drawing.StringAlignment.Far;
			this.ulOutput1.AllowNarrowSetWidth = true;
			this.ulOutput1.BackColor = System.Drawing.Color.White;
			this.ulOutput1.BackColor1 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor2 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor3 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor4 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColor5 = System.Drawing.Color.Empty;
			this.ulOutput1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulOutput1.ColCount = 4;
			this.ulOutput1.ColHeaderWidth = 112;
			this.ulOutput1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulOutput1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulOutput1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulOutput1.Location = new System.Drawing.Point(9, 74);
			this.ulOutput1.Margin = new System.Windows.Forms.Padding(0);
			this.ulOutput1.MaxRatio = 0.9F;
			this.ulOutput1.Name = "ulOutput1";
			this.ulOutput1.Size = new System.Drawing.Size(338, 20);
			this.ulOutput1.TabIndex = 2;
			this.ulOutput1.Text = "Current Output [mA]";
			this.ulOutput1.Text1 = "";
			this.ulOutput1.Text2 = "";
			this.ulOutput1.Text3 = "";
			this.ulOutput1.Text4 = "";
			this.ulOutput1.Text5 = null;
			// 
			// ulUserScale1
			// 
			this.ulUserScale1.Alignment = System.Drawing.StringAlignment.Far;
			this.ulUserScale1.AllowNarrowSetWidth = true;
			this.ulUserScale1.BackColor = System.Drawing.Color.White;
			this.ulUserScale1.BackColor1 = System.Drawing.Color.Empty;
			this.ulUserScale1.BackColor2 = System.Drawing.Color.Empty;
			this.ulUserScale1.BackColor3 = System.Drawing.Color.Empty;
			this.ulUserScale1.BackColor4 = System.Drawing.Color.Empty;
			this.ulUserScale1.BackColor5 = System.Drawing.Color.Empty;
			this.ulUserScale1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.ulUserScale1.ColCount = 4;
			this.ulUserScale1.ColHeaderWidth = 112;
			this.ulUserScale1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulUserScale1.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
			this.ulUserScale1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulUserScale1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulUserScale1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulUserScale1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulUserScale1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulUserScale1.Location = new System.Drawing.Point(9, 44);
			this.ulUserScale1.Margin = new System.Windows.Forms.Padding(0);
			this.ulUserScale1.MaxRatio = 0.9F;
			this.ulUserScale1.Name = "ulUserScale1";
			this.ulUserScale1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulUserScale1.PortionDistance = -3F;
			this.ulUserScale1.Size = new System.Drawing.Size(338, 30);
			this.ulUserScale1.TabIndex = 1;
			this.ulUserScale1.Text = "User Scaled Value";
			this.ulUserScale1.Text1 = "";
			this.ulUserScale1.Text2 = "";
			this.ulUserScale1.Text3 = "";
			this.ulUserScale1.Text4 = "";
			this.ulUserScale1.Text5 = null;
			this.ulUserScale1.TextUnder1 = null;
			this.ulUserScale1.TextUnder2 = null;
			this.ulUserScale1.TextUnder3 = null;
			this.ulUserScale1.TextUnder4 = null;
			this.ulUserScale1.TextUnder5 = null;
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
			this.usTopMin.Text = "[00] Accura 3700-A4D2";
			this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
			// 
			// MeasModuleA4D2Subview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "MeasModuleA4D2Subview";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(1110, 201);
			this.pMain.ResumeLayout(false);
			this.pSummary.ResumeLayout(false);
			this.usTitleDO.ResumeLayout(false);
			this.usTitleAO.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// pMain's designer height of 159 is what the constructor keeps as the expanded height.
		/// </summary>
		private System.Windows.Forms.Panel pMain;
		private Presentation.UserGroupPanel usTitleAO;
		private Presentation.UserMenuTitle usTopMax;
		/// <summary>
		/// pSummary starts hidden and docked Top. DoShrink resets both on the first Shrinking set.
		/// </summary>
		private System.Windows.Forms.Panel pSummary;
		private Presentation.UserMenuTitle usTopMin;
		private Presentation.UserButtonSide ubMaximize;
		private Presentation.UserButtonSide ubMinimize;
		private Presentation.UserButtonSide ubClose;
		private Presentation.UserButtonSide ubCloseAlter;
		private Presentation.UserLabelQuintuple ulHeader1;
		private Presentation.UserLabelQuintupleMulti ulUserScale1;
		private Presentation.UserLabelQuintuple ulOutput1;
		private Presentation.UserGroupPanel usTitleDO;
		private Presentation.UserLabelQuintuple ulPhysicalStatus1;
		private Presentation.UserLabelQuintuple userLabelQuintuple2;
		private Presentation.UserLabelQuintuple ulPulseCount1;
		private Presentation.UserLabelQuintuple ulLogicalStatus1;
	}
}
