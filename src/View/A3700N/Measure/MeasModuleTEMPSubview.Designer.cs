using LanvoNix.Presentation;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
	partial class MeasModuleTEMPSubview
	{
		private System.ComponentModel.IContainer components = null;

		private Panel pMain;
		private UserGroupPanel usTitleCurrent;
		private UserMenuTitle usTopMax;
		private Panel pSummary;
		private UserMenuTitle usTopMin;
		private UserButtonSide ubMaximize;
		private UserButtonSide ubMinimize;
		private UserButtonSide ubClose;
		private UserButtonSide ubCloseAlter;
		private UserLabelQuintuple ulHeader1;
		private UserLabelQuintuple ulHumidity1;
		private UserLabelQuintuple ulHumidity2;
		private UserLabelQuintuple ulHeader2;
		private UserLabelQuintuple ulTemp2;
		private UserLabelQuintuple ulTemp1;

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
			this.pMain = new Panel();
			this.ubClose = new UserButtonSide();
			this.ubMinimize = new UserButtonSide();
			this.usTopMax = new UserMenuTitle();
			this.usTitleCurrent = new UserGroupPanel();
			this.ulTemp2 = new UserLabelQuintuple();
			this.ulTemp1 = new UserLabelQuintuple();
			this.ulHumidity2 = new UserLabelQuintuple();
			this.ulHeader2 = new UserLabelQuintuple();
			this.ulHeader1 = new UserLabelQuintuple();
			this.ulHumidity1 = new UserLabelQuintuple();
			this.pSummary = new Panel();
			this.ubCloseAlter = new UserButtonSide();
			this.ubMaximize = new UserButtonSide();
			this.usTopMin = new UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitleCurrent.SuspendLayout();
			this.pSummary.SuspendLayout();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = Color.White;
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.ubMinimize);
			this.pMain.Controls.Add(this.usTopMax);
			this.pMain.Controls.Add(this.usTitleCurrent);
			this.pMain.Dock = DockStyle.Fill;
			this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
			this.pMain.Location = new Point(1, 41);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new Padding(5);
			this.pMain.Size = new Size(1108, 136);
			this.pMain.TabIndex = 1;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new Font("Marlett", 9F);
			this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
			this.ubClose.Location = new Point(1086, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new Point(1, 0);
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new Size(16, 16);
			this.ubClose.TabIndex = 2;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// ubMinimize
			// 
			this.ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubMinimize.BorderCorner = 0;
			this.ubMinimize.BorderWidth = 0;
			this.ubMinimize.Font = new Font("Marlett", 9F);
			this.ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
			this.ubMinimize.Location = new Point(1069, 6);
			this.ubMinimize.Name = "ubMinimize";
			this.ubMinimize.Offset = new Point(1, 0);
			this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubMinimize.Size = new Size(16, 16);
			this.ubMinimize.TabIndex = 1;
			this.ubMinimize.TabStop = false;
			this.ubMinimize.Text = "5";
			this.ubMinimize.Click += new System.EventHandler(this.UbMinimize_Click);
			// 
			// usTopMax
			// 
			this.usTopMax.Alignment = StringAlignment.Near;
			this.usTopMax.BackColor = Color.White;
			this.usTopMax.BorderColor = Color.White;
			this.usTopMax.BorderColorAlternative = Color.White;
			this.usTopMax.Dock = DockStyle.Top;
			this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
			this.usTopMax.Location = new Point(5, 5);
			this.usTopMax.Margin = new Padding(0, 0, 0, 3);
			this.usTopMax.Name = "usTopMax";
			this.usTopMax.Offset = new Point(13, 0);
			this.usTopMax.Size = new Size(1098, 17);
			this.usTopMax.TabIndex = 0;
			this.usTopMax.Text = "[00] Daldadex 3700-TEMP";
			this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
			// 
			// usTitleCurrent
			// 
			this.usTitleCurrent.Alignment = StringAlignment.Near;
			this.usTitleCurrent.Controls.Add(this.ulTemp2);
			this.usTitleCurrent.Controls.Add(this.ulTemp1);
			this.usTitleCurrent.Controls.Add(this.ulHumidity2);
			this.usTitleCurrent.Controls.Add(this.ulHeader2);
			this.usTitleCurrent.Controls.Add(this.ulHeader1);
			this.usTitleCurrent.Controls.Add(this.ulHumidity1);
			this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
			this.usTitleCurrent.LineAlignment = StringAlignment.Near;
			this.usTitleCurrent.Location = new Point(10, 30);
			this.usTitleCurrent.Margin = new Padding(5);
			this.usTitleCurrent.Name = "usTitleCurrent";
			this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
			this.usTitleCurrent.Size = new Size(478, 96);
			this.usTitleCurrent.TabIndex = 3;
			this.usTitleCurrent.Title = "TSEN/THSEN";
			// 
			// ulTemp2
			// 
			this.ulTemp2.Alignment = StringAlignment.Far;
			this.ulTemp2.AllowNarrowSetWidth = true;
			this.ulTemp2.BackColor = Color.White;
			this.ulTemp2.BackColor1 = Color.Empty;
			this.ulTemp2.BackColor2 = Color.Empty;
			this.ulTemp2.BackColor3 = Color.Empty;
			this.ulTemp2.BackColor4 = Color.Empty;
			this.ulTemp2.BackColor5 = Color.Empty;
			this.ulTemp2.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.ulTemp2.ColCount = 2;
			this.ulTemp2.ColHeaderWidth = 0;
			this.ulTemp2.Font = new Font("Segoe UI", 9F);
			this.ulTemp2.ForeColor1 = Color.Empty;
			this.ulTemp2.ForeColor2 = Color.Empty;
			this.ulTemp2.ForeColor3 = Color.Empty;
			this.ulTemp2.ForeColor4 = Color.Empty;
			this.ulTemp2.ForeColor5 = Color.Empty;
			this.ulTemp2.Location = new Point(357, 44);
			this.ulTemp2.Margin = new Padding(0);
			this.ulTemp2.MaxRatio = 0.9F;
			this.ulTemp2.Name = "ulTemp2";
			this.ulTemp2.Padding = new Padding(0, 0, 0, 3);
			this.ulTemp2.Size = new Size(112, 23);
			this.ulTemp2.TabIndex = 5;
			this.ulTemp2.Text = "Status";
			this.ulTemp2.Text1 = "";
			this.ulTemp2.Text2 = "";
			this.ulTemp2.Text3 = "";
			this.ulTemp2.Text4 = "";
			this.ulTemp2.Text5 = null;
			// 
			// ulTemp1
			// 
			this.ulTemp1.Alignment = StringAlignment.Far;
			this.ulTemp1.AllowNarrowSetWidth = true;
			this.ulTemp1.BackColor = Color.White;
			this.ulTemp1.BackColor1 = Color.Empty;
			this.ulTemp1.BackColor2 = Color.Empty;
			this.ulTemp1.BackColor3 = Color.Empty;
			this.ulTemp1.BackColor4 = Color.Empty;
			this.ulTemp1.BackColor5 = Color.Empty;
			this.ulTemp1.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.ulTemp1.ColCount = 4;
			this.ulTemp1.ColHeaderWidth = 112;
			this.ulTemp1.Font = new Font("Segoe UI", 9F);
			this.ulTemp1.ForeColor1 = Color.Empty;
			this.ulTemp1.ForeColor2 = Color.Empty;
			this.ulTemp1.ForeColor3 = Color.Empty;
			this.ulTemp1.ForeColor4 = Color.Empty;
			this.ulTemp1.ForeColor5 = Color.Empty;
			this.ulTemp1.Location = new Point(9, 44);
			this.ulTemp1.Margin = new Padding(0);
			this.ulTemp1.MaxRatio = 0.9F;
			this.ulTemp1.Name = "ulTemp1";
			this.ulTemp1.Padding = new Padding(0, 0, 0, 3);
			this.ulTemp1.Size = new Size(338, 23);
			this.ulTemp1.TabIndex = 4;
			this.ulTemp1.Text = "Temperature";
			this.ulTemp1.Text1 = "";
			this.ulTemp1.Text2 = "";
			this.ulTemp1.Text3 = "";
			this.ulTemp1.Text4 = "";
			this.ulTemp1.Text5 = null;
			// 
			// ulHumidity2
			// 
			this.ulHumidity2.Alignment = StringAlignment.Far;
			this.ulHumidity2.AllowNarrowSetWidth = true;
			this.ulHumidity2.BackColor = Color.White;
			this.ulHumidity2.BackColor1 = Color.Empty;
			this.ulHumidity2.BackColor2 = Color.Empty;
			this.ulHumidity2.BackColor3 = Color.Empty;
			this.ulHumidity2.BackColor4 = Color.Empty;
			this.ulHumidity2.BackColor5 = Color.Empty;
			this.ulHumidity2.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.ulHumidity2.ColCount = 2;
			this.ulHumidity2.ColHeaderWidth = 0;
			this.ulHumidity2.Font = new Font("Segoe UI", 9F);
			this.ulHumidity2.ForeColor1 = Color.Empty;
			this.ulHumidity2.ForeColor2 = Color.Empty;
			this.ulHumidity2.ForeColor3 = Color.Empty;
			this.ulHumidity2.ForeColor4 = Color.Empty;
			this.ulHumidity2.ForeColor5 = Color.Empty;
			this.ulHumidity2.Location = new Point(357, 67);
			this.ulHumidity2.Margin = new Padding(0);
			this.ulHumidity2.MaxRatio = 0.9F;
			this.ulHumidity2.Name = "ulHumidity2";
			this.ulHumidity2.Size = new Size(112, 20);
			this.ulHumidity2.TabIndex = 3;
			this.ulHumidity2.Text = "Status";
			this.ulHumidity2.Text1 = "";
			this.ulHumidity2.Text2 = "";
			this.ulHumidity2.Text3 = "";
			this.ulHumidity2.Text4 = "";
			this.ulHumidity2.Text5 = null;
			// 
			// ulHeader2
			// 
			this.ulHeader2.AllowNarrowSetWidth = true;
			this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor4 = Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColor5 = Color.FromArgb(216, 225, 238);
			this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.ulHeader2.ColCount = 2;
			this.ulHeader2.ColHeaderWidth = 0;
			this.ulHeader2.Font = new Font("Segoe UI", 8F);
			this.ulHeader2.ForeColor1 = Color.Empty;
			this.ulHeader2.ForeColor2 = Color.Empty;
			this.ulHeader2.ForeColor3 = Color.Empty;
			this.ulHeader2.ForeColor4 = Color.Empty;
			this.ulHeader2.ForeColor5 = Color.Empty;
			this.ulHeader2.Location = new Point(357, 33);
			this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
			this.ulHeader2.Name = "ulHeader2";
			this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
			this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
			this.ulHeader2.Size = new Size(112, 11);
			this.ulHeader2.TabIndex = 1;
			this.ulHeader2.Text1 = "TSEN 5";
			this.ulHeader2.Text2 = "TSEN 6";
			this.ulHeader2.Text3 = "";
			this.ulHeader2.Text4 = "";
			this.ulHeader2.Text5 = "";
			// 
			// ulHeader1
			// 
			this.ulHeader1.AllowNarrowSetWidth = true;
			this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColor5 = Color.FromArgb(216, 225, 238);
			this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.ulHeader1.ColCount = 4;
			this.ulHeader1.ColHeaderWidth = 112;
			this.ulHeader1.Font = new Font("Segoe UI", 8F);
			this.ulHeader1.ForeColor1 = Color.Empty;
			this.ulHeader1.ForeColor2 = Color.Empty;
			this.ulHeader1.ForeColor3 = Color.Empty;
			this.ulHeader1.ForeColor4 = Color.Empty;
			this.ulHeader1.ForeColor5 = Color.Empty;
			this.ulHeader1.Location = new Point(9, 33);
			this.ulHeader1.Margin = new Padding(10, 4, 0, 1);
			this.ulHeader1.Name = "ulHeader1";
			this.ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
			this.ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
			this.ulHeader1.Size = new Size(338, 11);
			this.ulHeader1.TabIndex = 0;
			this.ulHeader1.Text1 = "TSEN 1";
			this.ulHeader1.Text2 = "TSEN 2";
			this.ulHeader1.Text3 = "TSEN 3";
			this.ulHeader1.Text4 = "TSEN 4";
			this.ulHeader1.Text5 = "";
			// 
			// ulHumidity1
			// 
			this.ulHumidity1.Alignment = StringAlignment.Far;
			this.ulHumidity1.AllowNarrowSetWidth = true;
			this.ulHumidity1.BackColor = Color.White;
			this.ulHumidity1.BackColor1 = Color.Empty;
			this.ulHumidity1.BackColor2 = Color.Empty;
			this.ulHumidity1.BackColor3 = Color.Empty;
			this.ulHumidity1.BackColor4 = Color.Empty;
			this.ulHumidity1.BackColor5 = Color.Empty;
			this.ulHumidity1.BackColorAlternative = Color.FromArgb(235, 240, 247);
			this.ulHumidity1.ColCount = 4;
			this.ulHumidity1.ColHeaderWidth = 112;
			this.ulHumidity1.Font = new Font("Segoe UI", 9F);
			this.ulHumidity1.ForeColor1 = Color.Empty;
			this.ulHumidity1.ForeColor2 = Color.Empty;
			this.ulHumidity1.ForeColor3 = Color.Empty;
			this.ulHumidity1.ForeColor4 = Color.Empty;
			this.ulHumidity1.ForeColor5 = Color.Empty;
			this.ulHumidity1.Location = new Point(9, 67);
			this.ulHumidity1.Margin = new Padding(0);
			this.ulHumidity1.MaxRatio = 0.9F;
			this.ulHumidity1.Name = "ulHumidity1";
			this.ulHumidity1.Size = new Size(338, 20);
			this.ulHumidity1.TabIndex = 2;
			this.ulHumidity1.Text = "Humidity [%]";
			this.ulHumidity1.Text1 = "";
			this.ulHumidity1.Text2 = "";
			this.ulHumidity1.Text3 = "";
			this.ulHumidity1.Text4 = "";
			this.ulHumidity1.Text5 = null;
			// 
			// pSummary
			// 
			this.pSummary.Controls.Add(this.ubCloseAlter);
			this.pSummary.Controls.Add(this.ubMaximize);
			this.pSummary.Controls.Add(this.usTopMin);
			this.pSummary.Dock = DockStyle.Top;
			this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
			this.pSummary.Location = new Point(1, 1);
			this.pSummary.Name = "pSummary";
			this.pSummary.Padding = new Padding(5);
			this.pSummary.Size = new Size(1108, 40);
			this.pSummary.TabIndex = 0;
			this.pSummary.Visible = false;
			// 
			// ubCloseAlter
			// 
			this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubCloseAlter.BorderCorner = 0;
			this.ubCloseAlter.BorderWidth = 0;
			this.ubCloseAlter.Font = new Font("Marlett", 9F);
			this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
			this.ubCloseAlter.Location = new Point(1086, 6);
			this.ubCloseAlter.Name = "ubCloseAlter";
			this.ubCloseAlter.Offset = new Point(1, 0);
			this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubCloseAlter.Size = new Size(16, 16);
			this.ubCloseAlter.TabIndex = 2;
			this.ubCloseAlter.TabStop = false;
			this.ubCloseAlter.Text = "r";
			this.ubCloseAlter.Click += new System.EventHandler(this.UbCloseAlter_Click);
			// 
			// ubMaximize
			// 
			this.ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.ubMaximize.BorderCorner = 0;
			this.ubMaximize.BorderWidth = 0;
			this.ubMaximize.Font = new Font("Marlett", 9F);
			this.ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
			this.ubMaximize.Location = new Point(1069, 6);
			this.ubMaximize.Name = "ubMaximize";
			this.ubMaximize.Offset = new Point(1, 0);
			this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubMaximize.Size = new Size(16, 16);
			this.ubMaximize.TabIndex = 1;
			this.ubMaximize.TabStop = false;
			this.ubMaximize.Text = "6";
			this.ubMaximize.Click += new System.EventHandler(this.UbMaximize_Click);
			// 
			// usTopMin
			// 
			this.usTopMin.Alignment = StringAlignment.Near;
			this.usTopMin.BorderColor = Color.White;
			this.usTopMin.BorderColorAlternative = Color.White;
			this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
			this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
			this.usTopMin.Location = new Point(5, 5);
			this.usTopMin.Margin = new Padding(0, 0, 0, 3);
			this.usTopMin.Name = "usTopMin";
			this.usTopMin.Offset = new Point(13, 0);
			this.usTopMin.Size = new Size(288, 17);
			this.usTopMin.TabIndex = 0;
			this.usTopMin.Text = "[00] Daldadex 3700-TEMP";
			this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
			// 
			// MeasModuleTEMPSubview
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.Controls.Add(this.pMain);
			this.Controls.Add(this.pSummary);
			this.Font = new Font("Segoe UI", 9F);
			this.Margin = new Padding(0, 0, 0, 10);
			this.Name = "MeasModuleTEMPSubview";
			this.Padding = new Padding(1);
			this.Size = new Size(1110, 178);
			this.pMain.ResumeLayout(false);
			this.usTitleCurrent.ResumeLayout(false);
			this.pSummary.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
