using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700N.Measure
{
    partial class MeasModuleRTDSubview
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
            this.pMain = new Panel();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleCurrent = new UserGroupPanel();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulTemperature1 = new UserLabelQuintuple();
            this.ulResistance1 = new UserLabelQuintuple();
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
            this.pMain.Size = new Size(1108, 137);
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
            this.usTopMax.Text = "[00] Daldadex 3700-RTD";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Controls.Add(this.ulTemperature1);
            this.usTitleCurrent.Controls.Add(this.ulResistance1);
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(10, 30);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(299, 97);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "RTD Channel";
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
            this.ulHeader1.ColCount = 3;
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
            this.ulHeader1.Size = new Size(281, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "RTD 1";
            this.ulHeader1.Text2 = "RTD 2";
            this.ulHeader1.Text3 = "RTD 3";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulTemperature1
            // 
            this.ulTemperature1.Alignment = StringAlignment.Far;
            this.ulTemperature1.AllowNarrowSetWidth = true;
            this.ulTemperature1.BackColor = Color.White;
            this.ulTemperature1.BackColor1 = Color.Empty;
            this.ulTemperature1.BackColor2 = Color.Empty;
            this.ulTemperature1.BackColor3 = Color.Empty;
            this.ulTemperature1.BackColor4 = Color.Empty;
            this.ulTemperature1.BackColor5 = Color.Empty;
            this.ulTemperature1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulTemperature1.ColCount = 3;
            this.ulTemperature1.ColHeaderWidth = 112;
            this.ulTemperature1.Font = new Font("Segoe UI", 9F);
            this.ulTemperature1.ForeColor1 = Color.Empty;
            this.ulTemperature1.ForeColor2 = Color.Empty;
            this.ulTemperature1.ForeColor3 = Color.Empty;
            this.ulTemperature1.ForeColor4 = Color.Empty;
            this.ulTemperature1.ForeColor5 = Color.Empty;
            this.ulTemperature1.Location = new Point(9, 67);
            this.ulTemperature1.Margin = new Padding(0);
            this.ulTemperature1.MaxRatio = 0.9F;
            this.ulTemperature1.Name = "ulTemperature1";
            this.ulTemperature1.Size = new Size(281, 20);
            this.ulTemperature1.TabIndex = 2;
            this.ulTemperature1.Text = "Temperature";
            this.ulTemperature1.Text1 = "";
            this.ulTemperature1.Text2 = "";
            this.ulTemperature1.Text3 = "";
            this.ulTemperature1.Text4 = "";
            this.ulTemperature1.Text5 = null;
            // 
            // ulResistance1
            // 
            this.ulResistance1.Alignment = StringAlignment.Far;
            this.ulResistance1.AllowNarrowSetWidth = true;
            this.ulResistance1.BackColor = Color.White;
            this.ulResistance1.BackColor1 = Color.Empty;
            this.ulResistance1.BackColor2 = Color.Empty;
            this.ulResistance1.BackColor3 = Color.Empty;
            this.ulResistance1.BackColor4 = Color.Empty;
            this.ulResistance1.BackColor5 = Color.Empty;
            this.ulResistance1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulResistance1.ColCount = 3;
            this.ulResistance1.ColHeaderWidth = 112;
            this.ulResistance1.Font = new Font("Segoe UI", 9F);
            this.ulResistance1.ForeColor1 = Color.Empty;
            this.ulResistance1.ForeColor2 = Color.Empty;
            this.ulResistance1.ForeColor3 = Color.Empty;
            this.ulResistance1.ForeColor4 = Color.Empty;
            this.ulResistance1.ForeColor5 = Color.Empty;
            this.ulResistance1.Location = new Point(9, 44);
            this.ulResistance1.Margin = new Padding(0);
            this.ulResistance1.MaxRatio = 0.9F;
            this.ulResistance1.Name = "ulResistance1";
            this.ulResistance1.Padding = new Padding(0, 0, 0, 3);
            this.ulResistance1.Size = new Size(281, 23);
            this.ulResistance1.TabIndex = 1;
            this.ulResistance1.Text = "Resistance [Ω]";
            this.ulResistance1.Text1 = "";
            this.ulResistance1.Text2 = "";
            this.ulResistance1.Text3 = "";
            this.ulResistance1.Text4 = "";
            this.ulResistance1.Text5 = null;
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
            this.usTopMin.Text = "[00] Daldadex 3700-RTD";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasModuleRTDSubview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleRTDSubview";
            this.Padding = new Padding(1);
            this.Size = new Size(1110, 179);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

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
        private UserLabelQuintuple ulTemperature1;
        private UserLabelQuintuple ulResistance1;
    }
}
