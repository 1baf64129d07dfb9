namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasCm3PAc3PhaseSubviewPeak
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.pMain = new System.Windows.Forms.Panel();
            this.usTopMaxParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleResidual_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIFundResidual_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIResidual_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleLeakage_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulZFund_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulZ_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleResidual_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIFundResidual_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIResidual_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleCurrent_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIFund_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulAMinHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfState_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPf_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPMinHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulS_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulP_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulAMaxHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulI_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIThd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulCrest_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulITdd_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulK_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulISeqRms_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIUnbalance_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleLeakage_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFund_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulZ_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleDemand_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulDmdHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIDemand_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulDmdHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPfState_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPMaxHeader = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPf_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulS_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulP_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMinParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryZ = new LanvoNix.Presentation.UserShape();
            this.usbZ = new LanvoNix.Presentation.UserBoardAlter();
            this.usAlterMaxMin = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryP = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryI = new LanvoNix.Presentation.UserShape();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain.SuspendLayout();
            this.usTitleResidual_Min.SuspendLayout();
            this.usTitleLeakage_Min.SuspendLayout();
            this.usTitleResidual_Max.SuspendLayout();
            this.usTitleCurrent_Min.SuspendLayout();
            this.usTitlePower_Min.SuspendLayout();
            this.usTitleCurrent_Max.SuspendLayout();
            this.usTitleLeakage_Max.SuspendLayout();
            this.usTitleDemand_Max.SuspendLayout();
            this.usTitlePower_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTopMaxParent);
            this.pMain.Controls.Add(this.usTitleResidual_Min);
            this.pMain.Controls.Add(this.usTitleLeakage_Min);
            this.pMain.Controls.Add(this.usTitleResidual_Max);
            this.pMain.Controls.Add(this.usTitleCurrent_Min);
            this.pMain.Controls.Add(this.usTitlePower_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent_Max);
            this.pMain.Controls.Add(this.usTitleLeakage_Max);
            this.pMain.Controls.Add(this.usTitleDemand_Max);
            this.pMain.Controls.Add(this.usTitlePower_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 746);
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
            // usTitleResidual_Min
            // 
            this.usTitleResidual_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleResidual_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleResidual_Min.Controls.Add(this.ulIFundResidual_Min);
            this.usTitleResidual_Min.Controls.Add(this.ulIResidual_Min);
            this.usTitleResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleResidual_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleResidual_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleResidual_Min.Location = new System.Drawing.Point(466, 667);
            this.usTitleResidual_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleResidual_Min.Name = "usTitleResidual_Min";
            this.usTitleResidual_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleResidual_Min.Size = new System.Drawing.Size(446, 69);
            this.usTitleResidual_Min.TabIndex = 12;
            this.usTitleResidual_Min.Title = "Residual Current Min";
            // 
            // ulIFundResidual_Min
            // 
            this.ulIFundResidual_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFundResidual_Min.AllowNarrowSetWidth = true;
            this.ulIFundResidual_Min.BackColor = System.Drawing.Color.White;
            this.ulIFundResidual_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Min.ColCount = 1;
            this.ulIFundResidual_Min.ColHeaderWidth = 123;
            this.ulIFundResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFundResidual_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIFundResidual_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Min.IsSplit = true;
            this.ulIFundResidual_Min.Location = new System.Drawing.Point(237, 33);
            this.ulIFundResidual_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFundResidual_Min.MaxRatio = 0.9F;
            this.ulIFundResidual_Min.Name = "ulIFundResidual_Min";
            this.ulIFundResidual_Min.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ulIFundResidual_Min.PortionDistance = 0F;
            this.ulIFundResidual_Min.Size = new System.Drawing.Size(200, 27);
            this.ulIFundResidual_Min.TabIndex = 1;
            this.ulIFundResidual_Min.Text = "Fund. Residual_Current_[A]";
            this.ulIFundResidual_Min.Text1 = "";
            this.ulIFundResidual_Min.Text2 = "";
            this.ulIFundResidual_Min.Text3 = "";
            this.ulIFundResidual_Min.Text4 = "";
            this.ulIFundResidual_Min.Text5 = null;
            this.ulIFundResidual_Min.TextUnder1 = null;
            this.ulIFundResidual_Min.TextUnder2 = null;
            this.ulIFundResidual_Min.TextUnder3 = null;
            this.ulIFundResidual_Min.TextUnder4 = null;
            this.ulIFundResidual_Min.TextUnder5 = null;
            // 
            // ulIResidual_Min
            // 
            this.ulIResidual_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIResidual_Min.AllowNarrowSetWidth = true;
            this.ulIResidual_Min.BackColor = System.Drawing.Color.White;
            this.ulIResidual_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Min.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Min.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Min.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Min.ColCount = 1;
            this.ulIResidual_Min.ColHeaderWidth = 123;
            this.ulIResidual_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIResidual_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIResidual_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIResidual_Min.Location = new System.Drawing.Point(9, 33);
            this.ulIResidual_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulIResidual_Min.MaxRatio = 0.9F;
            this.ulIResidual_Min.Name = "ulIResidual_Min";
            this.ulIResidual_Min.PortionDistance = 0F;
            this.ulIResidual_Min.Size = new System.Drawing.Size(200, 27);
            this.ulIResidual_Min.TabIndex = 0;
            this.ulIResidual_Min.Text = "Residual Current [A]";
            this.ulIResidual_Min.Text1 = "";
            this.ulIResidual_Min.Text2 = "";
            this.ulIResidual_Min.Text3 = "";
            this.ulIResidual_Min.Text4 = "";
            this.ulIResidual_Min.Text5 = null;
            this.ulIResidual_Min.TextUnder1 = null;
            this.ulIResidual_Min.TextUnder2 = null;
            this.ulIResidual_Min.TextUnder3 = null;
            this.ulIResidual_Min.TextUnder4 = null;
            this.ulIResidual_Min.TextUnder5 = null;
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
            this.usTitleLeakage_Min.Location = new System.Drawing.Point(10, 615);
            this.usTitleLeakage_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage_Min.Name = "usTitleLeakage_Min";
            this.usTitleLeakage_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage_Min.Size = new System.Drawing.Size(446, 69);
            this.usTitleLeakage_Min.TabIndex = 7;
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
            // usTitleResidual_Max
            // 
            this.usTitleResidual_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleResidual_Max.Controls.Add(this.ulIFundResidual_Max);
            this.usTitleResidual_Max.Controls.Add(this.ulIResidual_Max);
            this.usTitleResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleResidual_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleResidual_Max.Location = new System.Drawing.Point(466, 588);
            this.usTitleResidual_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleResidual_Max.Name = "usTitleResidual_Max";
            this.usTitleResidual_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleResidual_Max.Size = new System.Drawing.Size(446, 69);
            this.usTitleResidual_Max.TabIndex = 11;
            this.usTitleResidual_Max.Title = "Residual Current Max";
            // 
            // ulIFundResidual_Max
            // 
            this.ulIFundResidual_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFundResidual_Max.AllowNarrowSetWidth = true;
            this.ulIFundResidual_Max.BackColor = System.Drawing.Color.White;
            this.ulIFundResidual_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFundResidual_Max.ColCount = 1;
            this.ulIFundResidual_Max.ColHeaderWidth = 123;
            this.ulIFundResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFundResidual_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIFundResidual_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFundResidual_Max.IsSplit = true;
            this.ulIFundResidual_Max.Location = new System.Drawing.Point(237, 33);
            this.ulIFundResidual_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFundResidual_Max.MaxRatio = 0.9F;
            this.ulIFundResidual_Max.Name = "ulIFundResidual_Max";
            this.ulIFundResidual_Max.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ulIFundResidual_Max.PortionDistance = 0F;
            this.ulIFundResidual_Max.Size = new System.Drawing.Size(200, 27);
            this.ulIFundResidual_Max.TabIndex = 1;
            this.ulIFundResidual_Max.Text = "Fund. Residual_Current_[A]";
            this.ulIFundResidual_Max.Text1 = "";
            this.ulIFundResidual_Max.Text2 = "";
            this.ulIFundResidual_Max.Text3 = "";
            this.ulIFundResidual_Max.Text4 = "";
            this.ulIFundResidual_Max.Text5 = null;
            this.ulIFundResidual_Max.TextUnder1 = null;
            this.ulIFundResidual_Max.TextUnder2 = null;
            this.ulIFundResidual_Max.TextUnder3 = null;
            this.ulIFundResidual_Max.TextUnder4 = null;
            this.ulIFundResidual_Max.TextUnder5 = null;
            // 
            // ulIResidual_Max
            // 
            this.ulIResidual_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIResidual_Max.AllowNarrowSetWidth = true;
            this.ulIResidual_Max.BackColor = System.Drawing.Color.White;
            this.ulIResidual_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Max.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIResidual_Max.ColCount = 1;
            this.ulIResidual_Max.ColHeaderWidth = 123;
            this.ulIResidual_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIResidual_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIResidual_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIResidual_Max.Location = new System.Drawing.Point(9, 33);
            this.ulIResidual_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIResidual_Max.MaxRatio = 0.9F;
            this.ulIResidual_Max.Name = "ulIResidual_Max";
            this.ulIResidual_Max.PortionDistance = 0F;
            this.ulIResidual_Max.Size = new System.Drawing.Size(200, 27);
            this.ulIResidual_Max.TabIndex = 0;
            this.ulIResidual_Max.Text = "Residual Current [A]";
            this.ulIResidual_Max.Text1 = "";
            this.ulIResidual_Max.Text2 = "";
            this.ulIResidual_Max.Text3 = "";
            this.ulIResidual_Max.Text4 = "";
            this.ulIResidual_Max.Text5 = null;
            this.ulIResidual_Max.TextUnder1 = null;
            this.ulIResidual_Max.TextUnder2 = null;
            this.ulIResidual_Max.TextUnder3 = null;
            this.ulIResidual_Max.TextUnder4 = null;
            this.ulIResidual_Max.TextUnder5 = null;
            // 
            // usTitleCurrent_Min
            // 
            this.usTitleCurrent_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleCurrent_Min.Controls.Add(this.ulIFund_Min);
            this.usTitleCurrent_Min.Controls.Add(this.ulAMinHeader);
            this.usTitleCurrent_Min.Controls.Add(this.ulI_Min);
            this.usTitleCurrent_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleCurrent_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.Location = new System.Drawing.Point(10, 366);
            this.usTitleCurrent_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Min.Name = "usTitleCurrent_Min";
            this.usTitleCurrent_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Min.Size = new System.Drawing.Size(446, 110);
            this.usTitleCurrent_Min.TabIndex = 5;
            this.usTitleCurrent_Min.Title = "Current Min";
            // 
            // ulIFund_Min
            // 
            this.ulIFund_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund_Min.AllowNarrowSetWidth = true;
            this.ulIFund_Min.BackColor = System.Drawing.Color.White;
            this.ulIFund_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulIFund_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund_Min.ColCount = 4;
            this.ulIFund_Min.ColHeaderWidth = 111;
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
            this.ulIFund_Min.PortionDistance = 0F;
            this.ulIFund_Min.Size = new System.Drawing.Size(428, 27);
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
            // ulAMinHeader
            // 
            this.ulAMinHeader.AllowNarrowSetWidth = true;
            this.ulAMinHeader.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulAMinHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulAMinHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulAMinHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulAMinHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulAMinHeader.BackColor5 = System.Drawing.Color.Gray;
            this.ulAMinHeader.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulAMinHeader.ColCount = 4;
            this.ulAMinHeader.ColHeaderWidth = 111;
            this.ulAMinHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulAMinHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulAMinHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulAMinHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulAMinHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulAMinHeader.ForeColor5 = System.Drawing.Color.White;
            this.ulAMinHeader.Location = new System.Drawing.Point(9, 33);
            this.ulAMinHeader.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulAMinHeader.Name = "ulAMinHeader";
            this.ulAMinHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulAMinHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulAMinHeader.Size = new System.Drawing.Size(428, 11);
            this.ulAMinHeader.TabIndex = 0;
            this.ulAMinHeader.Text1 = "A";
            this.ulAMinHeader.Text2 = "B";
            this.ulAMinHeader.Text3 = "C";
            this.ulAMinHeader.Text4 = "Average";
            this.ulAMinHeader.Text5 = "Residual";
            // 
            // ulI_Min
            // 
            this.ulI_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI_Min.AllowNarrowSetWidth = true;
            this.ulI_Min.BackColor = System.Drawing.Color.White;
            this.ulI_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulI_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI_Min.ColCount = 4;
            this.ulI_Min.ColHeaderWidth = 111;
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
            this.ulI_Min.Size = new System.Drawing.Size(428, 30);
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
            this.usTitlePower_Min.Controls.Add(this.ulPfState_Min);
            this.usTitlePower_Min.Controls.Add(this.ulPf_Min);
            this.usTitlePower_Min.Controls.Add(this.ulPMinHeader);
            this.usTitlePower_Min.Controls.Add(this.ulQ_Min);
            this.usTitlePower_Min.Controls.Add(this.ulS_Min);
            this.usTitlePower_Min.Controls.Add(this.ulP_Min);
            this.usTitlePower_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitlePower_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.Location = new System.Drawing.Point(466, 240);
            this.usTitlePower_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Min.Name = "usTitlePower_Min";
            this.usTitlePower_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Min.Size = new System.Drawing.Size(446, 200);
            this.usTitlePower_Min.TabIndex = 9;
            this.usTitlePower_Min.Title = "Power Min";
            // 
            // ulPfState_Min
            // 
            this.ulPfState_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfState_Min.AllowNarrowSetWidth = true;
            this.ulPfState_Min.BackColor = System.Drawing.Color.White;
            this.ulPfState_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfState_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfState_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfState_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfState_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfState_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState_Min.ColCount = 4;
            this.ulPfState_Min.ColHeaderWidth = 111;
            this.ulPfState_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPfState_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState_Min.Location = new System.Drawing.Point(9, 134);
            this.ulPfState_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState_Min.MaxRatio = 0.9F;
            this.ulPfState_Min.Name = "ulPfState_Min";
            this.ulPfState_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfState_Min.PortionDistance = 0F;
            this.ulPfState_Min.Size = new System.Drawing.Size(428, 30);
            this.ulPfState_Min.TabIndex = 4;
            this.ulPfState_Min.Text = "Phase Angle Status";
            this.ulPfState_Min.Text1 = "";
            this.ulPfState_Min.Text2 = "";
            this.ulPfState_Min.Text3 = "";
            this.ulPfState_Min.Text4 = "";
            this.ulPfState_Min.Text5 = null;
            this.ulPfState_Min.TextUnder1 = null;
            this.ulPfState_Min.TextUnder2 = null;
            this.ulPfState_Min.TextUnder3 = null;
            this.ulPfState_Min.TextUnder4 = null;
            this.ulPfState_Min.TextUnder5 = null;
            // 
            // ulPf_Min
            // 
            this.ulPf_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf_Min.AllowNarrowSetWidth = true;
            this.ulPf_Min.BackColor = System.Drawing.Color.White;
            this.ulPf_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf_Min.ColCount = 4;
            this.ulPf_Min.ColHeaderWidth = 111;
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
            this.ulPf_Min.Size = new System.Drawing.Size(428, 27);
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
            // ulPMinHeader
            // 
            this.ulPMinHeader.AllowNarrowSetWidth = true;
            this.ulPMinHeader.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulPMinHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulPMinHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulPMinHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulPMinHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulPMinHeader.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPMinHeader.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPMinHeader.ColCount = 4;
            this.ulPMinHeader.ColHeaderWidth = 111;
            this.ulPMinHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPMinHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPMinHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPMinHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPMinHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPMinHeader.ForeColor5 = System.Drawing.Color.White;
            this.ulPMinHeader.Location = new System.Drawing.Point(9, 33);
            this.ulPMinHeader.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulPMinHeader.Name = "ulPMinHeader";
            this.ulPMinHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulPMinHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulPMinHeader.Size = new System.Drawing.Size(428, 11);
            this.ulPMinHeader.TabIndex = 0;
            this.ulPMinHeader.Text1 = "A";
            this.ulPMinHeader.Text2 = "B";
            this.ulPMinHeader.Text3 = "C";
            this.ulPMinHeader.Text4 = "Total";
            this.ulPMinHeader.Text5 = "";
            // 
            // ulQ_Min
            // 
            this.ulQ_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Min.AllowNarrowSetWidth = true;
            this.ulQ_Min.BackColor = System.Drawing.Color.White;
            this.ulQ_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ_Min.ColCount = 4;
            this.ulQ_Min.ColHeaderWidth = 111;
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
            this.ulQ_Min.Size = new System.Drawing.Size(428, 30);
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
            this.ulS_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulS_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS_Min.ColCount = 4;
            this.ulS_Min.ColHeaderWidth = 111;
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
            this.ulS_Min.Size = new System.Drawing.Size(428, 30);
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
            this.ulP_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulP_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP_Min.ColCount = 4;
            this.ulP_Min.ColHeaderWidth = 111;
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
            this.ulP_Min.Size = new System.Drawing.Size(428, 30);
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
            this.usTopMax.Text = "[00] Daldadex 2550CM-3P";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent_Max
            // 
            this.usTitleCurrent_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Controls.Add(this.ulHeader2);
            this.usTitleCurrent_Max.Controls.Add(this.ulAMaxHeader);
            this.usTitleCurrent_Max.Controls.Add(this.ulIFund_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulI_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIThd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulCrest_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulITdd_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulK_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulISeqRms_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIUnbalance_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulHeader3);
            this.usTitleCurrent_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Max.Name = "usTitleCurrent_Max";
            this.usTitleCurrent_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Max.Size = new System.Drawing.Size(446, 326);
            this.usTitleCurrent_Max.TabIndex = 4;
            this.usTitleCurrent_Max.Title = "Current Max";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 4;
            this.ulHeader2.ColHeaderWidth = 111;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 231);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(428, 11);
            this.ulHeader2.TabIndex = 7;
            this.ulHeader2.Text1 = "Positive";
            this.ulHeader2.Text2 = "Negative";
            this.ulHeader2.Text3 = "Zero";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = null;
            // 
            // ulAMaxHeader
            // 
            this.ulAMaxHeader.AllowNarrowSetWidth = true;
            this.ulAMaxHeader.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulAMaxHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.BackColor5 = System.Drawing.Color.Gray;
            this.ulAMaxHeader.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulAMaxHeader.ColCount = 4;
            this.ulAMaxHeader.ColHeaderWidth = 111;
            this.ulAMaxHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulAMaxHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulAMaxHeader.ForeColor5 = System.Drawing.Color.White;
            this.ulAMaxHeader.Location = new System.Drawing.Point(9, 33);
            this.ulAMaxHeader.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulAMaxHeader.Name = "ulAMaxHeader";
            this.ulAMaxHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulAMaxHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulAMaxHeader.Size = new System.Drawing.Size(428, 11);
            this.ulAMaxHeader.TabIndex = 0;
            this.ulAMaxHeader.Text1 = "A";
            this.ulAMaxHeader.Text2 = "B";
            this.ulAMaxHeader.Text3 = "C";
            this.ulAMaxHeader.Text4 = "Average";
            this.ulAMaxHeader.Text5 = "Residual";
            // 
            // ulIFund_Max
            // 
            this.ulIFund_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund_Max.AllowNarrowSetWidth = true;
            this.ulIFund_Max.BackColor = System.Drawing.Color.White;
            this.ulIFund_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulIFund_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund_Max.ColCount = 4;
            this.ulIFund_Max.ColHeaderWidth = 111;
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
            this.ulIFund_Max.Size = new System.Drawing.Size(428, 30);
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
            this.ulI_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulI_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI_Max.ColCount = 4;
            this.ulI_Max.ColHeaderWidth = 111;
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
            this.ulI_Max.Size = new System.Drawing.Size(428, 30);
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
            this.ulIThd_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd_Max.ColCount = 4;
            this.ulIThd_Max.ColHeaderWidth = 111;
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
            this.ulIThd_Max.Size = new System.Drawing.Size(428, 30);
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
            this.ulCrest_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest_Max.ColCount = 4;
            this.ulCrest_Max.ColHeaderWidth = 111;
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
            this.ulCrest_Max.Size = new System.Drawing.Size(428, 30);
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
            // ulITdd_Max
            // 
            this.ulITdd_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd_Max.AllowNarrowSetWidth = true;
            this.ulITdd_Max.BackColor = System.Drawing.Color.White;
            this.ulITdd_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulITdd_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd_Max.ColCount = 4;
            this.ulITdd_Max.ColHeaderWidth = 111;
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
            this.ulITdd_Max.Size = new System.Drawing.Size(428, 30);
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
            // ulK_Max
            // 
            this.ulK_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK_Max.AllowNarrowSetWidth = true;
            this.ulK_Max.BackColor = System.Drawing.Color.White;
            this.ulK_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulK_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK_Max.ColCount = 4;
            this.ulK_Max.ColHeaderWidth = 111;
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
            this.ulK_Max.Size = new System.Drawing.Size(428, 30);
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
            // ulISeqRms_Max
            // 
            this.ulISeqRms_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulISeqRms_Max.AllowNarrowSetWidth = true;
            this.ulISeqRms_Max.BackColor = System.Drawing.Color.White;
            this.ulISeqRms_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulISeqRms_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulISeqRms_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulISeqRms_Max.ColCount = 4;
            this.ulISeqRms_Max.ColHeaderWidth = 111;
            this.ulISeqRms_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulISeqRms_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulISeqRms_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulISeqRms_Max.IsSplit = true;
            this.ulISeqRms_Max.Location = new System.Drawing.Point(9, 242);
            this.ulISeqRms_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulISeqRms_Max.MaxRatio = 0.9F;
            this.ulISeqRms_Max.Name = "ulISeqRms_Max";
            this.ulISeqRms_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulISeqRms_Max.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ulISeqRms_Max.PortionDistance = 0F;
            this.ulISeqRms_Max.Size = new System.Drawing.Size(428, 30);
            this.ulISeqRms_Max.TabIndex = 8;
            this.ulISeqRms_Max.Text = "Curr._Symmetrical Components_[A]";
            this.ulISeqRms_Max.Text1 = "";
            this.ulISeqRms_Max.Text2 = "";
            this.ulISeqRms_Max.Text3 = "";
            this.ulISeqRms_Max.Text4 = "";
            this.ulISeqRms_Max.Text5 = null;
            this.ulISeqRms_Max.TextUnder1 = null;
            this.ulISeqRms_Max.TextUnder2 = null;
            this.ulISeqRms_Max.TextUnder3 = null;
            this.ulISeqRms_Max.TextUnder4 = null;
            this.ulISeqRms_Max.TextUnder5 = null;
            // 
            // ulIUnbalance_Max
            // 
            this.ulIUnbalance_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIUnbalance_Max.AllowNarrowSetWidth = true;
            this.ulIUnbalance_Max.BackColor = System.Drawing.Color.White;
            this.ulIUnbalance_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIUnbalance_Max.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIUnbalance_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIUnbalance_Max.ColCount = 4;
            this.ulIUnbalance_Max.ColHeaderWidth = 111;
            this.ulIUnbalance_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIUnbalance_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIUnbalance_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIUnbalance_Max.IsSplit = true;
            this.ulIUnbalance_Max.Location = new System.Drawing.Point(9, 290);
            this.ulIUnbalance_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIUnbalance_Max.MaxRatio = 0.9F;
            this.ulIUnbalance_Max.Name = "ulIUnbalance_Max";
            this.ulIUnbalance_Max.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.ulIUnbalance_Max.PortionDistance = 0F;
            this.ulIUnbalance_Max.Size = new System.Drawing.Size(428, 27);
            this.ulIUnbalance_Max.TabIndex = 10;
            this.ulIUnbalance_Max.Text = "Current Unbalance_[%]";
            this.ulIUnbalance_Max.Text1 = "";
            this.ulIUnbalance_Max.Text2 = "";
            this.ulIUnbalance_Max.Text3 = "";
            this.ulIUnbalance_Max.Text4 = "";
            this.ulIUnbalance_Max.Text5 = null;
            this.ulIUnbalance_Max.TextUnder1 = null;
            this.ulIUnbalance_Max.TextUnder2 = null;
            this.ulIUnbalance_Max.TextUnder3 = null;
            this.ulIUnbalance_Max.TextUnder4 = null;
            this.ulIUnbalance_Max.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 111;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 279);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(428, 11);
            this.ulHeader3.TabIndex = 9;
            this.ulHeader3.Text1 = "LL";
            this.ulHeader3.Text2 = "U2";
            this.ulHeader3.Text3 = "U0";
            this.ulHeader3.Text4 = "";
            this.ulHeader3.Text5 = null;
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
            this.usTitleLeakage_Max.Location = new System.Drawing.Point(10, 486);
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
            this.userLabelQuintuple2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple2.ColCount = 3;
            this.userLabelQuintuple2.ColHeaderWidth = 191;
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
            this.userLabelQuintuple4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple4.ColCount = 3;
            this.userLabelQuintuple4.ColHeaderWidth = 191;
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
            // usTitleDemand_Max
            // 
            this.usTitleDemand_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand_Max.Controls.Add(this.ulDmdHeader1);
            this.usTitleDemand_Max.Controls.Add(this.ulPDemand_Max);
            this.usTitleDemand_Max.Controls.Add(this.ulIDemand_Max);
            this.usTitleDemand_Max.Controls.Add(this.ulDmdHeader2);
            this.usTitleDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand_Max.Location = new System.Drawing.Point(466, 450);
            this.usTitleDemand_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand_Max.Name = "usTitleDemand_Max";
            this.usTitleDemand_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemand_Max.Size = new System.Drawing.Size(446, 128);
            this.usTitleDemand_Max.TabIndex = 10;
            this.usTitleDemand_Max.Title = "Demand Max";
            // 
            // ulDmdHeader1
            // 
            this.ulDmdHeader1.AllowNarrowSetWidth = true;
            this.ulDmdHeader1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulDmdHeader1.BackColor1 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.BackColor5 = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ulDmdHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDmdHeader1.ColCount = 4;
            this.ulDmdHeader1.ColHeaderWidth = 111;
            this.ulDmdHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDmdHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDmdHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulDmdHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulDmdHeader1.Name = "ulDmdHeader1";
            this.ulDmdHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulDmdHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulDmdHeader1.Size = new System.Drawing.Size(428, 11);
            this.ulDmdHeader1.TabIndex = 0;
            this.ulDmdHeader1.Text1 = "A";
            this.ulDmdHeader1.Text2 = "B";
            this.ulDmdHeader1.Text3 = "C";
            this.ulDmdHeader1.Text4 = "Average";
            this.ulDmdHeader1.Text5 = "Avg Pred.";
            // 
            // ulPDemand_Max
            // 
            this.ulPDemand_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand_Max.AllowNarrowSetWidth = true;
            this.ulPDemand_Max.BackColor = System.Drawing.Color.White;
            this.ulPDemand_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand_Max.ColCount = 4;
            this.ulPDemand_Max.ColHeaderWidth = 111;
            this.ulPDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand_Max.Location = new System.Drawing.Point(9, 92);
            this.ulPDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand_Max.MaxRatio = 0.9F;
            this.ulPDemand_Max.Name = "ulPDemand_Max";
            this.ulPDemand_Max.PortionDistance = 0F;
            this.ulPDemand_Max.Size = new System.Drawing.Size(428, 27);
            this.ulPDemand_Max.TabIndex = 3;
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
            this.ulIDemand_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand_Max.ColCount = 4;
            this.ulIDemand_Max.ColHeaderWidth = 111;
            this.ulIDemand_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIDemand_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand_Max.Location = new System.Drawing.Point(9, 44);
            this.ulIDemand_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand_Max.MaxRatio = 0.9F;
            this.ulIDemand_Max.Name = "ulIDemand_Max";
            this.ulIDemand_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemand_Max.PaddingText = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.ulIDemand_Max.PortionDistance = 0F;
            this.ulIDemand_Max.Size = new System.Drawing.Size(428, 30);
            this.ulIDemand_Max.TabIndex = 1;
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
            // ulDmdHeader2
            // 
            this.ulDmdHeader2.AllowNarrowSetWidth = true;
            this.ulDmdHeader2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulDmdHeader2.BackColor1 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.BackColor5 = System.Drawing.Color.FromArgb(210, 210, 210);
            this.ulDmdHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDmdHeader2.ColCount = 4;
            this.ulDmdHeader2.ColHeaderWidth = 111;
            this.ulDmdHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulDmdHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDmdHeader2.Location = new System.Drawing.Point(9, 81);
            this.ulDmdHeader2.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
            this.ulDmdHeader2.Name = "ulDmdHeader2";
            this.ulDmdHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulDmdHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulDmdHeader2.Size = new System.Drawing.Size(428, 11);
            this.ulDmdHeader2.TabIndex = 2;
            this.ulDmdHeader2.Text1 = "A";
            this.ulDmdHeader2.Text2 = "B";
            this.ulDmdHeader2.Text3 = "C";
            this.ulDmdHeader2.Text4 = "Total";
            this.ulDmdHeader2.Text5 = "Tot Pred.";
            // 
            // usTitlePower_Max
            // 
            this.usTitlePower_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Controls.Add(this.ulPfState_Max);
            this.usTitlePower_Max.Controls.Add(this.ulPMaxHeader);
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
            this.usTitlePower_Max.Size = new System.Drawing.Size(446, 200);
            this.usTitlePower_Max.TabIndex = 8;
            this.usTitlePower_Max.Title = "Power Max";
            // 
            // ulPfState_Max
            // 
            this.ulPfState_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfState_Max.AllowNarrowSetWidth = true;
            this.ulPfState_Max.BackColor = System.Drawing.Color.White;
            this.ulPfState_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfState_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfState_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPfState_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulPfState_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfState_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState_Max.ColCount = 4;
            this.ulPfState_Max.ColHeaderWidth = 111;
            this.ulPfState_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPfState_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState_Max.Location = new System.Drawing.Point(9, 134);
            this.ulPfState_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState_Max.MaxRatio = 0.9F;
            this.ulPfState_Max.Name = "ulPfState_Max";
            this.ulPfState_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfState_Max.PortionDistance = 0F;
            this.ulPfState_Max.Size = new System.Drawing.Size(428, 30);
            this.ulPfState_Max.TabIndex = 4;
            this.ulPfState_Max.Text = "Phase Angle Status";
            this.ulPfState_Max.Text1 = "";
            this.ulPfState_Max.Text2 = "";
            this.ulPfState_Max.Text3 = "";
            this.ulPfState_Max.Text4 = "";
            this.ulPfState_Max.Text5 = null;
            this.ulPfState_Max.TextUnder1 = null;
            this.ulPfState_Max.TextUnder2 = null;
            this.ulPfState_Max.TextUnder3 = null;
            this.ulPfState_Max.TextUnder4 = null;
            this.ulPfState_Max.TextUnder5 = null;
            // 
            // ulPMaxHeader
            // 
            this.ulPMaxHeader.AllowNarrowSetWidth = true;
            this.ulPMaxHeader.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulPMaxHeader.BackColor1 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.BackColor2 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.BackColor3 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.BackColor4 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPMaxHeader.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPMaxHeader.ColCount = 4;
            this.ulPMaxHeader.ColHeaderWidth = 111;
            this.ulPMaxHeader.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPMaxHeader.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPMaxHeader.ForeColor5 = System.Drawing.Color.White;
            this.ulPMaxHeader.Location = new System.Drawing.Point(9, 33);
            this.ulPMaxHeader.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulPMaxHeader.Name = "ulPMaxHeader";
            this.ulPMaxHeader.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulPMaxHeader.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulPMaxHeader.Size = new System.Drawing.Size(428, 11);
            this.ulPMaxHeader.TabIndex = 0;
            this.ulPMaxHeader.Text1 = "A";
            this.ulPMaxHeader.Text2 = "B";
            this.ulPMaxHeader.Text3 = "C";
            this.ulPMaxHeader.Text4 = "Total";
            this.ulPMaxHeader.Text5 = "";
            // 
            // ulQ_Max
            // 
            this.ulQ_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ_Max.AllowNarrowSetWidth = true;
            this.ulQ_Max.BackColor = System.Drawing.Color.White;
            this.ulQ_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulQ_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ_Max.ColCount = 4;
            this.ulQ_Max.ColHeaderWidth = 111;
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
            this.ulQ_Max.Size = new System.Drawing.Size(428, 30);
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
            this.ulPf_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf_Max.ColCount = 4;
            this.ulPf_Max.ColHeaderWidth = 111;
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
            this.ulPf_Max.Size = new System.Drawing.Size(428, 27);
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
            this.ulS_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulS_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS_Max.ColCount = 4;
            this.ulS_Max.ColHeaderWidth = 111;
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
            this.ulS_Max.Size = new System.Drawing.Size(428, 30);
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
            this.ulP_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulP_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP_Max.ColCount = 4;
            this.ulP_Max.ColHeaderWidth = 111;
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
            this.ulP_Max.Size = new System.Drawing.Size(428, 30);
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
            this.pSummary.Controls.Add(this.usSummaryZ);
            this.pSummary.Controls.Add(this.usbZ);
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbI);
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
            this.usTopMin.Size = new System.Drawing.Size(421, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550CM-3P";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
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
            this.usbP.Text2nd = "Total";
            this.usbP.Text3rd = "kW";
            this.usbP.UseGraphicPath = true;
            this.usbP.UseGraphicPath1st = true;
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
            this.usbI.Text2nd = "Average";
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
            // 
            // MeasCm3PAc3PhaseSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm3PAc3PhaseSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 788);
            this.pMain.ResumeLayout(false);
            this.usTitleResidual_Min.ResumeLayout(false);
            this.usTitleLeakage_Min.ResumeLayout(false);
            this.usTitleResidual_Max.ResumeLayout(false);
            this.usTitleCurrent_Min.ResumeLayout(false);
            this.usTitlePower_Min.ResumeLayout(false);
            this.usTitleCurrent_Max.ResumeLayout(false);
            this.usTitleLeakage_Max.ResumeLayout(false);
            this.usTitleDemand_Max.ResumeLayout(false);
            this.usTitlePower_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulI_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulQ_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIUnbalance_Max;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader3;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIThd_Max;
        private LanvoNix.Presentation.UserLabelQuintuple ulPMaxHeader;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulITdd_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulS_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulK_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulCrest_Max;
        private LanvoNix.Presentation.UserLabelQuintuple ulDmdHeader1;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIDemand_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPDemand_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleDemand_Max;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserLabelQuintuple ulAMaxHeader;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulP_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent_Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulAMinHeader;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulI_Min;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower_Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulPMinHeader;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulQ_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulS_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulP_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIFund_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIFund_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleLeakage_Max;
        private LanvoNix.Presentation.UserButtonSide usAlterMaxMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPf_Max;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulISeqRms_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleLeakage_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulZ_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulZFund_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulZFund_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulZ_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPf_Min;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple2;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple4;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPfState_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPfState_Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulDmdHeader2;
        private LanvoNix.Presentation.UserShape usSummaryP;
        private LanvoNix.Presentation.UserBoardAlter usbP;
        private LanvoNix.Presentation.UserShape usSummaryI;
        private LanvoNix.Presentation.UserBoardAlter usbI;
        private LanvoNix.Presentation.UserShape usSummaryZ;
        private LanvoNix.Presentation.UserBoardAlter usbZ;
        private LanvoNix.Presentation.UserGroupPanel usTitleResidual_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIFundResidual_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIResidual_Min;
        private LanvoNix.Presentation.UserGroupPanel usTitleResidual_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIFundResidual_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIResidual_Max;
        private LanvoNix.Presentation.UserMenuTitle usTopMinParent;
        private LanvoNix.Presentation.UserMenuTitle usTopMaxParent;
    }
}
