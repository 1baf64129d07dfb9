namespace LanvoNix.View.A2750LM.Measure
{
    partial class MeasModuleDOSubView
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
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDOStatus1To4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple13 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDOStatus5To6 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple18 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(706, 114);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(684, 6);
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
            this.ubMinimize.Location = new System.Drawing.Point(667, 6);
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
            this.usTopMax.Size = new System.Drawing.Size(696, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2750 IO DO";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulDOStatus1To4);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple13);
            this.userGroupPanel1.Controls.Add(this.ulDOStatus5To6);
            this.userGroupPanel1.Controls.Add(this.userLabelQuintuple18);
            this.userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupPanel1.Location = new System.Drawing.Point(10, 30);
            this.userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new System.Drawing.Size(686, 74);
            this.userGroupPanel1.TabIndex = 3;
            this.userGroupPanel1.Title = "DO Channel";
            // 
            // ulDOStatus1To4
            // 
            this.ulDOStatus1To4.AllowNarrowSetWidth = true;
            this.ulDOStatus1To4.BackColor = System.Drawing.Color.White;
            this.ulDOStatus1To4.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDOStatus1To4.ColCount = 4;
            this.ulDOStatus1To4.ColHeaderWidth = 112;
            this.ulDOStatus1To4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOStatus1To4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus1To4.Location = new System.Drawing.Point(9, 44);
            this.ulDOStatus1To4.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOStatus1To4.MaxRatio = 0.9F;
            this.ulDOStatus1To4.Name = "ulDOStatus1To4";
            this.ulDOStatus1To4.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDOStatus1To4.Size = new System.Drawing.Size(481, 20);
            this.ulDOStatus1To4.TabIndex = 5;
            this.ulDOStatus1To4.Text = "Physical Status";
            this.ulDOStatus1To4.Text1 = "";
            this.ulDOStatus1To4.Text2 = "";
            this.ulDOStatus1To4.Text3 = "";
            this.ulDOStatus1To4.Text4 = "";
            this.ulDOStatus1To4.Text5 = null;
            // 
            // userLabelQuintuple13
            // 
            this.userLabelQuintuple13.AllowNarrowSetWidth = true;
            this.userLabelQuintuple13.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple13.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple13.ColCount = 2;
            this.userLabelQuintuple13.ColHeaderWidth = 0;
            this.userLabelQuintuple13.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple13.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple13.Location = new System.Drawing.Point(493, 33);
            this.userLabelQuintuple13.Margin = new System.Windows.Forms.Padding(3, 4, 0, 1);
            this.userLabelQuintuple13.Name = "userLabelQuintuple13";
            this.userLabelQuintuple13.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple13.Size = new System.Drawing.Size(183, 11);
            this.userLabelQuintuple13.TabIndex = 1;
            this.userLabelQuintuple13.Text1 = "DO 5";
            this.userLabelQuintuple13.Text2 = "DO 6";
            this.userLabelQuintuple13.Text3 = "";
            this.userLabelQuintuple13.Text4 = "";
            this.userLabelQuintuple13.Text5 = "";
            // 
            // ulDOStatus5To6
            // 
            this.ulDOStatus5To6.AllowNarrowSetWidth = true;
            this.ulDOStatus5To6.BackColor = System.Drawing.Color.White;
            this.ulDOStatus5To6.BackColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDOStatus5To6.ColCount = 2;
            this.ulDOStatus5To6.ColHeaderWidth = 0;
            this.ulDOStatus5To6.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDOStatus5To6.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDOStatus5To6.Location = new System.Drawing.Point(493, 44);
            this.ulDOStatus5To6.Margin = new System.Windows.Forms.Padding(0);
            this.ulDOStatus5To6.MaxRatio = 0.9F;
            this.ulDOStatus5To6.Name = "ulDOStatus5To6";
            this.ulDOStatus5To6.PaddingText = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ulDOStatus5To6.Size = new System.Drawing.Size(183, 20);
            this.ulDOStatus5To6.TabIndex = 5;
            this.ulDOStatus5To6.Text = "Duality Error";
            this.ulDOStatus5To6.Text1 = "";
            this.ulDOStatus5To6.Text2 = "";
            this.ulDOStatus5To6.Text3 = "";
            this.ulDOStatus5To6.Text4 = "";
            this.ulDOStatus5To6.Text5 = null;
            // 
            // userLabelQuintuple18
            // 
            this.userLabelQuintuple18.AllowNarrowSetWidth = true;
            this.userLabelQuintuple18.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple18.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple18.ColCount = 4;
            this.userLabelQuintuple18.ColHeaderWidth = 112;
            this.userLabelQuintuple18.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple18.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple18.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple18.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple18.Name = "userLabelQuintuple18";
            this.userLabelQuintuple18.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple18.Size = new System.Drawing.Size(481, 11);
            this.userLabelQuintuple18.TabIndex = 0;
            this.userLabelQuintuple18.Text1 = "DO 1";
            this.userLabelQuintuple18.Text2 = "DO 2";
            this.userLabelQuintuple18.Text3 = "DO 3";
            this.userLabelQuintuple18.Text4 = "DO 4";
            this.userLabelQuintuple18.Text5 = "";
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
            this.pSummary.Size = new System.Drawing.Size(706, 40);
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
            this.ubCloseAlter.Location = new System.Drawing.Point(684, 6);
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
            this.ubMaximize.Location = new System.Drawing.Point(667, 6);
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
            this.usTopMin.Text = "[00] Daldadex 2750 IO DO";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleDOSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleDOSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(708, 156);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel userGroupPanel1;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple13;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple18;
        private LanvoNix.Presentation.UserLabelQuintuple ulDOStatus1To4;
        private LanvoNix.Presentation.UserLabelQuintuple ulDOStatus5To6;
    }
}
