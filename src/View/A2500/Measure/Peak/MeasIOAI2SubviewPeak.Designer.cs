using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasIOAI2SubviewPeak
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
            this.pSummary = new Panel();
            this.usTitleAI2MinAlter = new UserGroupPanel();
            this.ulA12Min = new UserLabelQuintupleMulti();
            this.ulA11Min = new UserLabelQuintupleMulti();
            this.ulA10Min = new UserLabelQuintupleMulti();
            this.ulHeader7 = new UserLabelQuintuple();
            this.ulA09Min = new UserLabelQuintupleMulti();
            this.ulA08Min = new UserLabelQuintupleMulti();
            this.ulA07Min = new UserLabelQuintupleMulti();
            this.ulHeader8 = new UserLabelQuintuple();
            this.usTitleAI2Min = new UserGroupPanel();
            this.ulA06Min = new UserLabelQuintupleMulti();
            this.ulA05Min = new UserLabelQuintupleMulti();
            this.ulA04Min = new UserLabelQuintupleMulti();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ulA03Min = new UserLabelQuintupleMulti();
            this.ulA02Min = new UserLabelQuintupleMulti();
            this.ulA01Min = new UserLabelQuintupleMulti();
            this.ulHeader4 = new UserLabelQuintuple();
            this.usTitleAI2MaxAlter = new UserGroupPanel();
            this.ulA10Max = new UserLabelQuintupleMulti();
            this.ulA12Max = new UserLabelQuintupleMulti();
            this.ulA11Max = new UserLabelQuintupleMulti();
            this.ulA09Max = new UserLabelQuintupleMulti();
            this.ulA08Max = new UserLabelQuintupleMulti();
            this.ulA07Max = new UserLabelQuintupleMulti();
            this.ulHeader5 = new UserLabelQuintuple();
            this.ulHeader6 = new UserLabelQuintuple();
            this.usTitleAI2Max = new UserGroupPanel();
            this.ulA04Max = new UserLabelQuintupleMulti();
            this.ulA06Max = new UserLabelQuintupleMulti();
            this.ulA05Max = new UserLabelQuintupleMulti();
            this.ulA03Max = new UserLabelQuintupleMulti();
            this.ulA02Max = new UserLabelQuintupleMulti();
            this.ulA01Max = new UserLabelQuintupleMulti();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulHeader2 = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.usTitleAI2MinAlter.SuspendLayout();
            this.usTitleAI2Min.SuspendLayout();
            this.usTitleAI2MaxAlter.SuspendLayout();
            this.usTitleAI2Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleAI2MinAlter);
            this.pMain.Controls.Add(this.usTitleAI2Min);
            this.pMain.Controls.Add(this.usTitleAI2MaxAlter);
            this.pMain.Controls.Add(this.usTitleAI2Max);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(922, 279);
            this.pMain.TabIndex = 1;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = Color.White;
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usTitleAI2MinAlter
            // 
            this.usTitleAI2MinAlter.Alignment = StringAlignment.Near;
            this.usTitleAI2MinAlter.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleAI2MinAlter.Controls.Add(this.ulA12Min);
            this.usTitleAI2MinAlter.Controls.Add(this.ulA11Min);
            this.usTitleAI2MinAlter.Controls.Add(this.ulA10Min);
            this.usTitleAI2MinAlter.Controls.Add(this.ulHeader7);
            this.usTitleAI2MinAlter.Controls.Add(this.ulA09Min);
            this.usTitleAI2MinAlter.Controls.Add(this.ulA08Min);
            this.usTitleAI2MinAlter.Controls.Add(this.ulA07Min);
            this.usTitleAI2MinAlter.Controls.Add(this.ulHeader8);
            this.usTitleAI2MinAlter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAI2MinAlter.ForeColorTitle = Color.White;
            this.usTitleAI2MinAlter.LineAlignment = StringAlignment.Near;
            this.usTitleAI2MinAlter.Location = new Point(694, 30);
            this.usTitleAI2MinAlter.Margin = new Padding(5);
            this.usTitleAI2MinAlter.Name = "usTitleAI2MinAlter";
            this.usTitleAI2MinAlter.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAI2MinAlter.Size = new Size(218, 239);
            this.usTitleAI2MinAlter.TabIndex = 6;
            this.usTitleAI2MinAlter.Title = "Analog Input (7-12) Min";
            // 
            // ulA12Min
            // 
            this.ulA12Min.Alignment = StringAlignment.Far;
            this.ulA12Min.AllowNarrowSetWidth = true;
            this.ulA12Min.BackColor = Color.White;
            this.ulA12Min.BackColor1 = Color.Empty;
            this.ulA12Min.BackColor2 = Color.Empty;
            this.ulA12Min.BackColor3 = Color.Empty;
            this.ulA12Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA12Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA12Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA12Min.ColCount = 2;
            this.ulA12Min.ColHeaderWidth = 43;
            this.ulA12Min.Font = new Font("Segoe UI", 9F);
            this.ulA12Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA12Min.ForeColor1 = Color.Empty;
            this.ulA12Min.ForeColor2 = Color.Empty;
            this.ulA12Min.ForeColor3 = Color.Empty;
            this.ulA12Min.ForeColor4 = Color.Empty;
            this.ulA12Min.ForeColor5 = Color.Empty;
            this.ulA12Min.Location = new Point(9, 203);
            this.ulA12Min.Margin = new Padding(0);
            this.ulA12Min.MaxRatio = 0.9F;
            this.ulA12Min.Name = "ulA12Min";
            this.ulA12Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA12Min.PortionDistance = 0F;
            this.ulA12Min.Size = new Size(200, 30);
            this.ulA12Min.TabIndex = 9;
            this.ulA12Min.Text = "AI.12";
            this.ulA12Min.Text1 = "";
            this.ulA12Min.Text2 = "";
            this.ulA12Min.Text3 = "";
            this.ulA12Min.Text4 = "";
            this.ulA12Min.Text5 = null;
            this.ulA12Min.TextUnder1 = null;
            this.ulA12Min.TextUnder2 = null;
            this.ulA12Min.TextUnder3 = null;
            this.ulA12Min.TextUnder4 = null;
            this.ulA12Min.TextUnder5 = null;
            // 
            // ulA11Min
            // 
            this.ulA11Min.Alignment = StringAlignment.Far;
            this.ulA11Min.AllowNarrowSetWidth = true;
            this.ulA11Min.BackColor = Color.White;
            this.ulA11Min.BackColor1 = Color.Empty;
            this.ulA11Min.BackColor2 = Color.Empty;
            this.ulA11Min.BackColor3 = Color.Empty;
            this.ulA11Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA11Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA11Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA11Min.ColCount = 2;
            this.ulA11Min.ColHeaderWidth = 43;
            this.ulA11Min.Font = new Font("Segoe UI", 9F);
            this.ulA11Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA11Min.ForeColor1 = Color.Empty;
            this.ulA11Min.ForeColor2 = Color.Empty;
            this.ulA11Min.ForeColor3 = Color.Empty;
            this.ulA11Min.ForeColor4 = Color.Empty;
            this.ulA11Min.ForeColor5 = Color.Empty;
            this.ulA11Min.Location = new Point(9, 173);
            this.ulA11Min.Margin = new Padding(0);
            this.ulA11Min.MaxRatio = 0.9F;
            this.ulA11Min.Name = "ulA11Min";
            this.ulA11Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA11Min.PortionDistance = 0F;
            this.ulA11Min.Size = new Size(200, 30);
            this.ulA11Min.TabIndex = 8;
            this.ulA11Min.Text = "AI.11";
            this.ulA11Min.Text1 = "";
            this.ulA11Min.Text2 = "";
            this.ulA11Min.Text3 = "";
            this.ulA11Min.Text4 = "";
            this.ulA11Min.Text5 = null;
            this.ulA11Min.TextUnder1 = null;
            this.ulA11Min.TextUnder2 = null;
            this.ulA11Min.TextUnder3 = null;
            this.ulA11Min.TextUnder4 = null;
            this.ulA11Min.TextUnder5 = null;
            // 
            // ulA10Min
            // 
            this.ulA10Min.Alignment = StringAlignment.Far;
            this.ulA10Min.AllowNarrowSetWidth = true;
            this.ulA10Min.BackColor = Color.White;
            this.ulA10Min.BackColor1 = Color.Empty;
            this.ulA10Min.BackColor2 = Color.Empty;
            this.ulA10Min.BackColor3 = Color.Empty;
            this.ulA10Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA10Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA10Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA10Min.ColCount = 2;
            this.ulA10Min.ColHeaderWidth = 43;
            this.ulA10Min.Font = new Font("Segoe UI", 9F);
            this.ulA10Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA10Min.ForeColor1 = Color.Empty;
            this.ulA10Min.ForeColor2 = Color.Empty;
            this.ulA10Min.ForeColor3 = Color.Empty;
            this.ulA10Min.ForeColor4 = Color.Empty;
            this.ulA10Min.ForeColor5 = Color.Empty;
            this.ulA10Min.Location = new Point(9, 143);
            this.ulA10Min.Margin = new Padding(0);
            this.ulA10Min.MaxRatio = 0.9F;
            this.ulA10Min.Name = "ulA10Min";
            this.ulA10Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA10Min.PortionDistance = 0F;
            this.ulA10Min.Size = new Size(200, 30);
            this.ulA10Min.TabIndex = 7;
            this.ulA10Min.Text = "AI.10";
            this.ulA10Min.Text1 = "";
            this.ulA10Min.Text2 = "";
            this.ulA10Min.Text3 = "";
            this.ulA10Min.Text4 = "";
            this.ulA10Min.Text5 = null;
            this.ulA10Min.TextUnder1 = null;
            this.ulA10Min.TextUnder2 = null;
            this.ulA10Min.TextUnder3 = null;
            this.ulA10Min.TextUnder4 = null;
            this.ulA10Min.TextUnder5 = null;
            // 
            // ulHeader7
            // 
            this.ulHeader7.AllowNarrowSetWidth = true;
            this.ulHeader7.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader7.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader7.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader7.BackColor4 = Color.Empty;
            this.ulHeader7.BackColor5 = Color.Empty;
            this.ulHeader7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader7.ColCount = 2;
            this.ulHeader7.ColHeaderWidth = 43;
            this.ulHeader7.Font = new Font("Segoe UI", 8F);
            this.ulHeader7.ForeColor1 = Color.Empty;
            this.ulHeader7.ForeColor2 = Color.Empty;
            this.ulHeader7.ForeColor3 = Color.Empty;
            this.ulHeader7.ForeColor4 = Color.Empty;
            this.ulHeader7.ForeColor5 = Color.Empty;
            this.ulHeader7.Location = new Point(9, 33);
            this.ulHeader7.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader7.Name = "ulHeader7";
            this.ulHeader7.Size = new Size(200, 10);
            this.ulHeader7.TabIndex = 0;
            this.ulHeader7.Text1 = "User Scaled";
            this.ulHeader7.Text2 = "Current";
            this.ulHeader7.Text3 = "Out of Range";
            this.ulHeader7.Text4 = "";
            this.ulHeader7.Text5 = "";
            // 
            // ulA09Min
            // 
            this.ulA09Min.Alignment = StringAlignment.Far;
            this.ulA09Min.AllowNarrowSetWidth = true;
            this.ulA09Min.BackColor = Color.White;
            this.ulA09Min.BackColor1 = Color.Empty;
            this.ulA09Min.BackColor2 = Color.Empty;
            this.ulA09Min.BackColor3 = Color.Empty;
            this.ulA09Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA09Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA09Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA09Min.ColCount = 2;
            this.ulA09Min.ColHeaderWidth = 43;
            this.ulA09Min.Font = new Font("Segoe UI", 9F);
            this.ulA09Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA09Min.ForeColor1 = Color.Empty;
            this.ulA09Min.ForeColor2 = Color.Empty;
            this.ulA09Min.ForeColor3 = Color.Empty;
            this.ulA09Min.ForeColor4 = Color.Empty;
            this.ulA09Min.ForeColor5 = Color.Empty;
            this.ulA09Min.Location = new Point(9, 113);
            this.ulA09Min.Margin = new Padding(0);
            this.ulA09Min.MaxRatio = 0.9F;
            this.ulA09Min.Name = "ulA09Min";
            this.ulA09Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA09Min.PortionDistance = 0F;
            this.ulA09Min.Size = new Size(200, 30);
            this.ulA09Min.TabIndex = 4;
            this.ulA09Min.Text = "AI.9";
            this.ulA09Min.Text1 = "";
            this.ulA09Min.Text2 = "";
            this.ulA09Min.Text3 = "";
            this.ulA09Min.Text4 = "";
            this.ulA09Min.Text5 = null;
            this.ulA09Min.TextUnder1 = null;
            this.ulA09Min.TextUnder2 = null;
            this.ulA09Min.TextUnder3 = null;
            this.ulA09Min.TextUnder4 = null;
            this.ulA09Min.TextUnder5 = null;
            // 
            // ulA08Min
            // 
            this.ulA08Min.Alignment = StringAlignment.Far;
            this.ulA08Min.AllowNarrowSetWidth = true;
            this.ulA08Min.BackColor = Color.White;
            this.ulA08Min.BackColor1 = Color.Empty;
            this.ulA08Min.BackColor2 = Color.Empty;
            this.ulA08Min.BackColor3 = Color.Empty;
            this.ulA08Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA08Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA08Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA08Min.ColCount = 2;
            this.ulA08Min.ColHeaderWidth = 43;
            this.ulA08Min.Font = new Font("Segoe UI", 9F);
            this.ulA08Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA08Min.ForeColor1 = Color.Empty;
            this.ulA08Min.ForeColor2 = Color.Empty;
            this.ulA08Min.ForeColor3 = Color.Empty;
            this.ulA08Min.ForeColor4 = Color.Empty;
            this.ulA08Min.ForeColor5 = Color.Empty;
            this.ulA08Min.Location = new Point(9, 83);
            this.ulA08Min.Margin = new Padding(0);
            this.ulA08Min.MaxRatio = 0.9F;
            this.ulA08Min.Name = "ulA08Min";
            this.ulA08Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA08Min.PortionDistance = 0F;
            this.ulA08Min.Size = new Size(200, 30);
            this.ulA08Min.TabIndex = 3;
            this.ulA08Min.Text = "AI.8";
            this.ulA08Min.Text1 = "";
            this.ulA08Min.Text2 = "";
            this.ulA08Min.Text3 = "";
            this.ulA08Min.Text4 = "";
            this.ulA08Min.Text5 = null;
            this.ulA08Min.TextUnder1 = null;
            this.ulA08Min.TextUnder2 = null;
            this.ulA08Min.TextUnder3 = null;
            this.ulA08Min.TextUnder4 = null;
            this.ulA08Min.TextUnder5 = null;
            // 
            // ulA07Min
            // 
            this.ulA07Min.Alignment = StringAlignment.Far;
            this.ulA07Min.AllowNarrowSetWidth = true;
            this.ulA07Min.BackColor = Color.White;
            this.ulA07Min.BackColor1 = Color.Empty;
            this.ulA07Min.BackColor2 = Color.Empty;
            this.ulA07Min.BackColor3 = Color.Empty;
            this.ulA07Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA07Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA07Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA07Min.ColCount = 2;
            this.ulA07Min.ColHeaderWidth = 43;
            this.ulA07Min.Font = new Font("Segoe UI", 9F);
            this.ulA07Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA07Min.ForeColor1 = Color.Empty;
            this.ulA07Min.ForeColor2 = Color.Empty;
            this.ulA07Min.ForeColor3 = Color.Empty;
            this.ulA07Min.ForeColor4 = Color.Empty;
            this.ulA07Min.ForeColor5 = Color.Empty;
            this.ulA07Min.Location = new Point(9, 53);
            this.ulA07Min.Margin = new Padding(0);
            this.ulA07Min.MaxRatio = 0.9F;
            this.ulA07Min.Name = "ulA07Min";
            this.ulA07Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA07Min.PortionDistance = 0F;
            this.ulA07Min.Size = new Size(200, 30);
            this.ulA07Min.TabIndex = 2;
            this.ulA07Min.Text = "AI.7";
            this.ulA07Min.Text1 = "";
            this.ulA07Min.Text2 = "";
            this.ulA07Min.Text3 = "";
            this.ulA07Min.Text4 = "";
            this.ulA07Min.Text5 = null;
            this.ulA07Min.TextUnder1 = null;
            this.ulA07Min.TextUnder2 = null;
            this.ulA07Min.TextUnder3 = null;
            this.ulA07Min.TextUnder4 = null;
            this.ulA07Min.TextUnder5 = null;
            // 
            // ulHeader8
            // 
            this.ulHeader8.AllowNarrowSetWidth = true;
            this.ulHeader8.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader8.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader8.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader8.BackColor4 = Color.Empty;
            this.ulHeader8.BackColor5 = Color.Empty;
            this.ulHeader8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader8.ColCount = 2;
            this.ulHeader8.ColHeaderWidth = 43;
            this.ulHeader8.Font = new Font("Segoe UI", 8F);
            this.ulHeader8.ForeColor1 = Color.Empty;
            this.ulHeader8.ForeColor2 = Color.Empty;
            this.ulHeader8.ForeColor3 = Color.Empty;
            this.ulHeader8.ForeColor4 = Color.Empty;
            this.ulHeader8.ForeColor5 = Color.Empty;
            this.ulHeader8.Location = new Point(9, 43);
            this.ulHeader8.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader8.Name = "ulHeader8";
            this.ulHeader8.Size = new Size(200, 10);
            this.ulHeader8.TabIndex = 1;
            this.ulHeader8.Text1 = "Value";
            this.ulHeader8.Text2 = "[mA]";
            this.ulHeader8.Text3 = "Error";
            this.ulHeader8.Text4 = "";
            this.ulHeader8.Text5 = "";
            // 
            // usTitleAI2Min
            // 
            this.usTitleAI2Min.Alignment = StringAlignment.Near;
            this.usTitleAI2Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleAI2Min.Controls.Add(this.ulA06Min);
            this.usTitleAI2Min.Controls.Add(this.ulA05Min);
            this.usTitleAI2Min.Controls.Add(this.ulA04Min);
            this.usTitleAI2Min.Controls.Add(this.ulHeader3);
            this.usTitleAI2Min.Controls.Add(this.ulA03Min);
            this.usTitleAI2Min.Controls.Add(this.ulA02Min);
            this.usTitleAI2Min.Controls.Add(this.ulA01Min);
            this.usTitleAI2Min.Controls.Add(this.ulHeader4);
            this.usTitleAI2Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAI2Min.ForeColorTitle = Color.White;
            this.usTitleAI2Min.LineAlignment = StringAlignment.Near;
            this.usTitleAI2Min.Location = new Point(238, 30);
            this.usTitleAI2Min.Margin = new Padding(5);
            this.usTitleAI2Min.Name = "usTitleAI2Min";
            this.usTitleAI2Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAI2Min.Size = new Size(218, 239);
            this.usTitleAI2Min.TabIndex = 4;
            this.usTitleAI2Min.Title = "Analog Input (1-6) Min";
            // 
            // ulA06Min
            // 
            this.ulA06Min.Alignment = StringAlignment.Far;
            this.ulA06Min.AllowNarrowSetWidth = true;
            this.ulA06Min.BackColor = Color.White;
            this.ulA06Min.BackColor1 = Color.Empty;
            this.ulA06Min.BackColor2 = Color.Empty;
            this.ulA06Min.BackColor3 = Color.Empty;
            this.ulA06Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA06Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA06Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA06Min.ColCount = 2;
            this.ulA06Min.ColHeaderWidth = 43;
            this.ulA06Min.Font = new Font("Segoe UI", 9F);
            this.ulA06Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA06Min.ForeColor1 = Color.Empty;
            this.ulA06Min.ForeColor2 = Color.Empty;
            this.ulA06Min.ForeColor3 = Color.Empty;
            this.ulA06Min.ForeColor4 = Color.Empty;
            this.ulA06Min.ForeColor5 = Color.Empty;
            this.ulA06Min.Location = new Point(9, 203);
            this.ulA06Min.Margin = new Padding(0);
            this.ulA06Min.MaxRatio = 0.9F;
            this.ulA06Min.Name = "ulA06Min";
            this.ulA06Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA06Min.PortionDistance = 0F;
            this.ulA06Min.Size = new Size(200, 30);
            this.ulA06Min.TabIndex = 9;
            this.ulA06Min.Text = "AI.6";
            this.ulA06Min.Text1 = "";
            this.ulA06Min.Text2 = "";
            this.ulA06Min.Text3 = "";
            this.ulA06Min.Text4 = "";
            this.ulA06Min.Text5 = null;
            this.ulA06Min.TextUnder1 = null;
            this.ulA06Min.TextUnder2 = null;
            this.ulA06Min.TextUnder3 = null;
            this.ulA06Min.TextUnder4 = null;
            this.ulA06Min.TextUnder5 = null;
            // 
            // ulA05Min
            // 
            this.ulA05Min.Alignment = StringAlignment.Far;
            this.ulA05Min.AllowNarrowSetWidth = true;
            this.ulA05Min.BackColor = Color.White;
            this.ulA05Min.BackColor1 = Color.Empty;
            this.ulA05Min.BackColor2 = Color.Empty;
            this.ulA05Min.BackColor3 = Color.Empty;
            this.ulA05Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA05Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA05Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA05Min.ColCount = 2;
            this.ulA05Min.ColHeaderWidth = 43;
            this.ulA05Min.Font = new Font("Segoe UI", 9F);
            this.ulA05Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA05Min.ForeColor1 = Color.Empty;
            this.ulA05Min.ForeColor2 = Color.Empty;
            this.ulA05Min.ForeColor3 = Color.Empty;
            this.ulA05Min.ForeColor4 = Color.Empty;
            this.ulA05Min.ForeColor5 = Color.Empty;
            this.ulA05Min.Location = new Point(9, 173);
            this.ulA05Min.Margin = new Padding(0);
            this.ulA05Min.MaxRatio = 0.9F;
            this.ulA05Min.Name = "ulA05Min";
            this.ulA05Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA05Min.PortionDistance = 0F;
            this.ulA05Min.Size = new Size(200, 30);
            this.ulA05Min.TabIndex = 8;
            this.ulA05Min.Text = "AI.5";
            this.ulA05Min.Text1 = "";
            this.ulA05Min.Text2 = "";
            this.ulA05Min.Text3 = "";
            this.ulA05Min.Text4 = "";
            this.ulA05Min.Text5 = null;
            this.ulA05Min.TextUnder1 = null;
            this.ulA05Min.TextUnder2 = null;
            this.ulA05Min.TextUnder3 = null;
            this.ulA05Min.TextUnder4 = null;
            this.ulA05Min.TextUnder5 = null;
            // 
            // ulA04Min
            // 
            this.ulA04Min.Alignment = StringAlignment.Far;
            this.ulA04Min.AllowNarrowSetWidth = true;
            this.ulA04Min.BackColor = Color.White;
            this.ulA04Min.BackColor1 = Color.Empty;
            this.ulA04Min.BackColor2 = Color.Empty;
            this.ulA04Min.BackColor3 = Color.Empty;
            this.ulA04Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA04Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA04Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA04Min.ColCount = 2;
            this.ulA04Min.ColHeaderWidth = 43;
            this.ulA04Min.Font = new Font("Segoe UI", 9F);
            this.ulA04Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA04Min.ForeColor1 = Color.Empty;
            this.ulA04Min.ForeColor2 = Color.Empty;
            this.ulA04Min.ForeColor3 = Color.Empty;
            this.ulA04Min.ForeColor4 = Color.Empty;
            this.ulA04Min.ForeColor5 = Color.Empty;
            this.ulA04Min.Location = new Point(9, 143);
            this.ulA04Min.Margin = new Padding(0);
            this.ulA04Min.MaxRatio = 0.9F;
            this.ulA04Min.Name = "ulA04Min";
            this.ulA04Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA04Min.PortionDistance = 0F;
            this.ulA04Min.Size = new Size(200, 30);
            this.ulA04Min.TabIndex = 7;
            this.ulA04Min.Text = "AI.4";
            this.ulA04Min.Text1 = "";
            this.ulA04Min.Text2 = "";
            this.ulA04Min.Text3 = "";
            this.ulA04Min.Text4 = "";
            this.ulA04Min.Text5 = null;
            this.ulA04Min.TextUnder1 = null;
            this.ulA04Min.TextUnder2 = null;
            this.ulA04Min.TextUnder3 = null;
            this.ulA04Min.TextUnder4 = null;
            this.ulA04Min.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor4 = Color.Empty;
            this.ulHeader3.BackColor5 = Color.Empty;
            this.ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 2;
            this.ulHeader3.ColHeaderWidth = 43;
            this.ulHeader3.Font = new Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = Color.Empty;
            this.ulHeader3.ForeColor2 = Color.Empty;
            this.ulHeader3.ForeColor3 = Color.Empty;
            this.ulHeader3.ForeColor4 = Color.Empty;
            this.ulHeader3.ForeColor5 = Color.Empty;
            this.ulHeader3.Location = new Point(9, 33);
            this.ulHeader3.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.Size = new Size(200, 10);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "User Scaled";
            this.ulHeader3.Text2 = "Current";
            this.ulHeader3.Text3 = "Out of Range";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulA03Min
            // 
            this.ulA03Min.Alignment = StringAlignment.Far;
            this.ulA03Min.AllowNarrowSetWidth = true;
            this.ulA03Min.BackColor = Color.White;
            this.ulA03Min.BackColor1 = Color.Empty;
            this.ulA03Min.BackColor2 = Color.Empty;
            this.ulA03Min.BackColor3 = Color.Empty;
            this.ulA03Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA03Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA03Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA03Min.ColCount = 2;
            this.ulA03Min.ColHeaderWidth = 43;
            this.ulA03Min.Font = new Font("Segoe UI", 9F);
            this.ulA03Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA03Min.ForeColor1 = Color.Empty;
            this.ulA03Min.ForeColor2 = Color.Empty;
            this.ulA03Min.ForeColor3 = Color.Empty;
            this.ulA03Min.ForeColor4 = Color.Empty;
            this.ulA03Min.ForeColor5 = Color.Empty;
            this.ulA03Min.Location = new Point(9, 113);
            this.ulA03Min.Margin = new Padding(0);
            this.ulA03Min.MaxRatio = 0.9F;
            this.ulA03Min.Name = "ulA03Min";
            this.ulA03Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA03Min.PortionDistance = 0F;
            this.ulA03Min.Size = new Size(200, 30);
            this.ulA03Min.TabIndex = 4;
            this.ulA03Min.Text = "AI.3";
            this.ulA03Min.Text1 = "";
            this.ulA03Min.Text2 = "";
            this.ulA03Min.Text3 = "";
            this.ulA03Min.Text4 = "";
            this.ulA03Min.Text5 = null;
            this.ulA03Min.TextUnder1 = null;
            this.ulA03Min.TextUnder2 = null;
            this.ulA03Min.TextUnder3 = null;
            this.ulA03Min.TextUnder4 = null;
            this.ulA03Min.TextUnder5 = null;
            // 
            // ulA02Min
            // 
            this.ulA02Min.Alignment = StringAlignment.Far;
            this.ulA02Min.AllowNarrowSetWidth = true;
            this.ulA02Min.BackColor = Color.White;
            this.ulA02Min.BackColor1 = Color.Empty;
            this.ulA02Min.BackColor2 = Color.Empty;
            this.ulA02Min.BackColor3 = Color.Empty;
            this.ulA02Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA02Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA02Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA02Min.ColCount = 2;
            this.ulA02Min.ColHeaderWidth = 43;
            this.ulA02Min.Font = new Font("Segoe UI", 9F);
            this.ulA02Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA02Min.ForeColor1 = Color.Empty;
            this.ulA02Min.ForeColor2 = Color.Empty;
            this.ulA02Min.ForeColor3 = Color.Empty;
            this.ulA02Min.ForeColor4 = Color.Empty;
            this.ulA02Min.ForeColor5 = Color.Empty;
            this.ulA02Min.Location = new Point(9, 83);
            this.ulA02Min.Margin = new Padding(0);
            this.ulA02Min.MaxRatio = 0.9F;
            this.ulA02Min.Name = "ulA02Min";
            this.ulA02Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA02Min.PortionDistance = 0F;
            this.ulA02Min.Size = new Size(200, 30);
            this.ulA02Min.TabIndex = 3;
            this.ulA02Min.Text = "AI.2";
            this.ulA02Min.Text1 = "";
            this.ulA02Min.Text2 = "";
            this.ulA02Min.Text3 = "";
            this.ulA02Min.Text4 = "";
            this.ulA02Min.Text5 = null;
            this.ulA02Min.TextUnder1 = null;
            this.ulA02Min.TextUnder2 = null;
            this.ulA02Min.TextUnder3 = null;
            this.ulA02Min.TextUnder4 = null;
            this.ulA02Min.TextUnder5 = null;
            // 
            // ulA01Min
            // 
            this.ulA01Min.Alignment = StringAlignment.Far;
            this.ulA01Min.AllowNarrowSetWidth = true;
            this.ulA01Min.BackColor = Color.White;
            this.ulA01Min.BackColor1 = Color.Empty;
            this.ulA01Min.BackColor2 = Color.Empty;
            this.ulA01Min.BackColor3 = Color.Empty;
            this.ulA01Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA01Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA01Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA01Min.ColCount = 2;
            this.ulA01Min.ColHeaderWidth = 43;
            this.ulA01Min.Font = new Font("Segoe UI", 9F);
            this.ulA01Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA01Min.ForeColor1 = Color.Empty;
            this.ulA01Min.ForeColor2 = Color.Empty;
            this.ulA01Min.ForeColor3 = Color.Empty;
            this.ulA01Min.ForeColor4 = Color.Empty;
            this.ulA01Min.ForeColor5 = Color.Empty;
            this.ulA01Min.Location = new Point(9, 53);
            this.ulA01Min.Margin = new Padding(0);
            this.ulA01Min.MaxRatio = 0.9F;
            this.ulA01Min.Name = "ulA01Min";
            this.ulA01Min.Padding = new Padding(0, 0, 0, 3);
            this.ulA01Min.PortionDistance = 0F;
            this.ulA01Min.Size = new Size(200, 30);
            this.ulA01Min.TabIndex = 2;
            this.ulA01Min.Text = "AI.1";
            this.ulA01Min.Text1 = "";
            this.ulA01Min.Text2 = "";
            this.ulA01Min.Text3 = "";
            this.ulA01Min.Text4 = "";
            this.ulA01Min.Text5 = null;
            this.ulA01Min.TextUnder1 = null;
            this.ulA01Min.TextUnder2 = null;
            this.ulA01Min.TextUnder3 = null;
            this.ulA01Min.TextUnder4 = null;
            this.ulA01Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor4 = Color.Empty;
            this.ulHeader4.BackColor5 = Color.Empty;
            this.ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.ColHeaderWidth = 43;
            this.ulHeader4.Font = new Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = Color.Empty;
            this.ulHeader4.ForeColor2 = Color.Empty;
            this.ulHeader4.ForeColor3 = Color.Empty;
            this.ulHeader4.ForeColor4 = Color.Empty;
            this.ulHeader4.ForeColor5 = Color.Empty;
            this.ulHeader4.Location = new Point(9, 43);
            this.ulHeader4.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.Size = new Size(200, 10);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "Value";
            this.ulHeader4.Text2 = "[mA]";
            this.ulHeader4.Text3 = "Error";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // usTitleAI2MaxAlter
            // 
            this.usTitleAI2MaxAlter.Alignment = StringAlignment.Near;
            this.usTitleAI2MaxAlter.Controls.Add(this.ulA10Max);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulA12Max);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulA11Max);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulA09Max);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulA08Max);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulA07Max);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulHeader5);
            this.usTitleAI2MaxAlter.Controls.Add(this.ulHeader6);
            this.usTitleAI2MaxAlter.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAI2MaxAlter.LineAlignment = StringAlignment.Near;
            this.usTitleAI2MaxAlter.Location = new Point(466, 30);
            this.usTitleAI2MaxAlter.Margin = new Padding(5);
            this.usTitleAI2MaxAlter.Name = "usTitleAI2MaxAlter";
            this.usTitleAI2MaxAlter.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAI2MaxAlter.Size = new Size(218, 239);
            this.usTitleAI2MaxAlter.TabIndex = 5;
            this.usTitleAI2MaxAlter.Title = "Analog Input (7-12) Max";
            // 
            // ulA10Max
            // 
            this.ulA10Max.Alignment = StringAlignment.Far;
            this.ulA10Max.AllowNarrowSetWidth = true;
            this.ulA10Max.BackColor = Color.White;
            this.ulA10Max.BackColor1 = Color.Empty;
            this.ulA10Max.BackColor2 = Color.Empty;
            this.ulA10Max.BackColor3 = Color.Empty;
            this.ulA10Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA10Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA10Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA10Max.ColCount = 2;
            this.ulA10Max.ColHeaderWidth = 43;
            this.ulA10Max.Font = new Font("Segoe UI", 9F);
            this.ulA10Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA10Max.ForeColor1 = Color.Empty;
            this.ulA10Max.ForeColor2 = Color.Empty;
            this.ulA10Max.ForeColor3 = Color.Empty;
            this.ulA10Max.ForeColor4 = Color.Empty;
            this.ulA10Max.ForeColor5 = Color.Empty;
            this.ulA10Max.Location = new Point(9, 143);
            this.ulA10Max.Margin = new Padding(0);
            this.ulA10Max.MaxRatio = 0.9F;
            this.ulA10Max.Name = "ulA10Max";
            this.ulA10Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA10Max.PortionDistance = 0F;
            this.ulA10Max.Size = new Size(200, 30);
            this.ulA10Max.TabIndex = 7;
            this.ulA10Max.Text = "AI.10";
            this.ulA10Max.Text1 = "";
            this.ulA10Max.Text2 = "";
            this.ulA10Max.Text3 = "";
            this.ulA10Max.Text4 = "";
            this.ulA10Max.Text5 = null;
            this.ulA10Max.TextUnder1 = null;
            this.ulA10Max.TextUnder2 = null;
            this.ulA10Max.TextUnder3 = null;
            this.ulA10Max.TextUnder4 = null;
            this.ulA10Max.TextUnder5 = null;
            // 
            // ulA12Max
            // 
            this.ulA12Max.Alignment = StringAlignment.Far;
            this.ulA12Max.AllowNarrowSetWidth = true;
            this.ulA12Max.BackColor = Color.White;
            this.ulA12Max.BackColor1 = Color.Empty;
            this.ulA12Max.BackColor2 = Color.Empty;
            this.ulA12Max.BackColor3 = Color.Empty;
            this.ulA12Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA12Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA12Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA12Max.ColCount = 2;
            this.ulA12Max.ColHeaderWidth = 43;
            this.ulA12Max.Font = new Font("Segoe UI", 9F);
            this.ulA12Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA12Max.ForeColor1 = Color.Empty;
            this.ulA12Max.ForeColor2 = Color.Empty;
            this.ulA12Max.ForeColor3 = Color.Empty;
            this.ulA12Max.ForeColor4 = Color.Empty;
            this.ulA12Max.ForeColor5 = Color.Empty;
            this.ulA12Max.Location = new Point(9, 203);
            this.ulA12Max.Margin = new Padding(0);
            this.ulA12Max.MaxRatio = 0.9F;
            this.ulA12Max.Name = "ulA12Max";
            this.ulA12Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA12Max.PortionDistance = 0F;
            this.ulA12Max.Size = new Size(200, 30);
            this.ulA12Max.TabIndex = 9;
            this.ulA12Max.Text = "AI.12";
            this.ulA12Max.Text1 = "";
            this.ulA12Max.Text2 = "";
            this.ulA12Max.Text3 = "";
            this.ulA12Max.Text4 = "";
            this.ulA12Max.Text5 = null;
            this.ulA12Max.TextUnder1 = null;
            this.ulA12Max.TextUnder2 = null;
            this.ulA12Max.TextUnder3 = null;
            this.ulA12Max.TextUnder4 = null;
            this.ulA12Max.TextUnder5 = null;
            // 
            // ulA11Max
            // 
            this.ulA11Max.Alignment = StringAlignment.Far;
            this.ulA11Max.AllowNarrowSetWidth = true;
            this.ulA11Max.BackColor = Color.White;
            this.ulA11Max.BackColor1 = Color.Empty;
            this.ulA11Max.BackColor2 = Color.Empty;
            this.ulA11Max.BackColor3 = Color.Empty;
            this.ulA11Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA11Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA11Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA11Max.ColCount = 2;
            this.ulA11Max.ColHeaderWidth = 43;
            this.ulA11Max.Font = new Font("Segoe UI", 9F);
            this.ulA11Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA11Max.ForeColor1 = Color.Empty;
            this.ulA11Max.ForeColor2 = Color.Empty;
            this.ulA11Max.ForeColor3 = Color.Empty;
            this.ulA11Max.ForeColor4 = Color.Empty;
            this.ulA11Max.ForeColor5 = Color.Empty;
            this.ulA11Max.Location = new Point(9, 173);
            this.ulA11Max.Margin = new Padding(0);
            this.ulA11Max.MaxRatio = 0.9F;
            this.ulA11Max.Name = "ulA11Max";
            this.ulA11Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA11Max.PortionDistance = 0F;
            this.ulA11Max.Size = new Size(200, 30);
            this.ulA11Max.TabIndex = 8;
            this.ulA11Max.Text = "AI.11";
            this.ulA11Max.Text1 = "";
            this.ulA11Max.Text2 = "";
            this.ulA11Max.Text3 = "";
            this.ulA11Max.Text4 = "";
            this.ulA11Max.Text5 = null;
            this.ulA11Max.TextUnder1 = null;
            this.ulA11Max.TextUnder2 = null;
            this.ulA11Max.TextUnder3 = null;
            this.ulA11Max.TextUnder4 = null;
            this.ulA11Max.TextUnder5 = null;
            // 
            // ulA09Max
            // 
            this.ulA09Max.Alignment = StringAlignment.Far;
            this.ulA09Max.AllowNarrowSetWidth = true;
            this.ulA09Max.BackColor = Color.White;
            this.ulA09Max.BackColor1 = Color.Empty;
            this.ulA09Max.BackColor2 = Color.Empty;
            this.ulA09Max.BackColor3 = Color.Empty;
            this.ulA09Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA09Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA09Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA09Max.ColCount = 2;
            this.ulA09Max.ColHeaderWidth = 43;
            this.ulA09Max.Font = new Font("Segoe UI", 9F);
            this.ulA09Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA09Max.ForeColor1 = Color.Empty;
            this.ulA09Max.ForeColor2 = Color.Empty;
            this.ulA09Max.ForeColor3 = Color.Empty;
            this.ulA09Max.ForeColor4 = Color.Empty;
            this.ulA09Max.ForeColor5 = Color.Empty;
            this.ulA09Max.Location = new Point(9, 113);
            this.ulA09Max.Margin = new Padding(0);
            this.ulA09Max.MaxRatio = 0.9F;
            this.ulA09Max.Name = "ulA09Max";
            this.ulA09Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA09Max.PortionDistance = 0F;
            this.ulA09Max.Size = new Size(200, 30);
            this.ulA09Max.TabIndex = 4;
            this.ulA09Max.Text = "AI.9";
            this.ulA09Max.Text1 = "";
            this.ulA09Max.Text2 = "";
            this.ulA09Max.Text3 = "";
            this.ulA09Max.Text4 = "";
            this.ulA09Max.Text5 = null;
            this.ulA09Max.TextUnder1 = null;
            this.ulA09Max.TextUnder2 = null;
            this.ulA09Max.TextUnder3 = null;
            this.ulA09Max.TextUnder4 = null;
            this.ulA09Max.TextUnder5 = null;
            // 
            // ulA08Max
            // 
            this.ulA08Max.Alignment = StringAlignment.Far;
            this.ulA08Max.AllowNarrowSetWidth = true;
            this.ulA08Max.BackColor = Color.White;
            this.ulA08Max.BackColor1 = Color.Empty;
            this.ulA08Max.BackColor2 = Color.Empty;
            this.ulA08Max.BackColor3 = Color.Empty;
            this.ulA08Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA08Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA08Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA08Max.ColCount = 2;
            this.ulA08Max.ColHeaderWidth = 43;
            this.ulA08Max.Font = new Font("Segoe UI", 9F);
            this.ulA08Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA08Max.ForeColor1 = Color.Empty;
            this.ulA08Max.ForeColor2 = Color.Empty;
            this.ulA08Max.ForeColor3 = Color.Empty;
            this.ulA08Max.ForeColor4 = Color.Empty;
            this.ulA08Max.ForeColor5 = Color.Empty;
            this.ulA08Max.Location = new Point(9, 83);
            this.ulA08Max.Margin = new Padding(0);
            this.ulA08Max.MaxRatio = 0.9F;
            this.ulA08Max.Name = "ulA08Max";
            this.ulA08Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA08Max.PortionDistance = 0F;
            this.ulA08Max.Size = new Size(200, 30);
            this.ulA08Max.TabIndex = 3;
            this.ulA08Max.Text = "AI.8";
            this.ulA08Max.Text1 = "";
            this.ulA08Max.Text2 = "";
            this.ulA08Max.Text3 = "";
            this.ulA08Max.Text4 = "";
            this.ulA08Max.Text5 = null;
            this.ulA08Max.TextUnder1 = null;
            this.ulA08Max.TextUnder2 = null;
            this.ulA08Max.TextUnder3 = null;
            this.ulA08Max.TextUnder4 = null;
            this.ulA08Max.TextUnder5 = null;
            // 
            // ulA07Max
            // 
            this.ulA07Max.Alignment = StringAlignment.Far;
            this.ulA07Max.AllowNarrowSetWidth = true;
            this.ulA07Max.BackColor = Color.White;
            this.ulA07Max.BackColor1 = Color.Empty;
            this.ulA07Max.BackColor2 = Color.Empty;
            this.ulA07Max.BackColor3 = Color.Empty;
            this.ulA07Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA07Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA07Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA07Max.ColCount = 2;
            this.ulA07Max.ColHeaderWidth = 43;
            this.ulA07Max.Font = new Font("Segoe UI", 9F);
            this.ulA07Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA07Max.ForeColor1 = Color.Empty;
            this.ulA07Max.ForeColor2 = Color.Empty;
            this.ulA07Max.ForeColor3 = Color.Empty;
            this.ulA07Max.ForeColor4 = Color.Empty;
            this.ulA07Max.ForeColor5 = Color.Empty;
            this.ulA07Max.Location = new Point(9, 53);
            this.ulA07Max.Margin = new Padding(0);
            this.ulA07Max.MaxRatio = 0.9F;
            this.ulA07Max.Name = "ulA07Max";
            this.ulA07Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA07Max.PortionDistance = 0F;
            this.ulA07Max.Size = new Size(200, 30);
            this.ulA07Max.TabIndex = 2;
            this.ulA07Max.Text = "AI.7";
            this.ulA07Max.Text1 = "";
            this.ulA07Max.Text2 = "";
            this.ulA07Max.Text3 = "";
            this.ulA07Max.Text4 = "";
            this.ulA07Max.Text5 = null;
            this.ulA07Max.TextUnder1 = null;
            this.ulA07Max.TextUnder2 = null;
            this.ulA07Max.TextUnder3 = null;
            this.ulA07Max.TextUnder4 = null;
            this.ulA07Max.TextUnder5 = null;
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor4 = Color.Empty;
            this.ulHeader5.BackColor5 = Color.Empty;
            this.ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader5.ColCount = 2;
            this.ulHeader5.ColHeaderWidth = 43;
            this.ulHeader5.Font = new Font("Segoe UI", 8F);
            this.ulHeader5.ForeColor1 = Color.Empty;
            this.ulHeader5.ForeColor2 = Color.Empty;
            this.ulHeader5.ForeColor3 = Color.Empty;
            this.ulHeader5.ForeColor4 = Color.Empty;
            this.ulHeader5.ForeColor5 = Color.Empty;
            this.ulHeader5.Location = new Point(9, 33);
            this.ulHeader5.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader5.Name = "ulHeader5";
            this.ulHeader5.Size = new Size(200, 10);
            this.ulHeader5.TabIndex = 0;
            this.ulHeader5.Text1 = "User Scaled";
            this.ulHeader5.Text2 = "Current";
            this.ulHeader5.Text3 = "Out of Range";
            this.ulHeader5.Text4 = "";
            this.ulHeader5.Text5 = "";
            // 
            // ulHeader6
            // 
            this.ulHeader6.AllowNarrowSetWidth = true;
            this.ulHeader6.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader6.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader6.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader6.BackColor4 = Color.Empty;
            this.ulHeader6.BackColor5 = Color.Empty;
            this.ulHeader6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader6.ColCount = 2;
            this.ulHeader6.ColHeaderWidth = 43;
            this.ulHeader6.Font = new Font("Segoe UI", 8F);
            this.ulHeader6.ForeColor1 = Color.Empty;
            this.ulHeader6.ForeColor2 = Color.Empty;
            this.ulHeader6.ForeColor3 = Color.Empty;
            this.ulHeader6.ForeColor4 = Color.Empty;
            this.ulHeader6.ForeColor5 = Color.Empty;
            this.ulHeader6.Location = new Point(9, 43);
            this.ulHeader6.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader6.Name = "ulHeader6";
            this.ulHeader6.Size = new Size(200, 10);
            this.ulHeader6.TabIndex = 1;
            this.ulHeader6.Text1 = "Value";
            this.ulHeader6.Text2 = "[mA]";
            this.ulHeader6.Text3 = "Error";
            this.ulHeader6.Text4 = "";
            this.ulHeader6.Text5 = "";
            // 
            // usTitleAI2Max
            // 
            this.usTitleAI2Max.Alignment = StringAlignment.Near;
            this.usTitleAI2Max.Controls.Add(this.ulA04Max);
            this.usTitleAI2Max.Controls.Add(this.ulA06Max);
            this.usTitleAI2Max.Controls.Add(this.ulA05Max);
            this.usTitleAI2Max.Controls.Add(this.ulA03Max);
            this.usTitleAI2Max.Controls.Add(this.ulA02Max);
            this.usTitleAI2Max.Controls.Add(this.ulA01Max);
            this.usTitleAI2Max.Controls.Add(this.ulHeader1);
            this.usTitleAI2Max.Controls.Add(this.ulHeader2);
            this.usTitleAI2Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleAI2Max.LineAlignment = StringAlignment.Near;
            this.usTitleAI2Max.Location = new Point(10, 30);
            this.usTitleAI2Max.Margin = new Padding(5);
            this.usTitleAI2Max.Name = "usTitleAI2Max";
            this.usTitleAI2Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleAI2Max.Size = new Size(218, 239);
            this.usTitleAI2Max.TabIndex = 3;
            this.usTitleAI2Max.Title = "Analog Input (1-6) Max";
            // 
            // ulA04Max
            // 
            this.ulA04Max.Alignment = StringAlignment.Far;
            this.ulA04Max.AllowNarrowSetWidth = true;
            this.ulA04Max.BackColor = Color.White;
            this.ulA04Max.BackColor1 = Color.Empty;
            this.ulA04Max.BackColor2 = Color.Empty;
            this.ulA04Max.BackColor3 = Color.Empty;
            this.ulA04Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA04Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA04Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA04Max.ColCount = 2;
            this.ulA04Max.ColHeaderWidth = 43;
            this.ulA04Max.Font = new Font("Segoe UI", 9F);
            this.ulA04Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA04Max.ForeColor1 = Color.Empty;
            this.ulA04Max.ForeColor2 = Color.Empty;
            this.ulA04Max.ForeColor3 = Color.Empty;
            this.ulA04Max.ForeColor4 = Color.Empty;
            this.ulA04Max.ForeColor5 = Color.Empty;
            this.ulA04Max.Location = new Point(9, 143);
            this.ulA04Max.Margin = new Padding(0);
            this.ulA04Max.MaxRatio = 0.9F;
            this.ulA04Max.Name = "ulA04Max";
            this.ulA04Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA04Max.PortionDistance = 0F;
            this.ulA04Max.Size = new Size(200, 30);
            this.ulA04Max.TabIndex = 7;
            this.ulA04Max.Text = "AI.4";
            this.ulA04Max.Text1 = "";
            this.ulA04Max.Text2 = "";
            this.ulA04Max.Text3 = "";
            this.ulA04Max.Text4 = "";
            this.ulA04Max.Text5 = null;
            this.ulA04Max.TextUnder1 = null;
            this.ulA04Max.TextUnder2 = null;
            this.ulA04Max.TextUnder3 = null;
            this.ulA04Max.TextUnder4 = null;
            this.ulA04Max.TextUnder5 = null;
            // 
            // ulA06Max
            // 
            this.ulA06Max.Alignment = StringAlignment.Far;
            this.ulA06Max.AllowNarrowSetWidth = true;
            this.ulA06Max.BackColor = Color.White;
            this.ulA06Max.BackColor1 = Color.Empty;
            this.ulA06Max.BackColor2 = Color.Empty;
            this.ulA06Max.BackColor3 = Color.Empty;
            this.ulA06Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA06Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA06Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA06Max.ColCount = 2;
            this.ulA06Max.ColHeaderWidth = 43;
            this.ulA06Max.Font = new Font("Segoe UI", 9F);
            this.ulA06Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA06Max.ForeColor1 = Color.Empty;
            this.ulA06Max.ForeColor2 = Color.Empty;
            this.ulA06Max.ForeColor3 = Color.Empty;
            this.ulA06Max.ForeColor4 = Color.Empty;
            this.ulA06Max.ForeColor5 = Color.Empty;
            this.ulA06Max.Location = new Point(9, 203);
            this.ulA06Max.Margin = new Padding(0);
            this.ulA06Max.MaxRatio = 0.9F;
            this.ulA06Max.Name = "ulA06Max";
            this.ulA06Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA06Max.PortionDistance = 0F;
            this.ulA06Max.Size = new Size(200, 30);
            this.ulA06Max.TabIndex = 9;
            this.ulA06Max.Text = "AI.6";
            this.ulA06Max.Text1 = "";
            this.ulA06Max.Text2 = "";
            this.ulA06Max.Text3 = "";
            this.ulA06Max.Text4 = "";
            this.ulA06Max.Text5 = null;
            this.ulA06Max.TextUnder1 = null;
            this.ulA06Max.TextUnder2 = null;
            this.ulA06Max.TextUnder3 = null;
            this.ulA06Max.TextUnder4 = null;
            this.ulA06Max.TextUnder5 = null;
            // 
            // ulA05Max
            // 
            this.ulA05Max.Alignment = StringAlignment.Far;
            this.ulA05Max.AllowNarrowSetWidth = true;
            this.ulA05Max.BackColor = Color.White;
            this.ulA05Max.BackColor1 = Color.Empty;
            this.ulA05Max.BackColor2 = Color.Empty;
            this.ulA05Max.BackColor3 = Color.Empty;
            this.ulA05Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA05Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA05Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA05Max.ColCount = 2;
            this.ulA05Max.ColHeaderWidth = 43;
            this.ulA05Max.Font = new Font("Segoe UI", 9F);
            this.ulA05Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA05Max.ForeColor1 = Color.Empty;
            this.ulA05Max.ForeColor2 = Color.Empty;
            this.ulA05Max.ForeColor3 = Color.Empty;
            this.ulA05Max.ForeColor4 = Color.Empty;
            this.ulA05Max.ForeColor5 = Color.Empty;
            this.ulA05Max.Location = new Point(9, 173);
            this.ulA05Max.Margin = new Padding(0);
            this.ulA05Max.MaxRatio = 0.9F;
            this.ulA05Max.Name = "ulA05Max";
            this.ulA05Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA05Max.PortionDistance = 0F;
            this.ulA05Max.Size = new Size(200, 30);
            this.ulA05Max.TabIndex = 8;
            this.ulA05Max.Text = "AI.5";
            this.ulA05Max.Text1 = "";
            this.ulA05Max.Text2 = "";
            this.ulA05Max.Text3 = "";
            this.ulA05Max.Text4 = "";
            this.ulA05Max.Text5 = null;
            this.ulA05Max.TextUnder1 = null;
            this.ulA05Max.TextUnder2 = null;
            this.ulA05Max.TextUnder3 = null;
            this.ulA05Max.TextUnder4 = null;
            this.ulA05Max.TextUnder5 = null;
            // 
            // ulA03Max
            // 
            this.ulA03Max.Alignment = StringAlignment.Far;
            this.ulA03Max.AllowNarrowSetWidth = true;
            this.ulA03Max.BackColor = Color.White;
            this.ulA03Max.BackColor1 = Color.Empty;
            this.ulA03Max.BackColor2 = Color.Empty;
            this.ulA03Max.BackColor3 = Color.Empty;
            this.ulA03Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA03Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA03Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA03Max.ColCount = 2;
            this.ulA03Max.ColHeaderWidth = 43;
            this.ulA03Max.Font = new Font("Segoe UI", 9F);
            this.ulA03Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA03Max.ForeColor1 = Color.Empty;
            this.ulA03Max.ForeColor2 = Color.Empty;
            this.ulA03Max.ForeColor3 = Color.Empty;
            this.ulA03Max.ForeColor4 = Color.Empty;
            this.ulA03Max.ForeColor5 = Color.Empty;
            this.ulA03Max.Location = new Point(9, 113);
            this.ulA03Max.Margin = new Padding(0);
            this.ulA03Max.MaxRatio = 0.9F;
            this.ulA03Max.Name = "ulA03Max";
            this.ulA03Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA03Max.PortionDistance = 0F;
            this.ulA03Max.Size = new Size(200, 30);
            this.ulA03Max.TabIndex = 4;
            this.ulA03Max.Text = "AI.3";
            this.ulA03Max.Text1 = "";
            this.ulA03Max.Text2 = "";
            this.ulA03Max.Text3 = "";
            this.ulA03Max.Text4 = "";
            this.ulA03Max.Text5 = null;
            this.ulA03Max.TextUnder1 = null;
            this.ulA03Max.TextUnder2 = null;
            this.ulA03Max.TextUnder3 = null;
            this.ulA03Max.TextUnder4 = null;
            this.ulA03Max.TextUnder5 = null;
            // 
            // ulA02Max
            // 
            this.ulA02Max.Alignment = StringAlignment.Far;
            this.ulA02Max.AllowNarrowSetWidth = true;
            this.ulA02Max.BackColor = Color.White;
            this.ulA02Max.BackColor1 = Color.Empty;
            this.ulA02Max.BackColor2 = Color.Empty;
            this.ulA02Max.BackColor3 = Color.Empty;
            this.ulA02Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA02Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA02Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA02Max.ColCount = 2;
            this.ulA02Max.ColHeaderWidth = 43;
            this.ulA02Max.Font = new Font("Segoe UI", 9F);
            this.ulA02Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA02Max.ForeColor1 = Color.Empty;
            this.ulA02Max.ForeColor2 = Color.Empty;
            this.ulA02Max.ForeColor3 = Color.Empty;
            this.ulA02Max.ForeColor4 = Color.Empty;
            this.ulA02Max.ForeColor5 = Color.Empty;
            this.ulA02Max.Location = new Point(9, 83);
            this.ulA02Max.Margin = new Padding(0);
            this.ulA02Max.MaxRatio = 0.9F;
            this.ulA02Max.Name = "ulA02Max";
            this.ulA02Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA02Max.PortionDistance = 0F;
            this.ulA02Max.Size = new Size(200, 30);
            this.ulA02Max.TabIndex = 3;
            this.ulA02Max.Text = "AI.2";
            this.ulA02Max.Text1 = "";
            this.ulA02Max.Text2 = "";
            this.ulA02Max.Text3 = "";
            this.ulA02Max.Text4 = "";
            this.ulA02Max.Text5 = null;
            this.ulA02Max.TextUnder1 = null;
            this.ulA02Max.TextUnder2 = null;
            this.ulA02Max.TextUnder3 = null;
            this.ulA02Max.TextUnder4 = null;
            this.ulA02Max.TextUnder5 = null;
            // 
            // ulA01Max
            // 
            this.ulA01Max.Alignment = StringAlignment.Far;
            this.ulA01Max.AllowNarrowSetWidth = true;
            this.ulA01Max.BackColor = Color.White;
            this.ulA01Max.BackColor1 = Color.Empty;
            this.ulA01Max.BackColor2 = Color.Empty;
            this.ulA01Max.BackColor3 = Color.Empty;
            this.ulA01Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA01Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA01Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA01Max.ColCount = 2;
            this.ulA01Max.ColHeaderWidth = 43;
            this.ulA01Max.Font = new Font("Segoe UI", 9F);
            this.ulA01Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulA01Max.ForeColor1 = Color.Empty;
            this.ulA01Max.ForeColor2 = Color.Empty;
            this.ulA01Max.ForeColor3 = Color.Empty;
            this.ulA01Max.ForeColor4 = Color.Empty;
            this.ulA01Max.ForeColor5 = Color.Empty;
            this.ulA01Max.Location = new Point(9, 53);
            this.ulA01Max.Margin = new Padding(0);
            this.ulA01Max.MaxRatio = 0.9F;
            this.ulA01Max.Name = "ulA01Max";
            this.ulA01Max.Padding = new Padding(0, 0, 0, 3);
            this.ulA01Max.PortionDistance = 0F;
            this.ulA01Max.Size = new Size(200, 30);
            this.ulA01Max.TabIndex = 2;
            this.ulA01Max.Text = "AI.1";
            this.ulA01Max.Text1 = "";
            this.ulA01Max.Text2 = "";
            this.ulA01Max.Text3 = "";
            this.ulA01Max.Text4 = "";
            this.ulA01Max.Text5 = null;
            this.ulA01Max.TextUnder1 = null;
            this.ulA01Max.TextUnder2 = null;
            this.ulA01Max.TextUnder3 = null;
            this.ulA01Max.TextUnder4 = null;
            this.ulA01Max.TextUnder5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor4 = Color.Empty;
            this.ulHeader1.BackColor5 = Color.Empty;
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 2;
            this.ulHeader1.ColHeaderWidth = 43;
            this.ulHeader1.Font = new Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = Color.Empty;
            this.ulHeader1.ForeColor2 = Color.Empty;
            this.ulHeader1.ForeColor3 = Color.Empty;
            this.ulHeader1.ForeColor4 = Color.Empty;
            this.ulHeader1.ForeColor5 = Color.Empty;
            this.ulHeader1.Location = new Point(9, 33);
            this.ulHeader1.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.Size = new Size(200, 10);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "User Scaled";
            this.ulHeader1.Text2 = "Current";
            this.ulHeader1.Text3 = "Out of Range";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor4 = Color.Empty;
            this.ulHeader2.BackColor5 = Color.Empty;
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 43;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.Empty;
            this.ulHeader2.Location = new Point(9, 43);
            this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.Size = new Size(200, 10);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "Value";
            this.ulHeader2.Text2 = "[mA]";
            this.ulHeader2.Text3 = "Error";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(900, 6);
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
            this.ubMinimize.Location = new Point(883, 6);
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
            this.usTopMax.Size = new Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2550IO-AI2";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(900, 6);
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
            this.ubMaximize.Location = new Point(883, 6);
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
            this.usTopMin.BackColor = Color.White;
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            this.usTopMin.Size = new Size(303, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2550IO-AI2";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasIOAI2SubviewPeak
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasIOAI2SubviewPeak";
            this.Padding = new Padding(1);
            this.Size = new Size(924, 321);
            this.pMain.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.usTitleAI2MinAlter.ResumeLayout(false);
            this.usTitleAI2Min.ResumeLayout(false);
            this.usTitleAI2MaxAlter.ResumeLayout(false);
            this.usTitleAI2Max.ResumeLayout(false);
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
        private UserGroupPanel usTitleAI2Max;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintupleMulti ulA01Max;
        private UserGroupPanel usTitleAI2Min;
        private UserLabelQuintupleMulti ulA06Min;
        private UserLabelQuintupleMulti ulA05Min;
        private UserLabelQuintupleMulti ulA04Min;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintupleMulti ulA03Min;
        private UserLabelQuintupleMulti ulA02Min;
        private UserLabelQuintupleMulti ulA01Min;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintupleMulti ulA04Max;
        private UserLabelQuintupleMulti ulA06Max;
        private UserLabelQuintupleMulti ulA05Max;
        private UserLabelQuintupleMulti ulA03Max;
        private UserLabelQuintupleMulti ulA02Max;
        private UserGroupPanel usTitleAI2MinAlter;
        private UserLabelQuintupleMulti ulA12Min;
        private UserLabelQuintupleMulti ulA11Min;
        private UserLabelQuintupleMulti ulA10Min;
        private UserLabelQuintuple ulHeader7;
        private UserLabelQuintupleMulti ulA09Min;
        private UserLabelQuintupleMulti ulA08Min;
        private UserLabelQuintupleMulti ulA07Min;
        private UserLabelQuintuple ulHeader8;
        private UserGroupPanel usTitleAI2MaxAlter;
        private UserLabelQuintupleMulti ulA10Max;
        private UserLabelQuintupleMulti ulA12Max;
        private UserLabelQuintupleMulti ulA11Max;
        private UserLabelQuintupleMulti ulA09Max;
        private UserLabelQuintupleMulti ulA08Max;
        private UserLabelQuintupleMulti ulA07Max;
        private UserLabelQuintuple ulHeader5;
        private UserLabelQuintuple ulHeader6;
    }
}
