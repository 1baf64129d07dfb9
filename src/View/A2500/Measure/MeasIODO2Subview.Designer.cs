using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    public partial class MeasIODO2Subview
    {

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private UserButtonSide ubClose;
        private UserButtonSide ubMinimize;
        private UserMenuTitle usTopMax;
        private Panel pMain;
        private UserGroupPanel usTitleDO2;
        private UserLabelQuintuple ulHeader7;
        private UserLabelQuintuple ulHeader8;
        private UserLabelQuintuple ulDetail12;
        private UserLabelQuintuple ulDetail11;
        private UserLabelQuintuple ulDetail10;
        private UserLabelQuintuple ulDetail09;
        private UserLabelQuintuple ulDetail08;
        private UserLabelQuintuple ulDetail07;
        private UserLabelQuintuple ulHeader5;
        private UserLabelQuintuple ulD12;
        private UserLabelQuintuple ulD11;
        private UserLabelQuintuple ulD10;
        private UserLabelQuintuple ulD09;
        private UserLabelQuintuple ulD08;
        private UserLabelQuintuple ulD07;
        private UserLabelQuintuple ulHeader6;
        private Panel pSummary;
        private UserButtonSide ubCloseAlter;
        private UserButtonSide ubMaximize;
        private UserMenuTitle usTopMin;
        private UserGroupPanel usTitleDO2Alter;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintuple ulDetail06;
        private UserLabelQuintuple ulDetail05;
        private UserLabelQuintuple ulDetail04;
        private UserLabelQuintuple ulDetail03;
        private UserLabelQuintuple ulDetail02;
        private UserLabelQuintuple ulDetail01;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulD06;
        private UserLabelQuintuple ulD05;
        private UserLabelQuintuple ulD04;
        private UserLabelQuintuple ulD03;
        private UserLabelQuintuple ulD02;
        private UserLabelQuintuple ulD01;
        private UserLabelQuintuple ulHeader2;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            pMain = new Panel();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleDO2 = new UserGroupPanel();
            ulHeader3 = new UserLabelQuintuple();
            ulHeader4 = new UserLabelQuintuple();
            ulDetail06 = new UserLabelQuintuple();
            ulDetail05 = new UserLabelQuintuple();
            ulDetail04 = new UserLabelQuintuple();
            ulDetail03 = new UserLabelQuintuple();
            ulDetail02 = new UserLabelQuintuple();
            ulDetail01 = new UserLabelQuintuple();
            ulHeader1 = new UserLabelQuintuple();
            ulD06 = new UserLabelQuintuple();
            ulD05 = new UserLabelQuintuple();
            ulD04 = new UserLabelQuintuple();
            ulD03 = new UserLabelQuintuple();
            ulD02 = new UserLabelQuintuple();
            ulD01 = new UserLabelQuintuple();
            ulHeader2 = new UserLabelQuintuple();
            pSummary = new Panel();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            usTitleDO2Alter = new UserGroupPanel();
            ulHeader7 = new UserLabelQuintuple();
            ulHeader8 = new UserLabelQuintuple();
            ulDetail12 = new UserLabelQuintuple();
            ulDetail11 = new UserLabelQuintuple();
            ulDetail10 = new UserLabelQuintuple();
            ulDetail09 = new UserLabelQuintuple();
            ulDetail08 = new UserLabelQuintuple();
            ulDetail07 = new UserLabelQuintuple();
            ulHeader5 = new UserLabelQuintuple();
            ulD12 = new UserLabelQuintuple();
            ulD11 = new UserLabelQuintuple();
            ulD10 = new UserLabelQuintuple();
            ulD09 = new UserLabelQuintuple();
            ulD08 = new UserLabelQuintuple();
            ulD07 = new UserLabelQuintuple();
            ulHeader6 = new UserLabelQuintuple();
            pMain.SuspendLayout();
            usTitleDO2.SuspendLayout();
            pSummary.SuspendLayout();
            usTitleDO2Alter.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = System.Drawing.Color.White;
            pMain.Controls.Add(usTitleDO2Alter);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleDO2);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pMain.Location = new System.Drawing.Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new System.Drawing.Size(862, 237);
            pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubClose.Location = new System.Drawing.Point(840, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new System.Drawing.Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            // 
            // ubMinimize
            // 
            ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMinimize.BorderCorner = 0;
            ubMinimize.BorderWidth = 0;
            ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new System.Drawing.Point(823, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new System.Drawing.Point(1, 0);
            ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new System.Drawing.Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += UbMinimize_Click;
            // 
            // usTopMax
            // 
            usTopMax.Alignment = System.Drawing.StringAlignment.Near;
            usTopMax.BackColor = System.Drawing.Color.White;
            usTopMax.BorderColor = System.Drawing.Color.White;
            usTopMax.BorderColorAlternative = System.Drawing.Color.White;
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMax.Location = new System.Drawing.Point(5, 5);
            usTopMax.Margin = new Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new System.Drawing.Point(13, 0);
            usTopMax.Size = new System.Drawing.Size(852, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "Accura 2500IO-DO2";
            usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            // 
            // usTitleDO2
            // 
            usTitleDO2.Alignment = System.Drawing.StringAlignment.Near;
            usTitleDO2.Controls.Add(ulHeader3);
            usTitleDO2.Controls.Add(ulHeader4);
            usTitleDO2.Controls.Add(ulDetail06);
            usTitleDO2.Controls.Add(ulDetail05);
            usTitleDO2.Controls.Add(ulDetail04);
            usTitleDO2.Controls.Add(ulDetail03);
            usTitleDO2.Controls.Add(ulDetail02);
            usTitleDO2.Controls.Add(ulDetail01);
            usTitleDO2.Controls.Add(ulHeader1);
            usTitleDO2.Controls.Add(ulD06);
            usTitleDO2.Controls.Add(ulD05);
            usTitleDO2.Controls.Add(ulD04);
            usTitleDO2.Controls.Add(ulD03);
            usTitleDO2.Controls.Add(ulD02);
            usTitleDO2.Controls.Add(ulD01);
            usTitleDO2.Controls.Add(ulHeader2);
            usTitleDO2.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDO2.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleDO2.Location = new System.Drawing.Point(10, 30);
            usTitleDO2.Margin = new Padding(5);
            usTitleDO2.Name = "usTitleDO2";
            usTitleDO2.Padding = new Padding(9, 7, 5, 0);
            usTitleDO2.Size = new System.Drawing.Size(416, 197);
            usTitleDO2.TabIndex = 3;
            usTitleDO2.Title = "Digital Output (1-6)";
            // 
            // ulHeader3
            // 
            ulHeader3.AllowNarrowSetWidth = true;
            ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor2 = System.Drawing.Color.Empty;
            ulHeader3.BackColor3 = System.Drawing.Color.Empty;
            ulHeader3.BackColor4 = System.Drawing.Color.Empty;
            ulHeader3.BackColor5 = System.Drawing.Color.Empty;
            ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader3.ColCount = 1;
            ulHeader3.ColHeaderWidth = 0;
            ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader3.Location = new System.Drawing.Point(270, 33);
            ulHeader3.Margin = new Padding(10, 4, 0, 1);
            ulHeader3.Name = "ulHeader3";
            ulHeader3.Size = new System.Drawing.Size(66, 10);
            ulHeader3.TabIndex = 21;
            ulHeader3.Text1 = "Remaining";
            ulHeader3.Text2 = "";
            ulHeader3.Text3 = "";
            ulHeader3.Text4 = "";
            ulHeader3.Text5 = "";
            // 
            // ulHeader4
            // 
            ulHeader4.AllowNarrowSetWidth = true;
            ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor2 = System.Drawing.Color.Empty;
            ulHeader4.BackColor3 = System.Drawing.Color.Empty;
            ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader4.ColCount = 1;
            ulHeader4.ColHeaderWidth = 0;
            ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader4.Location = new System.Drawing.Point(270, 43);
            ulHeader4.Margin = new Padding(10, 4, 0, 1);
            ulHeader4.Name = "ulHeader4";
            ulHeader4.Size = new System.Drawing.Size(66, 10);
            ulHeader4.TabIndex = 22;
            ulHeader4.Text1 = "Time";
            ulHeader4.Text2 = "";
            ulHeader4.Text3 = "";
            ulHeader4.Text4 = "";
            ulHeader4.Text5 = "";
            // 
            // ulDetail06
            // 
            ulDetail06.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail06.AllowNarrowSetWidth = true;
            ulDetail06.BackColor = System.Drawing.Color.White;
            ulDetail06.BackColor1 = System.Drawing.Color.Empty;
            ulDetail06.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail06.BackColor3 = System.Drawing.Color.Empty;
            ulDetail06.BackColor4 = System.Drawing.Color.Empty;
            ulDetail06.BackColor5 = System.Drawing.Color.Empty;
            ulDetail06.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail06.ColCount = 1;
            ulDetail06.ColHeaderWidth = 0;
            ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail06.Location = new System.Drawing.Point(270, 168);
            ulDetail06.Margin = new Padding(0);
            ulDetail06.MaxRatio = 0.9F;
            ulDetail06.Name = "ulDetail06";
            ulDetail06.Padding = new Padding(0, 0, 0, 3);
            ulDetail06.Size = new System.Drawing.Size(66, 23);
            ulDetail06.TabIndex = 28;
            ulDetail06.Text1 = "";
            ulDetail06.Text2 = "";
            ulDetail06.Text3 = "";
            ulDetail06.Text4 = "";
            ulDetail06.Text5 = null;
            // 
            // ulDetail05
            // 
            ulDetail05.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail05.AllowNarrowSetWidth = true;
            ulDetail05.BackColor = System.Drawing.Color.White;
            ulDetail05.BackColor1 = System.Drawing.Color.Empty;
            ulDetail05.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail05.BackColor3 = System.Drawing.Color.Empty;
            ulDetail05.BackColor4 = System.Drawing.Color.Empty;
            ulDetail05.BackColor5 = System.Drawing.Color.Empty;
            ulDetail05.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail05.ColCount = 1;
            ulDetail05.ColHeaderWidth = 0;
            ulDetail05.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail05.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail05.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail05.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail05.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail05.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail05.Location = new System.Drawing.Point(270, 145);
            ulDetail05.Margin = new Padding(0);
            ulDetail05.MaxRatio = 0.9F;
            ulDetail05.Name = "ulDetail05";
            ulDetail05.Padding = new Padding(0, 0, 0, 3);
            ulDetail05.Size = new System.Drawing.Size(66, 23);
            ulDetail05.TabIndex = 27;
            ulDetail05.Text1 = "";
            ulDetail05.Text2 = "";
            ulDetail05.Text3 = "";
            ulDetail05.Text4 = "";
            ulDetail05.Text5 = null;
            // 
            // ulDetail04
            // 
            ulDetail04.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail04.AllowNarrowSetWidth = true;
            ulDetail04.BackColor = System.Drawing.Color.White;
            ulDetail04.BackColor1 = System.Drawing.Color.Empty;
            ulDetail04.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail04.BackColor3 = System.Drawing.Color.Empty;
            ulDetail04.BackColor4 = System.Drawing.Color.Empty;
            ulDetail04.BackColor5 = System.Drawing.Color.Empty;
            ulDetail04.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail04.ColCount = 1;
            ulDetail04.ColHeaderWidth = 0;
            ulDetail04.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail04.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail04.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail04.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail04.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail04.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail04.Location = new System.Drawing.Point(270, 122);
            ulDetail04.Margin = new Padding(0);
            ulDetail04.MaxRatio = 0.9F;
            ulDetail04.Name = "ulDetail04";
            ulDetail04.Padding = new Padding(0, 0, 0, 3);
            ulDetail04.Size = new System.Drawing.Size(66, 23);
            ulDetail04.TabIndex = 26;
            ulDetail04.Text1 = "";
            ulDetail04.Text2 = "";
            ulDetail04.Text3 = "";
            ulDetail04.Text4 = "";
            ulDetail04.Text5 = null;
            // 
            // ulDetail03
            // 
            ulDetail03.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail03.AllowNarrowSetWidth = true;
            ulDetail03.BackColor = System.Drawing.Color.White;
            ulDetail03.BackColor1 = System.Drawing.Color.Empty;
            ulDetail03.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail03.BackColor3 = System.Drawing.Color.Empty;
            ulDetail03.BackColor4 = System.Drawing.Color.Empty;
            ulDetail03.BackColor5 = System.Drawing.Color.Empty;
            ulDetail03.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail03.ColCount = 1;
            ulDetail03.ColHeaderWidth = 0;
            ulDetail03.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail03.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail03.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail03.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail03.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail03.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail03.Location = new System.Drawing.Point(270, 99);
            ulDetail03.Margin = new Padding(0);
            ulDetail03.MaxRatio = 0.9F;
            ulDetail03.Name = "ulDetail03";
            ulDetail03.Padding = new Padding(0, 0, 0, 3);
            ulDetail03.Size = new System.Drawing.Size(66, 23);
            ulDetail03.TabIndex = 25;
            ulDetail03.Text1 = "";
            ulDetail03.Text2 = "";
            ulDetail03.Text3 = "";
            ulDetail03.Text4 = "";
            ulDetail03.Text5 = null;
            // 
            // ulDetail02
            // 
            ulDetail02.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail02.AllowNarrowSetWidth = true;
            ulDetail02.BackColor = System.Drawing.Color.White;
            ulDetail02.BackColor1 = System.Drawing.Color.Empty;
            ulDetail02.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail02.BackColor3 = System.Drawing.Color.Empty;
            ulDetail02.BackColor4 = System.Drawing.Color.Empty;
            ulDetail02.BackColor5 = System.Drawing.Color.Empty;
            ulDetail02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail02.ColCount = 1;
            ulDetail02.ColHeaderWidth = 0;
            ulDetail02.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail02.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail02.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail02.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail02.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail02.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail02.Location = new System.Drawing.Point(270, 76);
            ulDetail02.Margin = new Padding(0);
            ulDetail02.MaxRatio = 0.9F;
            ulDetail02.Name = "ulDetail02";
            ulDetail02.Padding = new Padding(0, 0, 0, 3);
            ulDetail02.Size = new System.Drawing.Size(66, 23);
            ulDetail02.TabIndex = 24;
            ulDetail02.Text1 = "";
            ulDetail02.Text2 = "";
            ulDetail02.Text3 = "";
            ulDetail02.Text4 = "";
            ulDetail02.Text5 = null;
            // 
            // ulDetail01
            // 
            ulDetail01.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail01.AllowNarrowSetWidth = true;
            ulDetail01.BackColor = System.Drawing.Color.White;
            ulDetail01.BackColor1 = System.Drawing.Color.Empty;
            ulDetail01.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail01.BackColor3 = System.Drawing.Color.Empty;
            ulDetail01.BackColor4 = System.Drawing.Color.Empty;
            ulDetail01.BackColor5 = System.Drawing.Color.Empty;
            ulDetail01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail01.ColCount = 1;
            ulDetail01.ColHeaderWidth = 0;
            ulDetail01.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail01.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail01.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail01.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail01.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail01.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail01.Location = new System.Drawing.Point(270, 53);
            ulDetail01.Margin = new Padding(0);
            ulDetail01.MaxRatio = 0.9F;
            ulDetail01.Name = "ulDetail01";
            ulDetail01.Padding = new Padding(0, 0, 0, 3);
            ulDetail01.Size = new System.Drawing.Size(66, 23);
            ulDetail01.TabIndex = 23;
            ulDetail01.Text1 = "";
            ulDetail01.Text2 = "";
            ulDetail01.Text3 = "";
            ulDetail01.Text4 = "";
            ulDetail01.Text5 = null;
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 3;
            ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader1.Location = new System.Drawing.Point(9, 33);
            ulHeader1.Margin = new Padding(10, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.Size = new System.Drawing.Size(254, 10);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "Logical";
            ulHeader1.Text2 = "Physical";
            ulHeader1.Text3 = "Number";
            ulHeader1.Text4 = "";
            ulHeader1.Text5 = "";
            // 
            // ulD06
            // 
            ulD06.Alignment = System.Drawing.StringAlignment.Far;
            ulD06.AllowNarrowSetWidth = true;
            ulD06.BackColor = System.Drawing.Color.White;
            ulD06.BackColor1 = System.Drawing.Color.Empty;
            ulD06.BackColor2 = System.Drawing.Color.Empty;
            ulD06.BackColor3 = System.Drawing.Color.Empty;
            ulD06.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD06.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD06.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD06.ColCount = 3;
            ulD06.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD06.ForeColor1 = System.Drawing.Color.Empty;
            ulD06.ForeColor2 = System.Drawing.Color.Empty;
            ulD06.ForeColor3 = System.Drawing.Color.Empty;
            ulD06.ForeColor4 = System.Drawing.Color.Empty;
            ulD06.ForeColor5 = System.Drawing.Color.Empty;
            ulD06.Location = new System.Drawing.Point(9, 168);
            ulD06.Margin = new Padding(0);
            ulD06.MaxRatio = 0.9F;
            ulD06.Name = "ulD06";
            ulD06.Padding = new Padding(0, 0, 0, 3);
            ulD06.Size = new System.Drawing.Size(254, 23);
            ulD06.TabIndex = 7;
            ulD06.Text = "DO.6";
            ulD06.Text1 = "";
            ulD06.Text2 = "";
            ulD06.Text3 = "";
            ulD06.Text4 = "";
            ulD06.Text5 = null;
            // 
            // ulD05
            // 
            ulD05.Alignment = System.Drawing.StringAlignment.Far;
            ulD05.AllowNarrowSetWidth = true;
            ulD05.BackColor = System.Drawing.Color.White;
            ulD05.BackColor1 = System.Drawing.Color.Empty;
            ulD05.BackColor2 = System.Drawing.Color.Empty;
            ulD05.BackColor3 = System.Drawing.Color.Empty;
            ulD05.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD05.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD05.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD05.ColCount = 3;
            ulD05.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD05.ForeColor1 = System.Drawing.Color.Empty;
            ulD05.ForeColor2 = System.Drawing.Color.Empty;
            ulD05.ForeColor3 = System.Drawing.Color.Empty;
            ulD05.ForeColor4 = System.Drawing.Color.Empty;
            ulD05.ForeColor5 = System.Drawing.Color.Empty;
            ulD05.Location = new System.Drawing.Point(9, 145);
            ulD05.Margin = new Padding(0);
            ulD05.MaxRatio = 0.9F;
            ulD05.Name = "ulD05";
            ulD05.Padding = new Padding(0, 0, 0, 3);
            ulD05.Size = new System.Drawing.Size(254, 23);
            ulD05.TabIndex = 6;
            ulD05.Text = "DO.5";
            ulD05.Text1 = "";
            ulD05.Text2 = "";
            ulD05.Text3 = "";
            ulD05.Text4 = "";
            ulD05.Text5 = null;
            // 
            // ulD04
            // 
            ulD04.Alignment = System.Drawing.StringAlignment.Far;
            ulD04.AllowNarrowSetWidth = true;
            ulD04.BackColor = System.Drawing.Color.White;
            ulD04.BackColor1 = System.Drawing.Color.Empty;
            ulD04.BackColor2 = System.Drawing.Color.Empty;
            ulD04.BackColor3 = System.Drawing.Color.Empty;
            ulD04.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD04.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD04.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD04.ColCount = 3;
            ulD04.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD04.ForeColor1 = System.Drawing.Color.Empty;
            ulD04.ForeColor2 = System.Drawing.Color.Empty;
            ulD04.ForeColor3 = System.Drawing.Color.Empty;
            ulD04.ForeColor4 = System.Drawing.Color.Empty;
            ulD04.ForeColor5 = System.Drawing.Color.Empty;
            ulD04.Location = new System.Drawing.Point(9, 122);
            ulD04.Margin = new Padding(0);
            ulD04.MaxRatio = 0.9F;
            ulD04.Name = "ulD04";
            ulD04.Padding = new Padding(0, 0, 0, 3);
            ulD04.Size = new System.Drawing.Size(254, 23);
            ulD04.TabIndex = 5;
            ulD04.Text = "DO.4";
            ulD04.Text1 = "";
            ulD04.Text2 = "";
            ulD04.Text3 = "";
            ulD04.Text4 = "";
            ulD04.Text5 = null;
            // 
            // ulD03
            // 
            ulD03.Alignment = System.Drawing.StringAlignment.Far;
            ulD03.AllowNarrowSetWidth = true;
            ulD03.BackColor = System.Drawing.Color.White;
            ulD03.BackColor1 = System.Drawing.Color.Empty;
            ulD03.BackColor2 = System.Drawing.Color.Empty;
            ulD03.BackColor3 = System.Drawing.Color.Empty;
            ulD03.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD03.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD03.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD03.ColCount = 3;
            ulD03.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD03.ForeColor1 = System.Drawing.Color.Empty;
            ulD03.ForeColor2 = System.Drawing.Color.Empty;
            ulD03.ForeColor3 = System.Drawing.Color.Empty;
            ulD03.ForeColor4 = System.Drawing.Color.Empty;
            ulD03.ForeColor5 = System.Drawing.Color.Empty;
            ulD03.Location = new System.Drawing.Point(9, 99);
            ulD03.Margin = new Padding(0);
            ulD03.MaxRatio = 0.9F;
            ulD03.Name = "ulD03";
            ulD03.Padding = new Padding(0, 0, 0, 3);
            ulD03.Size = new System.Drawing.Size(254, 23);
            ulD03.TabIndex = 4;
            ulD03.Text = "DO.3";
            ulD03.Text1 = "";
            ulD03.Text2 = "";
            ulD03.Text3 = "";
            ulD03.Text4 = "";
            ulD03.Text5 = null;
            // 
            // ulD02
            // 
            ulD02.Alignment = System.Drawing.StringAlignment.Far;
            ulD02.AllowNarrowSetWidth = true;
            ulD02.BackColor = System.Drawing.Color.White;
            ulD02.BackColor1 = System.Drawing.Color.Empty;
            ulD02.BackColor2 = System.Drawing.Color.Empty;
            ulD02.BackColor3 = System.Drawing.Color.Empty;
            ulD02.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD02.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD02.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD02.ColCount = 3;
            ulD02.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD02.ForeColor1 = System.Drawing.Color.Empty;
            ulD02.ForeColor2 = System.Drawing.Color.Empty;
            ulD02.ForeColor3 = System.Drawing.Color.Empty;
            ulD02.ForeColor4 = System.Drawing.Color.Empty;
            ulD02.ForeColor5 = System.Drawing.Color.Empty;
            ulD02.Location = new System.Drawing.Point(9, 76);
            ulD02.Margin = new Padding(0);
            ulD02.MaxRatio = 0.9F;
            ulD02.Name = "ulD02";
            ulD02.Padding = new Padding(0, 0, 0, 3);
            ulD02.Size = new System.Drawing.Size(254, 23);
            ulD02.TabIndex = 3;
            ulD02.Text = "DO.2";
            ulD02.Text1 = "";
            ulD02.Text2 = "";
            ulD02.Text3 = "";
            ulD02.Text4 = "";
            ulD02.Text5 = null;
            // 
            // ulD01
            // 
            ulD01.Alignment = System.Drawing.StringAlignment.Far;
            ulD01.AllowNarrowSetWidth = true;
            ulD01.BackColor = System.Drawing.Color.White;
            ulD01.BackColor1 = System.Drawing.Color.Empty;
            ulD01.BackColor2 = System.Drawing.Color.Empty;
            ulD01.BackColor3 = System.Drawing.Color.Empty;
            ulD01.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD01.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD01.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD01.ColCount = 3;
            ulD01.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD01.ForeColor1 = System.Drawing.Color.Empty;
            ulD01.ForeColor2 = System.Drawing.Color.Empty;
            ulD01.ForeColor3 = System.Drawing.Color.Empty;
            ulD01.ForeColor4 = System.Drawing.Color.Empty;
            ulD01.ForeColor5 = System.Drawing.Color.Empty;
            ulD01.Location = new System.Drawing.Point(9, 53);
            ulD01.Margin = new Padding(0);
            ulD01.MaxRatio = 0.9F;
            ulD01.Name = "ulD01";
            ulD01.Padding = new Padding(0, 0, 0, 3);
            ulD01.Size = new System.Drawing.Size(254, 23);
            ulD01.TabIndex = 2;
            ulD01.Text = "DO.1";
            ulD01.Text1 = "";
            ulD01.Text2 = "";
            ulD01.Text3 = "";
            ulD01.Text4 = "";
            ulD01.Text5 = null;
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 3;
            ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader2.Location = new System.Drawing.Point(9, 43);
            ulHeader2.Margin = new Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.Size = new System.Drawing.Size(254, 10);
            ulHeader2.TabIndex = 1;
            ulHeader2.Text1 = "State";
            ulHeader2.Text2 = "State";
            ulHeader2.Text3 = "of Pulse";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = "";
            // 
            // pSummary
            // 
            pSummary.BackColor = System.Drawing.Color.White;
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Dock = DockStyle.Top;
            pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pSummary.Location = new System.Drawing.Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new Padding(5);
            pSummary.Size = new System.Drawing.Size(862, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            ubCloseAlter.TabIndex = 2;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += UbCloseAlter_Click;
            // 
            // ubMaximize
            // 
            ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMaximize.BorderCorner = 0;
            ubMaximize.BorderWidth = 0;
            ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new System.Drawing.Point(823, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new System.Drawing.Point(1, 0);
            ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new System.Drawing.Size(16, 16);
            ubMaximize.TabIndex = 1;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += UbMaximize_Click;
            // 
            // usTopMin
            // 
            usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            usTopMin.BackColor = System.Drawing.Color.White;
            usTopMin.BorderColor = System.Drawing.Color.White;
            usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMin.Location = new System.Drawing.Point(5, 5);
            usTopMin.Margin = new Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new System.Drawing.Point(13, 0);
            usTopMin.Size = new System.Drawing.Size(276, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "Accura 2500IO-DO2";
            usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
            // 
            // usTitleDO2Alter
            // 
            usTitleDO2Alter.Alignment = System.Drawing.StringAlignment.Near;
            usTitleDO2Alter.Controls.Add(ulHeader7);
            usTitleDO2Alter.Controls.Add(ulHeader8);
            usTitleDO2Alter.Controls.Add(ulDetail12);
            usTitleDO2Alter.Controls.Add(ulDetail11);
            usTitleDO2Alter.Controls.Add(ulDetail10);
            usTitleDO2Alter.Controls.Add(ulDetail09);
            usTitleDO2Alter.Controls.Add(ulDetail08);
            usTitleDO2Alter.Controls.Add(ulDetail07);
            usTitleDO2Alter.Controls.Add(ulHeader5);
            usTitleDO2Alter.Controls.Add(ulD12);
            usTitleDO2Alter.Controls.Add(ulD11);
            usTitleDO2Alter.Controls.Add(ulD10);
            usTitleDO2Alter.Controls.Add(ulD09);
            usTitleDO2Alter.Controls.Add(ulD08);
            usTitleDO2Alter.Controls.Add(ulD07);
            usTitleDO2Alter.Controls.Add(ulHeader6);
            usTitleDO2Alter.Font = new System.Drawing.Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDO2Alter.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleDO2Alter.Location = new System.Drawing.Point(436, 30);
            usTitleDO2Alter.Margin = new Padding(5);
            usTitleDO2Alter.Name = "usTitleDO2Alter";
            usTitleDO2Alter.Padding = new Padding(9, 7, 5, 0);
            usTitleDO2Alter.Size = new System.Drawing.Size(416, 197);
            usTitleDO2Alter.TabIndex = 4;
            usTitleDO2Alter.Title = "Digital Output (7-12)";
            // 
            // ulHeader7
            // 
            ulHeader7.AllowNarrowSetWidth = true;
            ulHeader7.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor2 = System.Drawing.Color.Empty;
            ulHeader7.BackColor3 = System.Drawing.Color.Empty;
            ulHeader7.BackColor4 = System.Drawing.Color.Empty;
            ulHeader7.BackColor5 = System.Drawing.Color.Empty;
            ulHeader7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader7.ColCount = 1;
            ulHeader7.ColHeaderWidth = 0;
            ulHeader7.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader7.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader7.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader7.Location = new System.Drawing.Point(270, 33);
            ulHeader7.Margin = new Padding(10, 4, 0, 1);
            ulHeader7.Name = "ulHeader7";
            ulHeader7.Size = new System.Drawing.Size(66, 10);
            ulHeader7.TabIndex = 21;
            ulHeader7.Text1 = "Remaining";
            ulHeader7.Text2 = "";
            ulHeader7.Text3 = "";
            ulHeader7.Text4 = "";
            ulHeader7.Text5 = "";
            // 
            // ulHeader8
            // 
            ulHeader8.AllowNarrowSetWidth = true;
            ulHeader8.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor2 = System.Drawing.Color.Empty;
            ulHeader8.BackColor3 = System.Drawing.Color.Empty;
            ulHeader8.BackColor4 = System.Drawing.Color.Empty;
            ulHeader8.BackColor5 = System.Drawing.Color.Empty;
            ulHeader8.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader8.ColCount = 1;
            ulHeader8.ColHeaderWidth = 0;
            ulHeader8.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader8.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader8.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader8.Location = new System.Drawing.Point(270, 43);
            ulHeader8.Margin = new Padding(10, 4, 0, 1);
            ulHeader8.Name = "ulHeader8";
            ulHeader8.Size = new System.Drawing.Size(66, 10);
            ulHeader8.TabIndex = 22;
            ulHeader8.Text1 = "Time";
            ulHeader8.Text2 = "";
            ulHeader8.Text3 = "";
            ulHeader8.Text4 = "";
            ulHeader8.Text5 = "";
            // 
            // ulDetail12
            // 
            ulDetail12.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail12.AllowNarrowSetWidth = true;
            ulDetail12.BackColor = System.Drawing.Color.White;
            ulDetail12.BackColor1 = System.Drawing.Color.Empty;
            ulDetail12.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail12.BackColor3 = System.Drawing.Color.Empty;
            ulDetail12.BackColor4 = System.Drawing.Color.Empty;
            ulDetail12.BackColor5 = System.Drawing.Color.Empty;
            ulDetail12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail12.ColCount = 1;
            ulDetail12.ColHeaderWidth = 0;
            ulDetail12.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail12.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail12.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail12.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail12.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail12.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail12.Location = new System.Drawing.Point(270, 168);
            ulDetail12.Margin = new Padding(0);
            ulDetail12.MaxRatio = 0.9F;
            ulDetail12.Name = "ulDetail12";
            ulDetail12.Padding = new Padding(0, 0, 0, 3);
            ulDetail12.Size = new System.Drawing.Size(66, 23);
            ulDetail12.TabIndex = 28;
            ulDetail12.Text1 = "";
            ulDetail12.Text2 = "";
            ulDetail12.Text3 = "";
            ulDetail12.Text4 = "";
            ulDetail12.Text5 = null;
            // 
            // ulDetail11
            // 
            ulDetail11.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail11.AllowNarrowSetWidth = true;
            ulDetail11.BackColor = System.Drawing.Color.White;
            ulDetail11.BackColor1 = System.Drawing.Color.Empty;
            ulDetail11.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail11.BackColor3 = System.Drawing.Color.Empty;
            ulDetail11.BackColor4 = System.Drawing.Color.Empty;
            ulDetail11.BackColor5 = System.Drawing.Color.Empty;
            ulDetail11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail11.ColCount = 1;
            ulDetail11.ColHeaderWidth = 0;
            ulDetail11.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail11.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail11.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail11.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail11.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail11.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail11.Location = new System.Drawing.Point(270, 145);
            ulDetail11.Margin = new Padding(0);
            ulDetail11.MaxRatio = 0.9F;
            ulDetail11.Name = "ulDetail11";
            ulDetail11.Padding = new Padding(0, 0, 0, 3);
            ulDetail11.Size = new System.Drawing.Size(66, 23);
            ulDetail11.TabIndex = 27;
            ulDetail11.Text1 = "";
            ulDetail11.Text2 = "";
            ulDetail11.Text3 = "";
            ulDetail11.Text4 = "";
            ulDetail11.Text5 = null;
            // 
            // ulDetail10
            // 
            ulDetail10.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail10.AllowNarrowSetWidth = true;
            ulDetail10.BackColor = System.Drawing.Color.White;
            ulDetail10.BackColor1 = System.Drawing.Color.Empty;
            ulDetail10.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail10.BackColor3 = System.Drawing.Color.Empty;
            ulDetail10.BackColor4 = System.Drawing.Color.Empty;
            ulDetail10.BackColor5 = System.Drawing.Color.Empty;
            ulDetail10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail10.ColCount = 1;
            ulDetail10.ColHeaderWidth = 0;
            ulDetail10.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail10.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail10.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail10.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail10.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail10.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail10.Location = new System.Drawing.Point(270, 122);
            ulDetail10.Margin = new Padding(0);
            ulDetail10.MaxRatio = 0.9F;
            ulDetail10.Name = "ulDetail10";
            ulDetail10.Padding = new Padding(0, 0, 0, 3);
            ulDetail10.Size = new System.Drawing.Size(66, 23);
            ulDetail10.TabIndex = 26;
            ulDetail10.Text1 = "";
            ulDetail10.Text2 = "";
            ulDetail10.Text3 = "";
            ulDetail10.Text4 = "";
            ulDetail10.Text5 = null;
            // 
            // ulDetail09
            // 
            ulDetail09.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail09.AllowNarrowSetWidth = true;
            ulDetail09.BackColor = System.Drawing.Color.White;
            ulDetail09.BackColor1 = System.Drawing.Color.Empty;
            ulDetail09.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail09.BackColor3 = System.Drawing.Color.Empty;
            ulDetail09.BackColor4 = System.Drawing.Color.Empty;
            ulDetail09.BackColor5 = System.Drawing.Color.Empty;
            ulDetail09.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail09.ColCount = 1;
            ulDetail09.ColHeaderWidth = 0;
            ulDetail09.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail09.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail09.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail09.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail09.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail09.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail09.Location = new System.Drawing.Point(270, 99);
            ulDetail09.Margin = new Padding(0);
            ulDetail09.MaxRatio = 0.9F;
            ulDetail09.Name = "ulDetail09";
            ulDetail09.Padding = new Padding(0, 0, 0, 3);
            ulDetail09.Size = new System.Drawing.Size(66, 23);
            ulDetail09.TabIndex = 25;
            ulDetail09.Text1 = "";
            ulDetail09.Text2 = "";
            ulDetail09.Text3 = "";
            ulDetail09.Text4 = "";
            ulDetail09.Text5 = null;
            // 
            // ulDetail08
            // 
            ulDetail08.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail08.AllowNarrowSetWidth = true;
            ulDetail08.BackColor = System.Drawing.Color.White;
            ulDetail08.BackColor1 = System.Drawing.Color.Empty;
            ulDetail08.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail08.BackColor3 = System.Drawing.Color.Empty;
            ulDetail08.BackColor4 = System.Drawing.Color.Empty;
            ulDetail08.BackColor5 = System.Drawing.Color.Empty;
            ulDetail08.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail08.ColCount = 1;
            ulDetail08.ColHeaderWidth = 0;
            ulDetail08.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail08.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail08.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail08.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail08.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail08.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail08.Location = new System.Drawing.Point(270, 76);
            ulDetail08.Margin = new Padding(0);
            ulDetail08.MaxRatio = 0.9F;
            ulDetail08.Name = "ulDetail08";
            ulDetail08.Padding = new Padding(0, 0, 0, 3);
            ulDetail08.Size = new System.Drawing.Size(66, 23);
            ulDetail08.TabIndex = 24;
            ulDetail08.Text1 = "";
            ulDetail08.Text2 = "";
            ulDetail08.Text3 = "";
            ulDetail08.Text4 = "";
            ulDetail08.Text5 = null;
            // 
            // ulDetail07
            // 
            ulDetail07.Alignment = System.Drawing.StringAlignment.Far;
            ulDetail07.AllowNarrowSetWidth = true;
            ulDetail07.BackColor = System.Drawing.Color.White;
            ulDetail07.BackColor1 = System.Drawing.Color.Empty;
            ulDetail07.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail07.BackColor3 = System.Drawing.Color.Empty;
            ulDetail07.BackColor4 = System.Drawing.Color.Empty;
            ulDetail07.BackColor5 = System.Drawing.Color.Empty;
            ulDetail07.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulDetail07.ColCount = 1;
            ulDetail07.ColHeaderWidth = 0;
            ulDetail07.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulDetail07.ForeColor1 = System.Drawing.Color.Empty;
            ulDetail07.ForeColor2 = System.Drawing.Color.Empty;
            ulDetail07.ForeColor3 = System.Drawing.Color.Empty;
            ulDetail07.ForeColor4 = System.Drawing.Color.Empty;
            ulDetail07.ForeColor5 = System.Drawing.Color.Empty;
            ulDetail07.Location = new System.Drawing.Point(270, 53);
            ulDetail07.Margin = new Padding(0);
            ulDetail07.MaxRatio = 0.9F;
            ulDetail07.Name = "ulDetail07";
            ulDetail07.Padding = new Padding(0, 0, 0, 3);
            ulDetail07.Size = new System.Drawing.Size(66, 23);
            ulDetail07.TabIndex = 23;
            ulDetail07.Text1 = "";
            ulDetail07.Text2 = "";
            ulDetail07.Text3 = "";
            ulDetail07.Text4 = "";
            ulDetail07.Text5 = null;
            // 
            // ulHeader5
            // 
            ulHeader5.AllowNarrowSetWidth = true;
            ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor4 = System.Drawing.Color.Empty;
            ulHeader5.BackColor5 = System.Drawing.Color.Empty;
            ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader5.ColCount = 3;
            ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader5.Location = new System.Drawing.Point(9, 33);
            ulHeader5.Margin = new Padding(10, 4, 0, 1);
            ulHeader5.Name = "ulHeader5";
            ulHeader5.Size = new System.Drawing.Size(254, 10);
            ulHeader5.TabIndex = 0;
            ulHeader5.Text1 = "Logical";
            ulHeader5.Text2 = "Physical";
            ulHeader5.Text3 = "Number";
            ulHeader5.Text4 = "";
            ulHeader5.Text5 = "";
            // 
            // ulD12
            // 
            ulD12.Alignment = System.Drawing.StringAlignment.Far;
            ulD12.AllowNarrowSetWidth = true;
            ulD12.BackColor = System.Drawing.Color.White;
            ulD12.BackColor1 = System.Drawing.Color.Empty;
            ulD12.BackColor2 = System.Drawing.Color.Empty;
            ulD12.BackColor3 = System.Drawing.Color.Empty;
            ulD12.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD12.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD12.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD12.ColCount = 3;
            ulD12.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD12.ForeColor1 = System.Drawing.Color.Empty;
            ulD12.ForeColor2 = System.Drawing.Color.Empty;
            ulD12.ForeColor3 = System.Drawing.Color.Empty;
            ulD12.ForeColor4 = System.Drawing.Color.Empty;
            ulD12.ForeColor5 = System.Drawing.Color.Empty;
            ulD12.Location = new System.Drawing.Point(9, 168);
            ulD12.Margin = new Padding(0);
            ulD12.MaxRatio = 0.9F;
            ulD12.Name = "ulD12";
            ulD12.Padding = new Padding(0, 0, 0, 3);
            ulD12.Size = new System.Drawing.Size(254, 23);
            ulD12.TabIndex = 7;
            ulD12.Text = "DO.12";
            ulD12.Text1 = "";
            ulD12.Text2 = "";
            ulD12.Text3 = "";
            ulD12.Text4 = "";
            ulD12.Text5 = null;
            // 
            // ulD11
            // 
            ulD11.Alignment = System.Drawing.StringAlignment.Far;
            ulD11.AllowNarrowSetWidth = true;
            ulD11.BackColor = System.Drawing.Color.White;
            ulD11.BackColor1 = System.Drawing.Color.Empty;
            ulD11.BackColor2 = System.Drawing.Color.Empty;
            ulD11.BackColor3 = System.Drawing.Color.Empty;
            ulD11.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD11.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD11.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD11.ColCount = 3;
            ulD11.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD11.ForeColor1 = System.Drawing.Color.Empty;
            ulD11.ForeColor2 = System.Drawing.Color.Empty;
            ulD11.ForeColor3 = System.Drawing.Color.Empty;
            ulD11.ForeColor4 = System.Drawing.Color.Empty;
            ulD11.ForeColor5 = System.Drawing.Color.Empty;
            ulD11.Location = new System.Drawing.Point(9, 145);
            ulD11.Margin = new Padding(0);
            ulD11.MaxRatio = 0.9F;
            ulD11.Name = "ulD11";
            ulD11.Padding = new Padding(0, 0, 0, 3);
            ulD11.Size = new System.Drawing.Size(254, 23);
            ulD11.TabIndex = 6;
            ulD11.Text = "DO.11";
            ulD11.Text1 = "";
            ulD11.Text2 = "";
            ulD11.Text3 = "";
            ulD11.Text4 = "";
            ulD11.Text5 = null;
            // 
            // ulD10
            // 
            ulD10.Alignment = System.Drawing.StringAlignment.Far;
            ulD10.AllowNarrowSetWidth = true;
            ulD10.BackColor = System.Drawing.Color.White;
            ulD10.BackColor1 = System.Drawing.Color.Empty;
            ulD10.BackColor2 = System.Drawing.Color.Empty;
            ulD10.BackColor3 = System.Drawing.Color.Empty;
            ulD10.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD10.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD10.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD10.ColCount = 3;
            ulD10.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD10.ForeColor1 = System.Drawing.Color.Empty;
            ulD10.ForeColor2 = System.Drawing.Color.Empty;
            ulD10.ForeColor3 = System.Drawing.Color.Empty;
            ulD10.ForeColor4 = System.Drawing.Color.Empty;
            ulD10.ForeColor5 = System.Drawing.Color.Empty;
            ulD10.Location = new System.Drawing.Point(9, 122);
            ulD10.Margin = new Padding(0);
            ulD10.MaxRatio = 0.9F;
            ulD10.Name = "ulD10";
            ulD10.Padding = new Padding(0, 0, 0, 3);
            ulD10.Size = new System.Drawing.Size(254, 23);
            ulD10.TabIndex = 5;
            ulD10.Text = "DO.10";
            ulD10.Text1 = "";
            ulD10.Text2 = "";
            ulD10.Text3 = "";
            ulD10.Text4 = "";
            ulD10.Text5 = null;
            // 
            // ulD09
            // 
            ulD09.Alignment = System.Drawing.StringAlignment.Far;
            ulD09.AllowNarrowSetWidth = true;
            ulD09.BackColor = System.Drawing.Color.White;
            ulD09.BackColor1 = System.Drawing.Color.Empty;
            ulD09.BackColor2 = System.Drawing.Color.Empty;
            ulD09.BackColor3 = System.Drawing.Color.Empty;
            ulD09.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD09.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD09.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD09.ColCount = 3;
            ulD09.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD09.ForeColor1 = System.Drawing.Color.Empty;
            ulD09.ForeColor2 = System.Drawing.Color.Empty;
            ulD09.ForeColor3 = System.Drawing.Color.Empty;
            ulD09.ForeColor4 = System.Drawing.Color.Empty;
            ulD09.ForeColor5 = System.Drawing.Color.Empty;
            ulD09.Location = new System.Drawing.Point(9, 99);
            ulD09.Margin = new Padding(0);
            ulD09.MaxRatio = 0.9F;
            ulD09.Name = "ulD09";
            ulD09.Padding = new Padding(0, 0, 0, 3);
            ulD09.Size = new System.Drawing.Size(254, 23);
            ulD09.TabIndex = 4;
            ulD09.Text = "DO.9";
            ulD09.Text1 = "";
            ulD09.Text2 = "";
            ulD09.Text3 = "";
            ulD09.Text4 = "";
            ulD09.Text5 = null;
            // 
            // ulD08
            // 
            ulD08.Alignment = System.Drawing.StringAlignment.Far;
            ulD08.AllowNarrowSetWidth = true;
            ulD08.BackColor = System.Drawing.Color.White;
            ulD08.BackColor1 = System.Drawing.Color.Empty;
            ulD08.BackColor2 = System.Drawing.Color.Empty;
            ulD08.BackColor3 = System.Drawing.Color.Empty;
            ulD08.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD08.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD08.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD08.ColCount = 3;
            ulD08.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD08.ForeColor1 = System.Drawing.Color.Empty;
            ulD08.ForeColor2 = System.Drawing.Color.Empty;
            ulD08.ForeColor3 = System.Drawing.Color.Empty;
            ulD08.ForeColor4 = System.Drawing.Color.Empty;
            ulD08.ForeColor5 = System.Drawing.Color.Empty;
            ulD08.Location = new System.Drawing.Point(9, 76);
            ulD08.Margin = new Padding(0);
            ulD08.MaxRatio = 0.9F;
            ulD08.Name = "ulD08";
            ulD08.Padding = new Padding(0, 0, 0, 3);
            ulD08.Size = new System.Drawing.Size(254, 23);
            ulD08.TabIndex = 3;
            ulD08.Text = "DO.8";
            ulD08.Text1 = "";
            ulD08.Text2 = "";
            ulD08.Text3 = "";
            ulD08.Text4 = "";
            ulD08.Text5 = null;
            // 
            // ulD07
            // 
            ulD07.Alignment = System.Drawing.StringAlignment.Far;
            ulD07.AllowNarrowSetWidth = true;
            ulD07.BackColor = System.Drawing.Color.White;
            ulD07.BackColor1 = System.Drawing.Color.Empty;
            ulD07.BackColor2 = System.Drawing.Color.Empty;
            ulD07.BackColor3 = System.Drawing.Color.Empty;
            ulD07.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD07.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            ulD07.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulD07.ColCount = 3;
            ulD07.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulD07.ForeColor1 = System.Drawing.Color.Empty;
            ulD07.ForeColor2 = System.Drawing.Color.Empty;
            ulD07.ForeColor3 = System.Drawing.Color.Empty;
            ulD07.ForeColor4 = System.Drawing.Color.Empty;
            ulD07.ForeColor5 = System.Drawing.Color.Empty;
            ulD07.Location = new System.Drawing.Point(9, 53);
            ulD07.Margin = new Padding(0);
            ulD07.MaxRatio = 0.9F;
            ulD07.Name = "ulD07";
            ulD07.Padding = new Padding(0, 0, 0, 3);
            ulD07.Size = new System.Drawing.Size(254, 23);
            ulD07.TabIndex = 2;
            ulD07.Text = "DO.7";
            ulD07.Text1 = "";
            ulD07.Text2 = "";
            ulD07.Text3 = "";
            ulD07.Text4 = "";
            ulD07.Text5 = null;
            // 
            // ulHeader6
            // 
            ulHeader6.AllowNarrowSetWidth = true;
            ulHeader6.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor4 = System.Drawing.Color.Empty;
            ulHeader6.BackColor5 = System.Drawing.Color.Empty;
            ulHeader6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader6.ColCount = 3;
            ulHeader6.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader6.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader6.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader6.Location = new System.Drawing.Point(9, 43);
            ulHeader6.Margin = new Padding(10, 4, 0, 1);
            ulHeader6.Name = "ulHeader6";
            ulHeader6.Size = new System.Drawing.Size(254, 10);
            ulHeader6.TabIndex = 1;
            ulHeader6.Text1 = "State";
            ulHeader6.Text2 = "State";
            ulHeader6.Text3 = "of Pulse";
            ulHeader6.Text4 = "";
            ulHeader6.Text5 = "";
            // 
            // MeasIODO2Subview
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasIODO2Subview";
            Padding = new Padding(1);
            Size = new System.Drawing.Size(864, 279);
            pMain.ResumeLayout(false);
            usTitleDO2.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            usTitleDO2Alter.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
