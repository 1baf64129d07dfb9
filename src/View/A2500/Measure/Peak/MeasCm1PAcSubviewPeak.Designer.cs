namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasCm1PAcSubviewPeak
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
            this.usTopMaxParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleLeakage_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulZFund_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulZ_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleLeakage_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFund_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulZ_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleCurrent_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulI_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfStatus_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPf_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulS_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulP_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulI_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIThd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulCrest_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulK_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulITdd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleDemand_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPDemand_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIDemand_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfStatus_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPf_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulS_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulP_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMinParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usAlterMaxMin = new LanvoNix.Presentation.UserButtonSide();
            this.usSummaryP = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryZ = new LanvoNix.Presentation.UserShape();
            this.usbZ = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryI = new LanvoNix.Presentation.UserShape();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleLeakage_Min.SuspendLayout();
            this.usTitleLeakage_Max.SuspendLayout();
            this.usTitleCurrent_Min.SuspendLayout();
            this.usTitlePower_Min.SuspendLayout();
            this.usTitleCurrent_Max.SuspendLayout();
            this.usTitleDemand_Max.SuspendLayout();
            this.usTitlePower_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTopMaxParent);
            this.pMain.Controls.Add(this.usTitleLeakage_Min);
            this.pMain.Controls.Add(this.usTitleLeakage_Max);
            this.pMain.Controls.Add(this.usTitleCurrent_Min);
            this.pMain.Controls.Add(this.usTitlePower_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent_Max);
            this.pMain.Controls.Add(this.usTitleDemand_Max);
            this.pMain.Controls.Add(this.usTitlePower_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 399);
            this.pMain.TabIndex = 1;
            // 
            // usTopMaxParent
            // 
            this.usTopMaxParent.Alignment = System.Drawing.StringAlignment.Far;
            this.usTopMaxParent.BorderColor = System.Drawing.Color.White;
            this.usTopMaxParent.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMaxParent.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMaxParent.ForeColor = System.Drawing.Color.FromArgb(129, 178, 218);
            this.usTopMaxParent.Location = new System.Drawing.Point(604, 5);
            this.usTopMaxParent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMaxParent.Name = "usTopMaxParent";
            this.usTopMaxParent.Padding = new System.Windows.Forms.Padding(30, 0, 12, 0);
            this.usTopMaxParent.Size = new System.Drawing.Size(276, 17);
            this.usTopMaxParent.TabIndex = 1;
            this.usTopMaxParent.Text = "≫ [00] VOL";
            // 
            // usTitleLeakage_Min
            // 
            this.usTitleLeakage_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleLeakage_Min.Controls.Add(this.ulZFund_Min);
            this.usTitleLeakage_Min.Controls.Add(this.ulZ_Min);
            this.usTitleLeakage_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleLeakage_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Min.Location = new System.Drawing.Point(466, 320);
            this.usTitleLeakage_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage_Min.Name = "usTitleLeakage_Min";
            this.usTitleLeakage_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage_Min.Size = new System.Drawing.Size(446, 69);
            this.usTitleLeakage_Min.TabIndex = 10;
            this.usTitleLeakage_Min.Title = "Leakage Current Min";
            // 
            // ulZFund_Min
            // 
            this.ulZFund_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund_Min.AllowNarrowSetWidth = true;
            this.ulZFund_Min.BackColor = System.Drawing.Color.White;
            this.ulZFund_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Min.ColCount = 1;
            this.ulZFund_Min.ColHeaderWidth = 123;
            this.ulZFund_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZFund_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund_Min.IsSplit = true;
            this.ulZFund_Min.Location = new System.Drawing.Point(237, 33);
            this.ulZFund_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund_Min.MaxRatio = 0.9F;
            this.ulZFund_Min.Name = "ulZFund_Min";
            this.ulZFund_Min.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ulZFund_Min.PortionDistance = 0F;
            this.ulZFund_Min.Size = new System.Drawing.Size(200, 27);
            this.ulZFund_Min.TabIndex = 1;
            this.ulZFund_Min.Text = "Fund. Leakage_Current_[mA]";
            this.ulZFund_Min.Text1 = "";
            this.ulZFund_Min.Text2 = "";
            this.ulZFund_Min.Text3 = "";
            this.ulZFund_Min.Text4 = "";
            this.ulZFund_Min.Text5 = null;
            this.ulZFund_Min.TextUnder1 = null;
            this.ulZFund_Min.TextUnder2 = null;
            this.ulZFund_Min.TextUnder3 = null;
            this.ulZFund_Min.TextUnder4 = null;
            this.ulZFund_Min.TextUnder5 = null;
            // 
            // ulZ_Min
            // 
            this.ulZ_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ_Min.AllowNarrowSetWidth = true;
            this.ulZ_Min.BackColor = System.Drawing.Color.White;
            this.ulZ_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Min.ColCount = 1;
            this.ulZ_Min.ColHeaderWidth = 123;
            this.ulZ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZ_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ_Min.Location = new System.Drawing.Point(9, 33);
            this.ulZ_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ_Min.MaxRatio = 0.9F;
            this.ulZ_Min.Name = "ulZ_Min";
            this.ulZ_Min.PortionDistance = 0F;
            this.ulZ_Min.Size = new System.Drawing.Size(200, 27);
            this.ulZ_Min.TabIndex = 0;
            this.ulZ_Min.Text = "Leakage Current [mA]";
            this.ulZ_Min.Text1 = "";
            this.ulZ_Min.Text2 = "";
            this.ulZ_Min.Text3 = "";
            this.ulZ_Min.Text4 = "";
            this.ulZ_Min.Text5 = null;
            this.ulZ_Min.TextUnder1 = null;
            this.ulZ_Min.TextUnder2 = null;
            this.ulZ_Min.TextUnder3 = null;
            this.ulZ_Min.TextUnder4 = null;
            this.ulZ_Min.TextUnder5 = null;
            // 
            // usTitleLeakage_Max
            // 
            this.usTitleLeakage_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Max.Controls.Add(this.userLabelQuintuple2);
            this.usTitleLeakage_Max.Controls.Add(this.userLabelQuintuple4);
            this.usTitleLeakage_Max.Controls.Add(this.ulZFund_Max);
            this.usTitleLeakage_Max.Controls.Add(this.ulZ_Max);
            this.usTitleLeakage_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage_Max.Location = new System.Drawing.Point(10, 270);
            this.usTitleLeakage_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage_Max.Name = "usTitleLeakage_Max";
            this.usTitleLeakage_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage_Max.Size = new System.Drawing.Size(446, 119);
            this.usTitleLeakage_Max.TabIndex = 6;
            this.usTitleLeakage_Max.Title = "Leakage Current Max";
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.ColCount = 3;
            this.userLabelQuintuple2.ColHeaderWidth = 193;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.Size = new System.Drawing.Size(428, 10);
            this.userLabelQuintuple2.TabIndex = 0;
            this.userLabelQuintuple2.Text1 = "";
            this.userLabelQuintuple2.Text2 = "1-Cycle RMS";
            this.userLabelQuintuple2.Text3 = "Waveform";
            this.userLabelQuintuple2.Text4 = "";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // userLabelQuintuple4
            // 
            this.userLabelQuintuple4.AllowNarrowSetWidth = true;
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColCount = 3;
            this.userLabelQuintuple4.ColHeaderWidth = 193;
            this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.Location = new System.Drawing.Point(9, 43);
            this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple4.Name = "userLabelQuintuple4";
            this.userLabelQuintuple4.Size = new System.Drawing.Size(428, 10);
            this.userLabelQuintuple4.TabIndex = 1;
            this.userLabelQuintuple4.Text1 = "";
            this.userLabelQuintuple4.Text2 = "Peak";
            this.userLabelQuintuple4.Text3 = "Peak";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulZFund_Max
            // 
            this.ulZFund_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund_Max.AllowNarrowSetWidth = true;
            this.ulZFund_Max.BackColor = System.Drawing.Color.White;
            this.ulZFund_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFund_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund_Max.ColCount = 3;
            this.ulZFund_Max.ColHeaderWidth = 191;
            this.ulZFund_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZFund_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund_Max.Location = new System.Drawing.Point(9, 83);
            this.ulZFund_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund_Max.MaxRatio = 0.9F;
            this.ulZFund_Max.Name = "ulZFund_Max";
            this.ulZFund_Max.PortionDistance = 0F;
            this.ulZFund_Max.Size = new System.Drawing.Size(428, 27);
            this.ulZFund_Max.TabIndex = 3;
            this.ulZFund_Max.Text = "Fund. Leakage Current [mA]";
            this.ulZFund_Max.Text1 = "";
            this.ulZFund_Max.Text2 = "";
            this.ulZFund_Max.Text3 = "";
            this.ulZFund_Max.Text4 = "";
            this.ulZFund_Max.Text5 = null;
            this.ulZFund_Max.TextUnder1 = null;
            this.ulZFund_Max.TextUnder2 = null;
            this.ulZFund_Max.TextUnder3 = null;
            this.ulZFund_Max.TextUnder4 = null;
            this.ulZFund_Max.TextUnder5 = null;
            // 
            // ulZ_Max
            // 
            this.ulZ_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ_Max.AllowNarrowSetWidth = true;
            this.ulZ_Max.BackColor = System.Drawing.Color.White;
            this.ulZ_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulZ_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulZ_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ_Max.ColCount = 3;
            this.ulZ_Max.ColHeaderWidth = 191;
            this.ulZ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulZ_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ_Max.Location = new System.Drawing.Point(9, 53);
            this.ulZ_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ_Max.MaxRatio = 0.9F;
            this.ulZ_Max.Name = "ulZ_Max";
            this.ulZ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZ_Max.PortionDistance = 0F;
            this.ulZ_Max.Size = new System.Drawing.Size(428, 30);
            this.ulZ_Max.TabIndex = 2;
            this.ulZ_Max.Text = "Leakage Current [mA]";
            this.ulZ_Max.Text1 = "";
            this.ulZ_Max.Text2 = "";
            this.ulZ_Max.Text3 = "";
            this.ulZ_Max.Text4 = "";
            this.ulZ_Max.Text5 = null;
            this.ulZ_Max.TextUnder1 = null;
            this.ulZ_Max.TextUnder2 = null;
            this.ulZ_Max.TextUnder3 = null;
            this.ulZ_Max.TextUnder4 = null;
            this.ulZ_Max.TextUnder5 = null;
            // 
            // usTitleCurrent_Min
            // 
            this.usTitleCurrent_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleCurrent_Min.Controls.Add(this.ulHeader2);
            this.usTitleCurrent_Min.Controls.Add(this.ulIFund_Min);
            this.usTitleCurrent_Min.Controls.Add(this.ulI_Min);
            this.usTitleCurrent_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleCurrent_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.Location = new System.Drawing.Point(238, 30);
            this.usTitleCurrent_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Min.Name = "usTitleCurrent_Min";
            this.usTitleCurrent_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Min.Size = new System.Drawing.Size(218, 230);
            this.usTitleCurrent_Min.TabIndex = 5;
            this.usTitleCurrent_Min.Title = "Current Min";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 1;
            this.ulHeader2.ColHeaderWidth = 123;
            this.ulHeader2.Enabled = false;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(200, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "Feeder 1";
            this.ulHeader2.Text2 = "";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulIFund_Min
            // 
            this.ulIFund_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund_Min.AllowNarrowSetWidth = true;
            this.ulIFund_Min.BackColor = System.Drawing.Color.White;
            this.ulIFund_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund_Min.ColCount = 1;
            this.ulIFund_Min.ColHeaderWidth = 123;
            this.ulIFund_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIFund_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund_Min.Location = new System.Drawing.Point(9, 74);
            this.ulIFund_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund_Min.MaxRatio = 0.9F;
            this.ulIFund_Min.Name = "ulIFund_Min";
            this.ulIFund_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund_Min.PortionDistance = 0F;
            this.ulIFund_Min.Size = new System.Drawing.Size(200, 30);
            this.ulIFund_Min.TabIndex = 2;
            this.ulIFund_Min.Text = "Fund. Current [A]";
            this.ulIFund_Min.Text1 = "";
            this.ulIFund_Min.Text2 = "";
            this.ulIFund_Min.Text3 = "";
            this.ulIFund_Min.Text4 = "";
            this.ulIFund_Min.Text5 = null;
            this.ulIFund_Min.TextUnder1 = null;
            this.ulIFund_Min.TextUnder2 = null;
            this.ulIFund_Min.TextUnder3 = null;
            this.ulIFund_Min.TextUnder4 = null;
            this.ulIFund_Min.TextUnder5 = null;
            // 
            // ulI_Min
            // 
            this.ulI_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Min.AllowNarrowSetWidth = true;
            this.ulI_Min.BackColor = System.Drawing.Color.White;
            this.ulI_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI_Min.ColCount = 1;
            this.ulI_Min.ColHeaderWidth = 123;
            this.ulI_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulI_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI_Min.Location = new System.Drawing.Point(9, 44);
            this.ulI_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulI_Min.MaxRatio = 0.9F;
            this.ulI_Min.Name = "ulI_Min";
            this.ulI_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI_Min.PortionDistance = 0F;
            this.ulI_Min.Size = new System.Drawing.Size(200, 30);
            this.ulI_Min.TabIndex = 1;
            this.ulI_Min.Text = "Current [A]";
            this.ulI_Min.Text1 = "";
            this.ulI_Min.Text2 = "";
            this.ulI_Min.Text3 = "";
            this.ulI_Min.Text4 = "";
            this.ulI_Min.Text5 = null;
            this.ulI_Min.TextUnder1 = null;
            this.ulI_Min.TextUnder2 = null;
            this.ulI_Min.TextUnder3 = null;
            this.ulI_Min.TextUnder4 = null;
            this.ulI_Min.TextUnder5 = null;
            // 
            // usTitlePower_Min
            // 
            this.usTitlePower_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitlePower_Min.Controls.Add(this.ulPfStatus_Min);
            this.usTitlePower_Min.Controls.Add(this.ulPf_Min);
            this.usTitlePower_Min.Controls.Add(this.ulHeader4);
            this.usTitlePower_Min.Controls.Add(this.ulQ_Min);
            this.usTitlePower_Min.Controls.Add(this.ulS_Min);
            this.usTitlePower_Min.Controls.Add(this.ulP_Min);
            this.usTitlePower_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitlePower_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.Location = new System.Drawing.Point(694, 30);
            this.usTitlePower_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Min.Name = "usTitlePower_Min";
            this.usTitlePower_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Min.Size = new System.Drawing.Size(218, 201);
            this.usTitlePower_Min.TabIndex = 8;
            this.usTitlePower_Min.Title = "Power Min";
            // 
            // ulPfStatus_Min
            // 
            this.ulPfStatus_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfStatus_Min.AllowNarrowSetWidth = true;
            this.ulPfStatus_Min.BackColor = System.Drawing.Color.White;
            this.ulPfStatus_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfStatus_Min.ColCount = 1;
            this.ulPfStatus_Min.ColHeaderWidth = 123;
            this.ulPfStatus_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfStatus_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPfStatus_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfStatus_Min.Location = new System.Drawing.Point(9, 134);
            this.ulPfStatus_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfStatus_Min.MaxRatio = 0.9F;
            this.ulPfStatus_Min.Name = "ulPfStatus_Min";
            this.ulPfStatus_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Min.PortionDistance = 0F;
            this.ulPfStatus_Min.Size = new System.Drawing.Size(200, 30);
            this.ulPfStatus_Min.TabIndex = 4;
            this.ulPfStatus_Min.Text = "Phase Angle Status";
            this.ulPfStatus_Min.Text1 = "";
            this.ulPfStatus_Min.Text2 = "";
            this.ulPfStatus_Min.Text3 = "";
            this.ulPfStatus_Min.Text4 = "";
            this.ulPfStatus_Min.Text5 = null;
            this.ulPfStatus_Min.TextUnder1 = null;
            this.ulPfStatus_Min.TextUnder2 = null;
            this.ulPfStatus_Min.TextUnder3 = null;
            this.ulPfStatus_Min.TextUnder4 = null;
            this.ulPfStatus_Min.TextUnder5 = null;
            // 
            // ulPf_Min
            // 
            this.ulPf_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Min.AllowNarrowSetWidth = true;
            this.ulPf_Min.BackColor = System.Drawing.Color.White;
            this.ulPf_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf_Min.ColCount = 1;
            this.ulPf_Min.ColHeaderWidth = 123;
            this.ulPf_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPf_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf_Min.Location = new System.Drawing.Point(9, 164);
            this.ulPf_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf_Min.MaxRatio = 0.9F;
            this.ulPf_Min.Name = "ulPf_Min";
            this.ulPf_Min.PortionDistance = 0F;
            this.ulPf_Min.Size = new System.Drawing.Size(200, 27);
            this.ulPf_Min.TabIndex = 5;
            this.ulPf_Min.Text = "Power Factor";
            this.ulPf_Min.Text1 = "";
            this.ulPf_Min.Text2 = "";
            this.ulPf_Min.Text3 = "";
            this.ulPf_Min.Text4 = "";
            this.ulPf_Min.Text5 = null;
            this.ulPf_Min.TextUnder1 = null;
            this.ulPf_Min.TextUnder2 = null;
            this.ulPf_Min.TextUnder3 = null;
            this.ulPf_Min.TextUnder4 = null;
            this.ulPf_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader4.ColCount = 1;
            this.ulHeader4.ColHeaderWidth = 123;
            this.ulHeader4.Enabled = false;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(9, 33);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new System.Drawing.Size(200, 11);
            this.ulHeader4.TabIndex = 0;
            this.ulHeader4.Text1 = "Feeder 1";
            this.ulHeader4.Text2 = "";
            this.ulHeader4.Text3 = "";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulQ_Min
            // 
            this.ulQ_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Min.AllowNarrowSetWidth = true;
            this.ulQ_Min.BackColor = System.Drawing.Color.White;
            this.ulQ_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ_Min.ColCount = 1;
            this.ulQ_Min.ColHeaderWidth = 123;
            this.ulQ_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulQ_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ_Min.Location = new System.Drawing.Point(9, 74);
            this.ulQ_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ_Min.MaxRatio = 0.9F;
            this.ulQ_Min.Name = "ulQ_Min";
            this.ulQ_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ_Min.PortionDistance = 0F;
            this.ulQ_Min.Size = new System.Drawing.Size(200, 30);
            this.ulQ_Min.TabIndex = 2;
            this.ulQ_Min.Text = "Reactive Power [VAR]";
            this.ulQ_Min.Text1 = "";
            this.ulQ_Min.Text2 = "";
            this.ulQ_Min.Text3 = "";
            this.ulQ_Min.Text4 = "";
            this.ulQ_Min.Text5 = null;
            this.ulQ_Min.TextUnder1 = null;
            this.ulQ_Min.TextUnder2 = null;
            this.ulQ_Min.TextUnder3 = null;
            this.ulQ_Min.TextUnder4 = null;
            this.ulQ_Min.TextUnder5 = null;
            // 
            // ulS_Min
            // 
            this.ulS_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS_Min.AllowNarrowSetWidth = true;
            this.ulS_Min.BackColor = System.Drawing.Color.White;
            this.ulS_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS_Min.ColCount = 1;
            this.ulS_Min.ColHeaderWidth = 123;
            this.ulS_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulS_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS_Min.Location = new System.Drawing.Point(9, 104);
            this.ulS_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulS_Min.MaxRatio = 0.9F;
            this.ulS_Min.Name = "ulS_Min";
            this.ulS_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS_Min.PortionDistance = 0F;
            this.ulS_Min.Size = new System.Drawing.Size(200, 30);
            this.ulS_Min.TabIndex = 3;
            this.ulS_Min.Text = "Apparent Power [VA]";
            this.ulS_Min.Text1 = "";
            this.ulS_Min.Text2 = "";
            this.ulS_Min.Text3 = "";
            this.ulS_Min.Text4 = "";
            this.ulS_Min.Text5 = null;
            this.ulS_Min.TextUnder1 = null;
            this.ulS_Min.TextUnder2 = null;
            this.ulS_Min.TextUnder3 = null;
            this.ulS_Min.TextUnder4 = null;
            this.ulS_Min.TextUnder5 = null;
            // 
            // ulP_Min
            // 
            this.ulP_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP_Min.AllowNarrowSetWidth = true;
            this.ulP_Min.BackColor = System.Drawing.Color.White;
            this.ulP_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP_Min.ColCount = 1;
            this.ulP_Min.ColHeaderWidth = 123;
            this.ulP_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulP_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP_Min.Location = new System.Drawing.Point(9, 44);
            this.ulP_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulP_Min.MaxRatio = 0.9F;
            this.ulP_Min.Name = "ulP_Min";
            this.ulP_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP_Min.PortionDistance = 0F;
            this.ulP_Min.Size = new System.Drawing.Size(200, 30);
            this.ulP_Min.TabIndex = 1;
            this.ulP_Min.Text = "Active Power [W]";
            this.ulP_Min.Text1 = "";
            this.ulP_Min.Text2 = "";
            this.ulP_Min.Text3 = "";
            this.ulP_Min.Text4 = "";
            this.ulP_Min.Text5 = null;
            this.ulP_Min.TextUnder1 = null;
            this.ulP_Min.TextUnder2 = null;
            this.ulP_Min.TextUnder3 = null;
            this.ulP_Min.TextUnder4 = null;
            this.ulP_Min.TextUnder5 = null;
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
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 3;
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
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 2;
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
            this.usTopMax.Text = "[00] Accura 2550CM-1P";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent_Max
            // 
            this.usTitleCurrent_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Controls.Add(this.ulHeader1);
            this.usTitleCurrent_Max.Controls.Add(this.ulIFund_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulI_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIThd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulCrest_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulK_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulITdd_Max);
            this.usTitleCurrent_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Max.Name = "usTitleCurrent_Max";
            this.usTitleCurrent_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Max.Size = new System.Drawing.Size(218, 230);
            this.usTitleCurrent_Max.TabIndex = 4;
            this.usTitleCurrent_Max.Title = "Current Max";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 1;
            this.ulHeader1.ColHeaderWidth = 123;
            this.ulHeader1.Enabled = false;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(200, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "Feeder 1";
            this.ulHeader1.Text2 = "";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulIFund_Max
            // 
            this.ulIFund_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund_Max.AllowNarrowSetWidth = true;
            this.ulIFund_Max.BackColor = System.Drawing.Color.White;
            this.ulIFund_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund_Max.ColCount = 1;
            this.ulIFund_Max.ColHeaderWidth = 123;
            this.ulIFund_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIFund_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund_Max.Location = new System.Drawing.Point(9, 74);
            this.ulIFund_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund_Max.MaxRatio = 0.9F;
            this.ulIFund_Max.Name = "ulIFund_Max";
            this.ulIFund_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund_Max.PortionDistance = 0F;
            this.ulIFund_Max.Size = new System.Drawing.Size(200, 30);
            this.ulIFund_Max.TabIndex = 2;
            this.ulIFund_Max.Text = "Fund. Current [A]";
            this.ulIFund_Max.Text1 = "";
            this.ulIFund_Max.Text2 = "";
            this.ulIFund_Max.Text3 = "";
            this.ulIFund_Max.Text4 = "";
            this.ulIFund_Max.Text5 = null;
            this.ulIFund_Max.TextUnder1 = null;
            this.ulIFund_Max.TextUnder2 = null;
            this.ulIFund_Max.TextUnder3 = null;
            this.ulIFund_Max.TextUnder4 = null;
            this.ulIFund_Max.TextUnder5 = null;
            // 
            // ulI_Max
            // 
            this.ulI_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Max.AllowNarrowSetWidth = true;
            this.ulI_Max.BackColor = System.Drawing.Color.White;
            this.ulI_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI_Max.ColCount = 1;
            this.ulI_Max.ColHeaderWidth = 123;
            this.ulI_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulI_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI_Max.Location = new System.Drawing.Point(9, 44);
            this.ulI_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulI_Max.MaxRatio = 0.9F;
            this.ulI_Max.Name = "ulI_Max";
            this.ulI_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI_Max.PortionDistance = 0F;
            this.ulI_Max.Size = new System.Drawing.Size(200, 30);
            this.ulI_Max.TabIndex = 1;
            this.ulI_Max.Text = "Current [A]";
            this.ulI_Max.Text1 = "";
            this.ulI_Max.Text2 = "";
            this.ulI_Max.Text3 = "";
            this.ulI_Max.Text4 = "";
            this.ulI_Max.Text5 = null;
            this.ulI_Max.TextUnder1 = null;
            this.ulI_Max.TextUnder2 = null;
            this.ulI_Max.TextUnder3 = null;
            this.ulI_Max.TextUnder4 = null;
            this.ulI_Max.TextUnder5 = null;
            // 
            // ulIThd_Max
            // 
            this.ulIThd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd_Max.AllowNarrowSetWidth = true;
            this.ulIThd_Max.BackColor = System.Drawing.Color.White;
            this.ulIThd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIThd_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.ColCount = 1;
            this.ulIThd_Max.ColHeaderWidth = 123;
            this.ulIThd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIThd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd_Max.Location = new System.Drawing.Point(9, 104);
            this.ulIThd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd_Max.MaxRatio = 0.9F;
            this.ulIThd_Max.Name = "ulIThd_Max";
            this.ulIThd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd_Max.PortionDistance = 0F;
            this.ulIThd_Max.Size = new System.Drawing.Size(200, 30);
            this.ulIThd_Max.TabIndex = 3;
            this.ulIThd_Max.Text = "Current THD [%]";
            this.ulIThd_Max.Text1 = "";
            this.ulIThd_Max.Text2 = "";
            this.ulIThd_Max.Text3 = "";
            this.ulIThd_Max.Text4 = "";
            this.ulIThd_Max.Text5 = null;
            this.ulIThd_Max.TextUnder1 = null;
            this.ulIThd_Max.TextUnder2 = null;
            this.ulIThd_Max.TextUnder3 = null;
            this.ulIThd_Max.TextUnder4 = null;
            this.ulIThd_Max.TextUnder5 = null;
            // 
            // ulCrest_Max
            // 
            this.ulCrest_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest_Max.AllowNarrowSetWidth = true;
            this.ulCrest_Max.BackColor = System.Drawing.Color.White;
            this.ulCrest_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulCrest_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.ColCount = 1;
            this.ulCrest_Max.ColHeaderWidth = 123;
            this.ulCrest_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulCrest_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest_Max.Location = new System.Drawing.Point(9, 164);
            this.ulCrest_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest_Max.MaxRatio = 0.9F;
            this.ulCrest_Max.Name = "ulCrest_Max";
            this.ulCrest_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest_Max.PortionDistance = 0F;
            this.ulCrest_Max.Size = new System.Drawing.Size(200, 30);
            this.ulCrest_Max.TabIndex = 5;
            this.ulCrest_Max.Text = "Crest Factor";
            this.ulCrest_Max.Text1 = "";
            this.ulCrest_Max.Text2 = "";
            this.ulCrest_Max.Text3 = "";
            this.ulCrest_Max.Text4 = "";
            this.ulCrest_Max.Text5 = null;
            this.ulCrest_Max.TextUnder1 = null;
            this.ulCrest_Max.TextUnder2 = null;
            this.ulCrest_Max.TextUnder3 = null;
            this.ulCrest_Max.TextUnder4 = null;
            this.ulCrest_Max.TextUnder5 = null;
            // 
            // ulK_Max
            // 
            this.ulK_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK_Max.AllowNarrowSetWidth = true;
            this.ulK_Max.BackColor = System.Drawing.Color.White;
            this.ulK_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK_Max.ColCount = 1;
            this.ulK_Max.ColHeaderWidth = 123;
            this.ulK_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulK_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK_Max.Location = new System.Drawing.Point(9, 194);
            this.ulK_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulK_Max.MaxRatio = 0.9F;
            this.ulK_Max.Name = "ulK_Max";
            this.ulK_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK_Max.PortionDistance = 0F;
            this.ulK_Max.Size = new System.Drawing.Size(200, 30);
            this.ulK_Max.TabIndex = 6;
            this.ulK_Max.Text = "K-Factor";
            this.ulK_Max.Text1 = "";
            this.ulK_Max.Text2 = "";
            this.ulK_Max.Text3 = "";
            this.ulK_Max.Text4 = "";
            this.ulK_Max.Text5 = null;
            this.ulK_Max.TextUnder1 = null;
            this.ulK_Max.TextUnder2 = null;
            this.ulK_Max.TextUnder3 = null;
            this.ulK_Max.TextUnder4 = null;
            this.ulK_Max.TextUnder5 = null;
            // 
            // ulITdd_Max
            // 
            this.ulITdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd_Max.AllowNarrowSetWidth = true;
            this.ulITdd_Max.BackColor = System.Drawing.Color.White;
            this.ulITdd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.ColCount = 1;
            this.ulITdd_Max.ColHeaderWidth = 123;
            this.ulITdd_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulITdd_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd_Max.Location = new System.Drawing.Point(9, 134);
            this.ulITdd_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd_Max.MaxRatio = 0.9F;
            this.ulITdd_Max.Name = "ulITdd_Max";
            this.ulITdd_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd_Max.PortionDistance = 0F;
            this.ulITdd_Max.Size = new System.Drawing.Size(200, 30);
            this.ulITdd_Max.TabIndex = 4;
            this.ulITdd_Max.Text = "Current TDD [%]";
            this.ulITdd_Max.Text1 = "";
            this.ulITdd_Max.Text2 = "";
            this.ulITdd_Max.Text3 = "";
            this.ulITdd_Max.Text4 = "";
            this.ulITdd_Max.Text5 = null;
            this.ulITdd_Max.TextUnder1 = null;
            this.ulITdd_Max.TextUnder2 = null;
            this.ulITdd_Max.TextUnder3 = null;
            this.ulITdd_Max.TextUnder4 = null;
            this.ulITdd_Max.TextUnder5 = null;
            // 
            // usTitleDemand_Max
            // 
            this.usTitleDemand_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand_Max.Controls.Add(this.ulPDemand_Max);
            this.usTitleDemand_Max.Controls.Add(this.ulIDemand_Max);
            this.usTitleDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand_Max.Location = new System.Drawing.Point(466, 241);
            this.usTitleDemand_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand_Max.Name = "usTitleDemand_Max";
            this.usTitleDemand_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemand_Max.Size = new System.Drawing.Size(446, 69);
            this.usTitleDemand_Max.TabIndex = 9;
            this.usTitleDemand_Max.Title = "Demand Max";
            // 
            // ulPDemand_Max
            // 
            this.ulPDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand_Max.AllowNarrowSetWidth = true;
            this.ulPDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulPDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand_Max.ColCount = 1;
            this.ulPDemand_Max.ColHeaderWidth = 123;
            this.ulPDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.Location = new System.Drawing.Point(237, 33);
            this.ulPDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand_Max.MaxRatio = 0.9F;
            this.ulPDemand_Max.Name = "ulPDemand_Max";
            this.ulPDemand_Max.PortionDistance = 0F;
            this.ulPDemand_Max.Size = new System.Drawing.Size(200, 27);
            this.ulPDemand_Max.TabIndex = 1;
            this.ulPDemand_Max.Text = "Demand Power [W]";
            this.ulPDemand_Max.Text1 = "";
            this.ulPDemand_Max.Text2 = "";
            this.ulPDemand_Max.Text3 = "";
            this.ulPDemand_Max.Text4 = "";
            this.ulPDemand_Max.Text5 = null;
            this.ulPDemand_Max.TextUnder1 = null;
            this.ulPDemand_Max.TextUnder2 = null;
            this.ulPDemand_Max.TextUnder3 = null;
            this.ulPDemand_Max.TextUnder4 = null;
            this.ulPDemand_Max.TextUnder5 = null;
            // 
            // ulIDemand_Max
            // 
            this.ulIDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand_Max.AllowNarrowSetWidth = true;
            this.ulIDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulIDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand_Max.ColCount = 1;
            this.ulIDemand_Max.ColHeaderWidth = 123;
            this.ulIDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.Location = new System.Drawing.Point(9, 33);
            this.ulIDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand_Max.MaxRatio = 0.9F;
            this.ulIDemand_Max.Name = "ulIDemand_Max";
            this.ulIDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.ulIDemand_Max.PortionDistance = 0F;
            this.ulIDemand_Max.Size = new System.Drawing.Size(200, 27);
            this.ulIDemand_Max.TabIndex = 0;
            this.ulIDemand_Max.Text = "Demand Current [A]";
            this.ulIDemand_Max.Text1 = "";
            this.ulIDemand_Max.Text2 = "";
            this.ulIDemand_Max.Text3 = "";
            this.ulIDemand_Max.Text4 = "";
            this.ulIDemand_Max.Text5 = null;
            this.ulIDemand_Max.TextUnder1 = null;
            this.ulIDemand_Max.TextUnder2 = null;
            this.ulIDemand_Max.TextUnder3 = null;
            this.ulIDemand_Max.TextUnder4 = null;
            this.ulIDemand_Max.TextUnder5 = null;
            // 
            // usTitlePower_Max
            // 
            this.usTitlePower_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Controls.Add(this.ulPfStatus_Max);
            this.usTitlePower_Max.Controls.Add(this.ulHeader3);
            this.usTitlePower_Max.Controls.Add(this.ulQ_Max);
            this.usTitlePower_Max.Controls.Add(this.ulPf_Max);
            this.usTitlePower_Max.Controls.Add(this.ulS_Max);
            this.usTitlePower_Max.Controls.Add(this.ulP_Max);
            this.usTitlePower_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Location = new System.Drawing.Point(466, 30);
            this.usTitlePower_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Max.Name = "usTitlePower_Max";
            this.usTitlePower_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Max.Size = new System.Drawing.Size(218, 201);
            this.usTitlePower_Max.TabIndex = 7;
            this.usTitlePower_Max.Title = "Power Max";
            // 
            // ulPfStatus_Max
            // 
            this.ulPfStatus_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfStatus_Max.AllowNarrowSetWidth = true;
            this.ulPfStatus_Max.BackColor = System.Drawing.Color.White;
            this.ulPfStatus_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfStatus_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfStatus_Max.ColCount = 1;
            this.ulPfStatus_Max.ColHeaderWidth = 123;
            this.ulPfStatus_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfStatus_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPfStatus_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfStatus_Max.Location = new System.Drawing.Point(9, 134);
            this.ulPfStatus_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfStatus_Max.MaxRatio = 0.9F;
            this.ulPfStatus_Max.Name = "ulPfStatus_Max";
            this.ulPfStatus_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfStatus_Max.PortionDistance = 0F;
            this.ulPfStatus_Max.Size = new System.Drawing.Size(200, 30);
            this.ulPfStatus_Max.TabIndex = 4;
            this.ulPfStatus_Max.Text = "Phase Angle Status";
            this.ulPfStatus_Max.Text1 = "";
            this.ulPfStatus_Max.Text2 = "";
            this.ulPfStatus_Max.Text3 = "";
            this.ulPfStatus_Max.Text4 = "";
            this.ulPfStatus_Max.Text5 = null;
            this.ulPfStatus_Max.TextUnder1 = null;
            this.ulPfStatus_Max.TextUnder2 = null;
            this.ulPfStatus_Max.TextUnder3 = null;
            this.ulPfStatus_Max.TextUnder4 = null;
            this.ulPfStatus_Max.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 1;
            this.ulHeader3.ColHeaderWidth = 123;
            this.ulHeader3.Enabled = false;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(200, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "Feeder 1";
            this.ulHeader3.Text2 = "";
            this.ulHeader3.Text3 = "";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = "";
            // 
            // ulQ_Max
            // 
            this.ulQ_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Max.AllowNarrowSetWidth = true;
            this.ulQ_Max.BackColor = System.Drawing.Color.White;
            this.ulQ_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ_Max.ColCount = 1;
            this.ulQ_Max.ColHeaderWidth = 123;
            this.ulQ_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulQ_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ_Max.Location = new System.Drawing.Point(9, 74);
            this.ulQ_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ_Max.MaxRatio = 0.9F;
            this.ulQ_Max.Name = "ulQ_Max";
            this.ulQ_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ_Max.PortionDistance = 0F;
            this.ulQ_Max.Size = new System.Drawing.Size(200, 30);
            this.ulQ_Max.TabIndex = 2;
            this.ulQ_Max.Text = "Reactive Power [VAR]";
            this.ulQ_Max.Text1 = "";
            this.ulQ_Max.Text2 = "";
            this.ulQ_Max.Text3 = "";
            this.ulQ_Max.Text4 = "";
            this.ulQ_Max.Text5 = null;
            this.ulQ_Max.TextUnder1 = null;
            this.ulQ_Max.TextUnder2 = null;
            this.ulQ_Max.TextUnder3 = null;
            this.ulQ_Max.TextUnder4 = null;
            this.ulQ_Max.TextUnder5 = null;
            // 
            // ulPf_Max
            // 
            this.ulPf_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Max.AllowNarrowSetWidth = true;
            this.ulPf_Max.BackColor = System.Drawing.Color.White;
            this.ulPf_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf_Max.ColCount = 1;
            this.ulPf_Max.ColHeaderWidth = 123;
            this.ulPf_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPf_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf_Max.Location = new System.Drawing.Point(9, 164);
            this.ulPf_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf_Max.MaxRatio = 0.9F;
            this.ulPf_Max.Name = "ulPf_Max";
            this.ulPf_Max.PortionDistance = 0F;
            this.ulPf_Max.Size = new System.Drawing.Size(200, 27);
            this.ulPf_Max.TabIndex = 5;
            this.ulPf_Max.Text = "Power Factor";
            this.ulPf_Max.Text1 = "";
            this.ulPf_Max.Text2 = "";
            this.ulPf_Max.Text3 = "";
            this.ulPf_Max.Text4 = "";
            this.ulPf_Max.Text5 = null;
            this.ulPf_Max.TextUnder1 = null;
            this.ulPf_Max.TextUnder2 = null;
            this.ulPf_Max.TextUnder3 = null;
            this.ulPf_Max.TextUnder4 = null;
            this.ulPf_Max.TextUnder5 = null;
            // 
            // ulS_Max
            // 
            this.ulS_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS_Max.AllowNarrowSetWidth = true;
            this.ulS_Max.BackColor = System.Drawing.Color.White;
            this.ulS_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS_Max.ColCount = 1;
            this.ulS_Max.ColHeaderWidth = 123;
            this.ulS_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulS_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS_Max.Location = new System.Drawing.Point(9, 104);
            this.ulS_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulS_Max.MaxRatio = 0.9F;
            this.ulS_Max.Name = "ulS_Max";
            this.ulS_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS_Max.PortionDistance = 0F;
            this.ulS_Max.Size = new System.Drawing.Size(200, 30);
            this.ulS_Max.TabIndex = 3;
            this.ulS_Max.Text = "Apparent Power [VA]";
            this.ulS_Max.Text1 = "";
            this.ulS_Max.Text2 = "";
            this.ulS_Max.Text3 = "";
            this.ulS_Max.Text4 = "";
            this.ulS_Max.Text5 = null;
            this.ulS_Max.TextUnder1 = null;
            this.ulS_Max.TextUnder2 = null;
            this.ulS_Max.TextUnder3 = null;
            this.ulS_Max.TextUnder4 = null;
            this.ulS_Max.TextUnder5 = null;
            // 
            // ulP_Max
            // 
            this.ulP_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP_Max.AllowNarrowSetWidth = true;
            this.ulP_Max.BackColor = System.Drawing.Color.White;
            this.ulP_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP_Max.ColCount = 1;
            this.ulP_Max.ColHeaderWidth = 123;
            this.ulP_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulP_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP_Max.Location = new System.Drawing.Point(9, 44);
            this.ulP_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulP_Max.MaxRatio = 0.9F;
            this.ulP_Max.Name = "ulP_Max";
            this.ulP_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP_Max.PortionDistance = 0F;
            this.ulP_Max.Size = new System.Drawing.Size(200, 30);
            this.ulP_Max.TabIndex = 1;
            this.ulP_Max.Text = "Active Power [W]";
            this.ulP_Max.Text1 = "";
            this.ulP_Max.Text2 = "";
            this.ulP_Max.Text3 = "";
            this.ulP_Max.Text4 = "";
            this.ulP_Max.Text5 = null;
            this.ulP_Max.TextUnder1 = null;
            this.ulP_Max.TextUnder2 = null;
            this.ulP_Max.TextUnder3 = null;
            this.ulP_Max.TextUnder4 = null;
            this.ulP_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usTopMinParent);
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryZ);
            this.pSummary.Controls.Add(this.usbZ);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbI);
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
            // usTopMinParent
            // 
            this.usTopMinParent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTopMinParent.BorderColor = System.Drawing.Color.White;
            this.usTopMinParent.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMinParent.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMinParent.ForeColor = System.Drawing.Color.FromArgb(129, 178, 218);
            this.usTopMinParent.Location = new System.Drawing.Point(5, 22);
            this.usTopMinParent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMinParent.Name = "usTopMinParent";
            this.usTopMinParent.Offset = new System.Drawing.Point(42, 0);
            this.usTopMinParent.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.usTopMinParent.Size = new System.Drawing.Size(276, 13);
            this.usTopMinParent.TabIndex = 1;
            this.usTopMinParent.Text = "≫ [00] VOL";
            // 
            // usAlterMaxMin
            // 
            this.usAlterMaxMin.AllowNarrowSetWidth = true;
            this.usAlterMaxMin.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = System.Drawing.Color.White;
            this.usAlterMaxMin.Location = new System.Drawing.Point(557, 0);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new System.Drawing.Point(0, 1);
            this.usAlterMaxMin.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new System.Drawing.Size(29, 16);
            this.usAlterMaxMin.TabIndex = 5;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new System.EventHandler(this.UsAlterMaxMin_Click);
            // 
            // usSummaryP
            // 
            this.usSummaryP.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryP.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryP.BorderCorner = 0;
            this.usSummaryP.CustomObject = null;
            this.usSummaryP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryP.Location = new System.Drawing.Point(676, 0);
            this.usSummaryP.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryP.Name = "usSummaryP";
            this.usSummaryP.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryP.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryP.Size = new System.Drawing.Size(100, 16);
            this.usSummaryP.TabIndex = 9;
            this.usSummaryP.Text = "Power";
            this.usSummaryP.UseGraphicPath = true;
            // 
            // usbP
            // 
            this.usbP.Alignment = System.Drawing.StringAlignment.Far;
            this.usbP.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbP.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbP.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbP.Area = new System.Drawing.Rectangle(2, 2, 76, 22);
            this.usbP.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbP.Area3rd = new System.Drawing.Rectangle(78, 2, 24, 24);
            this.usbP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbP.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbP.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbP.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbP.Location = new System.Drawing.Point(676, 16);
            this.usbP.Margin = new System.Windows.Forms.Padding(0);
            this.usbP.Name = "usbP";
            this.usbP.Size = new System.Drawing.Size(100, 24);
            this.usbP.TabIndex = 10;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
            this.usbP.Text2nd = "Fd.1";
            this.usbP.Text3rd = "kW";
            this.usbP.UseGraphicPath = true;
            this.usbP.UseGraphicPath1st = true;
            // 
            // usSummaryZ
            // 
            this.usSummaryZ.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryZ.AllowNarrowSetWidth = true;
            this.usSummaryZ.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryZ.BorderCorner = 0;
            this.usSummaryZ.CustomObject = null;
            this.usSummaryZ.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryZ.Location = new System.Drawing.Point(596, 0);
            this.usSummaryZ.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryZ.Name = "usSummaryZ";
            this.usSummaryZ.Padding = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.usSummaryZ.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryZ.Size = new System.Drawing.Size(70, 16);
            this.usSummaryZ.TabIndex = 7;
            this.usSummaryZ.Text = "Leakage";
            this.usSummaryZ.UseGraphicPath = true;
            // 
            // usbZ
            // 
            this.usbZ.Alignment = System.Drawing.StringAlignment.Far;
            this.usbZ.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbZ.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbZ.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbZ.Area = new System.Drawing.Rectangle(0, 2, 48, 24);
            this.usbZ.Area3rd = new System.Drawing.Rectangle(48, 2, 24, 24);
            this.usbZ.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbZ.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbZ.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbZ.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usbZ.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbZ.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbZ.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbZ.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbZ.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbZ.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbZ.Location = new System.Drawing.Point(596, 16);
            this.usbZ.Margin = new System.Windows.Forms.Padding(0);
            this.usbZ.Name = "usbZ";
            this.usbZ.Size = new System.Drawing.Size(70, 24);
            this.usbZ.TabIndex = 8;
            this.usbZ.TabStop = false;
            this.usbZ.Text = "0,000";
            this.usbZ.Text1st = null;
            this.usbZ.Text2nd = null;
            this.usbZ.Text3rd = "mA";
            this.usbZ.UseGraphicPath = true;
            this.usbZ.UseGraphicPath1st = true;
            // 
            // usSummaryI
            // 
            this.usSummaryI.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryI.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryI.BorderCorner = 0;
            this.usSummaryI.CustomObject = null;
            this.usSummaryI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryI.Location = new System.Drawing.Point(466, 0);
            this.usSummaryI.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryI.Name = "usSummaryI";
            this.usSummaryI.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryI.Size = new System.Drawing.Size(120, 16);
            this.usSummaryI.TabIndex = 4;
            this.usSummaryI.Text = "Current";
            this.usSummaryI.UseGraphicPath = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbI.Area = new System.Drawing.Rectangle(2, 2, 96, 22);
            this.usbI.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbI.Area3rd = new System.Drawing.Rectangle(98, 2, 22, 24);
            this.usbI.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbI.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbI.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbI.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbI.Location = new System.Drawing.Point(466, 16);
            this.usbI.Margin = new System.Windows.Forms.Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new System.Drawing.Size(120, 24);
            this.usbI.TabIndex = 6;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = "Fd.1";
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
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
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 3;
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
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 2;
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
            this.usTopMin.Size = new System.Drawing.Size(326, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550CM-1P";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasCm1PAcSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1PAcSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 441);
            this.pMain.ResumeLayout(false);
            this.usTitleLeakage_Min.ResumeLayout(false);
            this.usTitleLeakage_Max.ResumeLayout(false);
            this.usTitleCurrent_Min.ResumeLayout(false);
            this.usTitlePower_Min.ResumeLayout(false);
            this.usTitleCurrent_Max.ResumeLayout(false);
            this.usTitleDemand_Max.ResumeLayout(false);
            this.usTitlePower_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pMain;
        private Presentation.UserGroupPanel usTitleCurrent_Max;
        private Presentation.UserLabelQuintupleMulti ulI_Max;
        private Presentation.UserLabelQuintupleMulti ulP_Max;
        private Presentation.UserLabelQuintupleMulti ulQ_Max;
        private Presentation.UserLabelQuintupleMulti ulIThd_Max;
        private Presentation.UserGroupPanel usTitlePower_Max;
        private Presentation.UserLabelQuintupleMulti ulITdd_Max;
        private Presentation.UserLabelQuintupleMulti ulS_Max;
        private Presentation.UserLabelQuintupleMulti ulK_Max;
        private Presentation.UserLabelQuintupleMulti ulCrest_Max;
        private Presentation.UserLabelQuintupleMulti ulIDemand_Max;
        private Presentation.UserLabelQuintupleMulti ulPDemand_Max;
        private Presentation.UserGroupPanel usTitleDemand_Max;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private Presentation.UserGroupPanel usTitleCurrent_Min;
        private Presentation.UserLabelQuintupleMulti ulI_Min;
        private Presentation.UserGroupPanel usTitlePower_Min;
        private Presentation.UserLabelQuintupleMulti ulQ_Min;
        private Presentation.UserLabelQuintupleMulti ulS_Min;
        private Presentation.UserLabelQuintupleMulti ulP_Min;
        private Presentation.UserLabelQuintupleMulti ulIFund_Min;
        private Presentation.UserLabelQuintupleMulti ulIFund_Max;
        private Presentation.UserButtonSide usAlterMaxMin;
        private Presentation.UserLabelQuintuple ulHeader1;
        private Presentation.UserLabelQuintuple ulHeader2;
        private Presentation.UserLabelQuintuple ulHeader4;
        private Presentation.UserLabelQuintuple ulHeader3;
        private Presentation.UserLabelQuintupleMulti ulPf_Min;
        private Presentation.UserLabelQuintupleMulti ulPf_Max;
        private Presentation.UserGroupPanel usTitleLeakage_Min;
        private Presentation.UserLabelQuintupleMulti ulZFund_Min;
        private Presentation.UserLabelQuintupleMulti ulZ_Min;
        private Presentation.UserGroupPanel usTitleLeakage_Max;
        private Presentation.UserLabelQuintupleMulti ulZFund_Max;
        private Presentation.UserLabelQuintuple userLabelQuintuple2;
        private Presentation.UserLabelQuintuple userLabelQuintuple4;
        private Presentation.UserLabelQuintupleMulti ulPfStatus_Max;
        private Presentation.UserLabelQuintupleMulti ulPfStatus_Min;
        private Presentation.UserLabelQuintupleMulti ulZ_Max;
        private Presentation.UserShape usSummaryP;
        private Presentation.UserBoardAlter usbP;
        private Presentation.UserShape usSummaryZ;
        private Presentation.UserBoardAlter usbZ;
        private Presentation.UserShape usSummaryI;
        private Presentation.UserBoardAlter usbI;
        private Presentation.UserMenuTitle usTopMinParent;
        private Presentation.UserMenuTitle usTopMaxParent;
    }
}
