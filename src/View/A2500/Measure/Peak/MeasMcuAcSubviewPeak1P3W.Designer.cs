using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasMcuAcSubviewPeak1P3W
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleVLN_Min = new UserGroupPanel();
            this.ulVFundLN_Min = new UserLabelQuintupleMulti();
            this.ulVLNHeader2 = new UserLabelQuintuple();
            this.ulVLN_Min = new UserLabelQuintupleMulti();
            this.usTitleVFreq_Min = new UserGroupPanel();
            this.ulFreq_Min = new UserLabelQuintupleMulti();
            this.usTitleVLL_Min = new UserGroupPanel();
            this.ulVFundLL_Min = new UserLabelQuintupleMulti();
            this.ulVLLHeader2 = new UserLabelQuintuple();
            this.ulVLL_Min = new UserLabelQuintupleMulti();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleVLN_Max = new UserGroupPanel();
            this.ulVLNHeader1 = new UserLabelQuintuple();
            this.ulVFundLNThd_Max = new UserLabelQuintupleMulti();
            this.ulVFundLN_Max = new UserLabelQuintupleMulti();
            this.ulVLN_Max = new UserLabelQuintupleMulti();
            this.usTitleVFreq_Max = new UserGroupPanel();
            this.ulFreq_Max = new UserLabelQuintupleMulti();
            this.usTitleVLL_Max = new UserGroupPanel();
            this.ulVFundLL_Max = new UserLabelQuintupleMulti();
            this.ulVLLHeader1 = new UserLabelQuintuple();
            this.ulVLL_Max = new UserLabelQuintupleMulti();
            this.ulVThdLL_Max = new UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterMaxMin = new UserButtonSide();
            this.usAlterPhase = new UserButtonSide();
            this.usSummaryFreq = new UserShape();
            this.usbFreq = new UserBoardAlter();
            this.usSummaryV = new UserShape();
            this.usbV = new UserBoardAlter();
            this.usTopMinSub = new UserMenuTitle();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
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
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleVLN_Min);
            this.pMain.Controls.Add(this.usTitleVFreq_Min);
            this.pMain.Controls.Add(this.usTitleVLL_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleVLN_Max);
            this.pMain.Controls.Add(this.usTitleVFreq_Max);
            this.pMain.Controls.Add(this.usTitleVLL_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 300);
            this.pMain.TabIndex = 1;
            // 
            // usTitleVLN_Min
            // 
            this.usTitleVLN_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleVLN_Min.Controls.Add(this.ulVFundLN_Min);
            this.usTitleVLN_Min.Controls.Add(this.ulVLNHeader2);
            this.usTitleVLN_Min.Controls.Add(this.ulVLN_Min);
            this.usTitleVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVLN_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Min.Location = new System.Drawing.Point(10, 180);
            this.usTitleVLN_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Min.Name = "usTitleVLN_Min";
            this.usTitleVLN_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Min.Size = new System.Drawing.Size(446, 110);
            this.usTitleVLN_Min.TabIndex = 6;
            this.usTitleVLN_Min.Title = "Voltage Phase Min";
            // 
            // ulVFundLN_Min
            // 
            this.ulVFundLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN_Min.AllowNarrowSetWidth = true;
            this.ulVFundLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVFundLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVFundLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLN_Min.ColCount = 4;
            this.ulVFundLN_Min.ColHeaderWidth = 111;
            this.ulVFundLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVFundLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVFundLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Min.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN_Min.MaxRatio = 0.9F;
            this.ulVFundLN_Min.Name = "ulVFundLN_Min";
            this.ulVFundLN_Min.PortionDistance = 0F;
            this.ulVFundLN_Min.Size = new System.Drawing.Size(428, 27);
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
            // ulVLNHeader2
            // 
            this.ulVLNHeader2.AllowNarrowSetWidth = true;
            this.ulVLNHeader2.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.BackColor3 = System.Drawing.Color.FromArgb(0, 104, 183);
            this.ulVLNHeader2.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLNHeader2.BackColor5 = System.Drawing.Color.Gray;
            this.ulVLNHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLNHeader2.ColCount = 4;
            this.ulVLNHeader2.ColHeaderWidth = 111;
            this.ulVLNHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader2.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor3 = System.Drawing.Color.White;
            this.ulVLNHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader2.ForeColor5 = System.Drawing.Color.White;
            this.ulVLNHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader2.Name = "ulVLNHeader2";
            this.ulVLNHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader2.Size = new System.Drawing.Size(428, 11);
            this.ulVLNHeader2.TabIndex = 0;
            this.ulVLNHeader2.Text1 = "A";
            this.ulVLNHeader2.Text2 = "";
            this.ulVLNHeader2.Text3 = "C";
            this.ulVLNHeader2.Text4 = "Average";
            this.ulVLNHeader2.Text5 = "";
            // 
            // ulVLN_Min
            // 
            this.ulVLN_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Min.AllowNarrowSetWidth = true;
            this.ulVLN_Min.BackColor = System.Drawing.Color.White;
            this.ulVLN_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLN_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLN_Min.ColCount = 4;
            this.ulVLN_Min.ColHeaderWidth = 111;
            this.ulVLN_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVLN_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLN_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Min.Location = new System.Drawing.Point(9, 44);
            this.ulVLN_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Min.MaxRatio = 0.9F;
            this.ulVLN_Min.Name = "ulVLN_Min";
            this.ulVLN_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Min.PortionDistance = 0F;
            this.ulVLN_Min.Size = new System.Drawing.Size(428, 30);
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
            // usTitleVFreq_Min
            // 
            this.usTitleVFreq_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleVFreq_Min.Controls.Add(this.ulFreq_Min);
            this.usTitleVFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVFreq_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Min.Location = new System.Drawing.Point(694, 30);
            this.usTitleVFreq_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq_Min.Name = "usTitleVFreq_Min";
            this.usTitleVFreq_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq_Min.Size = new System.Drawing.Size(218, 69);
            this.usTitleVFreq_Min.TabIndex = 8;
            this.usTitleVFreq_Min.Title = "Frequency Min";
            // 
            // ulFreq_Min
            // 
            this.ulFreq_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Min.AllowNarrowSetWidth = true;
            this.ulFreq_Min.BackColor = System.Drawing.Color.White;
            this.ulFreq_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Min.ColCount = 1;
            this.ulFreq_Min.ColHeaderWidth = 123;
            this.ulFreq_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulFreq_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Min.Location = new System.Drawing.Point(9, 33);
            this.ulFreq_Min.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Min.MaxRatio = 0.9F;
            this.ulFreq_Min.Name = "ulFreq_Min";
            this.ulFreq_Min.PortionDistance = 0F;
            this.ulFreq_Min.Size = new System.Drawing.Size(200, 27);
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
            this.usTitleVLL_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleVLL_Min.Controls.Add(this.ulVFundLL_Min);
            this.usTitleVLL_Min.Controls.Add(this.ulVLLHeader2);
            this.usTitleVLL_Min.Controls.Add(this.ulVLL_Min);
            this.usTitleVLL_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLL_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVLL_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL_Min.Location = new System.Drawing.Point(694, 109);
            this.usTitleVLL_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLL_Min.Name = "usTitleVLL_Min";
            this.usTitleVLL_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLL_Min.Size = new System.Drawing.Size(218, 110);
            this.usTitleVLL_Min.TabIndex = 7;
            this.usTitleVLL_Min.Title = "Voltage Line-to-Line Min";
            // 
            // ulVFundLL_Min
            // 
            this.ulVFundLL_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLL_Min.AllowNarrowSetWidth = true;
            this.ulVFundLL_Min.BackColor = System.Drawing.Color.White;
            this.ulVFundLL_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLL_Min.ColCount = 1;
            this.ulVFundLL_Min.ColHeaderWidth = 123;
            this.ulVFundLL_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLL_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVFundLL_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLL_Min.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLL_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLL_Min.MaxRatio = 0.9F;
            this.ulVFundLL_Min.Name = "ulVFundLL_Min";
            this.ulVFundLL_Min.PortionDistance = 0F;
            this.ulVFundLL_Min.Size = new System.Drawing.Size(200, 27);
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
            // ulVLLHeader2
            // 
            this.ulVLLHeader2.AllowNarrowSetWidth = true;
            this.ulVLLHeader2.BackColor1 = System.Drawing.Color.FromArgb(0, 104, 183);
            this.ulVLLHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLLHeader2.ColCount = 1;
            this.ulVLLHeader2.ColHeaderWidth = 123;
            this.ulVLLHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader2.ForeColor1 = System.Drawing.Color.White;
            this.ulVLLHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulVLLHeader2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVLLHeader2.Name = "ulVLLHeader2";
            this.ulVLLHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader2.Size = new System.Drawing.Size(200, 11);
            this.ulVLLHeader2.TabIndex = 0;
            this.ulVLLHeader2.Text1 = "CA";
            this.ulVLLHeader2.Text2 = "";
            this.ulVLLHeader2.Text3 = "";
            this.ulVLLHeader2.Text4 = "";
            this.ulVLLHeader2.Text5 = "";
            // 
            // ulVLL_Min
            // 
            this.ulVLL_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL_Min.AllowNarrowSetWidth = true;
            this.ulVLL_Min.BackColor = System.Drawing.Color.White;
            this.ulVLL_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLL_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLL_Min.ColCount = 1;
            this.ulVLL_Min.ColHeaderWidth = 123;
            this.ulVLL_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVLL_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL_Min.Location = new System.Drawing.Point(9, 44);
            this.ulVLL_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL_Min.MaxRatio = 0.9F;
            this.ulVLL_Min.Name = "ulVLL_Min";
            this.ulVLL_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL_Min.PortionDistance = 0F;
            this.ulVLL_Min.Size = new System.Drawing.Size(200, 30);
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
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(900, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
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
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new System.Drawing.Point(883, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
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
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "Accura 2500 Main";
            this.usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            // 
            // usTitleVLN_Max
            // 
            this.usTitleVLN_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Controls.Add(this.ulVLNHeader1);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLNThd_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVFundLN_Max);
            this.usTitleVLN_Max.Controls.Add(this.ulVLN_Max);
            this.usTitleVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLN_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLN_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleVLN_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLN_Max.Name = "usTitleVLN_Max";
            this.usTitleVLN_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLN_Max.Size = new System.Drawing.Size(446, 140);
            this.usTitleVLN_Max.TabIndex = 3;
            this.usTitleVLN_Max.Title = "Voltage Phase Max";
            // 
            // ulVLNHeader1
            // 
            this.ulVLNHeader1.AllowNarrowSetWidth = true;
            this.ulVLNHeader1.BackColor1 = System.Drawing.Color.Black;
            this.ulVLNHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.BackColor3 = System.Drawing.Color.FromArgb(0, 104, 183);
            this.ulVLNHeader1.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulVLNHeader1.BackColor5 = System.Drawing.Color.Gray;
            this.ulVLNHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLNHeader1.ColCount = 4;
            this.ulVLNHeader1.ColHeaderWidth = 111;
            this.ulVLNHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLNHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor3 = System.Drawing.Color.White;
            this.ulVLNHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLNHeader1.ForeColor5 = System.Drawing.Color.White;
            this.ulVLNHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLNHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulVLNHeader1.Name = "ulVLNHeader1";
            this.ulVLNHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLNHeader1.Size = new System.Drawing.Size(428, 11);
            this.ulVLNHeader1.TabIndex = 0;
            this.ulVLNHeader1.Text1 = "A";
            this.ulVLNHeader1.Text2 = "";
            this.ulVLNHeader1.Text3 = "C";
            this.ulVLNHeader1.Text4 = "Average";
            this.ulVLNHeader1.Text5 = "";
            // 
            // ulVFundLNThd_Max
            // 
            this.ulVFundLNThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLNThd_Max.AllowNarrowSetWidth = true;
            this.ulVFundLNThd_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLNThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVFundLNThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLNThd_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLNThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLNThd_Max.ColCount = 4;
            this.ulVFundLNThd_Max.ColHeaderWidth = 111;
            this.ulVFundLNThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLNThd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVFundLNThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVFundLNThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLNThd_Max.Location = new System.Drawing.Point(9, 104);
            this.ulVFundLNThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLNThd_Max.MaxRatio = 0.9F;
            this.ulVFundLNThd_Max.Name = "ulVFundLNThd_Max";
            this.ulVFundLNThd_Max.PortionDistance = 0F;
            this.ulVFundLNThd_Max.Size = new System.Drawing.Size(428, 27);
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
            // ulVFundLN_Max
            // 
            this.ulVFundLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLN_Max.AllowNarrowSetWidth = true;
            this.ulVFundLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVFundLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLN_Max.ColCount = 4;
            this.ulVFundLN_Max.ColHeaderWidth = 111;
            this.ulVFundLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLN_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVFundLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVFundLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLN_Max.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLN_Max.MaxRatio = 0.9F;
            this.ulVFundLN_Max.Name = "ulVFundLN_Max";
            this.ulVFundLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLN_Max.PortionDistance = 0F;
            this.ulVFundLN_Max.Size = new System.Drawing.Size(428, 30);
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
            this.ulVLN_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLN_Max.AllowNarrowSetWidth = true;
            this.ulVLN_Max.BackColor = System.Drawing.Color.White;
            this.ulVLN_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLN_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLN_Max.ColCount = 4;
            this.ulVLN_Max.ColHeaderWidth = 111;
            this.ulVLN_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLN_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVLN_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor2 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLN_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLN_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLN_Max.Location = new System.Drawing.Point(9, 44);
            this.ulVLN_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLN_Max.MaxRatio = 0.9F;
            this.ulVLN_Max.Name = "ulVLN_Max";
            this.ulVLN_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLN_Max.PortionDistance = 0F;
            this.ulVLN_Max.Size = new System.Drawing.Size(428, 30);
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
            // usTitleVFreq_Max
            // 
            this.usTitleVFreq_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Max.Controls.Add(this.ulFreq_Max);
            this.usTitleVFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVFreq_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVFreq_Max.Location = new System.Drawing.Point(466, 30);
            this.usTitleVFreq_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVFreq_Max.Name = "usTitleVFreq_Max";
            this.usTitleVFreq_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVFreq_Max.Size = new System.Drawing.Size(218, 69);
            this.usTitleVFreq_Max.TabIndex = 5;
            this.usTitleVFreq_Max.Title = "Frequency Max";
            // 
            // ulFreq_Max
            // 
            this.ulFreq_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulFreq_Max.AllowNarrowSetWidth = true;
            this.ulFreq_Max.BackColor = System.Drawing.Color.White;
            this.ulFreq_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulFreq_Max.ColCount = 1;
            this.ulFreq_Max.ColHeaderWidth = 123;
            this.ulFreq_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulFreq_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulFreq_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulFreq_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulFreq_Max.Location = new System.Drawing.Point(9, 33);
            this.ulFreq_Max.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.ulFreq_Max.MaxRatio = 0.9F;
            this.ulFreq_Max.Name = "ulFreq_Max";
            this.ulFreq_Max.PortionDistance = 0F;
            this.ulFreq_Max.Size = new System.Drawing.Size(200, 27);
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
            this.usTitleVLL_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL_Max.Controls.Add(this.ulVFundLL_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVLLHeader1);
            this.usTitleVLL_Max.Controls.Add(this.ulVLL_Max);
            this.usTitleVLL_Max.Controls.Add(this.ulVThdLL_Max);
            this.usTitleVLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVLL_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVLL_Max.Location = new System.Drawing.Point(466, 109);
            this.usTitleVLL_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVLL_Max.Name = "usTitleVLL_Max";
            this.usTitleVLL_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVLL_Max.Size = new System.Drawing.Size(218, 140);
            this.usTitleVLL_Max.TabIndex = 4;
            this.usTitleVLL_Max.Title = "Voltage Line-to-Line Max";
            // 
            // ulVFundLL_Max
            // 
            this.ulVFundLL_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVFundLL_Max.AllowNarrowSetWidth = true;
            this.ulVFundLL_Max.BackColor = System.Drawing.Color.White;
            this.ulVFundLL_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVFundLL_Max.ColCount = 1;
            this.ulVFundLL_Max.ColHeaderWidth = 123;
            this.ulVFundLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVFundLL_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVFundLL_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVFundLL_Max.Location = new System.Drawing.Point(9, 74);
            this.ulVFundLL_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVFundLL_Max.MaxRatio = 0.9F;
            this.ulVFundLL_Max.Name = "ulVFundLL_Max";
            this.ulVFundLL_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVFundLL_Max.PortionDistance = 0F;
            this.ulVFundLL_Max.Size = new System.Drawing.Size(200, 30);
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
            // ulVLLHeader1
            // 
            this.ulVLLHeader1.AllowNarrowSetWidth = true;
            this.ulVLLHeader1.BackColor1 = System.Drawing.Color.FromArgb(0, 104, 183);
            this.ulVLLHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLLHeader1.ColCount = 1;
            this.ulVLLHeader1.ColHeaderWidth = 123;
            this.ulVLLHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVLLHeader1.ForeColor1 = System.Drawing.Color.White;
            this.ulVLLHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLLHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulVLLHeader1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulVLLHeader1.Name = "ulVLLHeader1";
            this.ulVLLHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulVLLHeader1.Size = new System.Drawing.Size(200, 11);
            this.ulVLLHeader1.TabIndex = 0;
            this.ulVLLHeader1.Text1 = "CA";
            this.ulVLLHeader1.Text2 = "";
            this.ulVLLHeader1.Text3 = "";
            this.ulVLLHeader1.Text4 = "";
            this.ulVLLHeader1.Text5 = "";
            // 
            // ulVLL_Max
            // 
            this.ulVLL_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVLL_Max.AllowNarrowSetWidth = true;
            this.ulVLL_Max.BackColor = System.Drawing.Color.White;
            this.ulVLL_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVLL_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVLL_Max.ColCount = 1;
            this.ulVLL_Max.ColHeaderWidth = 123;
            this.ulVLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVLL_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVLL_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVLL_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVLL_Max.Location = new System.Drawing.Point(9, 44);
            this.ulVLL_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVLL_Max.MaxRatio = 0.9F;
            this.ulVLL_Max.Name = "ulVLL_Max";
            this.ulVLL_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVLL_Max.PortionDistance = 0F;
            this.ulVLL_Max.Size = new System.Drawing.Size(200, 30);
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
            // ulVThdLL_Max
            // 
            this.ulVThdLL_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVThdLL_Max.AllowNarrowSetWidth = true;
            this.ulVThdLL_Max.BackColor = System.Drawing.Color.White;
            this.ulVThdLL_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVThdLL_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVThdLL_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVThdLL_Max.ColCount = 1;
            this.ulVThdLL_Max.ColHeaderWidth = 123;
            this.ulVThdLL_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVThdLL_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulVThdLL_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVThdLL_Max.Location = new System.Drawing.Point(9, 104);
            this.ulVThdLL_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVThdLL_Max.MaxRatio = 0.9F;
            this.ulVThdLL_Max.Name = "ulVThdLL_Max";
            this.ulVThdLL_Max.PortionDistance = 0F;
            this.ulVThdLL_Max.Size = new System.Drawing.Size(200, 27);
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
            // pSummary
            // 
            this.pSummary.BackColor = System.Drawing.Color.White;
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.usAlterPhase);
            this.pSummary.Controls.Add(this.usSummaryFreq);
            this.pSummary.Controls.Add(this.usbFreq);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Controls.Add(this.usbV);
            this.pSummary.Controls.Add(this.usTopMinSub);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(922, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterMaxMin
            // 
            this.usAlterMaxMin.AllowNarrowSetWidth = true;
            this.usAlterMaxMin.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = System.Drawing.Color.White;
            this.usAlterMaxMin.Location = new System.Drawing.Point(427, 0);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new System.Drawing.Point(0, 1);
            this.usAlterMaxMin.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new System.Drawing.Size(29, 16);
            this.usAlterMaxMin.TabIndex = 40;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new System.EventHandler(this.UsAlterMaxMin_Click);
            // 
            // usAlterPhase
            // 
            this.usAlterPhase.AllowNarrowSetWidth = true;
            this.usAlterPhase.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterPhase.BorderCorner = 0;
            this.usAlterPhase.BorderWidth = 0;
            this.usAlterPhase.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterPhase.ForeColor = System.Drawing.Color.White;
            this.usAlterPhase.Location = new System.Drawing.Point(395, 0);
            this.usAlterPhase.Name = "usAlterPhase";
            this.usAlterPhase.Offset = new System.Drawing.Point(1, 1);
            this.usAlterPhase.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterPhase.Size = new System.Drawing.Size(31, 16);
            this.usAlterPhase.TabIndex = 39;
            this.usAlterPhase.TabStop = false;
            this.usAlterPhase.Text = "L-N";
            this.usAlterPhase.UseGraphicPath = true;
            this.usAlterPhase.Click += new System.EventHandler(this.UsAlterPhase_Click);
            // 
            // usSummaryFreq
            // 
            this.usSummaryFreq.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryFreq.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryFreq.BorderCorner = 0;
            this.usSummaryFreq.CustomObject = null;
            this.usSummaryFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryFreq.Location = new System.Drawing.Point(466, 0);
            this.usSummaryFreq.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryFreq.Name = "usSummaryFreq";
            this.usSummaryFreq.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryFreq.Shape = UserShape.ShapeType.Label;
            this.usSummaryFreq.Size = new System.Drawing.Size(100, 16);
            this.usSummaryFreq.TabIndex = 43;
            this.usSummaryFreq.Text = "Frequency";
            this.usSummaryFreq.UseGraphicPath = true;
            // 
            // usbFreq
            // 
            this.usbFreq.Alignment = System.Drawing.StringAlignment.Far;
            this.usbFreq.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbFreq.Area = new System.Drawing.Rectangle(2, 2, 76, 22);
            this.usbFreq.Area3rd = new System.Drawing.Rectangle(78, 2, 24, 24);
            this.usbFreq.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbFreq.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbFreq.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbFreq.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbFreq.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbFreq.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbFreq.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbFreq.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbFreq.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbFreq.Location = new System.Drawing.Point(466, 16);
            this.usbFreq.Margin = new System.Windows.Forms.Padding(0);
            this.usbFreq.Name = "usbFreq";
            this.usbFreq.Size = new System.Drawing.Size(100, 24);
            this.usbFreq.TabIndex = 44;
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
            this.usSummaryV.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryV.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryV.BorderCorner = 0;
            this.usSummaryV.CustomObject = null;
            this.usSummaryV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryV.Location = new System.Drawing.Point(326, 0);
            this.usSummaryV.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryV.Name = "usSummaryV";
            this.usSummaryV.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryV.Shape = UserShape.ShapeType.Label;
            this.usSummaryV.Size = new System.Drawing.Size(130, 16);
            this.usSummaryV.TabIndex = 41;
            this.usSummaryV.Text = "Voltage";
            this.usSummaryV.UseGraphicPath = true;
            // 
            // usbV
            // 
            this.usbV.Alignment = System.Drawing.StringAlignment.Far;
            this.usbV.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbV.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbV.Area = new System.Drawing.Rectangle(2, 2, 106, 22);
            this.usbV.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbV.Area3rd = new System.Drawing.Rectangle(108, 2, 24, 24);
            this.usbV.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbV.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbV.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbV.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbV.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbV.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbV.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbV.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbV.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbV.Location = new System.Drawing.Point(326, 16);
            this.usbV.Margin = new System.Windows.Forms.Padding(0);
            this.usbV.Name = "usbV";
            this.usbV.Size = new System.Drawing.Size(130, 24);
            this.usbV.TabIndex = 42;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = "Average";
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // usTopMinSub
            // 
            this.usTopMinSub.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMinSub.BorderColor = System.Drawing.Color.White;
            this.usTopMinSub.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMinSub.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMinSub.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMinSub.Location = new System.Drawing.Point(5, 22);
            this.usTopMinSub.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMinSub.Name = "usTopMinSub";
            this.usTopMinSub.Offset = new System.Drawing.Point(42, 0);
            this.usTopMinSub.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTopMinSub.Size = new System.Drawing.Size(288, 18);
            this.usTopMinSub.TabIndex = 14;
            this.usTopMinSub.Text = "Wiring 1P3W";
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new System.Drawing.Point(900, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 9;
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
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new System.Drawing.Point(883, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 8;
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
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(303, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "Accura 2500 Main";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasMcuAcSubviewPeak1P3W
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasMcuAcSubviewPeak1P3W";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 342);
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

        private System.Windows.Forms.Panel pMain;
        private UserGroupPanel usTitleVLL_Max;
        private UserLabelQuintupleMulti ulVLL_Max;
        private UserLabelQuintuple ulVLLHeader1;
        private UserLabelQuintupleMulti ulVLN_Max;
        private UserLabelQuintupleMulti ulVFundLNThd_Max;
        private UserLabelQuintupleMulti ulFreq_Max;
        private UserLabelQuintupleMulti ulVThdLL_Max;
        private UserLabelQuintuple ulVLNHeader1;
        private UserGroupPanel usTitleVFreq_Max;
        private UserGroupPanel usTitleVLN_Max;
        private UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleVLN_Min;
        private UserLabelQuintuple ulVLNHeader2;
        private UserLabelQuintupleMulti ulVLN_Min;
        private UserGroupPanel usTitleVFreq_Min;
        private UserLabelQuintupleMulti ulFreq_Min;
        private UserGroupPanel usTitleVLL_Min;
        private UserLabelQuintuple ulVLLHeader2;
        private UserLabelQuintupleMulti ulVLL_Min;
        private UserLabelQuintupleMulti ulVFundLN_Min;
        private UserLabelQuintupleMulti ulVFundLN_Max;
        private UserLabelQuintupleMulti ulVFundLL_Min;
        private UserLabelQuintupleMulti ulVFundLL_Max;
        private UserMenuTitle usTopMinSub;
        private UserButtonSide usAlterMaxMin;
        private UserButtonSide usAlterPhase;
        private UserShape usSummaryFreq;
        private UserBoardAlter usbFreq;
        private UserShape usSummaryV;
        private UserBoardAlter usbV;
    }
}
