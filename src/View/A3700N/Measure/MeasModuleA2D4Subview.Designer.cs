using LanvoNix.Presentation;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure
{
  partial class MeasModuleA2D4Subview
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
      this.pMain = new Panel();
      this.usTitleDO = new UserGroupPanel();
      this.ulPhysicalStatus1 = new UserLabelQuintuple();
      this.ulHeader2 = new UserLabelQuintuple();
      this.ulPulseCount1 = new UserLabelQuintuple();
      this.ulLogicalStatus1 = new UserLabelQuintuple();
      this.ubClose = new UserButtonSide();
      this.ubMinimize = new UserButtonSide();
      this.usTopMax = new UserMenuTitle();
      this.usTitleAO = new UserGroupPanel();
      this.ulHeader1 = new UserLabelQuintuple();
      this.ulOutput1 = new UserLabelQuintuple();
      this.ulUserScale1 = new UserLabelQuintupleMulti();
      this.pSummary = new Panel();
      this.ubCloseAlter = new UserButtonSide();
      this.ubMaximize = new UserButtonSide();
      this.usTopMin = new UserMenuTitle();
      this.pMain.SuspendLayout();
      this.usTitleDO.SuspendLayout();
      this.usTitleAO.SuspendLayout();
      this.pSummary.SuspendLayout();
      this.SuspendLayout();
      // 
      // pMain
      // 
      this.pMain.BackColor = Color.White;
      this.pMain.Controls.Add(this.usTitleDO);
      this.pMain.Controls.Add(this.ubClose);
      this.pMain.Controls.Add(this.ubMinimize);
      this.pMain.Controls.Add(this.usTopMax);
      this.pMain.Controls.Add(this.usTitleAO);
      this.pMain.Dock = DockStyle.Fill;
      this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
      this.pMain.Location = new Point(1, 41);
      this.pMain.Name = "pMain";
      this.pMain.Padding = new Padding(5);
      this.pMain.Size = new Size(1108, 159);
      this.pMain.TabIndex = 1;
      // 
      // usTitleDO
      // 
      this.usTitleDO.Alignment = StringAlignment.Near;
      this.usTitleDO.Controls.Add(this.ulPhysicalStatus1);
      this.usTitleDO.Controls.Add(this.ulHeader2);
      this.usTitleDO.Controls.Add(this.ulPulseCount1);
      this.usTitleDO.Controls.Add(this.ulLogicalStatus1);
      this.usTitleDO.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.usTitleDO.LineAlignment = StringAlignment.Near;
      this.usTitleDO.Location = new Point(262, 30);
      this.usTitleDO.Margin = new Padding(5);
      this.usTitleDO.Name = "usTitleDO";
      this.usTitleDO.Padding = new Padding(9, 7, 5, 0);
      this.usTitleDO.Size = new Size(356, 119);
      this.usTitleDO.TabIndex = 4;
      this.usTitleDO.Title = "DO Channel";
      // 
      // ulPhysicalStatus1
      // 
      this.ulPhysicalStatus1.Alignment = StringAlignment.Far;
      this.ulPhysicalStatus1.AllowNarrowSetWidth = true;
      this.ulPhysicalStatus1.BackColor = Color.White;
      this.ulPhysicalStatus1.BackColor1 = Color.Empty;
      this.ulPhysicalStatus1.BackColor2 = Color.Empty;
      this.ulPhysicalStatus1.BackColor3 = Color.Empty;
      this.ulPhysicalStatus1.BackColor4 = Color.Empty;
      this.ulPhysicalStatus1.BackColor5 = Color.Empty;
      this.ulPhysicalStatus1.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulPhysicalStatus1.ColCount = 4;
      this.ulPhysicalStatus1.ColHeaderWidth = 112;
      this.ulPhysicalStatus1.Font = new Font("Segoe UI", 9F);
      this.ulPhysicalStatus1.ForeColor1 = Color.Empty;
      this.ulPhysicalStatus1.ForeColor2 = Color.Empty;
      this.ulPhysicalStatus1.ForeColor3 = Color.Empty;
      this.ulPhysicalStatus1.ForeColor4 = Color.Empty;
      this.ulPhysicalStatus1.ForeColor5 = Color.Empty;
      this.ulPhysicalStatus1.Location = new Point(9, 67);
      this.ulPhysicalStatus1.Margin = new Padding(0);
      this.ulPhysicalStatus1.MaxRatio = 0.9F;
      this.ulPhysicalStatus1.Name = "ulPhysicalStatus1";
      this.ulPhysicalStatus1.Padding = new Padding(0, 0, 0, 3);
      this.ulPhysicalStatus1.Size = new Size(338, 23);
      this.ulPhysicalStatus1.TabIndex = 2;
      this.ulPhysicalStatus1.Text = "Physical Status";
      this.ulPhysicalStatus1.Text1 = "";
      this.ulPhysicalStatus1.Text2 = "";
      this.ulPhysicalStatus1.Text3 = "";
      this.ulPhysicalStatus1.Text4 = "";
      this.ulPhysicalStatus1.Text5 = null;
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
      this.ulHeader2.ColCount = 4;
      this.ulHeader2.ColHeaderWidth = 112;
      this.ulHeader2.Font = new Font("Segoe UI", 8F);
      this.ulHeader2.ForeColor1 = Color.Empty;
      this.ulHeader2.ForeColor2 = Color.Empty;
      this.ulHeader2.ForeColor3 = Color.Empty;
      this.ulHeader2.ForeColor4 = Color.Empty;
      this.ulHeader2.ForeColor5 = Color.Empty;
      this.ulHeader2.Location = new Point(9, 33);
      this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
      this.ulHeader2.Name = "ulHeader2";
      this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
      this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
      this.ulHeader2.Size = new Size(338, 11);
      this.ulHeader2.TabIndex = 0;
      this.ulHeader2.Text1 = "DO 1";
      this.ulHeader2.Text2 = "DO 2";
      this.ulHeader2.Text3 = "DO 3";
      this.ulHeader2.Text4 = "DO 4";
      this.ulHeader2.Text5 = "";
      // 
      // ulPulseCount1
      // 
      this.ulPulseCount1.Alignment = StringAlignment.Far;
      this.ulPulseCount1.AllowNarrowSetWidth = true;
      this.ulPulseCount1.BackColor = Color.White;
      this.ulPulseCount1.BackColor1 = Color.Empty;
      this.ulPulseCount1.BackColor2 = Color.Empty;
      this.ulPulseCount1.BackColor3 = Color.Empty;
      this.ulPulseCount1.BackColor4 = Color.Empty;
      this.ulPulseCount1.BackColor5 = Color.Empty;
      this.ulPulseCount1.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulPulseCount1.ColCount = 4;
      this.ulPulseCount1.ColHeaderWidth = 112;
      this.ulPulseCount1.Font = new Font("Segoe UI", 9F);
      this.ulPulseCount1.ForeColor1 = Color.Empty;
      this.ulPulseCount1.ForeColor2 = Color.Empty;
      this.ulPulseCount1.ForeColor3 = Color.Empty;
      this.ulPulseCount1.ForeColor4 = Color.Empty;
      this.ulPulseCount1.ForeColor5 = Color.Empty;
      this.ulPulseCount1.Location = new Point(9, 90);
      this.ulPulseCount1.Margin = new Padding(0);
      this.ulPulseCount1.MaxRatio = 0.9F;
      this.ulPulseCount1.Name = "ulPulseCount1";
      this.ulPulseCount1.Size = new Size(338, 20);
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
      this.ulLogicalStatus1.Alignment = StringAlignment.Far;
      this.ulLogicalStatus1.AllowNarrowSetWidth = true;
      this.ulLogicalStatus1.BackColor = Color.White;
      this.ulLogicalStatus1.BackColor1 = Color.Empty;
      this.ulLogicalStatus1.BackColor2 = Color.Empty;
      this.ulLogicalStatus1.BackColor3 = Color.Empty;
      this.ulLogicalStatus1.BackColor4 = Color.Empty;
      this.ulLogicalStatus1.BackColor5 = Color.Empty;
      this.ulLogicalStatus1.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulLogicalStatus1.ColCount = 4;
      this.ulLogicalStatus1.ColHeaderWidth = 112;
      this.ulLogicalStatus1.Font = new Font("Segoe UI", 9F);
      this.ulLogicalStatus1.ForeColor1 = Color.Empty;
      this.ulLogicalStatus1.ForeColor2 = Color.Empty;
      this.ulLogicalStatus1.ForeColor3 = Color.Empty;
      this.ulLogicalStatus1.ForeColor4 = Color.Empty;
      this.ulLogicalStatus1.ForeColor5 = Color.Empty;
      this.ulLogicalStatus1.Location = new Point(9, 44);
      this.ulLogicalStatus1.Margin = new Padding(0);
      this.ulLogicalStatus1.MaxRatio = 0.9F;
      this.ulLogicalStatus1.Name = "ulLogicalStatus1";
      this.ulLogicalStatus1.Padding = new Padding(0, 0, 0, 3);
      this.ulLogicalStatus1.Size = new Size(338, 23);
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
      this.usTopMax.Text = "[00] Accura 3700-A2D4";
      this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
      // 
      // usTitleAO
      // 
      this.usTitleAO.Alignment = StringAlignment.Near;
      this.usTitleAO.Controls.Add(this.ulHeader1);
      this.usTitleAO.Controls.Add(this.ulOutput1);
      this.usTitleAO.Controls.Add(this.ulUserScale1);
      this.usTitleAO.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
      this.usTitleAO.LineAlignment = StringAlignment.Near;
      this.usTitleAO.Location = new Point(10, 30);
      this.usTitleAO.Margin = new Padding(5);
      this.usTitleAO.Name = "usTitleAO";
      this.usTitleAO.Padding = new Padding(9, 7, 5, 0);
      this.usTitleAO.Size = new Size(242, 119);
      this.usTitleAO.TabIndex = 3;
      this.usTitleAO.Title = "AO Channel";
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
      this.ulHeader1.ColCount = 2;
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
      this.ulHeader1.Size = new Size(224, 11);
      this.ulHeader1.TabIndex = 0;
      this.ulHeader1.Text1 = "AO 1";
      this.ulHeader1.Text2 = "AO 2";
      this.ulHeader1.Text3 = "AO 3";
      this.ulHeader1.Text4 = "AO 4";
      this.ulHeader1.Text5 = "";
      // 
      // ulOutput1
      // 
      this.ulOutput1.Alignment = StringAlignment.Far;
      this.ulOutput1.AllowNarrowSetWidth = true;
      this.ulOutput1.BackColor = Color.White;
      this.ulOutput1.BackColor1 = Color.Empty;
      this.ulOutput1.BackColor2 = Color.Empty;
      this.ulOutput1.BackColor3 = Color.Empty;
      this.ulOutput1.BackColor4 = Color.Empty;
      this.ulOutput1.BackColor5 = Color.Empty;
      this.ulOutput1.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulOutput1.ColCount = 2;
      this.ulOutput1.ColHeaderWidth = 112;
      this.ulOutput1.Font = new Font("Segoe UI", 9F);
      this.ulOutput1.ForeColor1 = Color.Empty;
      this.ulOutput1.ForeColor2 = Color.Empty;
      this.ulOutput1.ForeColor3 = Color.Empty;
      this.ulOutput1.ForeColor4 = Color.Empty;
      this.ulOutput1.ForeColor5 = Color.Empty;
      this.ulOutput1.Location = new Point(9, 74);
      this.ulOutput1.Margin = new Padding(0);
      this.ulOutput1.MaxRatio = 0.9F;
      this.ulOutput1.Name = "ulOutput1";
      this.ulOutput1.Size = new Size(224, 20);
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
      this.ulUserScale1.Alignment = StringAlignment.Far;
      this.ulUserScale1.AllowNarrowSetWidth = true;
      this.ulUserScale1.BackColor = Color.White;
      this.ulUserScale1.BackColor1 = Color.Empty;
      this.ulUserScale1.BackColor2 = Color.Empty;
      this.ulUserScale1.BackColor3 = Color.Empty;
      this.ulUserScale1.BackColor4 = Color.Empty;
      this.ulUserScale1.BackColor5 = Color.Empty;
      this.ulUserScale1.BackColorAlternative = Color.FromArgb(235, 240, 247);
      this.ulUserScale1.ColCount = 2;
      this.ulUserScale1.ColHeaderWidth = 112;
      this.ulUserScale1.Font = new Font("Segoe UI", 9F);
      this.ulUserScale1.FontSubUnder = new Font("Segoe UI", 8F);
      this.ulUserScale1.ForeColor1 = Color.Empty;
      this.ulUserScale1.ForeColor2 = Color.Empty;
      this.ulUserScale1.ForeColor3 = Color.Empty;
      this.ulUserScale1.ForeColor4 = Color.Empty;
      this.ulUserScale1.ForeColor5 = Color.Empty;
      this.ulUserScale1.Location = new Point(9, 44);
      this.ulUserScale1.Margin = new Padding(0);
      this.ulUserScale1.MaxRatio = 0.9F;
      this.ulUserScale1.Name = "ulUserScale1";
      this.ulUserScale1.Padding = new Padding(0, 0, 0, 3);
      this.ulUserScale1.PortionDistance = -3F;
      this.ulUserScale1.Size = new Size(224, 30);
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
      this.usTopMin.Text = "[00] Accura 3700-A2D4";
      this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
      // 
      // MeasModuleA2D4Subview
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.BackColor = Color.White;
      this.Controls.Add(this.pMain);
      this.Controls.Add(this.pSummary);
      this.Font = new Font("Segoe UI", 9F);
      this.Margin = new Padding(0, 0, 0, 10);
      this.Name = "MeasModuleA2D4Subview";
      this.Padding = new Padding(1);
      this.Size = new Size(1110, 201);
      this.pMain.ResumeLayout(false);
      this.usTitleDO.ResumeLayout(false);
      this.usTitleAO.ResumeLayout(false);
      this.pSummary.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private Panel pMain;
    private UserGroupPanel usTitleAO;
    private UserMenuTitle usTopMax;
    private Panel pSummary;
    private UserMenuTitle usTopMin;
    private UserButtonSide ubMaximize;
    private UserButtonSide ubMinimize;
    private UserButtonSide ubClose;
    private UserButtonSide ubCloseAlter;
    private UserLabelQuintuple ulHeader1;
    private UserLabelQuintupleMulti ulUserScale1;
    private UserLabelQuintuple ulOutput1;
    private UserGroupPanel usTitleDO;
    private UserLabelQuintuple ulPhysicalStatus1;
    private UserLabelQuintuple ulHeader2;
    private UserLabelQuintuple ulPulseCount1;
    private UserLabelQuintuple ulLogicalStatus1;
  }
}
