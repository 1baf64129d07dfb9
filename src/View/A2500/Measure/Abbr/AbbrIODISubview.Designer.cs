namespace LanvoNix.View.A2500.Measure.Abbr
{
	partial class AbbrIODISubview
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
			this.pMain = new System.Windows.Forms.Panel();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
			this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
			this.ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD22 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD21 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD20 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD19 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD18 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD17 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD16 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD15 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD14 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD13 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD12 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader6 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader7 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader8 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail22 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail21 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail20 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail19 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail18 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail17 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail16 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail15 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail14 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail13 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail12 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD11 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD10 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD09 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD08 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD07 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD06 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD05 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD04 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD03 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD02 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulD01 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail11 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail10 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail09 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail08 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail07 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail06 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail05 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail04 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail03 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail02 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.ulDetail01 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.pSummary = new System.Windows.Forms.Panel();
			this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
			this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
			this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitleCurrent.SuspendLayout();
			this.pSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleCurrent);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.pMain.Location = new System.Drawing.Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(436, 352);
			this.pMain.TabIndex = 1;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			this.ubClose.Location = new System.Drawing.Point(414, 6);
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
			this.ubMinimize.Location = new System.Drawing.Point(397, 6);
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
			this.usTopMax.Size = new System.Drawing.Size(426, 17);
			this.usTopMax.TabIndex = 0;
			this.usTopMax.Text = "[00] Daldadex 2550IO-DI";
			this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
			// 
			// usTitleCurrent
			// 
			this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent.Controls.Add(this.ulHeader5);
			this.usTitleCurrent.Controls.Add(this.ulD22);
			this.usTitleCurrent.Controls.Add(this.ulD21);
			this.usTitleCurrent.Controls.Add(this.ulD20);
			this.usTitleCurrent.Controls.Add(this.ulD19);
			this.usTitleCurrent.Controls.Add(this.ulD18);
			this.usTitleCurrent.Controls.Add(this.ulD17);
			this.usTitleCurrent.Controls.Add(this.ulD16);
			this.usTitleCurrent.Controls.Add(this.ulD15);
			this.usTitleCurrent.Controls.Add(this.ulD14);
			this.usTitleCurrent.Controls.Add(this.ulD13);
			this.usTitleCurrent.Controls.Add(this.ulD12);
			this.usTitleCurrent.Controls.Add(this.ulHeader6);
			this.usTitleCurrent.Controls.Add(this.ulHeader7);
			this.usTitleCurrent.Controls.Add(this.ulHeader8);
			this.usTitleCurrent.Controls.Add(this.ulDetail22);
			this.usTitleCurrent.Controls.Add(this.ulDetail21);
			this.usTitleCurrent.Controls.Add(this.ulDetail20);
			this.usTitleCurrent.Controls.Add(this.ulDetail19);
			this.usTitleCurrent.Controls.Add(this.ulDetail18);
			this.usTitleCurrent.Controls.Add(this.ulDetail17);
			this.usTitleCurrent.Controls.Add(this.ulDetail16);
			this.usTitleCurrent.Controls.Add(this.ulDetail15);
			this.usTitleCurrent.Controls.Add(this.ulDetail14);
			this.usTitleCurrent.Controls.Add(this.ulDetail13);
			this.usTitleCurrent.Controls.Add(this.ulDetail12);
			this.usTitleCurrent.Controls.Add(this.ulHeader1);
			this.usTitleCurrent.Controls.Add(this.ulD11);
			this.usTitleCurrent.Controls.Add(this.ulD10);
			this.usTitleCurrent.Controls.Add(this.ulD09);
			this.usTitleCurrent.Controls.Add(this.ulD08);
			this.usTitleCurrent.Controls.Add(this.ulD07);
			this.usTitleCurrent.Controls.Add(this.ulD06);
			this.usTitleCurrent.Controls.Add(this.ulD05);
			this.usTitleCurrent.Controls.Add(this.ulD04);
			this.usTitleCurrent.Controls.Add(this.ulD03);
			this.usTitleCurrent.Controls.Add(this.ulD02);
			this.usTitleCurrent.Controls.Add(this.ulD01);
			this.usTitleCurrent.Controls.Add(this.ulHeader3);
			this.usTitleCurrent.Controls.Add(this.ulHeader2);
			this.usTitleCurrent.Controls.Add(this.ulHeader4);
			this.usTitleCurrent.Controls.Add(this.ulDetail11);
			this.usTitleCurrent.Controls.Add(this.ulDetail10);
			this.usTitleCurrent.Controls.Add(this.ulDetail09);
			this.usTitleCurrent.Controls.Add(this.ulDetail08);
			this.usTitleCurrent.Controls.Add(this.ulDetail07);
			this.usTitleCurrent.Controls.Add(this.ulDetail06);
			this.usTitleCurrent.Controls.Add(this.ulDetail05);
			this.usTitleCurrent.Controls.Add(this.ulDetail04);
			this.usTitleCurrent.Controls.Add(this.ulDetail03);
			this.usTitleCurrent.Controls.Add(this.ulDetail02);
			this.usTitleCurrent.Controls.Add(this.ulDetail01);
			this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
			this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleCurrent.Name = "usTitleCurrent";
			this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleCurrent.Size = new System.Drawing.Size(416, 312);
			this.usTitleCurrent.TabIndex = 3;
			this.usTitleCurrent.Title = "Digital Input";
			// 
			// ulHeader5
			// 
			this.ulHeader5.AllowNarrowSetWidth = true;
			this.ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader5.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader5.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader5.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader5.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader5.ColCount = 1;
			this.ulHeader5.ColHeaderWidth = 46;
			this.ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader5.Location = new System.Drawing.Point(217, 33);
			this.ulHeader5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader5.Name = "ulHeader5";
			this.ulHeader5.Size = new System.Drawing.Size(108, 10);
			this.ulHeader5.TabIndex = 26;
			this.ulHeader5.Text1 = "Logical";
			this.ulHeader5.Text2 = "";
			this.ulHeader5.Text3 = "Number";
			this.ulHeader5.Text4 = "";
			this.ulHeader5.Text5 = "";
			// 
			// ulD22
			// 
			this.ulD22.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD22.AllowNarrowSetWidth = true;
			this.ulD22.BackColor = System.Drawing.Color.White;
			this.ulD22.BackColor1 = System.Drawing.Color.Empty;
			this.ulD22.BackColor2 = System.Drawing.Color.Empty;
			this.ulD22.BackColor3 = System.Drawing.Color.Empty;
			this.ulD22.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD22.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD22.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD22.ColCount = 1;
			this.ulD22.ColHeaderWidth = 46;
			this.ulD22.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD22.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD22.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD22.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD22.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD22.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD22.Location = new System.Drawing.Point(217, 283);
			this.ulD22.Margin = new System.Windows.Forms.Padding(0);
			this.ulD22.MaxRatio = 0.9F;
			this.ulD22.Name = "ulD22";
			this.ulD22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD22.Size = new System.Drawing.Size(108, 23);
			this.ulD22.TabIndex = 50;
			this.ulD22.Text = "DI.22";
			this.ulD22.Text1 = "";
			this.ulD22.Text2 = "";
			this.ulD22.Text3 = "";
			this.ulD22.Text4 = "";
			this.ulD22.Text5 = null;
			// 
			// ulD21
			// 
			this.ulD21.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD21.AllowNarrowSetWidth = true;
			this.ulD21.BackColor = System.Drawing.Color.White;
			this.ulD21.BackColor1 = System.Drawing.Color.Empty;
			this.ulD21.BackColor2 = System.Drawing.Color.Empty;
			this.ulD21.BackColor3 = System.Drawing.Color.Empty;
			this.ulD21.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD21.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD21.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD21.ColCount = 1;
			this.ulD21.ColHeaderWidth = 46;
			this.ulD21.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD21.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD21.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD21.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD21.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD21.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD21.Location = new System.Drawing.Point(217, 260);
			this.ulD21.Margin = new System.Windows.Forms.Padding(0);
			this.ulD21.MaxRatio = 0.9F;
			this.ulD21.Name = "ulD21";
			this.ulD21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD21.Size = new System.Drawing.Size(108, 23);
			this.ulD21.TabIndex = 48;
			this.ulD21.Text = "DI.21";
			this.ulD21.Text1 = "";
			this.ulD21.Text2 = "";
			this.ulD21.Text3 = "";
			this.ulD21.Text4 = "";
			this.ulD21.Text5 = null;
			// 
			// ulD20
			// 
			this.ulD20.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD20.AllowNarrowSetWidth = true;
			this.ulD20.BackColor = System.Drawing.Color.White;
			this.ulD20.BackColor1 = System.Drawing.Color.Empty;
			this.ulD20.BackColor2 = System.Drawing.Color.Empty;
			this.ulD20.BackColor3 = System.Drawing.Color.Empty;
			this.ulD20.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD20.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD20.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD20.ColCount = 1;
			this.ulD20.ColHeaderWidth = 46;
			this.ulD20.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD20.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD20.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD20.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD20.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD20.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD20.Location = new System.Drawing.Point(217, 237);
			this.ulD20.Margin = new System.Windows.Forms.Padding(0);
			this.ulD20.MaxRatio = 0.9F;
			this.ulD20.Name = "ulD20";
			this.ulD20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD20.Size = new System.Drawing.Size(108, 23);
			this.ulD20.TabIndex = 46;
			this.ulD20.Text = "DI.20";
			this.ulD20.Text1 = "";
			this.ulD20.Text2 = "";
			this.ulD20.Text3 = "";
			this.ulD20.Text4 = "";
			this.ulD20.Text5 = null;
			// 
			// ulD19
			// 
			this.ulD19.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD19.AllowNarrowSetWidth = true;
			this.ulD19.BackColor = System.Drawing.Color.White;
			this.ulD19.BackColor1 = System.Drawing.Color.Empty;
			this.ulD19.BackColor2 = System.Drawing.Color.Empty;
			this.ulD19.BackColor3 = System.Drawing.Color.Empty;
			this.ulD19.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD19.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD19.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD19.ColCount = 1;
			this.ulD19.ColHeaderWidth = 46;
			this.ulD19.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD19.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD19.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD19.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD19.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD19.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD19.Location = new System.Drawing.Point(217, 214);
			this.ulD19.Margin = new System.Windows.Forms.Padding(0);
			this.ulD19.MaxRatio = 0.9F;
			this.ulD19.Name = "ulD19";
			this.ulD19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD19.Size = new System.Drawing.Size(108, 23);
			this.ulD19.TabIndex = 44;
			this.ulD19.Text = "DI.19";
			this.ulD19.Text1 = "";
			this.ulD19.Text2 = "";
			this.ulD19.Text3 = "";
			this.ulD19.Text4 = "";
			this.ulD19.Text5 = null;
			// 
			// ulD18
			// 
			this.ulD18.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD18.AllowNarrowSetWidth = true;
			this.ulD18.BackColor = System.Drawing.Color.White;
			this.ulD18.BackColor1 = System.Drawing.Color.Empty;
			this.ulD18.BackColor2 = System.Drawing.Color.Empty;
			this.ulD18.BackColor3 = System.Drawing.Color.Empty;
			this.ulD18.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD18.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD18.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD18.ColCount = 1;
			this.ulD18.ColHeaderWidth = 46;
			this.ulD18.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD18.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD18.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD18.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD18.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD18.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD18.Location = new System.Drawing.Point(217, 191);
			this.ulD18.Margin = new System.Windows.Forms.Padding(0);
			this.ulD18.MaxRatio = 0.9F;
			this.ulD18.Name = "ulD18";
			this.ulD18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD18.Size = new System.Drawing.Size(108, 23);
			this.ulD18.TabIndex = 42;
			this.ulD18.Text = "DI.18";
			this.ulD18.Text1 = "";
			this.ulD18.Text2 = "";
			this.ulD18.Text3 = "";
			this.ulD18.Text4 = "";
			this.ulD18.Text5 = null;
			// 
			// ulD17
			// 
			this.ulD17.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD17.AllowNarrowSetWidth = true;
			this.ulD17.BackColor = System.Drawing.Color.White;
			this.ulD17.BackColor1 = System.Drawing.Color.Empty;
			this.ulD17.BackColor2 = System.Drawing.Color.Empty;
			this.ulD17.BackColor3 = System.Drawing.Color.Empty;
			this.ulD17.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD17.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD17.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD17.ColCount = 1;
			this.ulD17.ColHeaderWidth = 46;
			this.ulD17.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD17.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD17.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD17.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD17.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD17.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD17.Location = new System.Drawing.Point(217, 168);
			this.ulD17.Margin = new System.Windows.Forms.Padding(0);
			this.ulD17.MaxRatio = 0.9F;
			this.ulD17.Name = "ulD17";
			this.ulD17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD17.Size = new System.Drawing.Size(108, 23);
			this.ulD17.TabIndex = 40;
			this.ulD17.Text = "DI.17";
			this.ulD17.Text1 = "";
			this.ulD17.Text2 = "";
			this.ulD17.Text3 = "";
			this.ulD17.Text4 = "";
			this.ulD17.Text5 = null;
			// 
			// ulD16
			// 
			this.ulD16.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD16.AllowNarrowSetWidth = true;
			this.ulD16.BackColor = System.Drawing.Color.White;
			this.ulD16.BackColor1 = System.Drawing.Color.Empty;
			this.ulD16.BackColor2 = System.Drawing.Color.Empty;
			this.ulD16.BackColor3 = System.Drawing.Color.Empty;
			this.ulD16.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD16.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD16.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD16.ColCount = 1;
			this.ulD16.ColHeaderWidth = 46;
			this.ulD16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD16.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD16.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD16.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD16.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD16.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD16.Location = new System.Drawing.Point(217, 145);
			this.ulD16.Margin = new System.Windows.Forms.Padding(0);
			this.ulD16.MaxRatio = 0.9F;
			this.ulD16.Name = "ulD16";
			this.ulD16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD16.Size = new System.Drawing.Size(108, 23);
			this.ulD16.TabIndex = 38;
			this.ulD16.Text = "DI.16";
			this.ulD16.Text1 = "";
			this.ulD16.Text2 = "";
			this.ulD16.Text3 = "";
			this.ulD16.Text4 = "";
			this.ulD16.Text5 = null;
			// 
			// ulD15
			// 
			this.ulD15.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD15.AllowNarrowSetWidth = true;
			this.ulD15.BackColor = System.Drawing.Color.White;
			this.ulD15.BackColor1 = System.Drawing.Color.Empty;
			this.ulD15.BackColor2 = System.Drawing.Color.Empty;
			this.ulD15.BackColor3 = System.Drawing.Color.Empty;
			this.ulD15.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD15.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD15.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD15.ColCount = 1;
			this.ulD15.ColHeaderWidth = 46;
			this.ulD15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD15.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD15.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD15.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD15.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD15.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD15.Location = new System.Drawing.Point(217, 122);
			this.ulD15.Margin = new System.Windows.Forms.Padding(0);
			this.ulD15.MaxRatio = 0.9F;
			this.ulD15.Name = "ulD15";
			this.ulD15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD15.Size = new System.Drawing.Size(108, 23);
			this.ulD15.TabIndex = 36;
			this.ulD15.Text = "DI.15";
			this.ulD15.Text1 = "";
			this.ulD15.Text2 = "";
			this.ulD15.Text3 = "";
			this.ulD15.Text4 = "";
			this.ulD15.Text5 = null;
			// 
			// ulD14
			// 
			this.ulD14.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD14.AllowNarrowSetWidth = true;
			this.ulD14.BackColor = System.Drawing.Color.White;
			this.ulD14.BackColor1 = System.Drawing.Color.Empty;
			this.ulD14.BackColor2 = System.Drawing.Color.Empty;
			this.ulD14.BackColor3 = System.Drawing.Color.Empty;
			this.ulD14.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD14.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD14.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD14.ColCount = 1;
			this.ulD14.ColHeaderWidth = 46;
			this.ulD14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD14.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD14.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD14.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD14.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD14.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD14.Location = new System.Drawing.Point(217, 99);
			this.ulD14.Margin = new System.Windows.Forms.Padding(0);
			this.ulD14.MaxRatio = 0.9F;
			this.ulD14.Name = "ulD14";
			this.ulD14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD14.Size = new System.Drawing.Size(108, 23);
			this.ulD14.TabIndex = 34;
			this.ulD14.Text = "DI.14";
			this.ulD14.Text1 = "";
			this.ulD14.Text2 = "";
			this.ulD14.Text3 = "";
			this.ulD14.Text4 = "";
			this.ulD14.Text5 = null;
			// 
			// ulD13
			// 
			this.ulD13.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD13.AllowNarrowSetWidth = true;
			this.ulD13.BackColor = System.Drawing.Color.White;
			this.ulD13.BackColor1 = System.Drawing.Color.Empty;
			this.ulD13.BackColor2 = System.Drawing.Color.Empty;
			this.ulD13.BackColor3 = System.Drawing.Color.Empty;
			this.ulD13.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD13.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD13.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD13.ColCount = 1;
			this.ulD13.ColHeaderWidth = 46;
			this.ulD13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD13.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD13.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD13.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD13.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD13.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD13.Location = new System.Drawing.Point(217, 76);
			this.ulD13.Margin = new System.Windows.Forms.Padding(0);
			this.ulD13.MaxRatio = 0.9F;
			this.ulD13.Name = "ulD13";
			this.ulD13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD13.Size = new System.Drawing.Size(108, 23);
			this.ulD13.TabIndex = 32;
			this.ulD13.Text = "DI.13";
			this.ulD13.Text1 = "";
			this.ulD13.Text2 = "";
			this.ulD13.Text3 = "";
			this.ulD13.Text4 = "";
			this.ulD13.Text5 = null;
			// 
			// ulD12
			// 
			this.ulD12.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD12.AllowNarrowSetWidth = true;
			this.ulD12.BackColor = System.Drawing.Color.White;
			this.ulD12.BackColor1 = System.Drawing.Color.Empty;
			this.ulD12.BackColor2 = System.Drawing.Color.Empty;
			this.ulD12.BackColor3 = System.Drawing.Color.Empty;
			this.ulD12.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD12.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD12.ColCount = 1;
			this.ulD12.ColHeaderWidth = 46;
			this.ulD12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD12.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD12.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD12.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD12.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD12.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD12.Location = new System.Drawing.Point(217, 53);
			this.ulD12.Margin = new System.Windows.Forms.Padding(0);
			this.ulD12.MaxRatio = 0.9F;
			this.ulD12.Name = "ulD12";
			this.ulD12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD12.Size = new System.Drawing.Size(108, 23);
			this.ulD12.TabIndex = 30;
			this.ulD12.Text = "DI.12";
			this.ulD12.Text1 = "";
			this.ulD12.Text2 = "";
			this.ulD12.Text3 = "";
			this.ulD12.Text4 = "";
			this.ulD12.Text5 = null;
			// 
			// ulHeader6
			// 
			this.ulHeader6.AllowNarrowSetWidth = true;
			this.ulHeader6.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader6.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader6.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader6.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader6.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader6.ColCount = 1;
			this.ulHeader6.ColHeaderWidth = 46;
			this.ulHeader6.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader6.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader6.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader6.Location = new System.Drawing.Point(217, 43);
			this.ulHeader6.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader6.Name = "ulHeader6";
			this.ulHeader6.Size = new System.Drawing.Size(108, 10);
			this.ulHeader6.TabIndex = 27;
			this.ulHeader6.Text1 = "State";
			this.ulHeader6.Text2 = "";
			this.ulHeader6.Text3 = "of Pulse";
			this.ulHeader6.Text4 = "";
			this.ulHeader6.Text5 = "";
			// 
			// ulHeader7
			// 
			this.ulHeader7.AllowNarrowSetWidth = true;
			this.ulHeader7.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader7.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader7.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader7.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader7.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader7.ColCount = 2;
			this.ulHeader7.ColHeaderWidth = 0;
			this.ulHeader7.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader7.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader7.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader7.Location = new System.Drawing.Point(332, 33);
			this.ulHeader7.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader7.Name = "ulHeader7";
			this.ulHeader7.Size = new System.Drawing.Size(75, 10);
			this.ulHeader7.TabIndex = 28;
			this.ulHeader7.Text1 = "Rising";
			this.ulHeader7.Text2 = "Falling";
			this.ulHeader7.Text3 = "";
			this.ulHeader7.Text4 = "";
			this.ulHeader7.Text5 = "";
			// 
			// ulHeader8
			// 
			this.ulHeader8.AllowNarrowSetWidth = true;
			this.ulHeader8.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader8.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader8.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader8.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader8.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader8.ColCount = 2;
			this.ulHeader8.ColHeaderWidth = 0;
			this.ulHeader8.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader8.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader8.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader8.Location = new System.Drawing.Point(332, 43);
			this.ulHeader8.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader8.Name = "ulHeader8";
			this.ulHeader8.Size = new System.Drawing.Size(75, 10);
			this.ulHeader8.TabIndex = 29;
			this.ulHeader8.Text1 = "Hold";
			this.ulHeader8.Text2 = "Hold";
			this.ulHeader8.Text3 = "";
			this.ulHeader8.Text4 = "";
			this.ulHeader8.Text5 = "";
			// 
			// ulDetail22
			// 
			this.ulDetail22.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail22.AllowNarrowSetWidth = true;
			this.ulDetail22.BackColor = System.Drawing.Color.White;
			this.ulDetail22.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail22.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail22.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail22.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail22.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail22.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail22.ColCount = 2;
			this.ulDetail22.ColHeaderWidth = 0;
			this.ulDetail22.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail22.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail22.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail22.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail22.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail22.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail22.Location = new System.Drawing.Point(332, 283);
			this.ulDetail22.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail22.MaxRatio = 0.9F;
			this.ulDetail22.Name = "ulDetail22";
			this.ulDetail22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail22.Size = new System.Drawing.Size(75, 23);
			this.ulDetail22.TabIndex = 51;
			this.ulDetail22.Text1 = "";
			this.ulDetail22.Text2 = "";
			this.ulDetail22.Text3 = "";
			this.ulDetail22.Text4 = "";
			this.ulDetail22.Text5 = null;
			// 
			// ulDetail21
			// 
			this.ulDetail21.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail21.AllowNarrowSetWidth = true;
			this.ulDetail21.BackColor = System.Drawing.Color.White;
			this.ulDetail21.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail21.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail21.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail21.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail21.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail21.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail21.ColCount = 2;
			this.ulDetail21.ColHeaderWidth = 0;
			this.ulDetail21.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail21.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail21.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail21.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail21.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail21.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail21.Location = new System.Drawing.Point(332, 260);
			this.ulDetail21.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail21.MaxRatio = 0.9F;
			this.ulDetail21.Name = "ulDetail21";
			this.ulDetail21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail21.Size = new System.Drawing.Size(75, 23);
			this.ulDetail21.TabIndex = 49;
			this.ulDetail21.Text1 = "";
			this.ulDetail21.Text2 = "";
			this.ulDetail21.Text3 = "";
			this.ulDetail21.Text4 = "";
			this.ulDetail21.Text5 = null;
			// 
			// ulDetail20
			// 
			this.ulDetail20.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail20.AllowNarrowSetWidth = true;
			this.ulDetail20.BackColor = System.Drawing.Color.White;
			this.ulDetail20.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail20.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail20.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail20.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail20.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail20.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail20.ColCount = 2;
			this.ulDetail20.ColHeaderWidth = 0;
			this.ulDetail20.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail20.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail20.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail20.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail20.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail20.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail20.Location = new System.Drawing.Point(332, 237);
			this.ulDetail20.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail20.MaxRatio = 0.9F;
			this.ulDetail20.Name = "ulDetail20";
			this.ulDetail20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail20.Size = new System.Drawing.Size(75, 23);
			this.ulDetail20.TabIndex = 47;
			this.ulDetail20.Text1 = "";
			this.ulDetail20.Text2 = "";
			this.ulDetail20.Text3 = "";
			this.ulDetail20.Text4 = "";
			this.ulDetail20.Text5 = null;
			// 
			// ulDetail19
			// 
			this.ulDetail19.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail19.AllowNarrowSetWidth = true;
			this.ulDetail19.BackColor = System.Drawing.Color.White;
			this.ulDetail19.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail19.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail19.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail19.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail19.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail19.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail19.ColCount = 2;
			this.ulDetail19.ColHeaderWidth = 0;
			this.ulDetail19.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail19.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail19.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail19.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail19.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail19.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail19.Location = new System.Drawing.Point(332, 214);
			this.ulDetail19.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail19.MaxRatio = 0.9F;
			this.ulDetail19.Name = "ulDetail19";
			this.ulDetail19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail19.Size = new System.Drawing.Size(75, 23);
			this.ulDetail19.TabIndex = 45;
			this.ulDetail19.Text1 = "";
			this.ulDetail19.Text2 = "";
			this.ulDetail19.Text3 = "";
			this.ulDetail19.Text4 = "";
			this.ulDetail19.Text5 = null;
			// 
			// ulDetail18
			// 
			this.ulDetail18.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail18.AllowNarrowSetWidth = true;
			this.ulDetail18.BackColor = System.Drawing.Color.White;
			this.ulDetail18.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail18.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail18.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail18.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail18.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail18.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail18.ColCount = 2;
			this.ulDetail18.ColHeaderWidth = 0;
			this.ulDetail18.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail18.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail18.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail18.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail18.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail18.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail18.Location = new System.Drawing.Point(332, 191);
			this.ulDetail18.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail18.MaxRatio = 0.9F;
			this.ulDetail18.Name = "ulDetail18";
			this.ulDetail18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail18.Size = new System.Drawing.Size(75, 23);
			this.ulDetail18.TabIndex = 43;
			this.ulDetail18.Text1 = "";
			this.ulDetail18.Text2 = "";
			this.ulDetail18.Text3 = "";
			this.ulDetail18.Text4 = "";
			this.ulDetail18.Text5 = null;
			// 
			// ulDetail17
			// 
			this.ulDetail17.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail17.AllowNarrowSetWidth = true;
			this.ulDetail17.BackColor = System.Drawing.Color.White;
			this.ulDetail17.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail17.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail17.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail17.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail17.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail17.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail17.ColCount = 2;
			this.ulDetail17.ColHeaderWidth = 0;
			this.ulDetail17.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail17.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail17.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail17.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail17.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail17.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail17.Location = new System.Drawing.Point(332, 168);
			this.ulDetail17.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail17.MaxRatio = 0.9F;
			this.ulDetail17.Name = "ulDetail17";
			this.ulDetail17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail17.Size = new System.Drawing.Size(75, 23);
			this.ulDetail17.TabIndex = 41;
			this.ulDetail17.Text1 = "";
			this.ulDetail17.Text2 = "";
			this.ulDetail17.Text3 = "";
			this.ulDetail17.Text4 = "";
			this.ulDetail17.Text5 = null;
			// 
			// ulDetail16
			// 
			this.ulDetail16.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail16.AllowNarrowSetWidth = true;
			this.ulDetail16.BackColor = System.Drawing.Color.White;
			this.ulDetail16.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail16.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail16.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail16.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail16.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail16.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail16.ColCount = 2;
			this.ulDetail16.ColHeaderWidth = 0;
			this.ulDetail16.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail16.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail16.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail16.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail16.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail16.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail16.Location = new System.Drawing.Point(332, 145);
			this.ulDetail16.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail16.MaxRatio = 0.9F;
			this.ulDetail16.Name = "ulDetail16";
			this.ulDetail16.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail16.Size = new System.Drawing.Size(75, 23);
			this.ulDetail16.TabIndex = 39;
			this.ulDetail16.Text1 = "";
			this.ulDetail16.Text2 = "";
			this.ulDetail16.Text3 = "";
			this.ulDetail16.Text4 = "";
			this.ulDetail16.Text5 = null;
			// 
			// ulDetail15
			// 
			this.ulDetail15.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail15.AllowNarrowSetWidth = true;
			this.ulDetail15.BackColor = System.Drawing.Color.White;
			this.ulDetail15.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail15.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail15.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail15.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail15.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail15.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail15.ColCount = 2;
			this.ulDetail15.ColHeaderWidth = 0;
			this.ulDetail15.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail15.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail15.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail15.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail15.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail15.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail15.Location = new System.Drawing.Point(332, 122);
			this.ulDetail15.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail15.MaxRatio = 0.9F;
			this.ulDetail15.Name = "ulDetail15";
			this.ulDetail15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail15.Size = new System.Drawing.Size(75, 23);
			this.ulDetail15.TabIndex = 37;
			this.ulDetail15.Text1 = "";
			this.ulDetail15.Text2 = "";
			this.ulDetail15.Text3 = "";
			this.ulDetail15.Text4 = "";
			this.ulDetail15.Text5 = null;
			// 
			// ulDetail14
			// 
			this.ulDetail14.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail14.AllowNarrowSetWidth = true;
			this.ulDetail14.BackColor = System.Drawing.Color.White;
			this.ulDetail14.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail14.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail14.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail14.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail14.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail14.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail14.ColCount = 2;
			this.ulDetail14.ColHeaderWidth = 0;
			this.ulDetail14.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail14.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail14.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail14.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail14.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail14.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail14.Location = new System.Drawing.Point(332, 99);
			this.ulDetail14.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail14.MaxRatio = 0.9F;
			this.ulDetail14.Name = "ulDetail14";
			this.ulDetail14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail14.Size = new System.Drawing.Size(75, 23);
			this.ulDetail14.TabIndex = 35;
			this.ulDetail14.Text1 = "";
			this.ulDetail14.Text2 = "";
			this.ulDetail14.Text3 = "";
			this.ulDetail14.Text4 = "";
			this.ulDetail14.Text5 = null;
			// 
			// ulDetail13
			// 
			this.ulDetail13.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail13.AllowNarrowSetWidth = true;
			this.ulDetail13.BackColor = System.Drawing.Color.White;
			this.ulDetail13.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail13.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail13.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail13.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail13.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail13.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail13.ColCount = 2;
			this.ulDetail13.ColHeaderWidth = 0;
			this.ulDetail13.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail13.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail13.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail13.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail13.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail13.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail13.Location = new System.Drawing.Point(332, 76);
			this.ulDetail13.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail13.MaxRatio = 0.9F;
			this.ulDetail13.Name = "ulDetail13";
			this.ulDetail13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail13.Size = new System.Drawing.Size(75, 23);
			this.ulDetail13.TabIndex = 33;
			this.ulDetail13.Text1 = "";
			this.ulDetail13.Text2 = "";
			this.ulDetail13.Text3 = "";
			this.ulDetail13.Text4 = "";
			this.ulDetail13.Text5 = null;
			// 
			// ulDetail12
			// 
			this.ulDetail12.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail12.AllowNarrowSetWidth = true;
			this.ulDetail12.BackColor = System.Drawing.Color.White;
			this.ulDetail12.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail12.ColCount = 2;
			this.ulDetail12.ColHeaderWidth = 0;
			this.ulDetail12.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail12.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail12.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail12.Location = new System.Drawing.Point(332, 53);
			this.ulDetail12.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail12.MaxRatio = 0.9F;
			this.ulDetail12.Name = "ulDetail12";
			this.ulDetail12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail12.Size = new System.Drawing.Size(75, 23);
			this.ulDetail12.TabIndex = 31;
			this.ulDetail12.Text1 = "";
			this.ulDetail12.Text2 = "";
			this.ulDetail12.Text3 = "";
			this.ulDetail12.Text4 = "";
			this.ulDetail12.Text5 = null;
			// 
			// ulHeader1
			// 
			this.ulHeader1.AllowNarrowSetWidth = true;
			this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader1.ColCount = 1;
			this.ulHeader1.ColHeaderWidth = 46;
			this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader1.Location = new System.Drawing.Point(9, 33);
			this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader1.Name = "ulHeader1";
			this.ulHeader1.Size = new System.Drawing.Size(108, 10);
			this.ulHeader1.TabIndex = 0;
			this.ulHeader1.Text1 = "Logical";
			this.ulHeader1.Text2 = "";
			this.ulHeader1.Text3 = "";
			this.ulHeader1.Text4 = "";
			this.ulHeader1.Text5 = "";
			// 
			// ulD11
			// 
			this.ulD11.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD11.AllowNarrowSetWidth = true;
			this.ulD11.BackColor = System.Drawing.Color.White;
			this.ulD11.BackColor1 = System.Drawing.Color.Empty;
			this.ulD11.BackColor2 = System.Drawing.Color.Empty;
			this.ulD11.BackColor3 = System.Drawing.Color.Empty;
			this.ulD11.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD11.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD11.ColCount = 1;
			this.ulD11.ColHeaderWidth = 46;
			this.ulD11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD11.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD11.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD11.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD11.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD11.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD11.Location = new System.Drawing.Point(9, 283);
			this.ulD11.Margin = new System.Windows.Forms.Padding(0);
			this.ulD11.MaxRatio = 0.9F;
			this.ulD11.Name = "ulD11";
			this.ulD11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD11.Size = new System.Drawing.Size(108, 23);
			this.ulD11.TabIndex = 24;
			this.ulD11.Text = "DI.11";
			this.ulD11.Text1 = "";
			this.ulD11.Text2 = "";
			this.ulD11.Text3 = "";
			this.ulD11.Text4 = "";
			this.ulD11.Text5 = null;
			// 
			// ulD10
			// 
			this.ulD10.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD10.AllowNarrowSetWidth = true;
			this.ulD10.BackColor = System.Drawing.Color.White;
			this.ulD10.BackColor1 = System.Drawing.Color.Empty;
			this.ulD10.BackColor2 = System.Drawing.Color.Empty;
			this.ulD10.BackColor3 = System.Drawing.Color.Empty;
			this.ulD10.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD10.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD10.ColCount = 1;
			this.ulD10.ColHeaderWidth = 46;
			this.ulD10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD10.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD10.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD10.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD10.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD10.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD10.Location = new System.Drawing.Point(9, 260);
			this.ulD10.Margin = new System.Windows.Forms.Padding(0);
			this.ulD10.MaxRatio = 0.9F;
			this.ulD10.Name = "ulD10";
			this.ulD10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD10.Size = new System.Drawing.Size(108, 23);
			this.ulD10.TabIndex = 22;
			this.ulD10.Text = "DI.10";
			this.ulD10.Text1 = "";
			this.ulD10.Text2 = "";
			this.ulD10.Text3 = "";
			this.ulD10.Text4 = "";
			this.ulD10.Text5 = null;
			// 
			// ulD09
			// 
			this.ulD09.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD09.AllowNarrowSetWidth = true;
			this.ulD09.BackColor = System.Drawing.Color.White;
			this.ulD09.BackColor1 = System.Drawing.Color.Empty;
			this.ulD09.BackColor2 = System.Drawing.Color.Empty;
			this.ulD09.BackColor3 = System.Drawing.Color.Empty;
			this.ulD09.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD09.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD09.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD09.ColCount = 1;
			this.ulD09.ColHeaderWidth = 46;
			this.ulD09.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD09.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD09.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD09.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD09.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD09.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD09.Location = new System.Drawing.Point(9, 237);
			this.ulD09.Margin = new System.Windows.Forms.Padding(0);
			this.ulD09.MaxRatio = 0.9F;
			this.ulD09.Name = "ulD09";
			this.ulD09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD09.Size = new System.Drawing.Size(108, 23);
			this.ulD09.TabIndex = 20;
			this.ulD09.Text = "DI.9";
			this.ulD09.Text1 = "";
			this.ulD09.Text2 = "";
			this.ulD09.Text3 = "";
			this.ulD09.Text4 = "";
			this.ulD09.Text5 = null;
			// 
			// ulD08
			// 
			this.ulD08.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD08.AllowNarrowSetWidth = true;
			this.ulD08.BackColor = System.Drawing.Color.White;
			this.ulD08.BackColor1 = System.Drawing.Color.Empty;
			this.ulD08.BackColor2 = System.Drawing.Color.Empty;
			this.ulD08.BackColor3 = System.Drawing.Color.Empty;
			this.ulD08.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD08.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD08.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD08.ColCount = 1;
			this.ulD08.ColHeaderWidth = 46;
			this.ulD08.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD08.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD08.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD08.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD08.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD08.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD08.Location = new System.Drawing.Point(9, 214);
			this.ulD08.Margin = new System.Windows.Forms.Padding(0);
			this.ulD08.MaxRatio = 0.9F;
			this.ulD08.Name = "ulD08";
			this.ulD08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD08.Size = new System.Drawing.Size(108, 23);
			this.ulD08.TabIndex = 18;
			this.ulD08.Text = "DI.8";
			this.ulD08.Text1 = "";
			this.ulD08.Text2 = "";
			this.ulD08.Text3 = "";
			this.ulD08.Text4 = "";
			this.ulD08.Text5 = null;
			// 
			// ulD07
			// 
			this.ulD07.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD07.AllowNarrowSetWidth = true;
			this.ulD07.BackColor = System.Drawing.Color.White;
			this.ulD07.BackColor1 = System.Drawing.Color.Empty;
			this.ulD07.BackColor2 = System.Drawing.Color.Empty;
			this.ulD07.BackColor3 = System.Drawing.Color.Empty;
			this.ulD07.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD07.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD07.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD07.ColCount = 1;
			this.ulD07.ColHeaderWidth = 46;
			this.ulD07.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD07.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD07.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD07.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD07.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD07.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD07.Location = new System.Drawing.Point(9, 191);
			this.ulD07.Margin = new System.Windows.Forms.Padding(0);
			this.ulD07.MaxRatio = 0.9F;
			this.ulD07.Name = "ulD07";
			this.ulD07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD07.Size = new System.Drawing.Size(108, 23);
			this.ulD07.TabIndex = 16;
			this.ulD07.Text = "DI.7";
			this.ulD07.Text1 = "";
			this.ulD07.Text2 = "";
			this.ulD07.Text3 = "";
			this.ulD07.Text4 = "";
			this.ulD07.Text5 = null;
			// 
			// ulD06
			// 
			this.ulD06.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD06.AllowNarrowSetWidth = true;
			this.ulD06.BackColor = System.Drawing.Color.White;
			this.ulD06.BackColor1 = System.Drawing.Color.Empty;
			this.ulD06.BackColor2 = System.Drawing.Color.Empty;
			this.ulD06.BackColor3 = System.Drawing.Color.Empty;
			this.ulD06.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD06.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD06.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD06.ColCount = 1;
			this.ulD06.ColHeaderWidth = 46;
			this.ulD06.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD06.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD06.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD06.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD06.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD06.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD06.Location = new System.Drawing.Point(9, 168);
			this.ulD06.Margin = new System.Windows.Forms.Padding(0);
			this.ulD06.MaxRatio = 0.9F;
			this.ulD06.Name = "ulD06";
			this.ulD06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD06.Size = new System.Drawing.Size(108, 23);
			this.ulD06.TabIndex = 14;
			this.ulD06.Text = "DI.6";
			this.ulD06.Text1 = "";
			this.ulD06.Text2 = "";
			this.ulD06.Text3 = "";
			this.ulD06.Text4 = "";
			this.ulD06.Text5 = null;
			// 
			// ulD05
			// 
			this.ulD05.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD05.AllowNarrowSetWidth = true;
			this.ulD05.BackColor = System.Drawing.Color.White;
			this.ulD05.BackColor1 = System.Drawing.Color.Empty;
			this.ulD05.BackColor2 = System.Drawing.Color.Empty;
			this.ulD05.BackColor3 = System.Drawing.Color.Empty;
			this.ulD05.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD05.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD05.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD05.ColCount = 1;
			this.ulD05.ColHeaderWidth = 46;
			this.ulD05.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD05.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD05.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD05.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD05.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD05.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD05.Location = new System.Drawing.Point(9, 145);
			this.ulD05.Margin = new System.Windows.Forms.Padding(0);
			this.ulD05.MaxRatio = 0.9F;
			this.ulD05.Name = "ulD05";
			this.ulD05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD05.Size = new System.Drawing.Size(108, 23);
			this.ulD05.TabIndex = 12;
			this.ulD05.Text = "DI.5";
			this.ulD05.Text1 = "";
			this.ulD05.Text2 = "";
			this.ulD05.Text3 = "";
			this.ulD05.Text4 = "";
			this.ulD05.Text5 = null;
			// 
			// ulD04
			// 
			this.ulD04.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD04.AllowNarrowSetWidth = true;
			this.ulD04.BackColor = System.Drawing.Color.White;
			this.ulD04.BackColor1 = System.Drawing.Color.Empty;
			this.ulD04.BackColor2 = System.Drawing.Color.Empty;
			this.ulD04.BackColor3 = System.Drawing.Color.Empty;
			this.ulD04.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD04.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD04.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD04.ColCount = 1;
			this.ulD04.ColHeaderWidth = 46;
			this.ulD04.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD04.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD04.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD04.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD04.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD04.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD04.Location = new System.Drawing.Point(9, 122);
			this.ulD04.Margin = new System.Windows.Forms.Padding(0);
			this.ulD04.MaxRatio = 0.9F;
			this.ulD04.Name = "ulD04";
			this.ulD04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD04.Size = new System.Drawing.Size(108, 23);
			this.ulD04.TabIndex = 10;
			this.ulD04.Text = "DI.4";
			this.ulD04.Text1 = "";
			this.ulD04.Text2 = "";
			this.ulD04.Text3 = "";
			this.ulD04.Text4 = "";
			this.ulD04.Text5 = null;
			// 
			// ulD03
			// 
			this.ulD03.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD03.AllowNarrowSetWidth = true;
			this.ulD03.BackColor = System.Drawing.Color.White;
			this.ulD03.BackColor1 = System.Drawing.Color.Empty;
			this.ulD03.BackColor2 = System.Drawing.Color.Empty;
			this.ulD03.BackColor3 = System.Drawing.Color.Empty;
			this.ulD03.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD03.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD03.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD03.ColCount = 1;
			this.ulD03.ColHeaderWidth = 46;
			this.ulD03.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD03.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD03.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD03.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD03.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD03.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD03.Location = new System.Drawing.Point(9, 99);
			this.ulD03.Margin = new System.Windows.Forms.Padding(0);
			this.ulD03.MaxRatio = 0.9F;
			this.ulD03.Name = "ulD03";
			this.ulD03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD03.Size = new System.Drawing.Size(108, 23);
			this.ulD03.TabIndex = 8;
			this.ulD03.Text = "DI.3";
			this.ulD03.Text1 = "";
			this.ulD03.Text2 = "";
			this.ulD03.Text3 = "";
			this.ulD03.Text4 = "";
			this.ulD03.Text5 = null;
			// 
			// ulD02
			// 
			this.ulD02.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD02.AllowNarrowSetWidth = true;
			this.ulD02.BackColor = System.Drawing.Color.White;
			this.ulD02.BackColor1 = System.Drawing.Color.Empty;
			this.ulD02.BackColor2 = System.Drawing.Color.Empty;
			this.ulD02.BackColor3 = System.Drawing.Color.Empty;
			this.ulD02.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD02.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD02.ColCount = 1;
			this.ulD02.ColHeaderWidth = 46;
			this.ulD02.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD02.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD02.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD02.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD02.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD02.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD02.Location = new System.Drawing.Point(9, 76);
			this.ulD02.Margin = new System.Windows.Forms.Padding(0);
			this.ulD02.MaxRatio = 0.9F;
			this.ulD02.Name = "ulD02";
			this.ulD02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD02.Size = new System.Drawing.Size(108, 23);
			this.ulD02.TabIndex = 6;
			this.ulD02.Text = "DI.2";
			this.ulD02.Text1 = "";
			this.ulD02.Text2 = "";
			this.ulD02.Text3 = "";
			this.ulD02.Text4 = "";
			this.ulD02.Text5 = null;
			// 
			// ulD01
			// 
			this.ulD01.Alignment = System.Drawing.StringAlignment.Far;
			this.ulD01.AllowNarrowSetWidth = true;
			this.ulD01.BackColor = System.Drawing.Color.White;
			this.ulD01.BackColor1 = System.Drawing.Color.Empty;
			this.ulD01.BackColor2 = System.Drawing.Color.Empty;
			this.ulD01.BackColor3 = System.Drawing.Color.Empty;
			this.ulD01.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD01.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
			this.ulD01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulD01.ColCount = 1;
			this.ulD01.ColHeaderWidth = 46;
			this.ulD01.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulD01.ForeColor1 = System.Drawing.Color.Empty;
			this.ulD01.ForeColor2 = System.Drawing.Color.Empty;
			this.ulD01.ForeColor3 = System.Drawing.Color.Empty;
			this.ulD01.ForeColor4 = System.Drawing.Color.Empty;
			this.ulD01.ForeColor5 = System.Drawing.Color.Empty;
			this.ulD01.Location = new System.Drawing.Point(9, 53);
			this.ulD01.Margin = new System.Windows.Forms.Padding(0);
			this.ulD01.MaxRatio = 0.9F;
			this.ulD01.Name = "ulD01";
			this.ulD01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulD01.Size = new System.Drawing.Size(108, 23);
			this.ulD01.TabIndex = 4;
			this.ulD01.Text = "DI.1";
			this.ulD01.Text1 = "";
			this.ulD01.Text2 = "";
			this.ulD01.Text3 = "";
			this.ulD01.Text4 = "";
			this.ulD01.Text5 = null;
			// 
			// ulHeader3
			// 
			this.ulHeader3.AllowNarrowSetWidth = true;
			this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader3.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader3.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader3.ColCount = 2;
			this.ulHeader3.ColHeaderWidth = 0;
			this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader3.Location = new System.Drawing.Point(124, 33);
			this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader3.Name = "ulHeader3";
			this.ulHeader3.Size = new System.Drawing.Size(75, 10);
			this.ulHeader3.TabIndex = 2;
			this.ulHeader3.Text1 = "Rising";
			this.ulHeader3.Text2 = "Falling";
			this.ulHeader3.Text3 = "";
			this.ulHeader3.Text4 = "";
			this.ulHeader3.Text5 = "";
			// 
			// ulHeader2
			// 
			this.ulHeader2.AllowNarrowSetWidth = true;
			this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader2.ColCount = 1;
			this.ulHeader2.ColHeaderWidth = 46;
			this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader2.Location = new System.Drawing.Point(9, 43);
			this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader2.Name = "ulHeader2";
			this.ulHeader2.Size = new System.Drawing.Size(108, 10);
			this.ulHeader2.TabIndex = 1;
			this.ulHeader2.Text1 = "State";
			this.ulHeader2.Text2 = "";
			this.ulHeader2.Text3 = "";
			this.ulHeader2.Text4 = "";
			this.ulHeader2.Text5 = "";
			// 
			// ulHeader4
			// 
			this.ulHeader4.AllowNarrowSetWidth = true;
			this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
			this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
			this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
			this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulHeader4.ColCount = 2;
			this.ulHeader4.ColHeaderWidth = 0;
			this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
			this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
			this.ulHeader4.Location = new System.Drawing.Point(124, 43);
			this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
			this.ulHeader4.Name = "ulHeader4";
			this.ulHeader4.Size = new System.Drawing.Size(75, 10);
			this.ulHeader4.TabIndex = 3;
			this.ulHeader4.Text1 = "Hold";
			this.ulHeader4.Text2 = "Hold";
			this.ulHeader4.Text3 = "";
			this.ulHeader4.Text4 = "";
			this.ulHeader4.Text5 = "";
			// 
			// ulDetail11
			// 
			this.ulDetail11.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail11.AllowNarrowSetWidth = true;
			this.ulDetail11.BackColor = System.Drawing.Color.White;
			this.ulDetail11.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail11.ColCount = 2;
			this.ulDetail11.ColHeaderWidth = 0;
			this.ulDetail11.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail11.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail11.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail11.Location = new System.Drawing.Point(124, 283);
			this.ulDetail11.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail11.MaxRatio = 0.9F;
			this.ulDetail11.Name = "ulDetail11";
			this.ulDetail11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail11.Size = new System.Drawing.Size(75, 23);
			this.ulDetail11.TabIndex = 25;
			this.ulDetail11.Text1 = "";
			this.ulDetail11.Text2 = "";
			this.ulDetail11.Text3 = "";
			this.ulDetail11.Text4 = "";
			this.ulDetail11.Text5 = null;
			// 
			// ulDetail10
			// 
			this.ulDetail10.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail10.AllowNarrowSetWidth = true;
			this.ulDetail10.BackColor = System.Drawing.Color.White;
			this.ulDetail10.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail10.ColCount = 2;
			this.ulDetail10.ColHeaderWidth = 0;
			this.ulDetail10.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail10.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail10.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail10.Location = new System.Drawing.Point(124, 260);
			this.ulDetail10.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail10.MaxRatio = 0.9F;
			this.ulDetail10.Name = "ulDetail10";
			this.ulDetail10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail10.Size = new System.Drawing.Size(75, 23);
			this.ulDetail10.TabIndex = 23;
			this.ulDetail10.Text1 = "";
			this.ulDetail10.Text2 = "";
			this.ulDetail10.Text3 = "";
			this.ulDetail10.Text4 = "";
			this.ulDetail10.Text5 = null;
			// 
			// ulDetail09
			// 
			this.ulDetail09.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail09.AllowNarrowSetWidth = true;
			this.ulDetail09.BackColor = System.Drawing.Color.White;
			this.ulDetail09.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail09.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail09.ColCount = 2;
			this.ulDetail09.ColHeaderWidth = 0;
			this.ulDetail09.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail09.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail09.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail09.Location = new System.Drawing.Point(124, 237);
			this.ulDetail09.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail09.MaxRatio = 0.9F;
			this.ulDetail09.Name = "ulDetail09";
			this.ulDetail09.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail09.Size = new System.Drawing.Size(75, 23);
			this.ulDetail09.TabIndex = 21;
			this.ulDetail09.Text1 = "";
			this.ulDetail09.Text2 = "";
			this.ulDetail09.Text3 = "";
			this.ulDetail09.Text4 = "";
			this.ulDetail09.Text5 = null;
			// 
			// ulDetail08
			// 
			this.ulDetail08.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail08.AllowNarrowSetWidth = true;
			this.ulDetail08.BackColor = System.Drawing.Color.White;
			this.ulDetail08.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail08.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail08.ColCount = 2;
			this.ulDetail08.ColHeaderWidth = 0;
			this.ulDetail08.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail08.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail08.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail08.Location = new System.Drawing.Point(124, 214);
			this.ulDetail08.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail08.MaxRatio = 0.9F;
			this.ulDetail08.Name = "ulDetail08";
			this.ulDetail08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail08.Size = new System.Drawing.Size(75, 23);
			this.ulDetail08.TabIndex = 19;
			this.ulDetail08.Text1 = "";
			this.ulDetail08.Text2 = "";
			this.ulDetail08.Text3 = "";
			this.ulDetail08.Text4 = "";
			this.ulDetail08.Text5 = null;
			// 
			// ulDetail07
			// 
			this.ulDetail07.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail07.AllowNarrowSetWidth = true;
			this.ulDetail07.BackColor = System.Drawing.Color.White;
			this.ulDetail07.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail07.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail07.ColCount = 2;
			this.ulDetail07.ColHeaderWidth = 0;
			this.ulDetail07.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail07.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail07.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail07.Location = new System.Drawing.Point(124, 191);
			this.ulDetail07.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail07.MaxRatio = 0.9F;
			this.ulDetail07.Name = "ulDetail07";
			this.ulDetail07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail07.Size = new System.Drawing.Size(75, 23);
			this.ulDetail07.TabIndex = 17;
			this.ulDetail07.Text1 = "";
			this.ulDetail07.Text2 = "";
			this.ulDetail07.Text3 = "";
			this.ulDetail07.Text4 = "";
			this.ulDetail07.Text5 = null;
			// 
			// ulDetail06
			// 
			this.ulDetail06.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail06.AllowNarrowSetWidth = true;
			this.ulDetail06.BackColor = System.Drawing.Color.White;
			this.ulDetail06.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail06.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail06.ColCount = 2;
			this.ulDetail06.ColHeaderWidth = 0;
			this.ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail06.Location = new System.Drawing.Point(124, 168);
			this.ulDetail06.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail06.MaxRatio = 0.9F;
			this.ulDetail06.Name = "ulDetail06";
			this.ulDetail06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail06.Size = new System.Drawing.Size(75, 23);
			this.ulDetail06.TabIndex = 15;
			this.ulDetail06.Text1 = "";
			this.ulDetail06.Text2 = "";
			this.ulDetail06.Text3 = "";
			this.ulDetail06.Text4 = "";
			this.ulDetail06.Text5 = null;
			// 
			// ulDetail05
			// 
			this.ulDetail05.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail05.AllowNarrowSetWidth = true;
			this.ulDetail05.BackColor = System.Drawing.Color.White;
			this.ulDetail05.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail05.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail05.ColCount = 2;
			this.ulDetail05.ColHeaderWidth = 0;
			this.ulDetail05.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail05.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail05.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail05.Location = new System.Drawing.Point(124, 145);
			this.ulDetail05.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail05.MaxRatio = 0.9F;
			this.ulDetail05.Name = "ulDetail05";
			this.ulDetail05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail05.Size = new System.Drawing.Size(75, 23);
			this.ulDetail05.TabIndex = 13;
			this.ulDetail05.Text1 = "";
			this.ulDetail05.Text2 = "";
			this.ulDetail05.Text3 = "";
			this.ulDetail05.Text4 = "";
			this.ulDetail05.Text5 = null;
			// 
			// ulDetail04
			// 
			this.ulDetail04.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail04.AllowNarrowSetWidth = true;
			this.ulDetail04.BackColor = System.Drawing.Color.White;
			this.ulDetail04.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail04.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail04.ColCount = 2;
			this.ulDetail04.ColHeaderWidth = 0;
			this.ulDetail04.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail04.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail04.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail04.Location = new System.Drawing.Point(124, 122);
			this.ulDetail04.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail04.MaxRatio = 0.9F;
			this.ulDetail04.Name = "ulDetail04";
			this.ulDetail04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail04.Size = new System.Drawing.Size(75, 23);
			this.ulDetail04.TabIndex = 11;
			this.ulDetail04.Text1 = "";
			this.ulDetail04.Text2 = "";
			this.ulDetail04.Text3 = "";
			this.ulDetail04.Text4 = "";
			this.ulDetail04.Text5 = null;
			// 
			// ulDetail03
			// 
			this.ulDetail03.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail03.AllowNarrowSetWidth = true;
			this.ulDetail03.BackColor = System.Drawing.Color.White;
			this.ulDetail03.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail03.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail03.ColCount = 2;
			this.ulDetail03.ColHeaderWidth = 0;
			this.ulDetail03.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail03.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail03.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail03.Location = new System.Drawing.Point(124, 99);
			this.ulDetail03.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail03.MaxRatio = 0.9F;
			this.ulDetail03.Name = "ulDetail03";
			this.ulDetail03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail03.Size = new System.Drawing.Size(75, 23);
			this.ulDetail03.TabIndex = 9;
			this.ulDetail03.Text1 = "";
			this.ulDetail03.Text2 = "";
			this.ulDetail03.Text3 = "";
			this.ulDetail03.Text4 = "";
			this.ulDetail03.Text5 = null;
			// 
			// ulDetail02
			// 
			this.ulDetail02.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail02.AllowNarrowSetWidth = true;
			this.ulDetail02.BackColor = System.Drawing.Color.White;
			this.ulDetail02.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail02.ColCount = 2;
			this.ulDetail02.ColHeaderWidth = 0;
			this.ulDetail02.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail02.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail02.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail02.Location = new System.Drawing.Point(124, 76);
			this.ulDetail02.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail02.MaxRatio = 0.9F;
			this.ulDetail02.Name = "ulDetail02";
			this.ulDetail02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail02.Size = new System.Drawing.Size(75, 23);
			this.ulDetail02.TabIndex = 7;
			this.ulDetail02.Text1 = "";
			this.ulDetail02.Text2 = "";
			this.ulDetail02.Text3 = "";
			this.ulDetail02.Text4 = "";
			this.ulDetail02.Text5 = null;
			// 
			// ulDetail01
			// 
			this.ulDetail01.Alignment = System.Drawing.StringAlignment.Far;
			this.ulDetail01.AllowNarrowSetWidth = true;
			this.ulDetail01.BackColor = System.Drawing.Color.White;
			this.ulDetail01.BackColor1 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor2 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor3 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor4 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColor5 = System.Drawing.Color.Empty;
			this.ulDetail01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.ulDetail01.ColCount = 2;
			this.ulDetail01.ColHeaderWidth = 0;
			this.ulDetail01.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ulDetail01.ForeColor1 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor2 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor3 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor4 = System.Drawing.Color.Empty;
			this.ulDetail01.ForeColor5 = System.Drawing.Color.Empty;
			this.ulDetail01.Location = new System.Drawing.Point(124, 53);
			this.ulDetail01.Margin = new System.Windows.Forms.Padding(0);
			this.ulDetail01.MaxRatio = 0.9F;
			this.ulDetail01.Name = "ulDetail01";
			this.ulDetail01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.ulDetail01.Size = new System.Drawing.Size(75, 23);
			this.ulDetail01.TabIndex = 5;
			this.ulDetail01.Text1 = "";
			this.ulDetail01.Text2 = "";
			this.ulDetail01.Text3 = "";
			this.ulDetail01.Text4 = "";
			this.ulDetail01.Text5 = null;
			// 
			// pSummary
			// 
			this.pSummary.Controls.Add(this.ubCloseAlter);
			this.pSummary.Controls.Add(this.ubMaximize);
			this.pSummary.Controls.Add(this.usTopMin);
			this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
			this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.pSummary.Location = new System.Drawing.Point(1, 1);
			this.pSummary.Name = "pSummary";
			this.pSummary.Padding = new System.Windows.Forms.Padding(5);
			this.pSummary.Size = new System.Drawing.Size(436, 40);
			this.pSummary.TabIndex = 0;
			this.pSummary.Visible = false;
			// 
			// ubCloseAlter
			// 
			this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubCloseAlter.BorderCorner = 0;
			this.ubCloseAlter.BorderWidth = 0;
			this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			this.ubCloseAlter.Location = new System.Drawing.Point(414, 6);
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
			this.ubMaximize.Location = new System.Drawing.Point(397, 6);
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
			this.usTopMin.Text = "[00] Daldadex 2550IO-DI";
			this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
			// 
			// AbbrIODISubview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "AbbrIODISubview";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(438, 394);
			this.pMain.ResumeLayout(false);
			this.usTitleCurrent.ResumeLayout(false);
			this.pSummary.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pMain;
		private LanvoNix.Presentation.UserGroupPanel usTitleCurrent;
		private LanvoNix.Presentation.UserMenuTitle usTopMax;
		private System.Windows.Forms.Panel pSummary;
		private LanvoNix.Presentation.UserMenuTitle usTopMin;
		private LanvoNix.Presentation.UserButtonSide ubMaximize;
		private LanvoNix.Presentation.UserButtonSide ubMinimize;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
		private LanvoNix.Presentation.UserLabelQuintuple ulD11;
		private LanvoNix.Presentation.UserLabelQuintuple ulD10;
		private LanvoNix.Presentation.UserLabelQuintuple ulD09;
		private LanvoNix.Presentation.UserLabelQuintuple ulD08;
		private LanvoNix.Presentation.UserLabelQuintuple ulD07;
		private LanvoNix.Presentation.UserLabelQuintuple ulD06;
		private LanvoNix.Presentation.UserLabelQuintuple ulD05;
		private LanvoNix.Presentation.UserLabelQuintuple ulD04;
		private LanvoNix.Presentation.UserLabelQuintuple ulD03;
		private LanvoNix.Presentation.UserLabelQuintuple ulD02;
		private LanvoNix.Presentation.UserLabelQuintuple ulD01;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader3;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader4;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail11;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail10;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail09;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail08;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail07;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail06;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail05;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail04;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail03;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail02;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail01;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader7;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader8;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail22;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail21;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail20;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail19;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail18;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail17;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail16;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail15;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail14;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail13;
		private LanvoNix.Presentation.UserLabelQuintuple ulDetail12;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader5;
		private LanvoNix.Presentation.UserLabelQuintuple ulD22;
		private LanvoNix.Presentation.UserLabelQuintuple ulD21;
		private LanvoNix.Presentation.UserLabelQuintuple ulD20;
		private LanvoNix.Presentation.UserLabelQuintuple ulD19;
		private LanvoNix.Presentation.UserLabelQuintuple ulD18;
		private LanvoNix.Presentation.UserLabelQuintuple ulD17;
		private LanvoNix.Presentation.UserLabelQuintuple ulD16;
		private LanvoNix.Presentation.UserLabelQuintuple ulD15;
		private LanvoNix.Presentation.UserLabelQuintuple ulD14;
		private LanvoNix.Presentation.UserLabelQuintuple ulD13;
		private LanvoNix.Presentation.UserLabelQuintuple ulD12;
		private LanvoNix.Presentation.UserLabelQuintuple ulHeader6;
	}
}
