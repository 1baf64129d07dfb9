using System.ComponentModel;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasIODO1Subview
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleDO1 = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDetail01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD06 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD05 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD04 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD03 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD02 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulD01 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.usTitleDO1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleDO1);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 237);
            this.pMain.TabIndex = 1;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500IO-DO1";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleDO1
            // 
            this.usTitleDO1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO1.Controls.Add(this.ulHeader3);
            this.usTitleDO1.Controls.Add(this.ulHeader4);
            this.usTitleDO1.Controls.Add(this.ulDetail06);
            this.usTitleDO1.Controls.Add(this.ulDetail05);
            this.usTitleDO1.Controls.Add(this.ulDetail04);
            this.usTitleDO1.Controls.Add(this.ulDetail03);
            this.usTitleDO1.Controls.Add(this.ulDetail02);
            this.usTitleDO1.Controls.Add(this.ulDetail01);
            this.usTitleDO1.Controls.Add(this.ulHeader1);
            this.usTitleDO1.Controls.Add(this.ulD06);
            this.usTitleDO1.Controls.Add(this.ulD05);
            this.usTitleDO1.Controls.Add(this.ulD04);
            this.usTitleDO1.Controls.Add(this.ulD03);
            this.usTitleDO1.Controls.Add(this.ulD02);
            this.usTitleDO1.Controls.Add(this.ulD01);
            this.usTitleDO1.Controls.Add(this.ulHeader2);
            this.usTitleDO1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDO1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDO1.Location = new System.Drawing.Point(10, 30);
            this.usTitleDO1.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDO1.Name = "usTitleDO1";
            this.usTitleDO1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDO1.Size = new System.Drawing.Size(416, 197);
            this.usTitleDO1.TabIndex = 3;
            this.usTitleDO1.Title = "Digital Output";
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 1;
            this.ulHeader3.ColHeaderWidth = 0;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(270, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.Size = new System.Drawing.Size(66, 10);
            this.ulHeader3.TabIndex = 21;
            this.ulHeader3.Text1 = "Remaining";
            this.ulHeader3.Text2 = "";
            this.ulHeader3.Text3 = "";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader4.ColCount = 1;
            this.ulHeader4.ColHeaderWidth = 0;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(270, 43);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.Size = new System.Drawing.Size(66, 10);
            this.ulHeader4.TabIndex = 22;
            this.ulHeader4.Text1 = "Time";
            this.ulHeader4.Text2 = "";
            this.ulHeader4.Text3 = "";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulDetail06
            // 
            this.ulDetail06.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDetail06.AllowNarrowSetWidth = true;
            this.ulDetail06.BackColor = System.Drawing.Color.White;
            this.ulDetail06.BackColor1 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail06.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail06.ColCount = 1;
            this.ulDetail06.ColHeaderWidth = 0;
            this.ulDetail06.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail06.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail06.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail06.Location = new System.Drawing.Point(270, 168);
            this.ulDetail06.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail06.MaxRatio = 0.9F;
            this.ulDetail06.Name = "ulDetail06";
            this.ulDetail06.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail06.Size = new System.Drawing.Size(66, 23);
            this.ulDetail06.TabIndex = 28;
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
            this.ulDetail05.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail05.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail05.ColCount = 1;
            this.ulDetail05.ColHeaderWidth = 0;
            this.ulDetail05.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail05.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail05.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail05.Location = new System.Drawing.Point(270, 145);
            this.ulDetail05.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail05.MaxRatio = 0.9F;
            this.ulDetail05.Name = "ulDetail05";
            this.ulDetail05.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail05.Size = new System.Drawing.Size(66, 23);
            this.ulDetail05.TabIndex = 27;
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
            this.ulDetail04.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail04.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail04.ColCount = 1;
            this.ulDetail04.ColHeaderWidth = 0;
            this.ulDetail04.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail04.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail04.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail04.Location = new System.Drawing.Point(270, 122);
            this.ulDetail04.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail04.MaxRatio = 0.9F;
            this.ulDetail04.Name = "ulDetail04";
            this.ulDetail04.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail04.Size = new System.Drawing.Size(66, 23);
            this.ulDetail04.TabIndex = 26;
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
            this.ulDetail03.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail03.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail03.ColCount = 1;
            this.ulDetail03.ColHeaderWidth = 0;
            this.ulDetail03.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail03.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail03.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail03.Location = new System.Drawing.Point(270, 99);
            this.ulDetail03.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail03.MaxRatio = 0.9F;
            this.ulDetail03.Name = "ulDetail03";
            this.ulDetail03.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail03.Size = new System.Drawing.Size(66, 23);
            this.ulDetail03.TabIndex = 25;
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
            this.ulDetail02.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail02.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail02.ColCount = 1;
            this.ulDetail02.ColHeaderWidth = 0;
            this.ulDetail02.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail02.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail02.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail02.Location = new System.Drawing.Point(270, 76);
            this.ulDetail02.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail02.MaxRatio = 0.9F;
            this.ulDetail02.Name = "ulDetail02";
            this.ulDetail02.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail02.Size = new System.Drawing.Size(66, 23);
            this.ulDetail02.TabIndex = 24;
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
            this.ulDetail01.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail01.BackColor3 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColor4 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColor5 = System.Drawing.Color.Empty;
            this.ulDetail01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulDetail01.ColCount = 1;
            this.ulDetail01.ColHeaderWidth = 0;
            this.ulDetail01.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDetail01.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDetail01.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDetail01.Location = new System.Drawing.Point(270, 53);
            this.ulDetail01.Margin = new System.Windows.Forms.Padding(0);
            this.ulDetail01.MaxRatio = 0.9F;
            this.ulDetail01.Name = "ulDetail01";
            this.ulDetail01.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDetail01.Size = new System.Drawing.Size(66, 23);
            this.ulDetail01.TabIndex = 23;
            this.ulDetail01.Text1 = "";
            this.ulDetail01.Text2 = "";
            this.ulDetail01.Text3 = "";
            this.ulDetail01.Text4 = "";
            this.ulDetail01.Text5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 3;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new System.Drawing.Size(254, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "Logical";
            this.ulHeader1.Text2 = "Physical";
            this.ulHeader1.Text3 = "Number";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulD06
            // 
            this.ulD06.Alignment = System.Drawing.StringAlignment.Far;
            this.ulD06.AllowNarrowSetWidth = true;
            this.ulD06.BackColor = System.Drawing.Color.White;
            this.ulD06.BackColor1 = System.Drawing.Color.Empty;
            this.ulD06.BackColor2 = System.Drawing.Color.Empty;
            this.ulD06.BackColor3 = System.Drawing.Color.Empty;
            this.ulD06.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD06.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD06.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD06.ColCount = 3;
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
            this.ulD06.Size = new System.Drawing.Size(254, 23);
            this.ulD06.TabIndex = 7;
            this.ulD06.Text = "DO.6";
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
            this.ulD05.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD05.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD05.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD05.ColCount = 3;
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
            this.ulD05.Size = new System.Drawing.Size(254, 23);
            this.ulD05.TabIndex = 6;
            this.ulD05.Text = "DO.5";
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
            this.ulD04.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD04.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD04.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD04.ColCount = 3;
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
            this.ulD04.Size = new System.Drawing.Size(254, 23);
            this.ulD04.TabIndex = 5;
            this.ulD04.Text = "DO.4";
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
            this.ulD03.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD03.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD03.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD03.ColCount = 3;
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
            this.ulD03.Size = new System.Drawing.Size(254, 23);
            this.ulD03.TabIndex = 4;
            this.ulD03.Text = "DO.3";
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
            this.ulD02.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD02.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD02.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD02.ColCount = 3;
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
            this.ulD02.Size = new System.Drawing.Size(254, 23);
            this.ulD02.TabIndex = 3;
            this.ulD02.Text = "DO.2";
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
            this.ulD01.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD01.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulD01.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulD01.ColCount = 3;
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
            this.ulD01.Size = new System.Drawing.Size(254, 23);
            this.ulD01.TabIndex = 2;
            this.ulD01.Text = "DO.1";
            this.ulD01.Text1 = "";
            this.ulD01.Text2 = "";
            this.ulD01.Text3 = "";
            this.ulD01.Text4 = "";
            this.ulD01.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 3;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 43);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new System.Drawing.Size(254, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "State";
            this.ulHeader2.Text2 = "State";
            this.ulHeader2.Text3 = "of Pulse";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
            this.usTopMin.BackColor = System.Drawing.Color.White;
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
            this.usTopMin.Text = "Accura 2500IO-DO1";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasIODO1Subview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasIODO1Subview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 279);
            this.pMain.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.usTitleDO1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Panel pMain;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleDO1;
        private UserLabelQuintuple ulD01;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulD06;
        private UserLabelQuintuple ulD05;
        private UserLabelQuintuple ulD04;
        private UserLabelQuintuple ulD03;
        private UserLabelQuintuple ulD02;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintuple ulDetail06;
        private UserLabelQuintuple ulDetail05;
        private UserLabelQuintuple ulDetail04;
        private UserLabelQuintuple ulDetail03;
        private UserLabelQuintuple ulDetail02;
        private UserLabelQuintuple ulDetail01;
    }
}
