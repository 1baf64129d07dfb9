namespace LanvoNix.View.A3700N.Measure
{
    partial class MeasModuleDOSubview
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
            this.usTitleDO = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPhysicalStatus2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPhysicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPulseCount2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLogicalStatus2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPulseCount1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulLogicalStatus1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleDO.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleDO);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 160);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
            this.ubMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 3700-DO";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleDO
            // 
            this.usTitleDO.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO.Controls.Add(this.ulPhysicalStatus2);
            this.usTitleDO.Controls.Add(this.ulPhysicalStatus1);
            this.usTitleDO.Controls.Add(this.ulPulseCount2);
            this.usTitleDO.Controls.Add(this.ulLogicalStatus2);
            this.usTitleDO.Controls.Add(this.ulHeader2);
            this.usTitleDO.Controls.Add(this.ulHeader1);
            this.usTitleDO.Controls.Add(this.ulPulseCount1);
            this.usTitleDO.Controls.Add(this.ulLogicalStatus1);
            this.usTitleDO.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDO.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO.Location = new System.Drawing.Point(10, 30);
            this.usTitleDO.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDO.Name = "usTitleDO";
            this.usTitleDO.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDO.Size = new System.Drawing.Size(478, 119);
            this.usTitleDO.TabIndex = 3;
            this.usTitleDO.Title = "DO Channel";
            // 
            // ulPhysicalStatus2
            // 
            this.ulPhysicalStatus2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPhysicalStatus2.AllowNarrowSetWidth = true;
            this.ulPhysicalStatus2.BackColor = System.Drawing.Color.White;
            this.ulPhysicalStatus2.BackColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhysicalStatus2.ColCount = 2;
            this.ulPhysicalStatus2.ColHeaderWidth = 0;
            this.ulPhysicalStatus2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPhysicalStatus2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPhysicalStatus2.Location = new System.Drawing.Point(357, 67);
            this.ulPhysicalStatus2.Margin = new System.Windows.Forms.Padding(0);
            this.ulPhysicalStatus2.MaxRatio = 0.9F;
            this.ulPhysicalStatus2.Name = "ulPhysicalStatus2";
            this.ulPhysicalStatus2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPhysicalStatus2.Size = new System.Drawing.Size(112, 23);
            this.ulPhysicalStatus2.TabIndex = 5;
            this.ulPhysicalStatus2.Text = "Status";
            this.ulPhysicalStatus2.Text1 = "";
            this.ulPhysicalStatus2.Text2 = "";
            this.ulPhysicalStatus2.Text3 = "";
            this.ulPhysicalStatus2.Text4 = "";
            this.ulPhysicalStatus2.Text5 = null;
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
            this.ulPhysicalStatus1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPhysicalStatus1.ColCount = 4;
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
            this.ulPhysicalStatus1.Size = new System.Drawing.Size(338, 23);
            this.ulPhysicalStatus1.TabIndex = 4;
            this.ulPhysicalStatus1.Text = "Physical Status";
            this.ulPhysicalStatus1.Text1 = "";
            this.ulPhysicalStatus1.Text2 = "";
            this.ulPhysicalStatus1.Text3 = "";
            this.ulPhysicalStatus1.Text4 = "";
            this.ulPhysicalStatus1.Text5 = null;
            // 
            // ulPulseCount2
            // 
            this.ulPulseCount2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPulseCount2.AllowNarrowSetWidth = true;
            this.ulPulseCount2.BackColor = System.Drawing.Color.White;
            this.ulPulseCount2.BackColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPulseCount2.ColCount = 2;
            this.ulPulseCount2.ColHeaderWidth = 0;
            this.ulPulseCount2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPulseCount2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPulseCount2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPulseCount2.Location = new System.Drawing.Point(357, 90);
            this.ulPulseCount2.Margin = new System.Windows.Forms.Padding(0);
            this.ulPulseCount2.MaxRatio = 0.9F;
            this.ulPulseCount2.Name = "ulPulseCount2";
            this.ulPulseCount2.Size = new System.Drawing.Size(112, 20);
            this.ulPulseCount2.TabIndex = 7;
            this.ulPulseCount2.Text = "Pulse Count";
            this.ulPulseCount2.Text1 = "";
            this.ulPulseCount2.Text2 = "";
            this.ulPulseCount2.Text3 = "";
            this.ulPulseCount2.Text4 = "";
            this.ulPulseCount2.Text5 = null;
            // 
            // ulLogicalStatus2
            // 
            this.ulLogicalStatus2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulLogicalStatus2.AllowNarrowSetWidth = true;
            this.ulLogicalStatus2.BackColor = System.Drawing.Color.White;
            this.ulLogicalStatus2.BackColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulLogicalStatus2.ColCount = 2;
            this.ulLogicalStatus2.ColHeaderWidth = 0;
            this.ulLogicalStatus2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulLogicalStatus2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulLogicalStatus2.Location = new System.Drawing.Point(357, 44);
            this.ulLogicalStatus2.Margin = new System.Windows.Forms.Padding(0);
            this.ulLogicalStatus2.MaxRatio = 0.9F;
            this.ulLogicalStatus2.Name = "ulLogicalStatus2";
            this.ulLogicalStatus2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulLogicalStatus2.Size = new System.Drawing.Size(112, 23);
            this.ulLogicalStatus2.TabIndex = 3;
            this.ulLogicalStatus2.Text = "Status";
            this.ulLogicalStatus2.Text1 = "";
            this.ulLogicalStatus2.Text2 = "";
            this.ulLogicalStatus2.Text3 = "";
            this.ulLogicalStatus2.Text4 = "";
            this.ulLogicalStatus2.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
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
            this.ulHeader2.Text1 = "DO 5";
            this.ulHeader2.Text2 = "DO 6";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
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
            this.ulHeader1.Text1 = "DO 1";
            this.ulHeader1.Text2 = "DO 2";
            this.ulHeader1.Text3 = "DO 3";
            this.ulHeader1.Text4 = "DO 4";
            this.ulHeader1.Text5 = "";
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
            this.ulPulseCount1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPulseCount1.ColCount = 4;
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
            this.ulPulseCount1.Size = new System.Drawing.Size(338, 20);
            this.ulPulseCount1.TabIndex = 6;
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
            this.ulLogicalStatus1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulLogicalStatus1.ColCount = 4;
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
            this.ulLogicalStatus1.Size = new System.Drawing.Size(338, 23);
            this.ulLogicalStatus1.TabIndex = 2;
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
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(1108, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
            this.ubMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 3700-DO";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDOSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDOSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 202);
            this.pMain.ResumeLayout(false);
            this.usTitleDO.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleDO;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulPulseCount1;
        private LanvoNix.Presentation.UserLabelQuintuple ulLogicalStatus1;
        private LanvoNix.Presentation.UserLabelQuintuple ulPulseCount2;
        private LanvoNix.Presentation.UserLabelQuintuple ulLogicalStatus2;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple ulPhysicalStatus2;
        private LanvoNix.Presentation.UserLabelQuintuple ulPhysicalStatus1;
    }
}
