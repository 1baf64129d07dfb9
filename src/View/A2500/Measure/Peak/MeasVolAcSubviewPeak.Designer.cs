using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasVolAcSubviewPeak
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
            this.usTopMaxChild = new UserMenuTitle();
            this.usTitleVLN_Min = new UserGroupPanel();
            this.ulVLNResidual_Min = new UserLabelQuintupleMulti();
            this.ulVFundLN_Min = new UserLabelQuintupleMulti();
            this.ulVLNMinHeader = new UserLabelQuintuple();
            this.ulVLN_Min = new UserLabelQuintupleMulti();
            this.userLabelQuintuple7 = new UserLabelQuintuple();
            this.usTitleVFreq_Min = new UserGroupPanel();
            this.ulFreq_Min = new UserLabelQuintupleMulti();
            this.usTitleVLL_Min = new UserGroupPanel();
            this.ulVFundLL_Min = new UserLabelQuintupleMulti();
            this.ulVLLMinHeader = new UserLabelQuintuple();
            this.ulVLL_Min = new UserLabelQuintupleMulti();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleVLN_Max = new UserGroupPanel();
            this.userLabelQuintuple8 = new UserLabelQuintuple();
            this.ulVLNResidual_Max = new UserLabelQuintupleMulti();
            this.ulVLNMaxHeader = new UserLabelQuintuple();
            this.ulVSeqRmsLN_Max = new UserLabelQuintupleMulti();
            this.ulVFundLNThd_Max = new UserLabelQuintupleMulti();
            this.ulVLNUnbalance_Max = new UserLabelQuintupleMulti();
            this.ulVFundLN_Max = new UserLabelQuintupleMulti();
            this.ulVLN_Max = new UserLabelQuintupleMulti();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ulHeader2 = new UserLabelQuintuple();
            this.usTitleVFreq_Max = new UserGroupPanel();
            this.ulFreq_Max = new UserLabelQuintupleMulti();
            this.usTitleVLL_Max = new UserGroupPanel();
            this.ulVFundLL_Max = new UserLabelQuintupleMulti();
            this.ulVLLMaxHeader = new UserLabelQuintuple();
            this.ulVLL_Max = new UserLabelQuintupleMulti();
            this.ulVSeqRmsLL_Max = new UserLabelQuintupleMulti();
            this.ulVThdLL_Max = new UserLabelQuintupleMulti();
            this.ulVLLUnbalance_Max = new UserLabelQuintupleMulti();
            this.ulVLLHeader2 = new UserLabelQuintuple();
            this.ulVLLHeader3 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.usTopMinChild = new UserMenuTitle();
            this.usAlterMaxMin = new UserButtonSide();
            this.usAlterPhase = new UserButtonSide();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.usSummaryFreq = new UserShape();
            this.usbFreq = new UserBoardAlter();
            this.usSummaryV = new UserShape();
            this.usbV = new UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleVLN_Min.SuspendLayout();
            this.usTitleVFreq_Min.SuspendLayout();
            this.usTitleVLL_Min.SuspendLayout();
            this.usTitleVLN_Max.SuspendLayout();
            this.usTitleVFreq_Max.SuspendLayout();
            this.usTitleVLL_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTopMaxChild);
            this.pMain.Controls.Add(this.usTitleVLN_Min);
            this.pMain.Controls.Add(this.usTitleVFreq_Min);
            this.pMain.Controls.Add(this.usTitleVLL_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN_Max);
            this.pMain.Controls.Add(this.usTitleVFreq_Max);
            this.pMain.Controls.Add(this.usTitleVLL_Max);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(922, 492);
            this.pMain.TabIndex = 1;
            // 
            // usTopMaxChild
            // 
            this.usTopMaxChild.Alignment = StringAlignment.Far;
            this.usTopMaxChild.BorderColor = Color.White;
            this.usTopMaxChild.BorderColorAlternative = Color.White;
            this.usTopMaxChild.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMaxChild.ForeColor = Color.FromArgb(129, 178, 218);
            this.usTopMaxChild.Location = new Point(604, 5);
            this.usTopMaxChild.Margin = new Padding(0, 0, 0, 3);
            this.usTopMaxChild.Name = "usTopMaxChild";
            this.usTopMaxChild.Padding = new Padding(30, 0, 12, 0);
            this.usTopMaxChild.Size = new Size(276, 17);
            this.usTopMaxChild.TabIndex = 1;
            this.usTopMaxChild.Text = "≪ [00] CM";
            // 
            // usTitleVLN_Min
            // 
            this.usTitleVLN_Min.Alignment = StringAlignment.Near;
            this.usTitleVLN_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleVLN_Min.Controls.Add(this.ulVLNResidual_Min);
            this.usTitleVLN_Min.Controls.Add(this.ulVFundLN_Min);
            this.usTitleVLN_Min.Controls.Add(this.ulVLNMinHeader);
            this.usTitleVLN_Min.Controls.Add(this.ulVLN_Min);
            this.usTitleVLN_Min.Controls.Add(this.userLabelQuintuple7);
            this.usTitleVLN_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLN_Min.ForeColorTitle = Color.White;
            this.usTitleVLN_Min.LineAlignment = StringAlignment.Near;
            this.usTitleVLN_Min.Location = new Point(10, 324);
            this.usTitleVLN_Min.Margin = new Padding(5);
            this.usTitleVLN_Min.Name = "usTitleVLN_Min";
            this.usTitleVLN_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLN_Min.Size = new Size(446, 158);
            this.usTitleVLN_Min.TabIndex = 5;
            this.usTitleVLN_Min.Title = "Voltage Phase Min";
            // 
            // ulVLNResidual_Min
            // 
            this.ulVLNResidual_Min.Alignment = StringAlignment.Far;
            this.ulVLNResidual_Min.AllowNarrowSetWidth = true;
            this.ulVLNResidual_Min.BackColor = Color.White;
            this.ulVLNResidual_Min.BackColor1 = Color.Empty;
            this.ulVLNResidual_Min.BackColor2 = Color.Empty;
            this.ulVLNResidual_Min.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Min.ColCount = 4;
            this.ulVLNResidual_Min.ColHeaderWidth = 111;
            this.ulVLNResidual_Min.Font = new Font("Segoe UI", 9F);
            this.ulVLNResidual_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLNResidual_Min.ForeColor1 = Color.Empty;
            this.ulVLNResidual_Min.ForeColor2 = Color.Empty;
            this.ulVLNResidual_Min.ForeColor3 = Color.Empty;
            this.ulVLNResidual_Min.ForeColor4 = Color.Empty;
            this.ulVLNResidual_Min.ForeColor5 = Color.Empty;
            this.ulVLNResidual_Min.Location = new Point(9, 122);
            this.ulVLNResidual_Min.Margin = new Padding(0, 7, 0, 0);
            this.ulVLNResidual_Min.MaxRatio = 0.9F;
            this.ulVLNResidual_Min.Name = "ulVLNResidual_Min";
            this.ulVLNResidual_Min.PortionDistance = 0F;
            this.ulVLNResidual_Min.Size = new Size(428, 27);
            this.ulVLNResidual_Min.TabIndex = 4;
            this.ulVLNResidual_Min.Text = "Residual Voltage [V]";
            this.ulVLNResidual_Min.Text1 = "";
            this.ulVLNResidual_Min.Text2 = "";
            this.ulVLNResidual_Min.Text3 = "";
            this.ulVLNResidual_Min.Text4 = "";
            this.ulVLNResidual_Min.Text5 = null;
            this.ulVLNResidual_Min.TextUnder1 = null;
            this.ulVLNResidual_Min.TextUnder2 = null;
            this.ulVLNResidual_Min.TextUnder3 = null;
            this.ulVLNResidual_Min.TextUnder4 = null;
            this.ulVLNResidual_Min.TextUnder5 = null;
            // 
            // ulVFundLN_Min
            // 
            this.ulVFundLN_Min.Alignment = StringAlignment.Far;
            this.ulVFundLN_Min.AllowNarrowSetWidth = true;
            this.ulVFundLN_Min.BackColor = Color.White;
            this.ulVFundLN_Min.BackColor1 = Color.Empty;
            this.ulVFundLN_Min.BackColor2 = Color.Empty;
            this.ulVFundLN_Min.BackColor3 = Color.Empty;
            this.ulVFundLN_Min.BackColor4 = Color.Empty;
            this.ulVFundLN_Min.BackColor5 = Color.Empty;
            this.ulVFundLN_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFundLN_Min.ColCount = 4;
            this.ulVFundLN_Min.ColHeaderWidth = 111;
            this.ulVFundLN_Min.Font = new Font("Segoe UI", 9F);
            this.ulVFundLN_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVFundLN_Min.ForeColor1 = Color.Empty;
            this.ulVFundLN_Min.ForeColor2 = Color.Empty;
            this.ulVFundLN_Min.ForeColor3 = Color.Empty;
            this.ulVFundLN_Min.ForeColor4 = Color.Empty;
            this.ulVFundLN_Min.ForeColor5 = Color.Empty;
            this.ulVFundLN_Min.Location = new Point(9, 74);
            this.ulVFundLN_Min.Margin = new Padding(0);
            this.ulVFundLN_Min.MaxRatio = 0.9F;
            this.ulVFundLN_Min.Name = "ulVFundLN_Min";
            this.ulVFundLN_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulVFundLN_Min.PortionDistance = 0F;
            this.ulVFundLN_Min.Size = new Size(428, 30);
            this.ulVFundLN_Min.TabIndex = 2;
            this.ulVFundLN_Min.Text = "Fund. Voltage [V]";
            this.ulVFundLN_Min.Text1 = "";
            this.ulVFundLN_Min.Text2 = "";
            this.ulVFundLN_Min.Text3 = "";
            this.ulVFundLN_Min.Text4 = "";
            this.ulVFundLN_Min.Text5 = null;
            this.ulVFundLN_Min.TextUnder1 = null;
            this.ulVFundLN_Min.TextUnder2 = null;
            this.ulVFundLN_Min.TextUnder3 = null;
            this.ulVFundLN_Min.TextUnder4 = null;
            this.ulVFundLN_Min.TextUnder5 = null;
            // 
            // ulVLNMinHeader
            // 
            this.ulVLNMinHeader.AllowNarrowSetWidth = true;
            this.ulVLNMinHeader.BackColor = Color.FromArgb(216, 225, 238);
            this.ulVLNMinHeader.BackColor1 = Color.Empty;
            this.ulVLNMinHeader.BackColor2 = Color.Empty;
            this.ulVLNMinHeader.BackColor3 = Color.Empty;
            this.ulVLNMinHeader.BackColor4 = Color.Empty;
            this.ulVLNMinHeader.BackColor5 = Color.Gray;
            this.ulVLNMinHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNMinHeader.ColCount = 4;
            this.ulVLNMinHeader.ColHeaderWidth = 111;
            this.ulVLNMinHeader.Font = new Font("Segoe UI", 8F);
            this.ulVLNMinHeader.ForeColor1 = Color.Empty;
            this.ulVLNMinHeader.ForeColor2 = Color.Empty;
            this.ulVLNMinHeader.ForeColor3 = Color.Empty;
            this.ulVLNMinHeader.ForeColor4 = Color.Empty;
            this.ulVLNMinHeader.ForeColor5 = Color.White;
            this.ulVLNMinHeader.Location = new Point(9, 33);
            this.ulVLNMinHeader.Margin = new Padding(10, 4, 0, 1);
            this.ulVLNMinHeader.Name = "ulVLNMinHeader";
            this.ulVLNMinHeader.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLNMinHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLNMinHeader.Size = new Size(428, 11);
            this.ulVLNMinHeader.TabIndex = 0;
            this.ulVLNMinHeader.Text1 = "A";
            this.ulVLNMinHeader.Text2 = "B";
            this.ulVLNMinHeader.Text3 = "C";
            this.ulVLNMinHeader.Text4 = "Average";
            this.ulVLNMinHeader.Text5 = "Residual";
            // 
            // ulVLN_Min
            // 
            this.ulVLN_Min.Alignment = StringAlignment.Far;
            this.ulVLN_Min.AllowNarrowSetWidth = true;
            this.ulVLN_Min.BackColor = Color.White;
            this.ulVLN_Min.BackColor1 = Color.Empty;
            this.ulVLN_Min.BackColor2 = Color.Empty;
            this.ulVLN_Min.BackColor3 = Color.Empty;
            this.ulVLN_Min.BackColor4 = Color.Empty;
            this.ulVLN_Min.BackColor5 = Color.Empty;
            this.ulVLN_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLN_Min.ColCount = 4;
            this.ulVLN_Min.ColHeaderWidth = 111;
            this.ulVLN_Min.Font = new Font("Segoe UI", 9F);
            this.ulVLN_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLN_Min.ForeColor1 = Color.Empty;
            this.ulVLN_Min.ForeColor2 = Color.Empty;
            this.ulVLN_Min.ForeColor3 = Color.Empty;
            this.ulVLN_Min.ForeColor4 = Color.Empty;
            this.ulVLN_Min.ForeColor5 = Color.Empty;
            this.ulVLN_Min.Location = new Point(9, 44);
            this.ulVLN_Min.Margin = new Padding(0);
            this.ulVLN_Min.MaxRatio = 0.9F;
            this.ulVLN_Min.Name = "ulVLN_Min";
            this.ulVLN_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulVLN_Min.PortionDistance = 0F;
            this.ulVLN_Min.Size = new Size(428, 30);
            this.ulVLN_Min.TabIndex = 1;
            this.ulVLN_Min.Text = "Voltage [V]";
            this.ulVLN_Min.Text1 = "";
            this.ulVLN_Min.Text2 = "";
            this.ulVLN_Min.Text3 = "";
            this.ulVLN_Min.Text4 = "";
            this.ulVLN_Min.Text5 = null;
            this.ulVLN_Min.TextUnder1 = null;
            this.ulVLN_Min.TextUnder2 = null;
            this.ulVLN_Min.TextUnder3 = null;
            this.ulVLN_Min.TextUnder4 = null;
            this.ulVLN_Min.TextUnder5 = null;
            // 
            // userLabelQuintuple7
            // 
            this.userLabelQuintuple7.AllowNarrowSetWidth = true;
            this.userLabelQuintuple7.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple7.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple7.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple7.BackColor3 = Color.Empty;
            this.userLabelQuintuple7.BackColor4 = Color.Empty;
            this.userLabelQuintuple7.BackColor5 = Color.Empty;
            this.userLabelQuintuple7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple7.ColCount = 4;
            this.userLabelQuintuple7.ColHeaderWidth = 111;
            this.userLabelQuintuple7.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple7.ForeColor1 = Color.Empty;
            this.userLabelQuintuple7.ForeColor2 = Color.Empty;
            this.userLabelQuintuple7.ForeColor3 = Color.Empty;
            this.userLabelQuintuple7.ForeColor4 = Color.Empty;
            this.userLabelQuintuple7.ForeColor5 = Color.Empty;
            this.userLabelQuintuple7.Location = new Point(9, 111);
            this.userLabelQuintuple7.Margin = new Padding(0, 7, 0, 1);
            this.userLabelQuintuple7.Name = "userLabelQuintuple7";
            this.userLabelQuintuple7.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple7.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple7.Size = new Size(428, 11);
            this.userLabelQuintuple7.TabIndex = 3;
            this.userLabelQuintuple7.Text1 = "RMS";
            this.userLabelQuintuple7.Text2 = "Fund.";
            this.userLabelQuintuple7.Text3 = "";
            this.userLabelQuintuple7.Text4 = "";
            this.userLabelQuintuple7.Text5 = null;
            // 
            // usTitleVFreq_Min
            // 
            this.usTitleVFreq_Min.Alignment = StringAlignment.Near;
            this.usTitleVFreq_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleVFreq_Min.Controls.Add(this.ulFreq_Min);
            this.usTitleVFreq_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVFreq_Min.ForeColorTitle = Color.White;
            this.usTitleVFreq_Min.LineAlignment = StringAlignment.Near;
            this.usTitleVFreq_Min.Location = new Point(694, 30);
            this.usTitleVFreq_Min.Margin = new Padding(5);
            this.usTitleVFreq_Min.Name = "usTitleVFreq_Min";
            this.usTitleVFreq_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVFreq_Min.Size = new Size(218, 69);
            this.usTitleVFreq_Min.TabIndex = 7;
            this.usTitleVFreq_Min.Title = "Frequency Min";
            // 
            // ulFreq_Min
            // 
            this.ulFreq_Min.Alignment = StringAlignment.Far;
            this.ulFreq_Min.AllowNarrowSetWidth = true;
            this.ulFreq_Min.BackColor = Color.White;
            this.ulFreq_Min.BackColor1 = Color.Empty;
            this.ulFreq_Min.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.ColCount = 1;
            this.ulFreq_Min.ColHeaderWidth = 123;
            this.ulFreq_Min.Font = new Font("Segoe UI", 9F);
            this.ulFreq_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulFreq_Min.ForeColor1 = Color.Empty;
            this.ulFreq_Min.ForeColor2 = Color.Empty;
            this.ulFreq_Min.ForeColor3 = Color.Empty;
            this.ulFreq_Min.ForeColor4 = Color.Empty;
            this.ulFreq_Min.ForeColor5 = Color.Empty;
            this.ulFreq_Min.Location = new Point(9, 33);
            this.ulFreq_Min.Margin = new Padding(0, 7, 0, 0);
            this.ulFreq_Min.MaxRatio = 0.9F;
            this.ulFreq_Min.Name = "ulFreq_Min";
            this.ulFreq_Min.PortionDistance = 0F;
            this.ulFreq_Min.Size = new Size(200, 27);
            this.ulFreq_Min.TabIndex = 0;
            this.ulFreq_Min.Text = "Frequency [Hz]";
            this.ulFreq_Min.Text1 = "";
            this.ulFreq_Min.Text2 = "";
            this.ulFreq_Min.Text3 = "";
            this.ulFreq_Min.Text4 = "";
            this.ulFreq_Min.Text5 = null;
            this.ulFreq_Min.TextUnder1 = null;
            this.ulFreq_Min.TextUnder2 = null;
            this.ulFreq_Min.TextUnder3 = null;
            this.ulFreq_Min.TextUnder4 = null;
            this.ulFreq_Min.TextUnder5 = null;
            // 
            // usTitleVLL_Min
            // 
            this.usTitleVLL_Min.Alignment = StringAlignment.Near;
            this.usTitleVLL_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleVLL_Min.Controls.Add(this.ulVFundLL_Min);
            this.usTitleVLL_Min.Controls.Add(this.ulVLLMinHeader);
            this.usTitleVLL_Min.Controls.Add(this.ulVLL_Min);
            this.usTitleVLL_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLL_Min.ForeColorTitle = Color.White;
            this.usTitleVLL_Min.LineAlignment = StringAlignment.Near;
            this.usTitleVLL_Min.Location = new Point(466, 355);
            this.usTitleVLL_Min.Margin = new Padding(5);
            this.usTitleVLL_Min.Name = "usTitleVLL_Min";
            this.usTitleVLL_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLL_Min.Size = new Size(446, 110);
            this.usTitleVLL_Min.TabIndex = 9;
            this.usTitleVLL_Min.Title = "Voltage Line-to-Line Min";
            // 
            // ulVFundLL_Min
            // 
            this.ulVFundLL_Min.Alignment = StringAlignment.Far;
            this.ulVFundLL_Min.AllowNarrowSetWidth = true;
            this.ulVFundLL_Min.BackColor = Color.White;
            this.ulVFundLL_Min.BackColor1 = Color.Empty;
            this.ulVFundLL_Min.BackColor2 = Color.Empty;
            this.ulVFundLL_Min.BackColor3 = Color.Empty;
            this.ulVFundLL_Min.BackColor4 = Color.Empty;
            this.ulVFundLL_Min.BackColor5 = Color.Empty;
            this.ulVFundLL_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFundLL_Min.ColCount = 4;
            this.ulVFundLL_Min.ColHeaderWidth = 111;
            this.ulVFundLL_Min.Font = new Font("Segoe UI", 9F);
            this.ulVFundLL_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVFundLL_Min.ForeColor1 = Color.Empty;
            this.ulVFundLL_Min.ForeColor2 = Color.Empty;
            this.ulVFundLL_Min.ForeColor3 = Color.Empty;
            this.ulVFundLL_Min.ForeColor4 = Color.Empty;
            this.ulVFundLL_Min.ForeColor5 = Color.Empty;
            this.ulVFundLL_Min.Location = new Point(9, 74);
            this.ulVFundLL_Min.Margin = new Padding(0);
            this.ulVFundLL_Min.MaxRatio = 0.9F;
            this.ulVFundLL_Min.Name = "ulVFundLL_Min";
            this.ulVFundLL_Min.PortionDistance = 0F;
            this.ulVFundLL_Min.Size = new Size(428, 27);
            this.ulVFundLL_Min.TabIndex = 2;
            this.ulVFundLL_Min.Text = "Fund. Voltage [V]";
            this.ulVFundLL_Min.Text1 = "";
            this.ulVFundLL_Min.Text2 = "";
            this.ulVFundLL_Min.Text3 = "";
            this.ulVFundLL_Min.Text4 = "";
            this.ulVFundLL_Min.Text5 = null;
            this.ulVFundLL_Min.TextUnder1 = null;
            this.ulVFundLL_Min.TextUnder2 = null;
            this.ulVFundLL_Min.TextUnder3 = null;
            this.ulVFundLL_Min.TextUnder4 = null;
            this.ulVFundLL_Min.TextUnder5 = null;
            // 
            // ulVLLMinHeader
            // 
            this.ulVLLMinHeader.AllowNarrowSetWidth = true;
            this.ulVLLMinHeader.BackColor = Color.FromArgb(216, 225, 238);
            this.ulVLLMinHeader.BackColor1 = Color.Empty;
            this.ulVLLMinHeader.BackColor2 = Color.Empty;
            this.ulVLLMinHeader.BackColor3 = Color.Empty;
            this.ulVLLMinHeader.BackColor4 = Color.Empty;
            this.ulVLLMinHeader.BackColor5 = Color.Empty;
            this.ulVLLMinHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLMinHeader.ColCount = 4;
            this.ulVLLMinHeader.ColHeaderWidth = 111;
            this.ulVLLMinHeader.Font = new Font("Segoe UI", 8F);
            this.ulVLLMinHeader.ForeColor1 = Color.Empty;
            this.ulVLLMinHeader.ForeColor2 = Color.Empty;
            this.ulVLLMinHeader.ForeColor3 = Color.Empty;
            this.ulVLLMinHeader.ForeColor4 = Color.Empty;
            this.ulVLLMinHeader.ForeColor5 = Color.Empty;
            this.ulVLLMinHeader.Location = new Point(9, 33);
            this.ulVLLMinHeader.Margin = new Padding(0, 4, 0, 1);
            this.ulVLLMinHeader.Name = "ulVLLMinHeader";
            this.ulVLLMinHeader.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLMinHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLLMinHeader.Size = new Size(428, 11);
            this.ulVLLMinHeader.TabIndex = 0;
            this.ulVLLMinHeader.Text1 = "AB";
            this.ulVLLMinHeader.Text2 = "BC";
            this.ulVLLMinHeader.Text3 = "CA";
            this.ulVLLMinHeader.Text4 = "Average";
            this.ulVLLMinHeader.Text5 = "";
            // 
            // ulVLL_Min
            // 
            this.ulVLL_Min.Alignment = StringAlignment.Far;
            this.ulVLL_Min.AllowNarrowSetWidth = true;
            this.ulVLL_Min.BackColor = Color.White;
            this.ulVLL_Min.BackColor1 = Color.Empty;
            this.ulVLL_Min.BackColor2 = Color.Empty;
            this.ulVLL_Min.BackColor3 = Color.Empty;
            this.ulVLL_Min.BackColor4 = Color.Empty;
            this.ulVLL_Min.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulVLL_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLL_Min.ColCount = 4;
            this.ulVLL_Min.ColHeaderWidth = 111;
            this.ulVLL_Min.Font = new Font("Segoe UI", 9F);
            this.ulVLL_Min.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLL_Min.ForeColor1 = Color.Empty;
            this.ulVLL_Min.ForeColor2 = Color.Empty;
            this.ulVLL_Min.ForeColor3 = Color.Empty;
            this.ulVLL_Min.ForeColor4 = Color.Empty;
            this.ulVLL_Min.ForeColor5 = Color.Empty;
            this.ulVLL_Min.Location = new Point(9, 44);
            this.ulVLL_Min.Margin = new Padding(0);
            this.ulVLL_Min.MaxRatio = 0.9F;
            this.ulVLL_Min.Name = "ulVLL_Min";
            this.ulVLL_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulVLL_Min.PortionDistance = 0F;
            this.ulVLL_Min.Size = new Size(428, 30);
            this.ulVLL_Min.TabIndex = 1;
            this.ulVLL_Min.Text = "Voltage [V]";
            this.ulVLL_Min.Text1 = "";
            this.ulVLL_Min.Text2 = "";
            this.ulVLL_Min.Text3 = "";
            this.ulVLL_Min.Text4 = "";
            this.ulVLL_Min.Text5 = null;
            this.ulVLL_Min.TextUnder1 = null;
            this.ulVLL_Min.TextUnder2 = null;
            this.ulVLL_Min.TextUnder3 = null;
            this.ulVLL_Min.TextUnder4 = null;
            this.ulVLL_Min.TextUnder5 = null;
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
            this.ubClose.TabIndex = 3;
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
            this.ubMinimize.TabIndex = 2;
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
            this.usTopMax.Text = "[00] Accura 2550VOL";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleVLN_Max
            // 
            this.usTitleVLN_Max.Alignment = StringAlignment.Near;
            this.usTitleVLN_Max.Controls.Add(this.userLabelQuintuple8);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNResidual_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNMaxHeader);
            this.usTitleVLN_Max.Controls.Add(this.ulVSeqRmsLN_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLNThd_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLNUnbalance_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLN_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLN_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulHeader3);
            this.usTitleVLN_Max.Controls.Add(this.ulHeader2);
            this.usTitleVLN_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLN_Max.LineAlignment = StringAlignment.Near;
            this.usTitleVLN_Max.Location = new Point(10, 30);
            this.usTitleVLN_Max.Margin = new Padding(5);
            this.usTitleVLN_Max.Name = "usTitleVLN_Max";
            this.usTitleVLN_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLN_Max.Size = new Size(446, 284);
            this.usTitleVLN_Max.TabIndex = 4;
            this.usTitleVLN_Max.Title = "Voltage Phase Max";
            // 
            // userLabelQuintuple8
            // 
            this.userLabelQuintuple8.AllowNarrowSetWidth = true;
            this.userLabelQuintuple8.BackColor = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.BackColor1 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple8.BackColor2 = Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple8.BackColor3 = Color.Empty;
            this.userLabelQuintuple8.BackColor4 = Color.Empty;
            this.userLabelQuintuple8.BackColor5 = Color.Empty;
            this.userLabelQuintuple8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple8.ColCount = 4;
            this.userLabelQuintuple8.ColHeaderWidth = 111;
            this.userLabelQuintuple8.Font = new Font("Segoe UI", 8F);
            this.userLabelQuintuple8.ForeColor1 = Color.Empty;
            this.userLabelQuintuple8.ForeColor2 = Color.Empty;
            this.userLabelQuintuple8.ForeColor3 = Color.Empty;
            this.userLabelQuintuple8.ForeColor4 = Color.Empty;
            this.userLabelQuintuple8.ForeColor5 = Color.Empty;
            this.userLabelQuintuple8.Location = new Point(9, 237);
            this.userLabelQuintuple8.Margin = new Padding(0, 7, 0, 1);
            this.userLabelQuintuple8.Name = "userLabelQuintuple8";
            this.userLabelQuintuple8.PaddingText = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.userLabelQuintuple8.Size = new Size(428, 11);
            this.userLabelQuintuple8.TabIndex = 8;
            this.userLabelQuintuple8.Text1 = "RMS";
            this.userLabelQuintuple8.Text2 = "Fund.";
            this.userLabelQuintuple8.Text3 = "";
            this.userLabelQuintuple8.Text4 = "";
            this.userLabelQuintuple8.Text5 = null;
            // 
            // ulVLNResidual_Max
            // 
            this.ulVLNResidual_Max.Alignment = StringAlignment.Far;
            this.ulVLNResidual_Max.AllowNarrowSetWidth = true;
            this.ulVLNResidual_Max.BackColor = Color.White;
            this.ulVLNResidual_Max.BackColor1 = Color.Empty;
            this.ulVLNResidual_Max.BackColor2 = Color.Empty;
            this.ulVLNResidual_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNResidual_Max.ColCount = 4;
            this.ulVLNResidual_Max.ColHeaderWidth = 111;
            this.ulVLNResidual_Max.Font = new Font("Segoe UI", 9F);
            this.ulVLNResidual_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLNResidual_Max.ForeColor1 = Color.Empty;
            this.ulVLNResidual_Max.ForeColor2 = Color.Empty;
            this.ulVLNResidual_Max.ForeColor3 = Color.Empty;
            this.ulVLNResidual_Max.ForeColor4 = Color.Empty;
            this.ulVLNResidual_Max.ForeColor5 = Color.Empty;
            this.ulVLNResidual_Max.Location = new Point(9, 248);
            this.ulVLNResidual_Max.Margin = new Padding(0, 7, 0, 0);
            this.ulVLNResidual_Max.MaxRatio = 0.9F;
            this.ulVLNResidual_Max.Name = "ulVLNResidual_Max";
            this.ulVLNResidual_Max.PortionDistance = 0F;
            this.ulVLNResidual_Max.Size = new Size(428, 27);
            this.ulVLNResidual_Max.TabIndex = 9;
            this.ulVLNResidual_Max.Text = "Residual Voltage [V]";
            this.ulVLNResidual_Max.Text1 = "";
            this.ulVLNResidual_Max.Text2 = "";
            this.ulVLNResidual_Max.Text3 = "";
            this.ulVLNResidual_Max.Text4 = "";
            this.ulVLNResidual_Max.Text5 = null;
            this.ulVLNResidual_Max.TextUnder1 = null;
            this.ulVLNResidual_Max.TextUnder2 = null;
            this.ulVLNResidual_Max.TextUnder3 = null;
            this.ulVLNResidual_Max.TextUnder4 = null;
            this.ulVLNResidual_Max.TextUnder5 = null;
            // 
            // ulVLNMaxHeader
            // 
            this.ulVLNMaxHeader.AllowNarrowSetWidth = true;
            this.ulVLNMaxHeader.BackColor = Color.FromArgb(216, 225, 238);
            this.ulVLNMaxHeader.BackColor1 = Color.Empty;
            this.ulVLNMaxHeader.BackColor2 = Color.Empty;
            this.ulVLNMaxHeader.BackColor3 = Color.Empty;
            this.ulVLNMaxHeader.BackColor4 = Color.Empty;
            this.ulVLNMaxHeader.BackColor5 = Color.Gray;
            this.ulVLNMaxHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNMaxHeader.ColCount = 4;
            this.ulVLNMaxHeader.ColHeaderWidth = 111;
            this.ulVLNMaxHeader.Font = new Font("Segoe UI", 8F);
            this.ulVLNMaxHeader.ForeColor1 = Color.Empty;
            this.ulVLNMaxHeader.ForeColor2 = Color.Empty;
            this.ulVLNMaxHeader.ForeColor3 = Color.Empty;
            this.ulVLNMaxHeader.ForeColor4 = Color.Empty;
            this.ulVLNMaxHeader.ForeColor5 = Color.White;
            this.ulVLNMaxHeader.Location = new Point(9, 33);
            this.ulVLNMaxHeader.Margin = new Padding(10, 4, 0, 1);
            this.ulVLNMaxHeader.Name = "ulVLNMaxHeader";
            this.ulVLNMaxHeader.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLNMaxHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLNMaxHeader.Size = new Size(428, 11);
            this.ulVLNMaxHeader.TabIndex = 0;
            this.ulVLNMaxHeader.Text1 = "A";
            this.ulVLNMaxHeader.Text2 = "B";
            this.ulVLNMaxHeader.Text3 = "C";
            this.ulVLNMaxHeader.Text4 = "Average";
            this.ulVLNMaxHeader.Text5 = "Residual";
            // 
            // ulVSeqRmsLN_Max
            // 
            this.ulVSeqRmsLN_Max.Alignment = StringAlignment.Far;
            this.ulVSeqRmsLN_Max.AllowNarrowSetWidth = true;
            this.ulVSeqRmsLN_Max.BackColor = Color.White;
            this.ulVSeqRmsLN_Max.BackColor1 = Color.Empty;
            this.ulVSeqRmsLN_Max.BackColor2 = Color.Empty;
            this.ulVSeqRmsLN_Max.BackColor3 = Color.Empty;
            this.ulVSeqRmsLN_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLN_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLN_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLN_Max.ColCount = 4;
            this.ulVSeqRmsLN_Max.ColHeaderWidth = 111;
            this.ulVSeqRmsLN_Max.Font = new Font("Segoe UI", 9F);
            this.ulVSeqRmsLN_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVSeqRmsLN_Max.ForeColor1 = Color.Empty;
            this.ulVSeqRmsLN_Max.ForeColor2 = Color.Empty;
            this.ulVSeqRmsLN_Max.ForeColor3 = Color.Empty;
            this.ulVSeqRmsLN_Max.ForeColor4 = Color.Empty;
            this.ulVSeqRmsLN_Max.ForeColor5 = Color.Empty;
            this.ulVSeqRmsLN_Max.IsSplit = true;
            this.ulVSeqRmsLN_Max.Location = new Point(9, 152);
            this.ulVSeqRmsLN_Max.Margin = new Padding(0);
            this.ulVSeqRmsLN_Max.MaxRatio = 0.9F;
            this.ulVSeqRmsLN_Max.Name = "ulVSeqRmsLN_Max";
            this.ulVSeqRmsLN_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVSeqRmsLN_Max.PaddingText = new Padding(0, 1, 0, 1);
            this.ulVSeqRmsLN_Max.PortionDistance = 0F;
            this.ulVSeqRmsLN_Max.Size = new Size(428, 30);
            this.ulVSeqRmsLN_Max.TabIndex = 5;
            this.ulVSeqRmsLN_Max.Text = "Volt._Symmetrical Components_[V]";
            this.ulVSeqRmsLN_Max.Text1 = "";
            this.ulVSeqRmsLN_Max.Text2 = "";
            this.ulVSeqRmsLN_Max.Text3 = "";
            this.ulVSeqRmsLN_Max.Text4 = "";
            this.ulVSeqRmsLN_Max.Text5 = null;
            this.ulVSeqRmsLN_Max.TextUnder1 = null;
            this.ulVSeqRmsLN_Max.TextUnder2 = null;
            this.ulVSeqRmsLN_Max.TextUnder3 = null;
            this.ulVSeqRmsLN_Max.TextUnder4 = null;
            this.ulVSeqRmsLN_Max.TextUnder5 = null;
            // 
            // ulVFundLNThd_Max
            // 
            this.ulVFundLNThd_Max.Alignment = StringAlignment.Far;
            this.ulVFundLNThd_Max.AllowNarrowSetWidth = true;
            this.ulVFundLNThd_Max.BackColor = Color.White;
            this.ulVFundLNThd_Max.BackColor1 = Color.Empty;
            this.ulVFundLNThd_Max.BackColor2 = Color.Empty;
            this.ulVFundLNThd_Max.BackColor3 = Color.Empty;
            this.ulVFundLNThd_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVFundLNThd_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVFundLNThd_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFundLNThd_Max.ColCount = 4;
            this.ulVFundLNThd_Max.ColHeaderWidth = 111;
            this.ulVFundLNThd_Max.Font = new Font("Segoe UI", 9F);
            this.ulVFundLNThd_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVFundLNThd_Max.ForeColor1 = Color.Empty;
            this.ulVFundLNThd_Max.ForeColor2 = Color.Empty;
            this.ulVFundLNThd_Max.ForeColor3 = Color.Empty;
            this.ulVFundLNThd_Max.ForeColor4 = Color.Empty;
            this.ulVFundLNThd_Max.ForeColor5 = Color.Empty;
            this.ulVFundLNThd_Max.Location = new Point(9, 104);
            this.ulVFundLNThd_Max.Margin = new Padding(0);
            this.ulVFundLNThd_Max.MaxRatio = 0.9F;
            this.ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
            this.ulVFundLNThd_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVFundLNThd_Max.PortionDistance = 0F;
            this.ulVFundLNThd_Max.Size = new Size(428, 30);
            this.ulVFundLNThd_Max.TabIndex = 3;
            this.ulVFundLNThd_Max.Text = "Voltage THD [%]";
            this.ulVFundLNThd_Max.Text1 = "";
            this.ulVFundLNThd_Max.Text2 = "";
            this.ulVFundLNThd_Max.Text3 = "";
            this.ulVFundLNThd_Max.Text4 = "";
            this.ulVFundLNThd_Max.Text5 = null;
            this.ulVFundLNThd_Max.TextUnder1 = null;
            this.ulVFundLNThd_Max.TextUnder2 = null;
            this.ulVFundLNThd_Max.TextUnder3 = null;
            this.ulVFundLNThd_Max.TextUnder4 = null;
            this.ulVFundLNThd_Max.TextUnder5 = null;
            // 
            // ulVLNUnbalance_Max
            // 
            this.ulVLNUnbalance_Max.Alignment = StringAlignment.Far;
            this.ulVLNUnbalance_Max.AllowNarrowSetWidth = true;
            this.ulVLNUnbalance_Max.BackColor = Color.White;
            this.ulVLNUnbalance_Max.BackColor1 = Color.Empty;
            this.ulVLNUnbalance_Max.BackColor2 = Color.Empty;
            this.ulVLNUnbalance_Max.BackColor3 = Color.Empty;
            this.ulVLNUnbalance_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLNUnbalance_Max.ColCount = 4;
            this.ulVLNUnbalance_Max.ColHeaderWidth = 111;
            this.ulVLNUnbalance_Max.Font = new Font("Segoe UI", 9F);
            this.ulVLNUnbalance_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLNUnbalance_Max.ForeColor1 = Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor2 = Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor3 = Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor4 = Color.Empty;
            this.ulVLNUnbalance_Max.ForeColor5 = Color.Empty;
            this.ulVLNUnbalance_Max.IsSplit = true;
            this.ulVLNUnbalance_Max.Location = new Point(9, 200);
            this.ulVLNUnbalance_Max.Margin = new Padding(0);
            this.ulVLNUnbalance_Max.MaxRatio = 0.9F;
            this.ulVLNUnbalance_Max.Name = "ulVLNUnbalance_Max";
            this.ulVLNUnbalance_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVLNUnbalance_Max.PaddingText = new Padding(0, 1, 0, 1);
            this.ulVLNUnbalance_Max.PortionDistance = 0F;
            this.ulVLNUnbalance_Max.Size = new Size(428, 30);
            this.ulVLNUnbalance_Max.TabIndex = 7;
            this.ulVLNUnbalance_Max.Text = "Voltage Unbalance_[%]";
            this.ulVLNUnbalance_Max.Text1 = "";
            this.ulVLNUnbalance_Max.Text2 = "";
            this.ulVLNUnbalance_Max.Text3 = "";
            this.ulVLNUnbalance_Max.Text4 = "";
            this.ulVLNUnbalance_Max.Text5 = null;
            this.ulVLNUnbalance_Max.TextUnder1 = null;
            this.ulVLNUnbalance_Max.TextUnder2 = null;
            this.ulVLNUnbalance_Max.TextUnder3 = null;
            this.ulVLNUnbalance_Max.TextUnder4 = null;
            this.ulVLNUnbalance_Max.TextUnder5 = null;
            // 
            // ulVFundLN_Max
            // 
            this.ulVFundLN_Max.Alignment = StringAlignment.Far;
            this.ulVFundLN_Max.AllowNarrowSetWidth = true;
            this.ulVFundLN_Max.BackColor = Color.White;
            this.ulVFundLN_Max.BackColor1 = Color.Empty;
            this.ulVFundLN_Max.BackColor2 = Color.Empty;
            this.ulVFundLN_Max.BackColor3 = Color.Empty;
            this.ulVFundLN_Max.BackColor4 = Color.Empty;
            this.ulVFundLN_Max.BackColor5 = Color.Empty;
            this.ulVFundLN_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFundLN_Max.ColCount = 4;
            this.ulVFundLN_Max.ColHeaderWidth = 111;
            this.ulVFundLN_Max.Font = new Font("Segoe UI", 9F);
            this.ulVFundLN_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVFundLN_Max.ForeColor1 = Color.Empty;
            this.ulVFundLN_Max.ForeColor2 = Color.Empty;
            this.ulVFundLN_Max.ForeColor3 = Color.Empty;
            this.ulVFundLN_Max.ForeColor4 = Color.Empty;
            this.ulVFundLN_Max.ForeColor5 = Color.Empty;
            this.ulVFundLN_Max.Location = new Point(9, 74);
            this.ulVFundLN_Max.Margin = new Padding(0);
            this.ulVFundLN_Max.MaxRatio = 0.9F;
            this.ulVFundLN_Max.Name = "ulVFundLN_Max";
            this.ulVFundLN_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVFundLN_Max.PortionDistance = 0F;
            this.ulVFundLN_Max.Size = new Size(428, 30);
            this.ulVFundLN_Max.TabIndex = 2;
            this.ulVFundLN_Max.Text = "Fund. Voltage [V]";
            this.ulVFundLN_Max.Text1 = "";
            this.ulVFundLN_Max.Text2 = "";
            this.ulVFundLN_Max.Text3 = "";
            this.ulVFundLN_Max.Text4 = "";
            this.ulVFundLN_Max.Text5 = null;
            this.ulVFundLN_Max.TextUnder1 = null;
            this.ulVFundLN_Max.TextUnder2 = null;
            this.ulVFundLN_Max.TextUnder3 = null;
            this.ulVFundLN_Max.TextUnder4 = null;
            this.ulVFundLN_Max.TextUnder5 = null;
            // 
            // ulVLN_Max
            // 
            this.ulVLN_Max.Alignment = StringAlignment.Far;
            this.ulVLN_Max.AllowNarrowSetWidth = true;
            this.ulVLN_Max.BackColor = Color.White;
            this.ulVLN_Max.BackColor1 = Color.Empty;
            this.ulVLN_Max.BackColor2 = Color.Empty;
            this.ulVLN_Max.BackColor3 = Color.Empty;
            this.ulVLN_Max.BackColor4 = Color.Empty;
            this.ulVLN_Max.BackColor5 = Color.Empty;
            this.ulVLN_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLN_Max.ColCount = 4;
            this.ulVLN_Max.ColHeaderWidth = 111;
            this.ulVLN_Max.Font = new Font("Segoe UI", 9F);
            this.ulVLN_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLN_Max.ForeColor1 = Color.Empty;
            this.ulVLN_Max.ForeColor2 = Color.Empty;
            this.ulVLN_Max.ForeColor3 = Color.Empty;
            this.ulVLN_Max.ForeColor4 = Color.Empty;
            this.ulVLN_Max.ForeColor5 = Color.Empty;
            this.ulVLN_Max.Location = new Point(9, 44);
            this.ulVLN_Max.Margin = new Padding(0);
            this.ulVLN_Max.MaxRatio = 0.9F;
            this.ulVLN_Max.Name = "ulVLN_Max";
            this.ulVLN_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVLN_Max.PortionDistance = 0F;
            this.ulVLN_Max.Size = new Size(428, 30);
            this.ulVLN_Max.TabIndex = 1;
            this.ulVLN_Max.Text = "Voltage [V]";
            this.ulVLN_Max.Text1 = "";
            this.ulVLN_Max.Text2 = "";
            this.ulVLN_Max.Text3 = "";
            this.ulVLN_Max.Text4 = "";
            this.ulVLN_Max.Text5 = null;
            this.ulVLN_Max.TextUnder1 = null;
            this.ulVLN_Max.TextUnder2 = null;
            this.ulVLN_Max.TextUnder3 = null;
            this.ulVLN_Max.TextUnder4 = null;
            this.ulVLN_Max.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor1 = Color.Empty;
            this.ulHeader3.BackColor2 = Color.Empty;
            this.ulHeader3.BackColor3 = Color.Empty;
            this.ulHeader3.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader3.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 111;
            this.ulHeader3.Font = new Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = Color.Empty;
            this.ulHeader3.ForeColor2 = Color.Empty;
            this.ulHeader3.ForeColor3 = Color.Empty;
            this.ulHeader3.ForeColor4 = Color.Empty;
            this.ulHeader3.ForeColor5 = Color.Empty;
            this.ulHeader3.Location = new Point(9, 189);
            this.ulHeader3.Margin = new Padding(0, 7, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new Size(428, 11);
            this.ulHeader3.TabIndex = 6;
            this.ulHeader3.Text1 = "L-N";
            this.ulHeader3.Text2 = "U2";
            this.ulHeader3.Text3 = "U0";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor1 = Color.Empty;
            this.ulHeader2.BackColor2 = Color.Empty;
            this.ulHeader2.BackColor3 = Color.Empty;
            this.ulHeader2.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 4;
            this.ulHeader2.ColHeaderWidth = 111;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.Empty;
            this.ulHeader2.Location = new Point(9, 141);
            this.ulHeader2.Margin = new Padding(0, 7, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new Size(428, 11);
            this.ulHeader2.TabIndex = 4;
            this.ulHeader2.Text1 = "Positive";
            this.ulHeader2.Text2 = "Negative";
            this.ulHeader2.Text3 = "Zero";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = null;
            // 
            // usTitleVFreq_Max
            // 
            this.usTitleVFreq_Max.Alignment = StringAlignment.Near;
            this.usTitleVFreq_Max.Controls.Add(this.ulFreq_Max);
            this.usTitleVFreq_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVFreq_Max.LineAlignment = StringAlignment.Near;
            this.usTitleVFreq_Max.Location = new Point(466, 30);
            this.usTitleVFreq_Max.Margin = new Padding(5);
            this.usTitleVFreq_Max.Name = "usTitleVFreq_Max";
            this.usTitleVFreq_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVFreq_Max.Size = new Size(218, 69);
            this.usTitleVFreq_Max.TabIndex = 6;
            this.usTitleVFreq_Max.Title = "Frequency Max";
            // 
            // ulFreq_Max
            // 
            this.ulFreq_Max.Alignment = StringAlignment.Far;
            this.ulFreq_Max.AllowNarrowSetWidth = true;
            this.ulFreq_Max.BackColor = Color.White;
            this.ulFreq_Max.BackColor1 = Color.Empty;
            this.ulFreq_Max.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.ColCount = 1;
            this.ulFreq_Max.ColHeaderWidth = 123;
            this.ulFreq_Max.Font = new Font("Segoe UI", 9F);
            this.ulFreq_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulFreq_Max.ForeColor1 = Color.Empty;
            this.ulFreq_Max.ForeColor2 = Color.Empty;
            this.ulFreq_Max.ForeColor3 = Color.Empty;
            this.ulFreq_Max.ForeColor4 = Color.Empty;
            this.ulFreq_Max.ForeColor5 = Color.Empty;
            this.ulFreq_Max.Location = new Point(9, 33);
            this.ulFreq_Max.Margin = new Padding(0, 7, 0, 0);
            this.ulFreq_Max.MaxRatio = 0.9F;
            this.ulFreq_Max.Name = "ulFreq_Max";
            this.ulFreq_Max.PortionDistance = 0F;
            this.ulFreq_Max.Size = new Size(200, 27);
            this.ulFreq_Max.TabIndex = 0;
            this.ulFreq_Max.Text = "Frequency [Hz]";
            this.ulFreq_Max.Text1 = "";
            this.ulFreq_Max.Text2 = "";
            this.ulFreq_Max.Text3 = "";
            this.ulFreq_Max.Text4 = "";
            this.ulFreq_Max.Text5 = null;
            this.ulFreq_Max.TextUnder1 = null;
            this.ulFreq_Max.TextUnder2 = null;
            this.ulFreq_Max.TextUnder3 = null;
            this.ulFreq_Max.TextUnder4 = null;
            this.ulFreq_Max.TextUnder5 = null;
            // 
            // usTitleVLL_Max
            // 
            this.usTitleVLL_Max.Alignment = StringAlignment.Near;
            this.usTitleVLL_Max.Controls.Add(this.ulVFundLL_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVLLMaxHeader);
            this.usTitleVLL_Max.Controls.Add(this.ulVLL_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVSeqRmsLL_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVThdLL_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVLLUnbalance_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVLLHeader2);
            this.usTitleVLL_Max.Controls.Add(this.ulVLLHeader3);
            this.usTitleVLL_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVLL_Max.LineAlignment = StringAlignment.Near;
            this.usTitleVLL_Max.Location = new Point(466, 109);
            this.usTitleVLL_Max.Margin = new Padding(5);
            this.usTitleVLL_Max.Name = "usTitleVLL_Max";
            this.usTitleVLL_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVLL_Max.Size = new Size(446, 236);
            this.usTitleVLL_Max.TabIndex = 8;
            this.usTitleVLL_Max.Title = "Voltage Line-to-Line Max";
            // 
            // ulVFundLL_Max
            // 
            this.ulVFundLL_Max.Alignment = StringAlignment.Far;
            this.ulVFundLL_Max.AllowNarrowSetWidth = true;
            this.ulVFundLL_Max.BackColor = Color.White;
            this.ulVFundLL_Max.BackColor1 = Color.Empty;
            this.ulVFundLL_Max.BackColor2 = Color.Empty;
            this.ulVFundLL_Max.BackColor3 = Color.Empty;
            this.ulVFundLL_Max.BackColor4 = Color.Empty;
            this.ulVFundLL_Max.BackColor5 = Color.Empty;
            this.ulVFundLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVFundLL_Max.ColCount = 4;
            this.ulVFundLL_Max.ColHeaderWidth = 111;
            this.ulVFundLL_Max.Font = new Font("Segoe UI", 9F);
            this.ulVFundLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVFundLL_Max.ForeColor1 = Color.Empty;
            this.ulVFundLL_Max.ForeColor2 = Color.Empty;
            this.ulVFundLL_Max.ForeColor3 = Color.Empty;
            this.ulVFundLL_Max.ForeColor4 = Color.Empty;
            this.ulVFundLL_Max.ForeColor5 = Color.Empty;
            this.ulVFundLL_Max.Location = new Point(9, 74);
            this.ulVFundLL_Max.Margin = new Padding(0);
            this.ulVFundLL_Max.MaxRatio = 0.9F;
            this.ulVFundLL_Max.Name = "ulVFundLL_Max";
            this.ulVFundLL_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVFundLL_Max.PortionDistance = 0F;
            this.ulVFundLL_Max.Size = new Size(428, 30);
            this.ulVFundLL_Max.TabIndex = 2;
            this.ulVFundLL_Max.Text = "Fund. Voltage [V]";
            this.ulVFundLL_Max.Text1 = "";
            this.ulVFundLL_Max.Text2 = "";
            this.ulVFundLL_Max.Text3 = "";
            this.ulVFundLL_Max.Text4 = "";
            this.ulVFundLL_Max.Text5 = null;
            this.ulVFundLL_Max.TextUnder1 = null;
            this.ulVFundLL_Max.TextUnder2 = null;
            this.ulVFundLL_Max.TextUnder3 = null;
            this.ulVFundLL_Max.TextUnder4 = null;
            this.ulVFundLL_Max.TextUnder5 = null;
            // 
            // ulVLLMaxHeader
            // 
            this.ulVLLMaxHeader.AllowNarrowSetWidth = true;
            this.ulVLLMaxHeader.BackColor = Color.FromArgb(216, 225, 238);
            this.ulVLLMaxHeader.BackColor1 = Color.Empty;
            this.ulVLLMaxHeader.BackColor2 = Color.Empty;
            this.ulVLLMaxHeader.BackColor3 = Color.Empty;
            this.ulVLLMaxHeader.BackColor4 = Color.Empty;
            this.ulVLLMaxHeader.BackColor5 = Color.Empty;
            this.ulVLLMaxHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLMaxHeader.ColCount = 4;
            this.ulVLLMaxHeader.ColHeaderWidth = 111;
            this.ulVLLMaxHeader.Font = new Font("Segoe UI", 8F);
            this.ulVLLMaxHeader.ForeColor1 = Color.Empty;
            this.ulVLLMaxHeader.ForeColor2 = Color.Empty;
            this.ulVLLMaxHeader.ForeColor3 = Color.Empty;
            this.ulVLLMaxHeader.ForeColor4 = Color.Empty;
            this.ulVLLMaxHeader.ForeColor5 = Color.Empty;
            this.ulVLLMaxHeader.Location = new Point(9, 33);
            this.ulVLLMaxHeader.Margin = new Padding(0, 4, 0, 1);
            this.ulVLLMaxHeader.Name = "ulVLLMaxHeader";
            this.ulVLLMaxHeader.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLMaxHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLLMaxHeader.Size = new Size(428, 11);
            this.ulVLLMaxHeader.TabIndex = 0;
            this.ulVLLMaxHeader.Text1 = "AB";
            this.ulVLLMaxHeader.Text2 = "BC";
            this.ulVLLMaxHeader.Text3 = "CA";
            this.ulVLLMaxHeader.Text4 = "Average";
            this.ulVLLMaxHeader.Text5 = "";
            // 
            // ulVLL_Max
            // 
            this.ulVLL_Max.Alignment = StringAlignment.Far;
            this.ulVLL_Max.AllowNarrowSetWidth = true;
            this.ulVLL_Max.BackColor = Color.White;
            this.ulVLL_Max.BackColor1 = Color.Empty;
            this.ulVLL_Max.BackColor2 = Color.Empty;
            this.ulVLL_Max.BackColor3 = Color.Empty;
            this.ulVLL_Max.BackColor4 = Color.Empty;
            this.ulVLL_Max.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulVLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLL_Max.ColCount = 4;
            this.ulVLL_Max.ColHeaderWidth = 111;
            this.ulVLL_Max.Font = new Font("Segoe UI", 9F);
            this.ulVLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLL_Max.ForeColor1 = Color.Empty;
            this.ulVLL_Max.ForeColor2 = Color.Empty;
            this.ulVLL_Max.ForeColor3 = Color.Empty;
            this.ulVLL_Max.ForeColor4 = Color.Empty;
            this.ulVLL_Max.ForeColor5 = Color.Empty;
            this.ulVLL_Max.Location = new Point(9, 44);
            this.ulVLL_Max.Margin = new Padding(0);
            this.ulVLL_Max.MaxRatio = 0.9F;
            this.ulVLL_Max.Name = "ulVLL_Max";
            this.ulVLL_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVLL_Max.PortionDistance = 0F;
            this.ulVLL_Max.Size = new Size(428, 30);
            this.ulVLL_Max.TabIndex = 1;
            this.ulVLL_Max.Text = "Voltage [V]";
            this.ulVLL_Max.Text1 = "";
            this.ulVLL_Max.Text2 = "";
            this.ulVLL_Max.Text3 = "";
            this.ulVLL_Max.Text4 = "";
            this.ulVLL_Max.Text5 = null;
            this.ulVLL_Max.TextUnder1 = null;
            this.ulVLL_Max.TextUnder2 = null;
            this.ulVLL_Max.TextUnder3 = null;
            this.ulVLL_Max.TextUnder4 = null;
            this.ulVLL_Max.TextUnder5 = null;
            // 
            // ulVSeqRmsLL_Max
            // 
            this.ulVSeqRmsLL_Max.Alignment = StringAlignment.Far;
            this.ulVSeqRmsLL_Max.AllowNarrowSetWidth = true;
            this.ulVSeqRmsLL_Max.BackColor = Color.White;
            this.ulVSeqRmsLL_Max.BackColor1 = Color.Empty;
            this.ulVSeqRmsLL_Max.BackColor2 = Color.Empty;
            this.ulVSeqRmsLL_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLL_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLL_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVSeqRmsLL_Max.ColCount = 4;
            this.ulVSeqRmsLL_Max.ColHeaderWidth = 111;
            this.ulVSeqRmsLL_Max.Font = new Font("Segoe UI", 9F);
            this.ulVSeqRmsLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVSeqRmsLL_Max.ForeColor1 = Color.Empty;
            this.ulVSeqRmsLL_Max.ForeColor2 = Color.Empty;
            this.ulVSeqRmsLL_Max.ForeColor3 = Color.Empty;
            this.ulVSeqRmsLL_Max.ForeColor4 = Color.Empty;
            this.ulVSeqRmsLL_Max.ForeColor5 = Color.Empty;
            this.ulVSeqRmsLL_Max.IsSplit = true;
            this.ulVSeqRmsLL_Max.Location = new Point(9, 152);
            this.ulVSeqRmsLL_Max.Margin = new Padding(0);
            this.ulVSeqRmsLL_Max.MaxRatio = 0.9F;
            this.ulVSeqRmsLL_Max.Name = "ulVSeqRmsLL_Max";
            this.ulVSeqRmsLL_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVSeqRmsLL_Max.PaddingText = new Padding(0, 1, 0, 1);
            this.ulVSeqRmsLL_Max.PortionDistance = 0F;
            this.ulVSeqRmsLL_Max.Size = new Size(428, 30);
            this.ulVSeqRmsLL_Max.TabIndex = 5;
            this.ulVSeqRmsLL_Max.Text = "Volt._Symmetrical Components_[V]";
            this.ulVSeqRmsLL_Max.Text1 = "";
            this.ulVSeqRmsLL_Max.Text2 = "";
            this.ulVSeqRmsLL_Max.Text3 = "";
            this.ulVSeqRmsLL_Max.Text4 = "";
            this.ulVSeqRmsLL_Max.Text5 = null;
            this.ulVSeqRmsLL_Max.TextUnder1 = null;
            this.ulVSeqRmsLL_Max.TextUnder2 = null;
            this.ulVSeqRmsLL_Max.TextUnder3 = null;
            this.ulVSeqRmsLL_Max.TextUnder4 = null;
            this.ulVSeqRmsLL_Max.TextUnder5 = null;
            // 
            // ulVThdLL_Max
            // 
            this.ulVThdLL_Max.Alignment = StringAlignment.Far;
            this.ulVThdLL_Max.AllowNarrowSetWidth = true;
            this.ulVThdLL_Max.BackColor = Color.White;
            this.ulVThdLL_Max.BackColor1 = Color.Empty;
            this.ulVThdLL_Max.BackColor2 = Color.Empty;
            this.ulVThdLL_Max.BackColor3 = Color.Empty;
            this.ulVThdLL_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVThdLL_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVThdLL_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVThdLL_Max.ColCount = 4;
            this.ulVThdLL_Max.ColHeaderWidth = 111;
            this.ulVThdLL_Max.Font = new Font("Segoe UI", 9F);
            this.ulVThdLL_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVThdLL_Max.ForeColor1 = Color.Empty;
            this.ulVThdLL_Max.ForeColor2 = Color.Empty;
            this.ulVThdLL_Max.ForeColor3 = Color.Empty;
            this.ulVThdLL_Max.ForeColor4 = Color.Empty;
            this.ulVThdLL_Max.ForeColor5 = Color.Empty;
            this.ulVThdLL_Max.Location = new Point(9, 104);
            this.ulVThdLL_Max.Margin = new Padding(0);
            this.ulVThdLL_Max.MaxRatio = 0.9F;
            this.ulVThdLL_Max.Name = "ulVThdLL_Max";
            this.ulVThdLL_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulVThdLL_Max.PortionDistance = 0F;
            this.ulVThdLL_Max.Size = new Size(428, 30);
            this.ulVThdLL_Max.TabIndex = 3;
            this.ulVThdLL_Max.Text = "Voltage THD [%]";
            this.ulVThdLL_Max.Text1 = "";
            this.ulVThdLL_Max.Text2 = "";
            this.ulVThdLL_Max.Text3 = "";
            this.ulVThdLL_Max.Text4 = "";
            this.ulVThdLL_Max.Text5 = null;
            this.ulVThdLL_Max.TextUnder1 = null;
            this.ulVThdLL_Max.TextUnder2 = null;
            this.ulVThdLL_Max.TextUnder3 = null;
            this.ulVThdLL_Max.TextUnder4 = null;
            this.ulVThdLL_Max.TextUnder5 = null;
            // 
            // ulVLLUnbalance_Max
            // 
            this.ulVLLUnbalance_Max.Alignment = StringAlignment.Far;
            this.ulVLLUnbalance_Max.AllowNarrowSetWidth = true;
            this.ulVLLUnbalance_Max.BackColor = Color.White;
            this.ulVLLUnbalance_Max.BackColor1 = Color.Empty;
            this.ulVLLUnbalance_Max.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulVLLUnbalance_Max.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulVLLUnbalance_Max.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulVLLUnbalance_Max.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulVLLUnbalance_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLUnbalance_Max.ColCount = 4;
            this.ulVLLUnbalance_Max.ColHeaderWidth = 111;
            this.ulVLLUnbalance_Max.Font = new Font("Segoe UI", 9F);
            this.ulVLLUnbalance_Max.FontSubUnder = new Font("Segoe UI", 8F);
            this.ulVLLUnbalance_Max.ForeColor1 = Color.Empty;
            this.ulVLLUnbalance_Max.ForeColor2 = Color.Empty;
            this.ulVLLUnbalance_Max.ForeColor3 = Color.Empty;
            this.ulVLLUnbalance_Max.ForeColor4 = Color.Empty;
            this.ulVLLUnbalance_Max.ForeColor5 = Color.Empty;
            this.ulVLLUnbalance_Max.IsSplit = true;
            this.ulVLLUnbalance_Max.Location = new Point(9, 200);
            this.ulVLLUnbalance_Max.Margin = new Padding(0);
            this.ulVLLUnbalance_Max.MaxRatio = 0.9F;
            this.ulVLLUnbalance_Max.Name = "ulVLLUnbalance_Max";
            this.ulVLLUnbalance_Max.PaddingText = new Padding(0, 1, 0, 1);
            this.ulVLLUnbalance_Max.PortionDistance = 0F;
            this.ulVLLUnbalance_Max.Size = new Size(428, 27);
            this.ulVLLUnbalance_Max.TabIndex = 7;
            this.ulVLLUnbalance_Max.Text = "Voltage Unbalance_[%]";
            this.ulVLLUnbalance_Max.Text1 = "";
            this.ulVLLUnbalance_Max.Text2 = "";
            this.ulVLLUnbalance_Max.Text3 = "";
            this.ulVLLUnbalance_Max.Text4 = "";
            this.ulVLLUnbalance_Max.Text5 = null;
            this.ulVLLUnbalance_Max.TextUnder1 = null;
            this.ulVLLUnbalance_Max.TextUnder2 = null;
            this.ulVLLUnbalance_Max.TextUnder3 = null;
            this.ulVLLUnbalance_Max.TextUnder4 = null;
            this.ulVLLUnbalance_Max.TextUnder5 = null;
            // 
            // ulVLLHeader2
            // 
            this.ulVLLHeader2.AllowNarrowSetWidth = true;
            this.ulVLLHeader2.BackColor = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader2.BackColor3 = Color.Empty;
            this.ulVLLHeader2.BackColor4 = Color.Empty;
            this.ulVLLHeader2.BackColor5 = Color.Empty;
            this.ulVLLHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader2.ColCount = 4;
            this.ulVLLHeader2.ColHeaderWidth = 111;
            this.ulVLLHeader2.Font = new Font("Segoe UI", 8F);
            this.ulVLLHeader2.ForeColor1 = Color.Empty;
            this.ulVLLHeader2.ForeColor2 = Color.Empty;
            this.ulVLLHeader2.ForeColor3 = Color.Empty;
            this.ulVLLHeader2.ForeColor4 = Color.Empty;
            this.ulVLLHeader2.ForeColor5 = Color.Empty;
            this.ulVLLHeader2.Location = new Point(9, 141);
            this.ulVLLHeader2.Margin = new Padding(0, 7, 0, 1);
            this.ulVLLHeader2.Name = "ulVLLHeader2";
            this.ulVLLHeader2.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLLHeader2.Size = new Size(428, 11);
            this.ulVLLHeader2.TabIndex = 4;
            this.ulVLLHeader2.Text1 = "Positive";
            this.ulVLLHeader2.Text2 = "Negative";
            this.ulVLLHeader2.Text3 = "";
            this.ulVLLHeader2.Text4 = "";
            this.ulVLLHeader2.Text5 = null;
            // 
            // ulVLLHeader3
            // 
            this.ulVLLHeader3.AllowNarrowSetWidth = true;
            this.ulVLLHeader3.BackColor = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulVLLHeader3.BackColor2 = Color.Empty;
            this.ulVLLHeader3.BackColor3 = Color.Empty;
            this.ulVLLHeader3.BackColor4 = Color.Empty;
            this.ulVLLHeader3.BackColor5 = Color.Empty;
            this.ulVLLHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVLLHeader3.ColCount = 4;
            this.ulVLLHeader3.ColHeaderWidth = 111;
            this.ulVLLHeader3.Font = new Font("Segoe UI", 8F);
            this.ulVLLHeader3.ForeColor1 = Color.Empty;
            this.ulVLLHeader3.ForeColor2 = Color.Empty;
            this.ulVLLHeader3.ForeColor3 = Color.Empty;
            this.ulVLLHeader3.ForeColor4 = Color.Empty;
            this.ulVLLHeader3.ForeColor5 = Color.Empty;
            this.ulVLLHeader3.Location = new Point(9, 189);
            this.ulVLLHeader3.Margin = new Padding(0, 7, 0, 1);
            this.ulVLLHeader3.Name = "ulVLLHeader3";
            this.ulVLLHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulVLLHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulVLLHeader3.Size = new Size(428, 11);
            this.ulVLLHeader3.TabIndex = 6;
            this.ulVLLHeader3.Text1 = "L-L";
            this.ulVLLHeader3.Text2 = "";
            this.ulVLLHeader3.Text3 = "";
            this.ulVLLHeader3.Text4 = "";
            this.ulVLLHeader3.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.BackColor = Color.White;
            this.pSummary.Controls.Add(this.usTopMinChild);
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.usAlterPhase);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryFreq);
            this.pSummary.Controls.Add(this.usbFreq);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Controls.Add(this.usbV);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usTopMinChild
            // 
            this.usTopMinChild.Alignment = StringAlignment.Near;
            this.usTopMinChild.BorderColor = Color.White;
            this.usTopMinChild.BorderColorAlternative = Color.White;
            this.usTopMinChild.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMinChild.ForeColor = Color.FromArgb(129, 178, 218);
            this.usTopMinChild.Location = new Point(5, 22);
            this.usTopMinChild.Margin = new Padding(0, 0, 0, 3);
            this.usTopMinChild.Name = "usTopMinChild";
            this.usTopMinChild.Offset = new Point(42, 0);
            this.usTopMinChild.Padding = new Padding(0, 0, 0, 1);
            this.usTopMinChild.Size = new Size(276, 13);
            this.usTopMinChild.TabIndex = 1;
            this.usTopMinChild.Text = "≪ [00] CM";
            // 
            // usAlterMaxMin
            // 
            this.usAlterMaxMin.AllowNarrowSetWidth = true;
            this.usAlterMaxMin.BackColor = Color.FromArgb(126, 155, 197);
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = Color.White;
            this.usAlterMaxMin.Location = new Point(427, 0);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new Point(0, 1);
            this.usAlterMaxMin.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new Size(29, 16);
            this.usAlterMaxMin.TabIndex = 6;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new System.EventHandler(this.UsAlterMaxMin_Click);
            // 
            // usAlterPhase
            // 
            this.usAlterPhase.AllowNarrowSetWidth = true;
            this.usAlterPhase.BackColor = Color.FromArgb(126, 155, 197);
            this.usAlterPhase.BorderCorner = 0;
            this.usAlterPhase.BorderWidth = 0;
            this.usAlterPhase.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usAlterPhase.ForeColor = Color.White;
            this.usAlterPhase.Location = new Point(395, 0);
            this.usAlterPhase.Name = "usAlterPhase";
            this.usAlterPhase.Offset = new Point(1, 1);
            this.usAlterPhase.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterPhase.Size = new Size(31, 16);
            this.usAlterPhase.TabIndex = 5;
            this.usAlterPhase.TabStop = false;
            this.usAlterPhase.Text = "L-N";
            this.usAlterPhase.UseGraphicPath = true;
            this.usAlterPhase.Click += new System.EventHandler(this.UsAlterPhase_Click);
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
            this.ubCloseAlter.TabIndex = 3;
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
            this.ubMaximize.TabIndex = 2;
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
            this.usTopMin.Text = "[00] Accura 2550VOL";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryFreq
            // 
            this.usSummaryFreq.Alignment = StringAlignment.Near;
            this.usSummaryFreq.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryFreq.BorderCorner = 0;
            this.usSummaryFreq.CustomObject = null;
            this.usSummaryFreq.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryFreq.Location = new Point(466, 0);
            this.usSummaryFreq.Margin = new Padding(5);
            this.usSummaryFreq.Name = "usSummaryFreq";
            this.usSummaryFreq.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryFreq.Shape = UserShape.ShapeType.Label;
            this.usSummaryFreq.Size = new Size(100, 16);
            this.usSummaryFreq.TabIndex = 8;
            this.usSummaryFreq.Text = "Frequency";
            this.usSummaryFreq.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            this.usbFreq.Alignment = StringAlignment.Far;
            this.usbFreq.Alignment1st = StringAlignment.Near;
            this.usbFreq.Alignment2nd = StringAlignment.Near;
            this.usbFreq.Alignment3rd = StringAlignment.Near;
            this.usbFreq.Area = new Rectangle(2, 2, 76, 22);
            this.usbFreq.Area3rd = new Rectangle(78, 2, 24, 24);
            this.usbFreq.BackColor = Color.FromArgb(235, 240, 247);
            this.usbFreq.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbFreq.BorderPadding = new Padding(0);
            this.usbFreq.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbFreq.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbFreq.Font2nd = new Font("Segoe UI", 9F);
            this.usbFreq.Font3rd = new Font("Segoe UI", 9F);
            this.usbFreq.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbFreq.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbFreq.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbFreq.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbFreq.Location = new Point(466, 16);
            this.usbFreq.Margin = new Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new Size(100, 24);
            this.usbFreq.TabIndex = 9;
            this.usbFreq.TabStop = false;
            this.usbFreq.Text = "0.000";
            this.usbFreq.Text1st = null;
            this.usbFreq.Text2nd = null;
            this.usbFreq.Text3rd = "Hz";
            this.usbFreq.UseGraphicPath = true;
            this.usbFreq.UseGraphicPath1st = true;
            // 
            // usSummaryV
            // 
            this.usSummaryV.Alignment = StringAlignment.Near;
            this.usSummaryV.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryV.BorderCorner = 0;
            this.usSummaryV.CustomObject = null;
            this.usSummaryV.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryV.Location = new Point(326, 0);
            this.usSummaryV.Margin = new Padding(5);
            this.usSummaryV.Name = "usSummaryV";
            this.usSummaryV.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryV.Shape = UserShape.ShapeType.Label;
            this.usSummaryV.Size = new Size(130, 16);
            this.usSummaryV.TabIndex = 4;
            this.usSummaryV.Text = "Voltage";
            this.usSummaryV.UseGraphicPath = true;
            // 
            // usbV
            // 
            this.usbV.Alignment = StringAlignment.Far;
            this.usbV.Alignment1st = StringAlignment.Near;
            this.usbV.Alignment2nd = StringAlignment.Near;
            this.usbV.Alignment3rd = StringAlignment.Near;
            this.usbV.Area = new Rectangle(2, 2, 106, 22);
            this.usbV.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbV.Area3rd = new Rectangle(108, 2, 24, 24);
            this.usbV.BackColor = Color.FromArgb(235, 240, 247);
            this.usbV.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbV.BorderPadding = new Padding(0);
            this.usbV.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbV.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbV.Font2nd = new Font("Segoe UI", 9F);
            this.usbV.Font3rd = new Font("Segoe UI", 9F);
            this.usbV.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbV.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbV.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbV.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbV.Location = new Point(326, 16);
            this.usbV.Margin = new Padding(0);
            this.usbV.Name = "usbV";
            this.usbV.Size = new Size(130, 24);
            this.usbV.TabIndex = 7;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = "Average";
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // MeasVolAcSubviewPeak
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasVolAcSubviewPeak";
            this.Padding = new Padding(1);
            this.Size = new Size(924, 534);
            this.pMain.ResumeLayout(false);
            this.usTitleVLN_Min.ResumeLayout(false);
            this.usTitleVFreq_Min.ResumeLayout(false);
            this.usTitleVLL_Min.ResumeLayout(false);
            this.usTitleVLN_Max.ResumeLayout(false);
            this.usTitleVFreq_Max.ResumeLayout(false);
            this.usTitleVLL_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pMain;
        private UserGroupPanel usTitleVLL_Max;
        private UserLabelQuintupleMulti ulVLL_Max;
        private UserLabelQuintuple ulVLLMaxHeader;
        private UserLabelQuintupleMulti ulVLN_Max;
        private UserLabelQuintupleMulti ulVLNUnbalance_Max;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintupleMulti ulVFundLNThd_Max;
        private UserLabelQuintupleMulti ulFreq_Max;
        private UserLabelQuintupleMulti ulVLLUnbalance_Max;
        private UserLabelQuintuple ulVLLHeader3;
        private UserLabelQuintupleMulti ulVThdLL_Max;
        private UserLabelQuintupleMulti ulVSeqRmsLN_Max;
        private UserLabelQuintupleMulti ulVSeqRmsLL_Max;
        private UserLabelQuintuple ulVLNMaxHeader;
        private UserLabelQuintuple ulVLLHeader2;
        private UserLabelQuintuple ulHeader2;
        private UserGroupPanel usTitleVFreq_Max;
        private UserGroupPanel usTitleVLN_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintuple ulVLNMinHeader;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserGroupPanel usTitleVFreq_Min;
        private UserLabelQuintupleMulti ulFreq_Min;
        private UserGroupPanel usTitleVLL_Min;
        private UserLabelQuintuple ulVLLMinHeader;
        private UserLabelQuintupleMulti ulVLL_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintupleMulti ulVFundLN_Max;
        private UserLabelQuintupleMulti ulVFundLL_Min;
        private UserLabelQuintupleMulti ulVFundLL_Max;
        private UserButtonSide usAlterPhase;
        private UserButtonSide usAlterMaxMin;
        private UserLabelQuintupleMulti ulVLNResidual_Min;
        private UserLabelQuintupleMulti ulVLNResidual_Max;
        private UserLabelQuintuple userLabelQuintuple7;
        private UserLabelQuintuple userLabelQuintuple8;
        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;
        private UserMenuTitle usTopMinChild;
        private UserMenuTitle usTopMaxChild;
    }
}
