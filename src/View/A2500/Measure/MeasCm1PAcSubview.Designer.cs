namespace LanvoNix.View.A2500.Measure
{
    partial class MeasCm1PAcSubview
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
            this.pMain = new System.Windows.Forms.Panel();
            this.usTopMaxParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.ulQEQ4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQEQ1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.ulPESum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPENet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPEDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPERec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulI = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulK = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleLeakage = new LanvoNix.Presentation.UserGroupPanel();
            this.ulZPhasor = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZAngle = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZFund = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulZ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleDemand = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulDPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulS = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulP = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.usTopMinParent = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryP = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryZ = new LanvoNix.Presentation.UserShape();
            this.usbZ = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryPE = new LanvoNix.Presentation.UserShape();
            this.usSummaryPF = new LanvoNix.Presentation.UserShape();
            this.usSummaryI = new LanvoNix.Presentation.UserShape();
            this.usbPF = new LanvoNix.Presentation.UserBoardAlter();
            this.usbPENet = new LanvoNix.Presentation.UserBoardAlter();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitleLeakage.SuspendLayout();
            this.usTitleDemand.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.usTopMaxParent);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTitleLeakage);
            this.pMain.Controls.Add(this.usTitleDemand);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 423);
            this.pMain.TabIndex = 1;
            // 
            // usTopMaxParent
            // 
            this.usTopMaxParent.Alignment = System.Drawing.StringAlignment.Far;
            this.usTopMaxParent.BorderColor = System.Drawing.Color.White;
            this.usTopMaxParent.BorderColorAlternative = System.Drawing.Color.White;
            this.usTopMaxParent.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTopMaxParent.ForeColor = System.Drawing.Color.FromArgb(129, 178, 218);
            this.usTopMaxParent.Location = new System.Drawing.Point(544, 5);
            this.usTopMaxParent.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMaxParent.Name = "usTopMaxParent";
            this.usTopMaxParent.Padding = new System.Windows.Forms.Padding(30, 0, 12, 0);
            this.usTopMaxParent.Size = new System.Drawing.Size(276, 17);
            this.usTopMaxParent.TabIndex = 1;
            this.usTopMaxParent.Text = "≫ [00] VOL";
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulHeader5);
            this.usTitleEnergy.Controls.Add(this.ulHeader4);
            this.usTitleEnergy.Controls.Add(this.ulSE);
            this.usTitleEnergy.Controls.Add(this.userShape2);
            this.usTitleEnergy.Controls.Add(this.ulQEQ4);
            this.usTitleEnergy.Controls.Add(this.ulQEQ3);
            this.usTitleEnergy.Controls.Add(this.ulQEQ2);
            this.usTitleEnergy.Controls.Add(this.ulQEQ1);
            this.usTitleEnergy.Controls.Add(this.userShape1);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Controls.Add(this.ulPESum);
            this.usTitleEnergy.Controls.Add(this.ulPENet);
            this.usTitleEnergy.Controls.Add(this.ulPEDel);
            this.usTitleEnergy.Controls.Add(this.ulPERec);
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(436, 30);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(416, 207);
            this.usTitleEnergy.TabIndex = 7;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.ulHeader5.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulHeader5.ColCount = 1;
            this.ulHeader5.ColHeaderWidth = 89;
            this.ulHeader5.Enabled = false;
            this.ulHeader5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader5.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.Location = new System.Drawing.Point(217, 53);
            this.ulHeader5.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader5.Name = "ulHeader5";
            this.ulHeader5.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader5.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader5.Size = new System.Drawing.Size(190, 11);
            this.ulHeader5.TabIndex = 7;
            this.ulHeader5.Text1 = "Feeder 1";
            this.ulHeader5.Text2 = "";
            this.ulHeader5.Text3 = "";
            this.ulHeader5.Text4 = "";
            this.ulHeader5.Text5 = "";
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
            this.ulHeader4.ColHeaderWidth = 89;
            this.ulHeader4.Enabled = false;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(9, 53);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new System.Drawing.Size(190, 11);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "Feeder 1";
            this.ulHeader4.Text2 = "";
            this.ulHeader4.Text3 = "";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulSE
            // 
            this.ulSE.Alignment = System.Drawing.StringAlignment.Far;
            this.ulSE.AllowNarrowSetWidth = true;
            this.ulSE.BackColor = System.Drawing.Color.White;
            this.ulSE.BackColor1 = System.Drawing.Color.Empty;
            this.ulSE.BackColor2 = System.Drawing.Color.Empty;
            this.ulSE.BackColor3 = System.Drawing.Color.Empty;
            this.ulSE.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulSE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulSE.ColCount = 1;
            this.ulSE.ColHeaderWidth = 89;
            this.ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulSE.ForeColor1 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor2 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor3 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor4 = System.Drawing.Color.Empty;
            this.ulSE.ForeColor5 = System.Drawing.Color.Empty;
            this.ulSE.Location = new System.Drawing.Point(9, 178);
            this.ulSE.Margin = new System.Windows.Forms.Padding(0);
            this.ulSE.MaxRatio = 0.9F;
            this.ulSE.Name = "ulSE";
            this.ulSE.Size = new System.Drawing.Size(190, 20);
            this.ulSE.TabIndex = 13;
            this.ulSE.Text = "Energy [ ?? ]";
            this.ulSE.Text1 = "";
            this.ulSE.Text2 = "";
            this.ulSE.Text3 = "";
            this.ulSE.Text4 = "";
            this.ulSE.Text5 = null;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape2.Location = new System.Drawing.Point(9, 158);
            this.userShape2.Margin = new System.Windows.Forms.Padding(5);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(190, 15);
            this.userShape2.TabIndex = 12;
            this.userShape2.Text = "Apparent Energy";
            this.userShape2.UseGraphicPath = true;
            // 
            // ulQEQ4
            // 
            this.ulQEQ4.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ4.AllowNarrowSetWidth = true;
            this.ulQEQ4.BackColor = System.Drawing.Color.White;
            this.ulQEQ4.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ4.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ4.ColCount = 1;
            this.ulQEQ4.ColHeaderWidth = 89;
            this.ulQEQ4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ4.Location = new System.Drawing.Point(217, 133);
            this.ulQEQ4.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ4.MaxRatio = 0.9F;
            this.ulQEQ4.Name = "ulQEQ4";
            this.ulQEQ4.Size = new System.Drawing.Size(190, 20);
            this.ulQEQ4.TabIndex = 11;
            this.ulQEQ4.Text = "Quad4 [ ?? ]";
            this.ulQEQ4.Text1 = "";
            this.ulQEQ4.Text2 = "";
            this.ulQEQ4.Text3 = "";
            this.ulQEQ4.Text4 = "";
            this.ulQEQ4.Text5 = null;
            // 
            // ulQEQ3
            // 
            this.ulQEQ3.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ3.AllowNarrowSetWidth = true;
            this.ulQEQ3.BackColor = System.Drawing.Color.White;
            this.ulQEQ3.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ3.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ3.ColCount = 1;
            this.ulQEQ3.ColHeaderWidth = 89;
            this.ulQEQ3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ3.Location = new System.Drawing.Point(217, 110);
            this.ulQEQ3.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ3.MaxRatio = 0.9F;
            this.ulQEQ3.Name = "ulQEQ3";
            this.ulQEQ3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ3.Size = new System.Drawing.Size(190, 23);
            this.ulQEQ3.TabIndex = 10;
            this.ulQEQ3.Text = "Quad3 [ ?? ]";
            this.ulQEQ3.Text1 = "";
            this.ulQEQ3.Text2 = "";
            this.ulQEQ3.Text3 = "";
            this.ulQEQ3.Text4 = "";
            this.ulQEQ3.Text5 = null;
            // 
            // ulQEQ2
            // 
            this.ulQEQ2.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ2.AllowNarrowSetWidth = true;
            this.ulQEQ2.BackColor = System.Drawing.Color.White;
            this.ulQEQ2.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ2.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ2.ColCount = 1;
            this.ulQEQ2.ColHeaderWidth = 89;
            this.ulQEQ2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ2.Location = new System.Drawing.Point(217, 87);
            this.ulQEQ2.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ2.MaxRatio = 0.9F;
            this.ulQEQ2.Name = "ulQEQ2";
            this.ulQEQ2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ2.Size = new System.Drawing.Size(190, 23);
            this.ulQEQ2.TabIndex = 9;
            this.ulQEQ2.Text = "Quad2 [ ?? ]";
            this.ulQEQ2.Text1 = "";
            this.ulQEQ2.Text2 = "";
            this.ulQEQ2.Text3 = "";
            this.ulQEQ2.Text4 = "";
            this.ulQEQ2.Text5 = null;
            // 
            // ulQEQ1
            // 
            this.ulQEQ1.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQEQ1.AllowNarrowSetWidth = true;
            this.ulQEQ1.BackColor = System.Drawing.Color.White;
            this.ulQEQ1.BackColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ1.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQEQ1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQEQ1.ColCount = 1;
            this.ulQEQ1.ColHeaderWidth = 89;
            this.ulQEQ1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQEQ1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQEQ1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQEQ1.Location = new System.Drawing.Point(217, 64);
            this.ulQEQ1.Margin = new System.Windows.Forms.Padding(0);
            this.ulQEQ1.MaxRatio = 0.9F;
            this.ulQEQ1.Name = "ulQEQ1";
            this.ulQEQ1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQEQ1.Size = new System.Drawing.Size(190, 23);
            this.ulQEQ1.TabIndex = 8;
            this.ulQEQ1.Text = "Quad1 [ ?? ]";
            this.ulQEQ1.Text1 = "";
            this.ulQEQ1.Text2 = "";
            this.ulQEQ1.Text3 = "";
            this.ulQEQ1.Text4 = "";
            this.ulQEQ1.Text5 = null;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape1.Location = new System.Drawing.Point(217, 33);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(190, 15);
            this.userShape1.TabIndex = 6;
            this.userShape1.Text = "Reactive Energy";
            this.userShape1.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.AllowNarrowSetWidth = true;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSwell.MaximumRatio = 0.95F;
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(190, 15);
            this.usSubSwell.TabIndex = 0;
            this.usSubSwell.Text = "Active Energy";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // ulPESum
            // 
            this.ulPESum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPESum.AllowNarrowSetWidth = true;
            this.ulPESum.BackColor = System.Drawing.Color.White;
            this.ulPESum.BackColor1 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor2 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor3 = System.Drawing.Color.Empty;
            this.ulPESum.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPESum.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPESum.ColCount = 1;
            this.ulPESum.ColHeaderWidth = 89;
            this.ulPESum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPESum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPESum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPESum.Location = new System.Drawing.Point(9, 110);
            this.ulPESum.Margin = new System.Windows.Forms.Padding(0);
            this.ulPESum.MaxRatio = 0.9F;
            this.ulPESum.Name = "ulPESum";
            this.ulPESum.Size = new System.Drawing.Size(190, 20);
            this.ulPESum.TabIndex = 4;
            this.ulPESum.Text = "Sum [ ?? ]";
            this.ulPESum.Text1 = "";
            this.ulPESum.Text2 = "";
            this.ulPESum.Text3 = "";
            this.ulPESum.Text4 = "";
            this.ulPESum.Text5 = null;
            // 
            // ulPENet
            // 
            this.ulPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPENet.AllowNarrowSetWidth = true;
            this.ulPENet.BackColor = System.Drawing.Color.White;
            this.ulPENet.BackColor1 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor2 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor3 = System.Drawing.Color.Empty;
            this.ulPENet.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPENet.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPENet.ColCount = 1;
            this.ulPENet.ColHeaderWidth = 89;
            this.ulPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPENet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPENet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPENet.Location = new System.Drawing.Point(9, 133);
            this.ulPENet.Margin = new System.Windows.Forms.Padding(0);
            this.ulPENet.MaxRatio = 0.9F;
            this.ulPENet.Name = "ulPENet";
            this.ulPENet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPENet.Size = new System.Drawing.Size(190, 23);
            this.ulPENet.TabIndex = 5;
            this.ulPENet.Text = "Net [ ?? ]";
            this.ulPENet.Text1 = "";
            this.ulPENet.Text2 = "";
            this.ulPENet.Text3 = "";
            this.ulPENet.Text4 = "";
            this.ulPENet.Text5 = null;
            // 
            // ulPEDel
            // 
            this.ulPEDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPEDel.AllowNarrowSetWidth = true;
            this.ulPEDel.BackColor = System.Drawing.Color.White;
            this.ulPEDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPEDel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPEDel.ColCount = 1;
            this.ulPEDel.ColHeaderWidth = 89;
            this.ulPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPEDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPEDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPEDel.Location = new System.Drawing.Point(9, 87);
            this.ulPEDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulPEDel.MaxRatio = 0.9F;
            this.ulPEDel.Name = "ulPEDel";
            this.ulPEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPEDel.Size = new System.Drawing.Size(190, 23);
            this.ulPEDel.TabIndex = 3;
            this.ulPEDel.Text = "Delivered [ ?? ]";
            this.ulPEDel.Text1 = "";
            this.ulPEDel.Text2 = "";
            this.ulPEDel.Text3 = "";
            this.ulPEDel.Text4 = "";
            this.ulPEDel.Text5 = null;
            // 
            // ulPERec
            // 
            this.ulPERec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPERec.AllowNarrowSetWidth = true;
            this.ulPERec.BackColor = System.Drawing.Color.White;
            this.ulPERec.BackColor1 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor2 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor3 = System.Drawing.Color.Empty;
            this.ulPERec.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPERec.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPERec.ColCount = 1;
            this.ulPERec.ColHeaderWidth = 89;
            this.ulPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPERec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPERec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPERec.Location = new System.Drawing.Point(9, 64);
            this.ulPERec.Margin = new System.Windows.Forms.Padding(0);
            this.ulPERec.MaxRatio = 0.9F;
            this.ulPERec.Name = "ulPERec";
            this.ulPERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPERec.Size = new System.Drawing.Size(190, 23);
            this.ulPERec.TabIndex = 2;
            this.ulPERec.Text = "Received [ ?? ]";
            this.ulPERec.Text1 = "";
            this.ulPERec.Text2 = "";
            this.ulPERec.Text3 = "";
            this.ulPERec.Text4 = "";
            this.ulPERec.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(840, 6);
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
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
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
            this.usTopMax.Size = new System.Drawing.Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2550CM-1P";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIPhasorY);
            this.usTitleCurrent.Controls.Add(this.ulIPhasorX);
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Controls.Add(this.ulI);
            this.usTitleCurrent.Controls.Add(this.ulIFund);
            this.usTitleCurrent.Controls.Add(this.ulIAngle);
            this.usTitleCurrent.Controls.Add(this.ulIThd);
            this.usTitleCurrent.Controls.Add(this.ulCrest);
            this.usTitleCurrent.Controls.Add(this.ulITdd);
            this.usTitleCurrent.Controls.Add(this.ulK);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(203, 257);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulIPhasorY
            // 
            this.ulIPhasorY.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorY.AllowNarrowSetWidth = true;
            this.ulIPhasorY.BackColor = System.Drawing.Color.White;
            this.ulIPhasorY.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorY.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIPhasorY.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIPhasorY.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorY.ColCount = 1;
            this.ulIPhasorY.ColHeaderWidth = 118;
            this.ulIPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorY.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorY.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorY.IsSplit = true;
            this.ulIPhasorY.Location = new System.Drawing.Point(9, 228);
            this.ulIPhasorY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorY.MaxRatio = 0.9F;
            this.ulIPhasorY.Name = "ulIPhasorY";
            this.ulIPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIPhasorY.Size = new System.Drawing.Size(185, 23);
            this.ulIPhasorY.TabIndex = 9;
            this.ulIPhasorY.Text = "Current Phasor_Imaginary_[A]";
            this.ulIPhasorY.Text1 = "";
            this.ulIPhasorY.Text2 = "";
            this.ulIPhasorY.Text3 = "";
            this.ulIPhasorY.Text4 = "";
            this.ulIPhasorY.Text5 = null;
            // 
            // ulIPhasorX
            // 
            this.ulIPhasorX.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIPhasorX.AllowNarrowSetWidth = true;
            this.ulIPhasorX.BackColor = System.Drawing.Color.White;
            this.ulIPhasorX.BackColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorX.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIPhasorX.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIPhasorX.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIPhasorX.ColCount = 1;
            this.ulIPhasorX.ColHeaderWidth = 118;
            this.ulIPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIPhasorX.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIPhasorX.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIPhasorX.IsSplit = true;
            this.ulIPhasorX.Location = new System.Drawing.Point(9, 205);
            this.ulIPhasorX.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorX.MaxRatio = 0.9F;
            this.ulIPhasorX.Name = "ulIPhasorX";
            this.ulIPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIPhasorX.Size = new System.Drawing.Size(185, 23);
            this.ulIPhasorX.TabIndex = 8;
            this.ulIPhasorX.Text = "Current Phasor_Real_[A]";
            this.ulIPhasorX.Text1 = "";
            this.ulIPhasorX.Text2 = "";
            this.ulIPhasorX.Text3 = "";
            this.ulIPhasorX.Text4 = "";
            this.ulIPhasorX.Text5 = null;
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
            this.ulHeader1.ColHeaderWidth = 118;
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
            this.ulHeader1.Size = new System.Drawing.Size(185, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "Feeder 1";
            this.ulHeader1.Text2 = "";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulI
            // 
            this.ulI.Alignment = System.Drawing.StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = System.Drawing.Color.White;
            this.ulI.BackColor1 = System.Drawing.Color.Empty;
            this.ulI.BackColor2 = System.Drawing.Color.Empty;
            this.ulI.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI.BackColor4 = System.Drawing.Color.Empty;
            this.ulI.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulI.ColCount = 1;
            this.ulI.ColHeaderWidth = 118;
            this.ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = System.Drawing.Color.Empty;
            this.ulI.ForeColor2 = System.Drawing.Color.Empty;
            this.ulI.ForeColor3 = System.Drawing.Color.Empty;
            this.ulI.ForeColor4 = System.Drawing.Color.Empty;
            this.ulI.ForeColor5 = System.Drawing.Color.Empty;
            this.ulI.Location = new System.Drawing.Point(9, 44);
            this.ulI.Margin = new System.Windows.Forms.Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulI.Size = new System.Drawing.Size(185, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // ulIFund
            // 
            this.ulIFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = System.Drawing.Color.White;
            this.ulIFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulIFund.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIFund.ColCount = 1;
            this.ulIFund.ColHeaderWidth = 118;
            this.ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIFund.Location = new System.Drawing.Point(9, 67);
            this.ulIFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIFund.Size = new System.Drawing.Size(185, 23);
            this.ulIFund.TabIndex = 2;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIAngle
            // 
            this.ulIAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIAngle.AllowNarrowSetWidth = true;
            this.ulIAngle.BackColor = System.Drawing.Color.White;
            this.ulIAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIAngle.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIAngle.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIAngle.ColCount = 1;
            this.ulIAngle.ColHeaderWidth = 118;
            this.ulIAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIAngle.Location = new System.Drawing.Point(9, 182);
            this.ulIAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulIAngle.MaxRatio = 0.9F;
            this.ulIAngle.Name = "ulIAngle";
            this.ulIAngle.Size = new System.Drawing.Size(185, 20);
            this.ulIAngle.TabIndex = 7;
            this.ulIAngle.Text = "Current Angle [deg]";
            this.ulIAngle.Text1 = "";
            this.ulIAngle.Text2 = "";
            this.ulIAngle.Text3 = "";
            this.ulIAngle.Text4 = "";
            this.ulIAngle.Text5 = null;
            // 
            // ulIThd
            // 
            this.ulIThd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIThd.AllowNarrowSetWidth = true;
            this.ulIThd.BackColor = System.Drawing.Color.White;
            this.ulIThd.BackColor1 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor2 = System.Drawing.Color.Empty;
            this.ulIThd.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIThd.ColCount = 1;
            this.ulIThd.ColHeaderWidth = 118;
            this.ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIThd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIThd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIThd.Location = new System.Drawing.Point(9, 90);
            this.ulIThd.Margin = new System.Windows.Forms.Padding(0);
            this.ulIThd.MaxRatio = 0.9F;
            this.ulIThd.Name = "ulIThd";
            this.ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulIThd.Size = new System.Drawing.Size(185, 23);
            this.ulIThd.TabIndex = 3;
            this.ulIThd.Text = "Current THD [%]";
            this.ulIThd.Text1 = "";
            this.ulIThd.Text2 = "";
            this.ulIThd.Text3 = "";
            this.ulIThd.Text4 = "";
            this.ulIThd.Text5 = null;
            // 
            // ulCrest
            // 
            this.ulCrest.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCrest.AllowNarrowSetWidth = true;
            this.ulCrest.BackColor = System.Drawing.Color.White;
            this.ulCrest.BackColor1 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor2 = System.Drawing.Color.Empty;
            this.ulCrest.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulCrest.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulCrest.ColCount = 1;
            this.ulCrest.ColHeaderWidth = 118;
            this.ulCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCrest.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCrest.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCrest.Location = new System.Drawing.Point(9, 136);
            this.ulCrest.Margin = new System.Windows.Forms.Padding(0);
            this.ulCrest.MaxRatio = 0.9F;
            this.ulCrest.Name = "ulCrest";
            this.ulCrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCrest.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulCrest.Size = new System.Drawing.Size(185, 23);
            this.ulCrest.TabIndex = 5;
            this.ulCrest.Text = "Crest Factor";
            this.ulCrest.Text1 = "";
            this.ulCrest.Text2 = "";
            this.ulCrest.Text3 = "";
            this.ulCrest.Text4 = "";
            this.ulCrest.Text5 = null;
            // 
            // ulITdd
            // 
            this.ulITdd.Alignment = System.Drawing.StringAlignment.Far;
            this.ulITdd.AllowNarrowSetWidth = true;
            this.ulITdd.BackColor = System.Drawing.Color.White;
            this.ulITdd.BackColor1 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor2 = System.Drawing.Color.Empty;
            this.ulITdd.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulITdd.ColCount = 1;
            this.ulITdd.ColHeaderWidth = 118;
            this.ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulITdd.ForeColor1 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor2 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor3 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor4 = System.Drawing.Color.Empty;
            this.ulITdd.ForeColor5 = System.Drawing.Color.Empty;
            this.ulITdd.Location = new System.Drawing.Point(9, 113);
            this.ulITdd.Margin = new System.Windows.Forms.Padding(0);
            this.ulITdd.MaxRatio = 0.9F;
            this.ulITdd.Name = "ulITdd";
            this.ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulITdd.Size = new System.Drawing.Size(185, 23);
            this.ulITdd.TabIndex = 4;
            this.ulITdd.Text = "Current TDD [%]";
            this.ulITdd.Text1 = "";
            this.ulITdd.Text2 = "";
            this.ulITdd.Text3 = "";
            this.ulITdd.Text4 = "";
            this.ulITdd.Text5 = null;
            // 
            // ulK
            // 
            this.ulK.Alignment = System.Drawing.StringAlignment.Far;
            this.ulK.AllowNarrowSetWidth = true;
            this.ulK.BackColor = System.Drawing.Color.White;
            this.ulK.BackColor1 = System.Drawing.Color.Empty;
            this.ulK.BackColor2 = System.Drawing.Color.Empty;
            this.ulK.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulK.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulK.ColCount = 1;
            this.ulK.ColHeaderWidth = 118;
            this.ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulK.ForeColor1 = System.Drawing.Color.Empty;
            this.ulK.ForeColor2 = System.Drawing.Color.Empty;
            this.ulK.ForeColor3 = System.Drawing.Color.Empty;
            this.ulK.ForeColor4 = System.Drawing.Color.Empty;
            this.ulK.ForeColor5 = System.Drawing.Color.Empty;
            this.ulK.Location = new System.Drawing.Point(9, 159);
            this.ulK.Margin = new System.Windows.Forms.Padding(0);
            this.ulK.MaxRatio = 0.9F;
            this.ulK.Name = "ulK";
            this.ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulK.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.ulK.Size = new System.Drawing.Size(185, 23);
            this.ulK.TabIndex = 6;
            this.ulK.Text = "K-Factor";
            this.ulK.Text1 = "";
            this.ulK.Text2 = "";
            this.ulK.Text3 = "";
            this.ulK.Text4 = "";
            this.ulK.Text5 = null;
            // 
            // usTitleLeakage
            // 
            this.usTitleLeakage.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Controls.Add(this.ulZPhasor);
            this.usTitleLeakage.Controls.Add(this.userLabelQuintuple3);
            this.usTitleLeakage.Controls.Add(this.userLabelQuintuple1);
            this.usTitleLeakage.Controls.Add(this.userLabelQuintuple4);
            this.usTitleLeakage.Controls.Add(this.ulZAngle);
            this.usTitleLeakage.Controls.Add(this.ulZFund);
            this.usTitleLeakage.Controls.Add(this.ulZ);
            this.usTitleLeakage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleLeakage.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleLeakage.Location = new System.Drawing.Point(436, 247);
            this.usTitleLeakage.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleLeakage.Name = "usTitleLeakage";
            this.usTitleLeakage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleLeakage.Size = new System.Drawing.Size(416, 166);
            this.usTitleLeakage.TabIndex = 8;
            this.usTitleLeakage.Title = "Leakage Current";
            // 
            // ulZPhasor
            // 
            this.ulZPhasor.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZPhasor.AllowNarrowSetWidth = true;
            this.ulZPhasor.BackColor = System.Drawing.Color.White;
            this.ulZPhasor.BackColor1 = System.Drawing.Color.Empty;
            this.ulZPhasor.BackColor2 = System.Drawing.Color.Empty;
            this.ulZPhasor.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasor.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasor.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasor.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZPhasor.CausesValidation = false;
            this.ulZPhasor.ColCount = 2;
            this.ulZPhasor.ColHeaderWidth = 193;
            this.ulZPhasor.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZPhasor.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZPhasor.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZPhasor.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZPhasor.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZPhasor.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZPhasor.Location = new System.Drawing.Point(9, 137);
            this.ulZPhasor.Margin = new System.Windows.Forms.Padding(0);
            this.ulZPhasor.MaxRatio = 0.9F;
            this.ulZPhasor.Name = "ulZPhasor";
            this.ulZPhasor.Size = new System.Drawing.Size(329, 20);
            this.ulZPhasor.TabIndex = 6;
            this.ulZPhasor.Text = "Leakage Current Phasor [mA]";
            this.ulZPhasor.Text1 = "";
            this.ulZPhasor.Text2 = "";
            this.ulZPhasor.Text3 = "";
            this.ulZPhasor.Text4 = "";
            this.ulZPhasor.Text5 = null;
            // 
            // userLabelQuintuple3
            // 
            this.userLabelQuintuple3.AllowNarrowSetWidth = true;
            this.userLabelQuintuple3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple3.BackColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple3.ColCount = 2;
            this.userLabelQuintuple3.ColHeaderWidth = 193;
            this.userLabelQuintuple3.Enabled = false;
            this.userLabelQuintuple3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple3.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple3.Location = new System.Drawing.Point(9, 126);
            this.userLabelQuintuple3.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.userLabelQuintuple3.Name = "userLabelQuintuple3";
            this.userLabelQuintuple3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple3.Size = new System.Drawing.Size(329, 11);
            this.userLabelQuintuple3.TabIndex = 5;
            this.userLabelQuintuple3.Text1 = "Real";
            this.userLabelQuintuple3.Text2 = "Imaginary";
            this.userLabelQuintuple3.Text3 = "";
            this.userLabelQuintuple3.Text4 = "";
            this.userLabelQuintuple3.Text5 = "";
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 193;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(9, 33);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.Size = new System.Drawing.Size(398, 10);
            this.userLabelQuintuple1.TabIndex = 0;
            this.userLabelQuintuple1.Text1 = "";
            this.userLabelQuintuple1.Text2 = "1-Cycle RMS";
            this.userLabelQuintuple1.Text3 = "Waveform";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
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
            this.userLabelQuintuple4.Size = new System.Drawing.Size(398, 10);
            this.userLabelQuintuple4.TabIndex = 1;
            this.userLabelQuintuple4.Text1 = "";
            this.userLabelQuintuple4.Text2 = "Peak";
            this.userLabelQuintuple4.Text3 = "Peak";
            this.userLabelQuintuple4.Text4 = "";
            this.userLabelQuintuple4.Text5 = "";
            // 
            // ulZAngle
            // 
            this.ulZAngle.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZAngle.AllowNarrowSetWidth = true;
            this.ulZAngle.BackColor = System.Drawing.Color.White;
            this.ulZAngle.BackColor1 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor2 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor3 = System.Drawing.Color.Empty;
            this.ulZAngle.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZAngle.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulZAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZAngle.CausesValidation = false;
            this.ulZAngle.ColCount = 1;
            this.ulZAngle.ColHeaderWidth = 193;
            this.ulZAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZAngle.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZAngle.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZAngle.Location = new System.Drawing.Point(9, 99);
            this.ulZAngle.Margin = new System.Windows.Forms.Padding(0);
            this.ulZAngle.MaxRatio = 0.9F;
            this.ulZAngle.Name = "ulZAngle";
            this.ulZAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulZAngle.Size = new System.Drawing.Size(260, 23);
            this.ulZAngle.TabIndex = 4;
            this.ulZAngle.Text = "Leakage Current Angle [deg]";
            this.ulZAngle.Text1 = "";
            this.ulZAngle.Text2 = "";
            this.ulZAngle.Text3 = "";
            this.ulZAngle.Text4 = "";
            this.ulZAngle.Text5 = null;
            // 
            // ulZFund
            // 
            this.ulZFund.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZFund.AllowNarrowSetWidth = true;
            this.ulZFund.BackColor = System.Drawing.Color.White;
            this.ulZFund.BackColor1 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor2 = System.Drawing.Color.Empty;
            this.ulZFund.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZFund.CausesValidation = false;
            this.ulZFund.ColCount = 2;
            this.ulZFund.ColHeaderWidth = 193;
            this.ulZFund.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZFund.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZFund.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZFund.Location = new System.Drawing.Point(9, 76);
            this.ulZFund.Margin = new System.Windows.Forms.Padding(0);
            this.ulZFund.MaxRatio = 0.9F;
            this.ulZFund.Name = "ulZFund";
            this.ulZFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZFund.Size = new System.Drawing.Size(329, 23);
            this.ulZFund.TabIndex = 3;
            this.ulZFund.Text = "Fund. Leakage Current [mA]";
            this.ulZFund.Text1 = "";
            this.ulZFund.Text2 = "";
            this.ulZFund.Text3 = "";
            this.ulZFund.Text4 = "";
            this.ulZFund.Text5 = null;
            // 
            // ulZ
            // 
            this.ulZ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulZ.AllowNarrowSetWidth = true;
            this.ulZ.BackColor = System.Drawing.Color.White;
            this.ulZ.BackColor1 = System.Drawing.Color.Empty;
            this.ulZ.BackColor2 = System.Drawing.Color.Empty;
            this.ulZ.BackColor3 = System.Drawing.Color.Empty;
            this.ulZ.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulZ.CausesValidation = false;
            this.ulZ.ColCount = 3;
            this.ulZ.ColHeaderWidth = 193;
            this.ulZ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulZ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulZ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulZ.Location = new System.Drawing.Point(9, 53);
            this.ulZ.Margin = new System.Windows.Forms.Padding(0);
            this.ulZ.MaxRatio = 0.9F;
            this.ulZ.Name = "ulZ";
            this.ulZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulZ.Size = new System.Drawing.Size(398, 23);
            this.ulZ.TabIndex = 2;
            this.ulZ.Text = "Leakage Current [mA]";
            this.ulZ.Text1 = "";
            this.ulZ.Text2 = "";
            this.ulZ.Text3 = "";
            this.ulZ.Text4 = "";
            this.ulZ.Text5 = null;
            // 
            // usTitleDemand
            // 
            this.usTitleDemand.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Controls.Add(this.ulPDemandPred);
            this.usTitleDemand.Controls.Add(this.ulIDemandPred);
            this.usTitleDemand.Controls.Add(this.ulPDemand);
            this.usTitleDemand.Controls.Add(this.ulIDemand);
            this.usTitleDemand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleDemand.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleDemand.Location = new System.Drawing.Point(10, 297);
            this.usTitleDemand.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleDemand.Name = "usTitleDemand";
            this.usTitleDemand.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleDemand.Size = new System.Drawing.Size(416, 85);
            this.usTitleDemand.TabIndex = 6;
            this.usTitleDemand.Title = "Demand";
            // 
            // ulPDemandPred
            // 
            this.ulPDemandPred.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemandPred.AllowNarrowSetWidth = true;
            this.ulPDemandPred.BackColor = System.Drawing.Color.White;
            this.ulPDemandPred.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDemandPred.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemandPred.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemandPred.ColCount = 1;
            this.ulPDemandPred.ColHeaderWidth = 118;
            this.ulPDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemandPred.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemandPred.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemandPred.IsSplit = true;
            this.ulPDemandPred.Location = new System.Drawing.Point(222, 33);
            this.ulPDemandPred.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemandPred.MaxRatio = 0.9F;
            this.ulPDemandPred.Name = "ulPDemandPred";
            this.ulPDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulPDemandPred.Size = new System.Drawing.Size(185, 23);
            this.ulPDemandPred.TabIndex = 1;
            this.ulPDemandPred.Text = "Prediction Demand_Power [W]";
            this.ulPDemandPred.Text1 = "";
            this.ulPDemandPred.Text2 = "";
            this.ulPDemandPred.Text3 = "";
            this.ulPDemandPred.Text4 = "";
            this.ulPDemandPred.Text5 = null;
            // 
            // ulIDemandPred
            // 
            this.ulIDemandPred.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemandPred.AllowNarrowSetWidth = true;
            this.ulIDemandPred.BackColor = System.Drawing.Color.White;
            this.ulIDemandPred.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDemandPred.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemandPred.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemandPred.ColCount = 1;
            this.ulIDemandPred.ColHeaderWidth = 118;
            this.ulIDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemandPred.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemandPred.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemandPred.IsSplit = true;
            this.ulIDemandPred.Location = new System.Drawing.Point(9, 33);
            this.ulIDemandPred.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemandPred.MaxRatio = 0.9F;
            this.ulIDemandPred.Name = "ulIDemandPred";
            this.ulIDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulIDemandPred.Size = new System.Drawing.Size(185, 23);
            this.ulIDemandPred.TabIndex = 0;
            this.ulIDemandPred.Text = "Prediction Demand_Current [A]";
            this.ulIDemandPred.Text1 = "";
            this.ulIDemandPred.Text2 = "";
            this.ulIDemandPred.Text3 = "";
            this.ulIDemandPred.Text4 = "";
            this.ulIDemandPred.Text5 = null;
            // 
            // ulPDemand
            // 
            this.ulPDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDemand.AllowNarrowSetWidth = true;
            this.ulPDemand.BackColor = System.Drawing.Color.White;
            this.ulPDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDemand.ColCount = 1;
            this.ulPDemand.ColHeaderWidth = 118;
            this.ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDemand.Location = new System.Drawing.Point(222, 56);
            this.ulPDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDemand.MaxRatio = 0.9F;
            this.ulPDemand.Name = "ulPDemand";
            this.ulPDemand.Size = new System.Drawing.Size(185, 20);
            this.ulPDemand.TabIndex = 3;
            this.ulPDemand.Text = "Demand Power [W]";
            this.ulPDemand.Text1 = "";
            this.ulPDemand.Text2 = "";
            this.ulPDemand.Text3 = "";
            this.ulPDemand.Text4 = "";
            this.ulPDemand.Text5 = null;
            // 
            // ulIDemand
            // 
            this.ulIDemand.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDemand.AllowNarrowSetWidth = true;
            this.ulIDemand.BackColor = System.Drawing.Color.White;
            this.ulIDemand.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDemand.ColCount = 1;
            this.ulIDemand.ColHeaderWidth = 118;
            this.ulIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDemand.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDemand.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDemand.Location = new System.Drawing.Point(9, 56);
            this.ulIDemand.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDemand.MaxRatio = 0.9F;
            this.ulIDemand.Name = "ulIDemand";
            this.ulIDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDemand.Size = new System.Drawing.Size(185, 23);
            this.ulIDemand.TabIndex = 2;
            this.ulIDemand.Text = "Demand Current [A]";
            this.ulIDemand.Text1 = "";
            this.ulIDemand.Text2 = "";
            this.ulIDemand.Text3 = "";
            this.ulIDemand.Text4 = "";
            this.ulIDemand.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulHeader2);
            this.usTitlePower.Controls.Add(this.ulQ);
            this.usTitlePower.Controls.Add(this.ulDPf);
            this.usTitlePower.Controls.Add(this.ulPf);
            this.usTitlePower.Controls.Add(this.ulPfState);
            this.usTitlePower.Controls.Add(this.ulS);
            this.usTitlePower.Controls.Add(this.ulP);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(223, 30);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(203, 257);
            this.usTitlePower.TabIndex = 5;
            this.usTitlePower.Title = "Power";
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
            this.ulHeader2.ColHeaderWidth = 118;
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
            this.ulHeader2.Size = new System.Drawing.Size(185, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "Feeder 1";
            this.ulHeader2.Text2 = "";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulQ
            // 
            this.ulQ.Alignment = System.Drawing.StringAlignment.Far;
            this.ulQ.AllowNarrowSetWidth = true;
            this.ulQ.BackColor = System.Drawing.Color.White;
            this.ulQ.BackColor1 = System.Drawing.Color.Empty;
            this.ulQ.BackColor2 = System.Drawing.Color.Empty;
            this.ulQ.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulQ.ColCount = 1;
            this.ulQ.ColHeaderWidth = 118;
            this.ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulQ.ForeColor1 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor2 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor3 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor4 = System.Drawing.Color.Empty;
            this.ulQ.ForeColor5 = System.Drawing.Color.Empty;
            this.ulQ.Location = new System.Drawing.Point(9, 67);
            this.ulQ.Margin = new System.Windows.Forms.Padding(0);
            this.ulQ.MaxRatio = 0.9F;
            this.ulQ.Name = "ulQ";
            this.ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulQ.Size = new System.Drawing.Size(185, 23);
            this.ulQ.TabIndex = 2;
            this.ulQ.Text = "Reactive Power [VAR]";
            this.ulQ.Text1 = "";
            this.ulQ.Text2 = "";
            this.ulQ.Text3 = "";
            this.ulQ.Text4 = "";
            this.ulQ.Text5 = null;
            // 
            // ulDPf
            // 
            this.ulDPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulDPf.AllowNarrowSetWidth = true;
            this.ulDPf.BackColor = System.Drawing.Color.White;
            this.ulDPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulDPf.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDPf.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDPf.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulDPf.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulDPf.ColCount = 1;
            this.ulDPf.ColHeaderWidth = 118;
            this.ulDPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulDPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulDPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulDPf.IsSplit = true;
            this.ulDPf.Location = new System.Drawing.Point(9, 159);
            this.ulDPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulDPf.MaxRatio = 0.9F;
            this.ulDPf.Name = "ulDPf";
            this.ulDPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulDPf.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulDPf.Size = new System.Drawing.Size(185, 23);
            this.ulDPf.TabIndex = 6;
            this.ulDPf.Text = "Displacement Power Factor";
            this.ulDPf.Text1 = "";
            this.ulDPf.Text2 = "";
            this.ulDPf.Text3 = "";
            this.ulDPf.Text4 = "";
            this.ulDPf.Text5 = null;
            // 
            // ulPf
            // 
            this.ulPf.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPf.AllowNarrowSetWidth = true;
            this.ulPf.BackColor = System.Drawing.Color.White;
            this.ulPf.BackColor1 = System.Drawing.Color.Empty;
            this.ulPf.BackColor2 = System.Drawing.Color.Empty;
            this.ulPf.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf.BackColor4 = System.Drawing.Color.Empty;
            this.ulPf.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPf.ColCount = 1;
            this.ulPf.ColHeaderWidth = 118;
            this.ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPf.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPf.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPf.Location = new System.Drawing.Point(9, 136);
            this.ulPf.Margin = new System.Windows.Forms.Padding(0);
            this.ulPf.MaxRatio = 0.9F;
            this.ulPf.Name = "ulPf";
            this.ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPf.Size = new System.Drawing.Size(185, 23);
            this.ulPf.TabIndex = 5;
            this.ulPf.Text = "Power Factor";
            this.ulPf.Text1 = "";
            this.ulPf.Text2 = "";
            this.ulPf.Text3 = "";
            this.ulPf.Text4 = "";
            this.ulPf.Text5 = null;
            // 
            // ulPfState
            // 
            this.ulPfState.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPfState.AllowNarrowSetWidth = true;
            this.ulPfState.BackColor = System.Drawing.Color.White;
            this.ulPfState.BackColor1 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor2 = System.Drawing.Color.Empty;
            this.ulPfState.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfState.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfState.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPfState.ColCount = 1;
            this.ulPfState.ColHeaderWidth = 118;
            this.ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPfState.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPfState.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPfState.Location = new System.Drawing.Point(9, 113);
            this.ulPfState.Margin = new System.Windows.Forms.Padding(0);
            this.ulPfState.MaxRatio = 0.9F;
            this.ulPfState.Name = "ulPfState";
            this.ulPfState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPfState.Size = new System.Drawing.Size(185, 23);
            this.ulPfState.TabIndex = 4;
            this.ulPfState.Text = "Phase Angle Status";
            this.ulPfState.Text1 = "";
            this.ulPfState.Text2 = "";
            this.ulPfState.Text3 = "";
            this.ulPfState.Text4 = "";
            this.ulPfState.Text5 = null;
            // 
            // ulS
            // 
            this.ulS.Alignment = System.Drawing.StringAlignment.Far;
            this.ulS.AllowNarrowSetWidth = true;
            this.ulS.BackColor = System.Drawing.Color.White;
            this.ulS.BackColor1 = System.Drawing.Color.Empty;
            this.ulS.BackColor2 = System.Drawing.Color.Empty;
            this.ulS.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulS.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulS.ColCount = 1;
            this.ulS.ColHeaderWidth = 118;
            this.ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulS.ForeColor1 = System.Drawing.Color.Empty;
            this.ulS.ForeColor2 = System.Drawing.Color.Empty;
            this.ulS.ForeColor3 = System.Drawing.Color.Empty;
            this.ulS.ForeColor4 = System.Drawing.Color.Empty;
            this.ulS.ForeColor5 = System.Drawing.Color.Empty;
            this.ulS.Location = new System.Drawing.Point(9, 90);
            this.ulS.Margin = new System.Windows.Forms.Padding(0);
            this.ulS.MaxRatio = 0.9F;
            this.ulS.Name = "ulS";
            this.ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulS.Size = new System.Drawing.Size(185, 23);
            this.ulS.TabIndex = 3;
            this.ulS.Text = "Apparent Power [VA]";
            this.ulS.Text1 = "";
            this.ulS.Text2 = "";
            this.ulS.Text3 = "";
            this.ulS.Text4 = "";
            this.ulS.Text5 = null;
            // 
            // ulP
            // 
            this.ulP.Alignment = System.Drawing.StringAlignment.Far;
            this.ulP.AllowNarrowSetWidth = true;
            this.ulP.BackColor = System.Drawing.Color.White;
            this.ulP.BackColor1 = System.Drawing.Color.Empty;
            this.ulP.BackColor2 = System.Drawing.Color.Empty;
            this.ulP.BackColor3 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP.BackColor4 = System.Drawing.Color.Empty;
            this.ulP.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulP.ColCount = 1;
            this.ulP.ColHeaderWidth = 118;
            this.ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulP.ForeColor1 = System.Drawing.Color.Empty;
            this.ulP.ForeColor2 = System.Drawing.Color.Empty;
            this.ulP.ForeColor3 = System.Drawing.Color.Empty;
            this.ulP.ForeColor4 = System.Drawing.Color.Empty;
            this.ulP.ForeColor5 = System.Drawing.Color.Empty;
            this.ulP.Location = new System.Drawing.Point(9, 44);
            this.ulP.Margin = new System.Windows.Forms.Padding(0);
            this.ulP.MaxRatio = 0.9F;
            this.ulP.Name = "ulP";
            this.ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulP.Size = new System.Drawing.Size(185, 23);
            this.ulP.TabIndex = 1;
            this.ulP.Text = "Active Power [W]";
            this.ulP.Text1 = "";
            this.ulP.Text2 = "";
            this.ulP.Text3 = "";
            this.ulP.Text4 = "";
            this.ulP.Text5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usTopMinParent);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryZ);
            this.pSummary.Controls.Add(this.usbZ);
            this.pSummary.Controls.Add(this.usSummaryPE);
            this.pSummary.Controls.Add(this.usSummaryPF);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbPF);
            this.pSummary.Controls.Add(this.usbPENet);
            this.pSummary.Controls.Add(this.usbI);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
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
            // usSummaryP
            // 
            this.usSummaryP.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryP.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryP.BorderCorner = 0;
            this.usSummaryP.CustomObject = null;
            this.usSummaryP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryP.Location = new System.Drawing.Point(486, 0);
            this.usSummaryP.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryP.Name = "usSummaryP";
            this.usSummaryP.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryP.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryP.Size = new System.Drawing.Size(100, 16);
            this.usSummaryP.TabIndex = 8;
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
            this.usbP.Location = new System.Drawing.Point(486, 16);
            this.usbP.Margin = new System.Windows.Forms.Padding(0);
            this.usbP.Name = "usbP";
            this.usbP.Size = new System.Drawing.Size(100, 24);
            this.usbP.TabIndex = 9;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
            this.usbP.Text2nd = null;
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
            this.usSummaryZ.Location = new System.Drawing.Point(406, 0);
            this.usSummaryZ.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryZ.Name = "usSummaryZ";
            this.usSummaryZ.Padding = new System.Windows.Forms.Padding(6, 0, 3, 0);
            this.usSummaryZ.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryZ.Size = new System.Drawing.Size(70, 16);
            this.usSummaryZ.TabIndex = 6;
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
            this.usbZ.Location = new System.Drawing.Point(406, 16);
            this.usbZ.Margin = new System.Windows.Forms.Padding(0);
            this.usbZ.Name = "usbZ";
            this.usbZ.Size = new System.Drawing.Size(70, 24);
            this.usbZ.TabIndex = 7;
            this.usbZ.TabStop = false;
            this.usbZ.Text = "0,000";
            this.usbZ.Text1st = null;
            this.usbZ.Text2nd = null;
            this.usbZ.Text3rd = "mA";
            this.usbZ.UseGraphicPath = true;
            this.usbZ.UseGraphicPath1st = true;
            // 
            // usSummaryPE
            // 
            this.usSummaryPE.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryPE.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryPE.BorderCorner = 0;
            this.usSummaryPE.CustomObject = null;
            this.usSummaryPE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryPE.Location = new System.Drawing.Point(686, 0);
            this.usSummaryPE.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryPE.Name = "usSummaryPE";
            this.usSummaryPE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryPE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryPE.Size = new System.Drawing.Size(130, 16);
            this.usSummaryPE.TabIndex = 12;
            this.usSummaryPE.Text = "Energy";
            this.usSummaryPE.UseGraphicPath = true;
            // 
            // usSummaryPF
            // 
            this.usSummaryPF.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryPF.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryPF.BorderCorner = 0;
            this.usSummaryPF.CustomObject = null;
            this.usSummaryPF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryPF.Location = new System.Drawing.Point(596, 0);
            this.usSummaryPF.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryPF.Name = "usSummaryPF";
            this.usSummaryPF.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryPF.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryPF.Size = new System.Drawing.Size(80, 16);
            this.usSummaryPF.TabIndex = 10;
            this.usSummaryPF.Text = "PF";
            this.usSummaryPF.UseGraphicPath = true;
            // 
            // usSummaryI
            // 
            this.usSummaryI.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryI.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usSummaryI.BorderCorner = 0;
            this.usSummaryI.CustomObject = null;
            this.usSummaryI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryI.Location = new System.Drawing.Point(286, 0);
            this.usSummaryI.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryI.Name = "usSummaryI";
            this.usSummaryI.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryI.Size = new System.Drawing.Size(110, 16);
            this.usSummaryI.TabIndex = 4;
            this.usSummaryI.Text = "Current";
            this.usSummaryI.UseGraphicPath = true;
            // 
            // usbPF
            // 
            this.usbPF.Alignment = System.Drawing.StringAlignment.Far;
            this.usbPF.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbPF.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbPF.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbPF.Area = new System.Drawing.Rectangle(2, 2, 76, 24);
            this.usbPF.Area3rd = new System.Drawing.Rectangle(4, 8, 30, 16);
            this.usbPF.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbPF.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbPF.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPF.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usbPF.Font1st = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usbPF.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPF.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPF.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPF.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPF.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbPF.ForeColor3rd = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPF.Location = new System.Drawing.Point(596, 16);
            this.usbPF.Margin = new System.Windows.Forms.Padding(0);
            this.usbPF.Name = "usbPF";
            this.usbPF.Size = new System.Drawing.Size(80, 24);
            this.usbPF.TabIndex = 11;
            this.usbPF.TabStop = false;
            this.usbPF.Text = "-0.0000";
            this.usbPF.Text1st = null;
            this.usbPF.Text2nd = null;
            this.usbPF.Text3rd = "Lead";
            this.usbPF.UseGraphicPath = true;
            this.usbPF.UseGraphicPath1st = true;
            // 
            // usbPENet
            // 
            this.usbPENet.Alignment = System.Drawing.StringAlignment.Far;
            this.usbPENet.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbPENet.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbPENet.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbPENet.Area = new System.Drawing.Rectangle(2, 2, 104, 22);
            this.usbPENet.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbPENet.Area3rd = new System.Drawing.Rectangle(106, 2, 26, 24);
            this.usbPENet.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usbPENet.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.usbPENet.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPENet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPENet.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
            this.usbPENet.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbPENet.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usbPENet.Location = new System.Drawing.Point(686, 16);
            this.usbPENet.Margin = new System.Windows.Forms.Padding(0);
            this.usbPENet.Name = "usbPENet";
            this.usbPENet.Size = new System.Drawing.Size(130, 24);
            this.usbPENet.TabIndex = 13;
            this.usbPENet.TabStop = false;
            this.usbPENet.Text = "000,000,000";
            this.usbPENet.Text1st = null;
            this.usbPENet.Text2nd = "Net";
            this.usbPENet.Text3rd = "kWh";
            this.usbPENet.UseGraphicPath = true;
            this.usbPENet.UseGraphicPath1st = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbI.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbI.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbI.Area3rd = new System.Drawing.Rectangle(88, 2, 22, 24);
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
            this.usbI.Location = new System.Drawing.Point(286, 16);
            this.usbI.Margin = new System.Windows.Forms.Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new System.Drawing.Size(110, 24);
            this.usbI.TabIndex = 5;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = null;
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
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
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
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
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
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550CM-1P";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // MeasCm1PAcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1PAcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 465);
            this.pMain.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitleLeakage.ResumeLayout(false);
            this.usTitleDemand.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent;
        private LanvoNix.Presentation.UserLabelQuintuple ulI;
        private LanvoNix.Presentation.UserLabelQuintuple ulIAngle;
        private LanvoNix.Presentation.UserLabelQuintuple ulIFund;
        private LanvoNix.Presentation.UserLabelQuintuple ulP;
        private LanvoNix.Presentation.UserLabelQuintuple ulPf;
        private LanvoNix.Presentation.UserLabelQuintuple ulQ;
        private LanvoNix.Presentation.UserLabelQuintuple ulIThd;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower;
        private LanvoNix.Presentation.UserLabelQuintuple ulITdd;
        private LanvoNix.Presentation.UserLabelQuintuple ulS;
        private LanvoNix.Presentation.UserLabelQuintuple ulK;
        private LanvoNix.Presentation.UserLabelQuintuple ulCrest;
        private LanvoNix.Presentation.UserLabelQuintuple ulIDemand;
        private LanvoNix.Presentation.UserLabelQuintuple ulPDemand;
        private LanvoNix.Presentation.UserLabelQuintuple ulPfState;
        private LanvoNix.Presentation.UserGroupPanel usTitleDemand;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserLabelQuintuple ulDPf;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitleLeakage;
        private LanvoNix.Presentation.UserGroupPanel usTitleEnergy;
        private LanvoNix.Presentation.UserLabelQuintuple ulSE;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserLabelQuintuple ulQEQ4;
        private LanvoNix.Presentation.UserLabelQuintuple ulQEQ3;
        private LanvoNix.Presentation.UserLabelQuintuple ulQEQ2;
        private LanvoNix.Presentation.UserLabelQuintuple ulQEQ1;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape usSubSwell;
        private LanvoNix.Presentation.UserLabelQuintuple ulPESum;
        private LanvoNix.Presentation.UserLabelQuintuple ulPENet;
        private LanvoNix.Presentation.UserLabelQuintuple ulPEDel;
        private LanvoNix.Presentation.UserLabelQuintuple ulPERec;
        private LanvoNix.Presentation.UserLabelQuintuple ulIDemandPred;
        private LanvoNix.Presentation.UserLabelQuintuple ulPDemandPred;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader5;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader4;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple4;
        private LanvoNix.Presentation.UserLabelQuintuple ulZAngle;
        private LanvoNix.Presentation.UserLabelQuintuple ulZFund;
        private LanvoNix.Presentation.UserLabelQuintuple ulZ;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple1;
        private LanvoNix.Presentation.UserLabelQuintuple ulZPhasor;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple3;
        private LanvoNix.Presentation.UserLabelQuintuple ulIPhasorY;
        private LanvoNix.Presentation.UserLabelQuintuple ulIPhasorX;
        private LanvoNix.Presentation.UserShape usSummaryP;
        private LanvoNix.Presentation.UserBoardAlter usbP;
        private LanvoNix.Presentation.UserShape usSummaryZ;
        private LanvoNix.Presentation.UserBoardAlter usbZ;
        private LanvoNix.Presentation.UserShape usSummaryPE;
        private LanvoNix.Presentation.UserShape usSummaryPF;
        private LanvoNix.Presentation.UserShape usSummaryI;
        private LanvoNix.Presentation.UserBoardAlter usbPF;
        private LanvoNix.Presentation.UserBoardAlter usbPENet;
        private LanvoNix.Presentation.UserBoardAlter usbI;
        private LanvoNix.Presentation.UserMenuTitle usTopMaxParent;
        private LanvoNix.Presentation.UserMenuTitle usTopMinParent;
    }
}
