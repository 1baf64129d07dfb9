namespace LanvoNix.View.A2500.Measure.Abbr
{
    partial class AbbrIORTDSubview
    {
        #region Generated - Member controls
        private System.ComponentModel.IContainer components = null;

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
        private LanvoNix.Presentation.UserLabelQuintuple ulA06;
        private LanvoNix.Presentation.UserLabelQuintuple ulA05;
        private LanvoNix.Presentation.UserLabelQuintuple ulA04;
        private LanvoNix.Presentation.UserLabelQuintuple ulA03;
        private LanvoNix.Presentation.UserLabelQuintuple ulA02;
        private LanvoNix.Presentation.UserLabelQuintuple ulA01;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple6;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple5;
        private LanvoNix.Presentation.UserLabelQuintuple ulA07;
        private LanvoNix.Presentation.UserLabelQuintuple ulA08;
        #endregion

        #region Generated - Base methods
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
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA07 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA08 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulA03 = new LanvoNix.Presentation.UserLabelQuintuple();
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
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(436, 191);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(414, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 3;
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
            this.ubMinimize.Location = new System.Drawing.Point(397, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 2;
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
            this.usTopMax.Size = new System.Drawing.Size(426, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2550IO-RTD";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple6);
            this.usTitleCurrent.Controls.Add(this.ulA06);
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Controls.Add(this.ulA05);
            this.usTitleCurrent.Controls.Add(this.ulHeader2);
            this.usTitleCurrent.Controls.Add(this.ulA04);
            this.usTitleCurrent.Controls.Add(this.userLabelQuintuple5);
            this.usTitleCurrent.Controls.Add(this.ulA07);
            this.usTitleCurrent.Controls.Add(this.ulA08);
            this.usTitleCurrent.Controls.Add(this.ulA01);
            this.usTitleCurrent.Controls.Add(this.ulA02);
            this.usTitleCurrent.Controls.Add(this.ulA03);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(416, 151);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "RTD";
            // 
            // userLabelQuintuple6
            // 
            this.userLabelQuintuple6.AllowNarrowSetWidth = true;
            this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple6.ColCount = 2;
            this.userLabelQuintuple6.ColHeaderWidth = 46;
            this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple6.Location = new System.Drawing.Point(217, 33);
            this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple6.Name = "userLabelQuintuple6";
            this.userLabelQuintuple6.Size = new System.Drawing.Size(190, 10);
            this.userLabelQuintuple6.TabIndex = 15;
            this.userLabelQuintuple6.Text1 = "Resistance";
            this.userLabelQuintuple6.Text2 = "Temperature";
            this.userLabelQuintuple6.Text3 = "";
            this.userLabelQuintuple6.Text4 = "";
            this.userLabelQuintuple6.Text5 = "";
            // 
            // ulA06
            // 
            this.ulA06.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA06.AllowNarrowSetWidth = true;
            this.ulA06.BackColor = System.Drawing.Color.White;
            this.ulA06.BackColor1 = System.Drawing.Color.Empty;
            this.ulA06.BackColor2 = System.Drawing.Color.Empty;
            this.ulA06.BackColor3 = System.Drawing.Color.Empty;
            this.ulA06.BackColor4 = System.Drawing.Color.Empty;
            this.ulA06.BackColor5 = System.Drawing.Color.Empty;
            this.ulA06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA06.ColCount = 2;
            this.ulA06.ColHeaderWidth = 46;
            this.ulA06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA06.Location = new System.Drawing.Point(217, 76);
            this.ulA06.Margin = new System.Windows.Forms.Padding(0);
            this.ulA06.MaxRatio = 0.9F;
            this.ulA06.Name = "ulA06";
            this.ulA06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA06.Size = new System.Drawing.Size(190, 23);
            this.ulA06.TabIndex = 19;
            this.ulA06.Text = "RTD.6";
            this.ulA06.Text1 = "";
            this.ulA06.Text2 = "";
            this.ulA06.Text3 = "";
            this.ulA06.Text4 = "";
            this.ulA06.Text5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 2;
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
            this.ulHeader1.Size = new System.Drawing.Size(190, 10);
            this.ulHeader1.TabIndex = 10;
            this.ulHeader1.Text1 = "Resistance";
            this.ulHeader1.Text2 = "Temperature";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulA05
            // 
            this.ulA05.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA05.AllowNarrowSetWidth = true;
            this.ulA05.BackColor = System.Drawing.Color.White;
            this.ulA05.BackColor1 = System.Drawing.Color.Empty;
            this.ulA05.BackColor2 = System.Drawing.Color.Empty;
            this.ulA05.BackColor3 = System.Drawing.Color.Empty;
            this.ulA05.BackColor4 = System.Drawing.Color.Empty;
            this.ulA05.BackColor5 = System.Drawing.Color.Empty;
            this.ulA05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA05.ColCount = 2;
            this.ulA05.ColHeaderWidth = 46;
            this.ulA05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA05.Location = new System.Drawing.Point(217, 53);
            this.ulA05.Margin = new System.Windows.Forms.Padding(0);
            this.ulA05.MaxRatio = 0.9F;
            this.ulA05.Name = "ulA05";
            this.ulA05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA05.Size = new System.Drawing.Size(190, 23);
            this.ulA05.TabIndex = 18;
            this.ulA05.Text = "RTD.5";
            this.ulA05.Text1 = "";
            this.ulA05.Text2 = "";
            this.ulA05.Text3 = "";
            this.ulA05.Text4 = "";
            this.ulA05.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 2;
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
            this.ulHeader2.Size = new System.Drawing.Size(190, 10);
            this.ulHeader2.TabIndex = 11;
            this.ulHeader2.Text1 = "[Ω]";
            this.ulHeader2.Text2 = "[°C]";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulA04
            // 
            this.ulA04.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA04.AllowNarrowSetWidth = true;
            this.ulA04.BackColor = System.Drawing.Color.White;
            this.ulA04.BackColor1 = System.Drawing.Color.Empty;
            this.ulA04.BackColor2 = System.Drawing.Color.Empty;
            this.ulA04.BackColor3 = System.Drawing.Color.Empty;
            this.ulA04.BackColor4 = System.Drawing.Color.Empty;
            this.ulA04.BackColor5 = System.Drawing.Color.Empty;
            this.ulA04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA04.ColCount = 2;
            this.ulA04.ColHeaderWidth = 46;
            this.ulA04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA04.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA04.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA04.Location = new System.Drawing.Point(9, 122);
            this.ulA04.Margin = new System.Windows.Forms.Padding(0);
            this.ulA04.MaxRatio = 0.9F;
            this.ulA04.Name = "ulA04";
            this.ulA04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA04.Size = new System.Drawing.Size(190, 23);
            this.ulA04.TabIndex = 17;
            this.ulA04.Text = "RTD.4";
            this.ulA04.Text1 = "";
            this.ulA04.Text2 = "";
            this.ulA04.Text3 = "";
            this.ulA04.Text4 = "";
            this.ulA04.Text5 = null;
            // 
            // userLabelQuintuple5
            // 
            this.userLabelQuintuple5.AllowNarrowSetWidth = true;
            this.userLabelQuintuple5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabelQuintuple5.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabelQuintuple5.ColCount = 2;
            this.userLabelQuintuple5.ColHeaderWidth = 46;
            this.userLabelQuintuple5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple5.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple5.Location = new System.Drawing.Point(217, 43);
            this.userLabelQuintuple5.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple5.Name = "userLabelQuintuple5";
            this.userLabelQuintuple5.Size = new System.Drawing.Size(190, 10);
            this.userLabelQuintuple5.TabIndex = 16;
            this.userLabelQuintuple5.Text1 = "[Ω]";
            this.userLabelQuintuple5.Text2 = "[°C]";
            this.userLabelQuintuple5.Text3 = "";
            this.userLabelQuintuple5.Text4 = "";
            this.userLabelQuintuple5.Text5 = "";
            // 
            // ulA07
            // 
            this.ulA07.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA07.AllowNarrowSetWidth = true;
            this.ulA07.BackColor = System.Drawing.Color.White;
            this.ulA07.BackColor1 = System.Drawing.Color.Empty;
            this.ulA07.BackColor2 = System.Drawing.Color.Empty;
            this.ulA07.BackColor3 = System.Drawing.Color.Empty;
            this.ulA07.BackColor4 = System.Drawing.Color.Empty;
            this.ulA07.BackColor5 = System.Drawing.Color.Empty;
            this.ulA07.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA07.ColCount = 2;
            this.ulA07.ColHeaderWidth = 46;
            this.ulA07.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA07.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA07.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA07.Location = new System.Drawing.Point(217, 99);
            this.ulA07.Margin = new System.Windows.Forms.Padding(0);
            this.ulA07.MaxRatio = 0.9F;
            this.ulA07.Name = "ulA07";
            this.ulA07.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA07.Size = new System.Drawing.Size(190, 23);
            this.ulA07.TabIndex = 12;
            this.ulA07.Text = "RTD.7";
            this.ulA07.Text1 = "";
            this.ulA07.Text2 = "";
            this.ulA07.Text3 = "";
            this.ulA07.Text4 = "";
            this.ulA07.Text5 = null;
            // 
            // ulA08
            // 
            this.ulA08.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA08.AllowNarrowSetWidth = true;
            this.ulA08.BackColor = System.Drawing.Color.White;
            this.ulA08.BackColor1 = System.Drawing.Color.Empty;
            this.ulA08.BackColor2 = System.Drawing.Color.Empty;
            this.ulA08.BackColor3 = System.Drawing.Color.Empty;
            this.ulA08.BackColor4 = System.Drawing.Color.Empty;
            this.ulA08.BackColor5 = System.Drawing.Color.Empty;
            this.ulA08.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA08.ColCount = 2;
            this.ulA08.ColHeaderWidth = 46;
            this.ulA08.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA08.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA08.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA08.Location = new System.Drawing.Point(217, 122);
            this.ulA08.Margin = new System.Windows.Forms.Padding(0);
            this.ulA08.MaxRatio = 0.9F;
            this.ulA08.Name = "ulA08";
            this.ulA08.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA08.Size = new System.Drawing.Size(190, 23);
            this.ulA08.TabIndex = 13;
            this.ulA08.Text = "RTD.8";
            this.ulA08.Text1 = "";
            this.ulA08.Text2 = "";
            this.ulA08.Text3 = "";
            this.ulA08.Text4 = "";
            this.ulA08.Text5 = null;
            // 
            // ulA01
            // 
            this.ulA01.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA01.AllowNarrowSetWidth = true;
            this.ulA01.BackColor = System.Drawing.Color.White;
            this.ulA01.BackColor1 = System.Drawing.Color.Empty;
            this.ulA01.BackColor2 = System.Drawing.Color.Empty;
            this.ulA01.BackColor3 = System.Drawing.Color.Empty;
            this.ulA01.BackColor4 = System.Drawing.Color.Empty;
            this.ulA01.BackColor5 = System.Drawing.Color.Empty;
            this.ulA01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA01.ColCount = 2;
            this.ulA01.ColHeaderWidth = 46;
            this.ulA01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA01.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA01.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA01.Location = new System.Drawing.Point(9, 53);
            this.ulA01.Margin = new System.Windows.Forms.Padding(0);
            this.ulA01.MaxRatio = 0.9F;
            this.ulA01.Name = "ulA01";
            this.ulA01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA01.Size = new System.Drawing.Size(190, 23);
            this.ulA01.TabIndex = 12;
            this.ulA01.Text = "RTD.1";
            this.ulA01.Text1 = "";
            this.ulA01.Text2 = "";
            this.ulA01.Text3 = "";
            this.ulA01.Text4 = "";
            this.ulA01.Text5 = null;
            // 
            // ulA02
            // 
            this.ulA02.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA02.AllowNarrowSetWidth = true;
            this.ulA02.BackColor = System.Drawing.Color.White;
            this.ulA02.BackColor1 = System.Drawing.Color.Empty;
            this.ulA02.BackColor2 = System.Drawing.Color.Empty;
            this.ulA02.BackColor3 = System.Drawing.Color.Empty;
            this.ulA02.BackColor4 = System.Drawing.Color.Empty;
            this.ulA02.BackColor5 = System.Drawing.Color.Empty;
            this.ulA02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA02.ColCount = 2;
            this.ulA02.ColHeaderWidth = 46;
            this.ulA02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA02.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA02.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA02.Location = new System.Drawing.Point(9, 76);
            this.ulA02.Margin = new System.Windows.Forms.Padding(0);
            this.ulA02.MaxRatio = 0.9F;
            this.ulA02.Name = "ulA02";
            this.ulA02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA02.Size = new System.Drawing.Size(190, 23);
            this.ulA02.TabIndex = 13;
            this.ulA02.Text = "RTD.2";
            this.ulA02.Text1 = "";
            this.ulA02.Text2 = "";
            this.ulA02.Text3 = "";
            this.ulA02.Text4 = "";
            this.ulA02.Text5 = null;
            // 
            // ulA03
            // 
            this.ulA03.Alignment = System.Drawing.StringAlignment.Far;
            this.ulA03.AllowNarrowSetWidth = true;
            this.ulA03.BackColor = System.Drawing.Color.White;
            this.ulA03.BackColor1 = System.Drawing.Color.Empty;
            this.ulA03.BackColor2 = System.Drawing.Color.Empty;
            this.ulA03.BackColor3 = System.Drawing.Color.Empty;
            this.ulA03.BackColor4 = System.Drawing.Color.Empty;
            this.ulA03.BackColor5 = System.Drawing.Color.Empty;
            this.ulA03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulA03.ColCount = 2;
            this.ulA03.ColHeaderWidth = 46;
            this.ulA03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulA03.ForeColor1 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor2 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor3 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor4 = System.Drawing.Color.Empty;
            this.ulA03.ForeColor5 = System.Drawing.Color.Empty;
            this.ulA03.Location = new System.Drawing.Point(9, 99);
            this.ulA03.Margin = new System.Windows.Forms.Padding(0);
            this.ulA03.MaxRatio = 0.9F;
            this.ulA03.Name = "ulA03";
            this.ulA03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulA03.Size = new System.Drawing.Size(190, 23);
            this.ulA03.TabIndex = 14;
            this.ulA03.Text = "RTD.3";
            this.ulA03.Text1 = "";
            this.ulA03.Text2 = "";
            this.ulA03.Text3 = "";
            this.ulA03.Text4 = "";
            this.ulA03.Text5 = null;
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
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(414, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 3;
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
            this.ubMaximize.Location = new System.Drawing.Point(397, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 2;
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
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550IO-RTD";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // AbbrIORTDSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "AbbrIORTDSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(438, 233);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
