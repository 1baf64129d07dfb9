using System;

namespace LanvoNix.View.A3700N.Measure {
  
  public partial class MeasMainSubview {

    private void InitializeComponent() {
      pMain = new System.Windows.Forms.Panel();
      usTitleTemperature = new LanvoNix.Presentation.UserGroupPanel();
      ulTemp = new LanvoNix.Presentation.UserLabelQuintuple();
      usTitleFrequency = new LanvoNix.Presentation.UserGroupPanel();
      ulFreq = new LanvoNix.Presentation.UserLabelQuintuple();
      usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
      ulSE = new LanvoNix.Presentation.UserLabelQuintuple();
      ulHeaderSE = new LanvoNix.Presentation.UserShape();
      ulQEQ4 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulQEQ3 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulQEQ2 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulQEQ1 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulHeaderQE = new LanvoNix.Presentation.UserShape();
      ulHeaderPE = new LanvoNix.Presentation.UserShape();
      ulPESum = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPENet = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPEDel = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPERec = new LanvoNix.Presentation.UserLabelQuintuple();
      userGroupPanel1 = new LanvoNix.Presentation.UserGroupPanel();
      ulHeaderIDmd = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
      ulSDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIDemand = new LanvoNix.Presentation.UserLabelQuintuple();
      ulSDemand = new LanvoNix.Presentation.UserLabelQuintuple();
      ulQDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
      ulQDemand = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPDemandPred = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPDemand = new LanvoNix.Presentation.UserLabelQuintuple();
      ulHeaderPDmd = new LanvoNix.Presentation.UserLabelQuintuple();
      usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
      ulHeaderP = new LanvoNix.Presentation.UserLabelQuintuple();
      ulQ = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPf = new LanvoNix.Presentation.UserLabelQuintuple();
      ulPfState = new LanvoNix.Presentation.UserLabelQuintuple();
      ulS = new LanvoNix.Presentation.UserLabelQuintuple();
      ulP = new LanvoNix.Presentation.UserLabelQuintuple();
      usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
      ulHeaderIAngle = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
      userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIResidual = new LanvoNix.Presentation.UserLabelQuintuple();
      ulHeaderI = new LanvoNix.Presentation.UserLabelQuintuple();
      ulI = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIFund = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIFundAngle = new LanvoNix.Presentation.UserLabelQuintuple();
      ulISeqRms = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIThd = new LanvoNix.Presentation.UserLabelQuintuple();
      ulCrest = new LanvoNix.Presentation.UserLabelQuintuple();
      ulK = new LanvoNix.Presentation.UserLabelQuintuple();
      ulITdd = new LanvoNix.Presentation.UserLabelQuintuple();
      ulIUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLLHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
      userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
      ubClose = new LanvoNix.Presentation.UserButtonSide();
      ubMinimize = new LanvoNix.Presentation.UserButtonSide();
      usTopMax = new LanvoNix.Presentation.UserMenuTitle();
      usTitleVoltage = new LanvoNix.Presentation.UserGroupPanel();
      pVSlidingRef = new System.Windows.Forms.Panel();
      ulHeaderSlidingRefVoltage = new LanvoNix.Presentation.UserLabelQuintuple();
      ulSlidingRefVoltage = new LanvoNix.Presentation.UserLabelQuintuple();
      userShape3 = new LanvoNix.Presentation.UserShape();
      userShape2 = new LanvoNix.Presentation.UserShape();
      userShape1 = new LanvoNix.Presentation.UserShape();
      ulVLNPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLLPhasorY = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLNPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLLPhasorX = new LanvoNix.Presentation.UserLabelQuintuple();
      userLabelQuintuple7 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLLUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVResidual = new LanvoNix.Presentation.UserLabelQuintuple();
      userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulHeaderVLN = new LanvoNix.Presentation.UserLabelQuintuple();
      ulHeaderVLL = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLL = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVSeqRmsLN = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVFundLL = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVFundLN = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVFundLLAngle = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVFundLNAngle = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVSeqRmsLL = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVThdLN = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVThdLL = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLNUnbalance = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLLHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLN = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLNHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
      ulVLNHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
      pSummary = new System.Windows.Forms.Panel();
      usSummaryPE = new LanvoNix.Presentation.UserShape();
      usbPENet = new LanvoNix.Presentation.UserBoardAlter();
      usSummaryP = new LanvoNix.Presentation.UserShape();
      usbP = new LanvoNix.Presentation.UserBoardAlter();
      usSummaryPF = new LanvoNix.Presentation.UserShape();
      usSummaryI = new LanvoNix.Presentation.UserShape();
      usbPF = new LanvoNix.Presentation.UserBoardAlter();
      usbI = new LanvoNix.Presentation.UserBoardAlter();
      usSummaryFreq = new LanvoNix.Presentation.UserShape();
      usbFreq = new LanvoNix.Presentation.UserBoardAlter();
      usAlterV = new LanvoNix.Presentation.UserButtonSide();
      usbV = new LanvoNix.Presentation.UserBoardAlter();
      ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
      ubMaximize = new LanvoNix.Presentation.UserButtonSide();
      usTopMin = new LanvoNix.Presentation.UserMenuTitle();
      usSummaryV = new LanvoNix.Presentation.UserShape();
      pMain.SuspendLayout();
      usTitleTemperature.SuspendLayout();
      usTitleFrequency.SuspendLayout();
      usTitleEnergy.SuspendLayout();
      userGroupPanel1.SuspendLayout();
      usTitlePower.SuspendLayout();
      usTitleCurrent.SuspendLayout();
      usTitleVoltage.SuspendLayout();
      pVSlidingRef.SuspendLayout();
      pSummary.SuspendLayout();
      SuspendLayout();
      // 
      // pMain
      // 
      pMain.BackColor = System.Drawing.Color.White;
      pMain.Controls.Add(usTitleTemperature);
      pMain.Controls.Add(usTitleFrequency);
      pMain.Controls.Add(usTitleEnergy);
      pMain.Controls.Add(userGroupPanel1);
      pMain.Controls.Add(usTitlePower);
      pMain.Controls.Add(usTitleCurrent);
      pMain.Controls.Add(ubClose);
      pMain.Controls.Add(ubMinimize);
      pMain.Controls.Add(usTopMax);
      pMain.Controls.Add(usTitleVoltage);
      pMain.Dock = System.Windows.Forms.DockStyle.Fill;
      pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      pMain.Location = new System.Drawing.Point(1, 41);
      pMain.Name = "pMain";
      pMain.Padding = new System.Windows.Forms.Padding(5);
      pMain.Size = new System.Drawing.Size(1108, 695);
      pMain.TabIndex = 1;
      // 
      // usTitleTemperature
      // 
      usTitleTemperature.Alignment = System.Drawing.StringAlignment.Near;
      usTitleTemperature.Controls.Add(ulTemp);
      usTitleTemperature.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usTitleTemperature.LineAlignment = System.Drawing.StringAlignment.Near;
      usTitleTemperature.Location = new System.Drawing.Point(376, 623);
      usTitleTemperature.Margin = new System.Windows.Forms.Padding(5);
      usTitleTemperature.Name = "usTitleTemperature";
      usTitleTemperature.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      usTitleTemperature.Size = new System.Drawing.Size(356, 62);
      usTitleTemperature.TabIndex = 6;
      usTitleTemperature.Title = "Temperature";
      // 
      // ulTemp
      // 
      ulTemp.Alignment = System.Drawing.StringAlignment.Far;
      ulTemp.AllowNarrowSetWidth = true;
      ulTemp.BackColor = System.Drawing.Color.White;
      ulTemp.BackColor1 = System.Drawing.Color.Empty;
      ulTemp.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulTemp.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulTemp.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulTemp.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulTemp.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulTemp.ColCount = 4;
      ulTemp.ColHeaderWidth = 112;
      ulTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulTemp.ForeColor1 = System.Drawing.Color.Empty;
      ulTemp.ForeColor2 = System.Drawing.Color.Empty;
      ulTemp.ForeColor3 = System.Drawing.Color.Empty;
      ulTemp.ForeColor4 = System.Drawing.Color.Empty;
      ulTemp.ForeColor5 = System.Drawing.Color.Empty;
      ulTemp.Location = new System.Drawing.Point(9, 33);
      ulTemp.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
      ulTemp.MaxRatio = 0.9F;
      ulTemp.Name = "ulTemp";
      ulTemp.Size = new System.Drawing.Size(338, 20);
      ulTemp.TabIndex = 0;
      ulTemp.Text = "Temperature [ ?? ]";
      ulTemp.Text1 = "";
      ulTemp.Text2 = "";
      ulTemp.Text3 = "";
      ulTemp.Text4 = "";
      ulTemp.Text5 = null;
      // 
      // usTitleFrequency
      // 
      usTitleFrequency.Alignment = System.Drawing.StringAlignment.Near;
      usTitleFrequency.Controls.Add(ulFreq);
      usTitleFrequency.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usTitleFrequency.LineAlignment = System.Drawing.StringAlignment.Near;
      usTitleFrequency.Location = new System.Drawing.Point(10, 623);
      usTitleFrequency.Margin = new System.Windows.Forms.Padding(5);
      usTitleFrequency.Name = "usTitleFrequency";
      usTitleFrequency.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      usTitleFrequency.Size = new System.Drawing.Size(356, 62);
      usTitleFrequency.TabIndex = 5;
      usTitleFrequency.Title = "Frequency";
      // 
      // ulFreq
      // 
      ulFreq.Alignment = System.Drawing.StringAlignment.Far;
      ulFreq.AllowNarrowSetWidth = true;
      ulFreq.BackColor = System.Drawing.Color.White;
      ulFreq.BackColor1 = System.Drawing.Color.Empty;
      ulFreq.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulFreq.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulFreq.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulFreq.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulFreq.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulFreq.ColCount = 4;
      ulFreq.ColHeaderWidth = 112;
      ulFreq.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulFreq.ForeColor1 = System.Drawing.Color.Empty;
      ulFreq.ForeColor2 = System.Drawing.Color.Empty;
      ulFreq.ForeColor3 = System.Drawing.Color.Empty;
      ulFreq.ForeColor4 = System.Drawing.Color.Empty;
      ulFreq.ForeColor5 = System.Drawing.Color.Empty;
      ulFreq.Location = new System.Drawing.Point(9, 33);
      ulFreq.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
      ulFreq.MaxRatio = 0.9F;
      ulFreq.Name = "ulFreq";
      ulFreq.Size = new System.Drawing.Size(338, 20);
      ulFreq.TabIndex = 0;
      ulFreq.Text = "Frequency [Hz]";
      ulFreq.Text1 = "";
      ulFreq.Text2 = "";
      ulFreq.Text3 = "";
      ulFreq.Text4 = "";
      ulFreq.Text5 = null;
      // 
      // usTitleEnergy
      // 
      usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
      usTitleEnergy.Controls.Add(ulSE);
      usTitleEnergy.Controls.Add(ulHeaderSE);
      usTitleEnergy.Controls.Add(ulQEQ4);
      usTitleEnergy.Controls.Add(ulQEQ3);
      usTitleEnergy.Controls.Add(ulQEQ2);
      usTitleEnergy.Controls.Add(ulQEQ1);
      usTitleEnergy.Controls.Add(ulHeaderQE);
      usTitleEnergy.Controls.Add(ulHeaderPE);
      usTitleEnergy.Controls.Add(ulPESum);
      usTitleEnergy.Controls.Add(ulPENet);
      usTitleEnergy.Controls.Add(ulPEDel);
      usTitleEnergy.Controls.Add(ulPERec);
      usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
      usTitleEnergy.Location = new System.Drawing.Point(742, 467);
      usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
      usTitleEnergy.Name = "usTitleEnergy";
      usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      usTitleEnergy.Size = new System.Drawing.Size(356, 201);
      usTitleEnergy.TabIndex = 9;
      usTitleEnergy.Title = "Energy";
      // 
      // ulSE
      // 
      ulSE.Alignment = System.Drawing.StringAlignment.Far;
      ulSE.AllowNarrowSetWidth = true;
      ulSE.BackColor = System.Drawing.Color.White;
      ulSE.BackColor1 = System.Drawing.Color.Empty;
      ulSE.BackColor2 = System.Drawing.Color.Empty;
      ulSE.BackColor3 = System.Drawing.Color.Empty;
      ulSE.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulSE.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulSE.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulSE.ColCount = 1;
      ulSE.ColHeaderWidth = 60;
      ulSE.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulSE.ForeColor1 = System.Drawing.Color.Empty;
      ulSE.ForeColor2 = System.Drawing.Color.Empty;
      ulSE.ForeColor3 = System.Drawing.Color.Empty;
      ulSE.ForeColor4 = System.Drawing.Color.Empty;
      ulSE.ForeColor5 = System.Drawing.Color.Empty;
      ulSE.Location = new System.Drawing.Point(9, 172);
      ulSE.Margin = new System.Windows.Forms.Padding(0);
      ulSE.MaxRatio = 0.9F;
      ulSE.Name = "ulSE";
      ulSE.Size = new System.Drawing.Size(160, 20);
      ulSE.TabIndex = 6;
      ulSE.Text = "Energy";
      ulSE.Text1 = "";
      ulSE.Text2 = "";
      ulSE.Text3 = "";
      ulSE.Text4 = "";
      ulSE.Text5 = null;
      // 
      // ulHeaderSE
      // 
      ulHeaderSE.Alignment = System.Drawing.StringAlignment.Near;
      ulHeaderSE.AllowNarrowSetWidth = true;
      ulHeaderSE.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderSE.BorderCorner = 0;
      ulHeaderSE.CustomObject = null;
      ulHeaderSE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      ulHeaderSE.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
      ulHeaderSE.Location = new System.Drawing.Point(9, 152);
      ulHeaderSE.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
      ulHeaderSE.MaximumRatio = 0.95F;
      ulHeaderSE.Name = "ulHeaderSE";
      ulHeaderSE.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      ulHeaderSE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      ulHeaderSE.Size = new System.Drawing.Size(160, 15);
      ulHeaderSE.TabIndex = 5;
      ulHeaderSE.Text = "Apparent Energy [ ?? ]";
      ulHeaderSE.UseGraphicPath = true;
      // 
      // ulQEQ4
      // 
      ulQEQ4.Alignment = System.Drawing.StringAlignment.Far;
      ulQEQ4.AllowNarrowSetWidth = true;
      ulQEQ4.BackColor = System.Drawing.Color.White;
      ulQEQ4.BackColor1 = System.Drawing.Color.Empty;
      ulQEQ4.BackColor2 = System.Drawing.Color.Empty;
      ulQEQ4.BackColor3 = System.Drawing.Color.Empty;
      ulQEQ4.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ4.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQEQ4.ColCount = 1;
      ulQEQ4.ColHeaderWidth = 60;
      ulQEQ4.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQEQ4.ForeColor1 = System.Drawing.Color.Empty;
      ulQEQ4.ForeColor2 = System.Drawing.Color.Empty;
      ulQEQ4.ForeColor3 = System.Drawing.Color.Empty;
      ulQEQ4.ForeColor4 = System.Drawing.Color.Empty;
      ulQEQ4.ForeColor5 = System.Drawing.Color.Empty;
      ulQEQ4.Location = new System.Drawing.Point(187, 122);
      ulQEQ4.Margin = new System.Windows.Forms.Padding(0);
      ulQEQ4.MaxRatio = 0.9F;
      ulQEQ4.Name = "ulQEQ4";
      ulQEQ4.Size = new System.Drawing.Size(160, 20);
      ulQEQ4.TabIndex = 11;
      ulQEQ4.Text = "Quad4";
      ulQEQ4.Text1 = "";
      ulQEQ4.Text2 = "";
      ulQEQ4.Text3 = "";
      ulQEQ4.Text4 = "";
      ulQEQ4.Text5 = null;
      // 
      // ulQEQ3
      // 
      ulQEQ3.Alignment = System.Drawing.StringAlignment.Far;
      ulQEQ3.AllowNarrowSetWidth = true;
      ulQEQ3.BackColor = System.Drawing.Color.White;
      ulQEQ3.BackColor1 = System.Drawing.Color.Empty;
      ulQEQ3.BackColor2 = System.Drawing.Color.Empty;
      ulQEQ3.BackColor3 = System.Drawing.Color.Empty;
      ulQEQ3.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ3.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQEQ3.ColCount = 1;
      ulQEQ3.ColHeaderWidth = 60;
      ulQEQ3.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQEQ3.ForeColor1 = System.Drawing.Color.Empty;
      ulQEQ3.ForeColor2 = System.Drawing.Color.Empty;
      ulQEQ3.ForeColor3 = System.Drawing.Color.Empty;
      ulQEQ3.ForeColor4 = System.Drawing.Color.Empty;
      ulQEQ3.ForeColor5 = System.Drawing.Color.Empty;
      ulQEQ3.Location = new System.Drawing.Point(187, 99);
      ulQEQ3.Margin = new System.Windows.Forms.Padding(0);
      ulQEQ3.MaxRatio = 0.9F;
      ulQEQ3.Name = "ulQEQ3";
      ulQEQ3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulQEQ3.Size = new System.Drawing.Size(160, 23);
      ulQEQ3.TabIndex = 10;
      ulQEQ3.Text = "Quad3";
      ulQEQ3.Text1 = "";
      ulQEQ3.Text2 = "";
      ulQEQ3.Text3 = "";
      ulQEQ3.Text4 = "";
      ulQEQ3.Text5 = null;
      // 
      // ulQEQ2
      // 
      ulQEQ2.Alignment = System.Drawing.StringAlignment.Far;
      ulQEQ2.AllowNarrowSetWidth = true;
      ulQEQ2.BackColor = System.Drawing.Color.White;
      ulQEQ2.BackColor1 = System.Drawing.Color.Empty;
      ulQEQ2.BackColor2 = System.Drawing.Color.Empty;
      ulQEQ2.BackColor3 = System.Drawing.Color.Empty;
      ulQEQ2.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ2.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQEQ2.ColCount = 1;
      ulQEQ2.ColHeaderWidth = 60;
      ulQEQ2.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQEQ2.ForeColor1 = System.Drawing.Color.Empty;
      ulQEQ2.ForeColor2 = System.Drawing.Color.Empty;
      ulQEQ2.ForeColor3 = System.Drawing.Color.Empty;
      ulQEQ2.ForeColor4 = System.Drawing.Color.Empty;
      ulQEQ2.ForeColor5 = System.Drawing.Color.Empty;
      ulQEQ2.Location = new System.Drawing.Point(187, 76);
      ulQEQ2.Margin = new System.Windows.Forms.Padding(0);
      ulQEQ2.MaxRatio = 0.9F;
      ulQEQ2.Name = "ulQEQ2";
      ulQEQ2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulQEQ2.Size = new System.Drawing.Size(160, 23);
      ulQEQ2.TabIndex = 9;
      ulQEQ2.Text = "Quad2";
      ulQEQ2.Text1 = "";
      ulQEQ2.Text2 = "";
      ulQEQ2.Text3 = "";
      ulQEQ2.Text4 = "";
      ulQEQ2.Text5 = null;
      // 
      // ulQEQ1
      // 
      ulQEQ1.Alignment = System.Drawing.StringAlignment.Far;
      ulQEQ1.AllowNarrowSetWidth = true;
      ulQEQ1.BackColor = System.Drawing.Color.White;
      ulQEQ1.BackColor1 = System.Drawing.Color.Empty;
      ulQEQ1.BackColor2 = System.Drawing.Color.Empty;
      ulQEQ1.BackColor3 = System.Drawing.Color.Empty;
      ulQEQ1.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ1.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQEQ1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQEQ1.ColCount = 1;
      ulQEQ1.ColHeaderWidth = 60;
      ulQEQ1.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQEQ1.ForeColor1 = System.Drawing.Color.Empty;
      ulQEQ1.ForeColor2 = System.Drawing.Color.Empty;
      ulQEQ1.ForeColor3 = System.Drawing.Color.Empty;
      ulQEQ1.ForeColor4 = System.Drawing.Color.Empty;
      ulQEQ1.ForeColor5 = System.Drawing.Color.Empty;
      ulQEQ1.Location = new System.Drawing.Point(187, 53);
      ulQEQ1.Margin = new System.Windows.Forms.Padding(0);
      ulQEQ1.MaxRatio = 0.9F;
      ulQEQ1.Name = "ulQEQ1";
      ulQEQ1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulQEQ1.Size = new System.Drawing.Size(160, 23);
      ulQEQ1.TabIndex = 8;
      ulQEQ1.Text = "Quad1";
      ulQEQ1.Text1 = "";
      ulQEQ1.Text2 = "";
      ulQEQ1.Text3 = "";
      ulQEQ1.Text4 = "";
      ulQEQ1.Text5 = null;
      // 
      // ulHeaderQE
      // 
      ulHeaderQE.Alignment = System.Drawing.StringAlignment.Near;
      ulHeaderQE.AllowNarrowSetWidth = true;
      ulHeaderQE.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderQE.BorderCorner = 0;
      ulHeaderQE.CustomObject = null;
      ulHeaderQE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      ulHeaderQE.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
      ulHeaderQE.Location = new System.Drawing.Point(187, 33);
      ulHeaderQE.Margin = new System.Windows.Forms.Padding(5);
      ulHeaderQE.MaximumRatio = 0.95F;
      ulHeaderQE.Name = "ulHeaderQE";
      ulHeaderQE.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      ulHeaderQE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      ulHeaderQE.Size = new System.Drawing.Size(160, 15);
      ulHeaderQE.TabIndex = 7;
      ulHeaderQE.Text = "Reactive Energy [ ?? ]";
      ulHeaderQE.UseGraphicPath = true;
      // 
      // ulHeaderPE
      // 
      ulHeaderPE.Alignment = System.Drawing.StringAlignment.Near;
      ulHeaderPE.AllowNarrowSetWidth = true;
      ulHeaderPE.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderPE.BorderCorner = 0;
      ulHeaderPE.CustomObject = null;
      ulHeaderPE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      ulHeaderPE.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
      ulHeaderPE.Location = new System.Drawing.Point(9, 33);
      ulHeaderPE.Margin = new System.Windows.Forms.Padding(5);
      ulHeaderPE.MaximumRatio = 0.95F;
      ulHeaderPE.Name = "ulHeaderPE";
      ulHeaderPE.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      ulHeaderPE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      ulHeaderPE.Size = new System.Drawing.Size(160, 15);
      ulHeaderPE.TabIndex = 0;
      ulHeaderPE.Text = "Active Energy [ ?? ]";
      ulHeaderPE.UseGraphicPath = true;
      // 
      // ulPESum
      // 
      ulPESum.Alignment = System.Drawing.StringAlignment.Far;
      ulPESum.AllowNarrowSetWidth = true;
      ulPESum.BackColor = System.Drawing.Color.White;
      ulPESum.BackColor1 = System.Drawing.Color.Empty;
      ulPESum.BackColor2 = System.Drawing.Color.Empty;
      ulPESum.BackColor3 = System.Drawing.Color.Empty;
      ulPESum.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPESum.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPESum.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPESum.ColCount = 1;
      ulPESum.ColHeaderWidth = 60;
      ulPESum.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPESum.ForeColor1 = System.Drawing.Color.Empty;
      ulPESum.ForeColor2 = System.Drawing.Color.Empty;
      ulPESum.ForeColor3 = System.Drawing.Color.Empty;
      ulPESum.ForeColor4 = System.Drawing.Color.Empty;
      ulPESum.ForeColor5 = System.Drawing.Color.Empty;
      ulPESum.Location = new System.Drawing.Point(9, 99);
      ulPESum.Margin = new System.Windows.Forms.Padding(0);
      ulPESum.MaxRatio = 0.9F;
      ulPESum.Name = "ulPESum";
      ulPESum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPESum.Size = new System.Drawing.Size(160, 23);
      ulPESum.TabIndex = 3;
      ulPESum.Text = "Sum";
      ulPESum.Text1 = "";
      ulPESum.Text2 = "";
      ulPESum.Text3 = "";
      ulPESum.Text4 = "";
      ulPESum.Text5 = null;
      // 
      // ulPENet
      // 
      ulPENet.Alignment = System.Drawing.StringAlignment.Far;
      ulPENet.AllowNarrowSetWidth = true;
      ulPENet.BackColor = System.Drawing.Color.White;
      ulPENet.BackColor1 = System.Drawing.Color.Empty;
      ulPENet.BackColor2 = System.Drawing.Color.Empty;
      ulPENet.BackColor3 = System.Drawing.Color.Empty;
      ulPENet.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPENet.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPENet.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPENet.ColCount = 1;
      ulPENet.ColHeaderWidth = 60;
      ulPENet.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPENet.ForeColor1 = System.Drawing.Color.Empty;
      ulPENet.ForeColor2 = System.Drawing.Color.Empty;
      ulPENet.ForeColor3 = System.Drawing.Color.Empty;
      ulPENet.ForeColor4 = System.Drawing.Color.Empty;
      ulPENet.ForeColor5 = System.Drawing.Color.Empty;
      ulPENet.Location = new System.Drawing.Point(9, 122);
      ulPENet.Margin = new System.Windows.Forms.Padding(0);
      ulPENet.MaxRatio = 0.9F;
      ulPENet.Name = "ulPENet";
      ulPENet.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPENet.Size = new System.Drawing.Size(160, 23);
      ulPENet.TabIndex = 4;
      ulPENet.Text = "Net";
      ulPENet.Text1 = "";
      ulPENet.Text2 = "";
      ulPENet.Text3 = "";
      ulPENet.Text4 = "";
      ulPENet.Text5 = null;
      // 
      // ulPEDel
      // 
      ulPEDel.Alignment = System.Drawing.StringAlignment.Far;
      ulPEDel.AllowNarrowSetWidth = true;
      ulPEDel.BackColor = System.Drawing.Color.White;
      ulPEDel.BackColor1 = System.Drawing.Color.Empty;
      ulPEDel.BackColor2 = System.Drawing.Color.Empty;
      ulPEDel.BackColor3 = System.Drawing.Color.Empty;
      ulPEDel.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPEDel.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPEDel.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPEDel.ColCount = 1;
      ulPEDel.ColHeaderWidth = 60;
      ulPEDel.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPEDel.ForeColor1 = System.Drawing.Color.Empty;
      ulPEDel.ForeColor2 = System.Drawing.Color.Empty;
      ulPEDel.ForeColor3 = System.Drawing.Color.Empty;
      ulPEDel.ForeColor4 = System.Drawing.Color.Empty;
      ulPEDel.ForeColor5 = System.Drawing.Color.Empty;
      ulPEDel.Location = new System.Drawing.Point(9, 76);
      ulPEDel.Margin = new System.Windows.Forms.Padding(0);
      ulPEDel.MaxRatio = 0.9F;
      ulPEDel.Name = "ulPEDel";
      ulPEDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPEDel.Size = new System.Drawing.Size(160, 23);
      ulPEDel.TabIndex = 2;
      ulPEDel.Text = "Delivered";
      ulPEDel.Text1 = "";
      ulPEDel.Text2 = "";
      ulPEDel.Text3 = "";
      ulPEDel.Text4 = "";
      ulPEDel.Text5 = null;
      // 
      // ulPERec
      // 
      ulPERec.Alignment = System.Drawing.StringAlignment.Far;
      ulPERec.AllowNarrowSetWidth = true;
      ulPERec.BackColor = System.Drawing.Color.White;
      ulPERec.BackColor1 = System.Drawing.Color.Empty;
      ulPERec.BackColor2 = System.Drawing.Color.Empty;
      ulPERec.BackColor3 = System.Drawing.Color.Empty;
      ulPERec.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPERec.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPERec.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPERec.ColCount = 1;
      ulPERec.ColHeaderWidth = 60;
      ulPERec.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPERec.ForeColor1 = System.Drawing.Color.Empty;
      ulPERec.ForeColor2 = System.Drawing.Color.Empty;
      ulPERec.ForeColor3 = System.Drawing.Color.Empty;
      ulPERec.ForeColor4 = System.Drawing.Color.Empty;
      ulPERec.ForeColor5 = System.Drawing.Color.Empty;
      ulPERec.Location = new System.Drawing.Point(9, 53);
      ulPERec.Margin = new System.Windows.Forms.Padding(0);
      ulPERec.MaxRatio = 0.9F;
      ulPERec.Name = "ulPERec";
      ulPERec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPERec.Size = new System.Drawing.Size(160, 23);
      ulPERec.TabIndex = 1;
      ulPERec.Text = "Received";
      ulPERec.Text1 = "";
      ulPERec.Text2 = "";
      ulPERec.Text3 = "";
      ulPERec.Text4 = "";
      ulPERec.Text5 = null;
      // 
      // userGroupPanel1
      // 
      userGroupPanel1.Alignment = System.Drawing.StringAlignment.Near;
      userGroupPanel1.Controls.Add(ulHeaderIDmd);
      userGroupPanel1.Controls.Add(ulIDemandPred);
      userGroupPanel1.Controls.Add(ulSDemandPred);
      userGroupPanel1.Controls.Add(ulIDemand);
      userGroupPanel1.Controls.Add(ulSDemand);
      userGroupPanel1.Controls.Add(ulQDemandPred);
      userGroupPanel1.Controls.Add(ulQDemand);
      userGroupPanel1.Controls.Add(ulPDemandPred);
      userGroupPanel1.Controls.Add(ulPDemand);
      userGroupPanel1.Controls.Add(ulHeaderPDmd);
      userGroupPanel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      userGroupPanel1.LineAlignment = System.Drawing.StringAlignment.Near;
      userGroupPanel1.Location = new System.Drawing.Point(742, 205);
      userGroupPanel1.Margin = new System.Windows.Forms.Padding(5);
      userGroupPanel1.Name = "userGroupPanel1";
      userGroupPanel1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      userGroupPanel1.Size = new System.Drawing.Size(356, 252);
      userGroupPanel1.TabIndex = 8;
      userGroupPanel1.Title = "Demand";
      // 
      // ulHeaderIDmd
      // 
      ulHeaderIDmd.AllowNarrowSetWidth = true;
      ulHeaderIDmd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderIDmd.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderIDmd.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderIDmd.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderIDmd.BackColor4 = System.Drawing.Color.Empty;
      ulHeaderIDmd.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderIDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderIDmd.ColCount = 4;
      ulHeaderIDmd.ColHeaderWidth = 112;
      ulHeaderIDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderIDmd.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderIDmd.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderIDmd.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderIDmd.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderIDmd.ForeColor5 = System.Drawing.Color.Empty;
      ulHeaderIDmd.Location = new System.Drawing.Point(9, 33);
      ulHeaderIDmd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
      ulHeaderIDmd.Name = "ulHeaderIDmd";
      ulHeaderIDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderIDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderIDmd.Size = new System.Drawing.Size(338, 11);
      ulHeaderIDmd.TabIndex = 0;
      ulHeaderIDmd.Text1 = "A";
      ulHeaderIDmd.Text2 = "B";
      ulHeaderIDmd.Text3 = "C";
      ulHeaderIDmd.Text4 = "Average";
      ulHeaderIDmd.Text5 = "Avg Pred.";
      // 
      // ulIDemandPred
      // 
      ulIDemandPred.Alignment = System.Drawing.StringAlignment.Far;
      ulIDemandPred.AllowNarrowSetWidth = true;
      ulIDemandPred.BackColor = System.Drawing.Color.White;
      ulIDemandPred.BackColor1 = System.Drawing.Color.Empty;
      ulIDemandPred.BackColor2 = System.Drawing.Color.Empty;
      ulIDemandPred.BackColor3 = System.Drawing.Color.Empty;
      ulIDemandPred.BackColor4 = System.Drawing.Color.Empty;
      ulIDemandPred.BackColor5 = System.Drawing.Color.Empty;
      ulIDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIDemandPred.ColCount = 4;
      ulIDemandPred.ColHeaderWidth = 112;
      ulIDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIDemandPred.ForeColor1 = System.Drawing.Color.Empty;
      ulIDemandPred.ForeColor2 = System.Drawing.Color.Empty;
      ulIDemandPred.ForeColor3 = System.Drawing.Color.Empty;
      ulIDemandPred.ForeColor4 = System.Drawing.Color.Empty;
      ulIDemandPred.ForeColor5 = System.Drawing.Color.Empty;
      ulIDemandPred.IsSplit = true;
      ulIDemandPred.Location = new System.Drawing.Point(9, 67);
      ulIDemandPred.Margin = new System.Windows.Forms.Padding(0);
      ulIDemandPred.MaxRatio = 0.9F;
      ulIDemandPred.Name = "ulIDemandPred";
      ulIDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIDemandPred.Size = new System.Drawing.Size(338, 23);
      ulIDemandPred.TabIndex = 2;
      ulIDemandPred.Text = "Prediction Current [A]";
      ulIDemandPred.Text1 = "";
      ulIDemandPred.Text2 = "";
      ulIDemandPred.Text3 = "";
      ulIDemandPred.Text4 = "";
      ulIDemandPred.Text5 = null;
      // 
      // ulSDemandPred
      // 
      ulSDemandPred.Alignment = System.Drawing.StringAlignment.Far;
      ulSDemandPred.AllowNarrowSetWidth = true;
      ulSDemandPred.BackColor = System.Drawing.Color.White;
      ulSDemandPred.BackColor1 = System.Drawing.Color.Empty;
      ulSDemandPred.BackColor2 = System.Drawing.Color.Empty;
      ulSDemandPred.BackColor3 = System.Drawing.Color.Empty;
      ulSDemandPred.BackColor4 = System.Drawing.Color.Empty;
      ulSDemandPred.BackColor5 = System.Drawing.Color.Empty;
      ulSDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulSDemandPred.ColCount = 4;
      ulSDemandPred.ColHeaderWidth = 112;
      ulSDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulSDemandPred.ForeColor1 = System.Drawing.Color.Empty;
      ulSDemandPred.ForeColor2 = System.Drawing.Color.Empty;
      ulSDemandPred.ForeColor3 = System.Drawing.Color.Empty;
      ulSDemandPred.ForeColor4 = System.Drawing.Color.Empty;
      ulSDemandPred.ForeColor5 = System.Drawing.Color.Empty;
      ulSDemandPred.IsSplit = true;
      ulSDemandPred.Location = new System.Drawing.Point(9, 223);
      ulSDemandPred.Margin = new System.Windows.Forms.Padding(0);
      ulSDemandPred.MaxRatio = 0.9F;
      ulSDemandPred.Name = "ulSDemandPred";
      ulSDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulSDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulSDemandPred.Size = new System.Drawing.Size(338, 23);
      ulSDemandPred.TabIndex = 9;
      ulSDemandPred.Text = "Prediction Apparent_Power_[VA]";
      ulSDemandPred.Text1 = "";
      ulSDemandPred.Text2 = "";
      ulSDemandPred.Text3 = "";
      ulSDemandPred.Text4 = "";
      ulSDemandPred.Text5 = null;
      // 
      // ulIDemand
      // 
      ulIDemand.Alignment = System.Drawing.StringAlignment.Far;
      ulIDemand.AllowNarrowSetWidth = true;
      ulIDemand.BackColor = System.Drawing.Color.White;
      ulIDemand.BackColor1 = System.Drawing.Color.Empty;
      ulIDemand.BackColor2 = System.Drawing.Color.Empty;
      ulIDemand.BackColor3 = System.Drawing.Color.Empty;
      ulIDemand.BackColor4 = System.Drawing.Color.Empty;
      ulIDemand.BackColor5 = System.Drawing.Color.Empty;
      ulIDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIDemand.ColCount = 4;
      ulIDemand.ColHeaderWidth = 112;
      ulIDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIDemand.ForeColor1 = System.Drawing.Color.Empty;
      ulIDemand.ForeColor2 = System.Drawing.Color.Empty;
      ulIDemand.ForeColor3 = System.Drawing.Color.Empty;
      ulIDemand.ForeColor4 = System.Drawing.Color.Empty;
      ulIDemand.ForeColor5 = System.Drawing.Color.Empty;
      ulIDemand.Location = new System.Drawing.Point(9, 44);
      ulIDemand.Margin = new System.Windows.Forms.Padding(0);
      ulIDemand.MaxRatio = 0.9F;
      ulIDemand.Name = "ulIDemand";
      ulIDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIDemand.Size = new System.Drawing.Size(338, 23);
      ulIDemand.TabIndex = 1;
      ulIDemand.Text = "Current [A]";
      ulIDemand.Text1 = "";
      ulIDemand.Text2 = "";
      ulIDemand.Text3 = "";
      ulIDemand.Text4 = "";
      ulIDemand.Text5 = null;
      // 
      // ulSDemand
      // 
      ulSDemand.Alignment = System.Drawing.StringAlignment.Far;
      ulSDemand.AllowNarrowSetWidth = true;
      ulSDemand.BackColor = System.Drawing.Color.White;
      ulSDemand.BackColor1 = System.Drawing.Color.Empty;
      ulSDemand.BackColor2 = System.Drawing.Color.Empty;
      ulSDemand.BackColor3 = System.Drawing.Color.Empty;
      ulSDemand.BackColor4 = System.Drawing.Color.Empty;
      ulSDemand.BackColor5 = System.Drawing.Color.Empty;
      ulSDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulSDemand.ColCount = 4;
      ulSDemand.ColHeaderWidth = 112;
      ulSDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulSDemand.ForeColor1 = System.Drawing.Color.Empty;
      ulSDemand.ForeColor2 = System.Drawing.Color.Empty;
      ulSDemand.ForeColor3 = System.Drawing.Color.Empty;
      ulSDemand.ForeColor4 = System.Drawing.Color.Empty;
      ulSDemand.ForeColor5 = System.Drawing.Color.Empty;
      ulSDemand.Location = new System.Drawing.Point(9, 154);
      ulSDemand.Margin = new System.Windows.Forms.Padding(0);
      ulSDemand.MaxRatio = 0.9F;
      ulSDemand.Name = "ulSDemand";
      ulSDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulSDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulSDemand.Size = new System.Drawing.Size(338, 23);
      ulSDemand.TabIndex = 6;
      ulSDemand.Text = "Apparent Power [VA]";
      ulSDemand.Text1 = "";
      ulSDemand.Text2 = "";
      ulSDemand.Text3 = "";
      ulSDemand.Text4 = "";
      ulSDemand.Text5 = null;
      // 
      // ulQDemandPred
      // 
      ulQDemandPred.Alignment = System.Drawing.StringAlignment.Far;
      ulQDemandPred.AllowNarrowSetWidth = true;
      ulQDemandPred.BackColor = System.Drawing.Color.White;
      ulQDemandPred.BackColor1 = System.Drawing.Color.Empty;
      ulQDemandPred.BackColor2 = System.Drawing.Color.Empty;
      ulQDemandPred.BackColor3 = System.Drawing.Color.Empty;
      ulQDemandPred.BackColor4 = System.Drawing.Color.Empty;
      ulQDemandPred.BackColor5 = System.Drawing.Color.Empty;
      ulQDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQDemandPred.ColCount = 4;
      ulQDemandPred.ColHeaderWidth = 112;
      ulQDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQDemandPred.ForeColor1 = System.Drawing.Color.Empty;
      ulQDemandPred.ForeColor2 = System.Drawing.Color.Empty;
      ulQDemandPred.ForeColor3 = System.Drawing.Color.Empty;
      ulQDemandPred.ForeColor4 = System.Drawing.Color.Empty;
      ulQDemandPred.ForeColor5 = System.Drawing.Color.Empty;
      ulQDemandPred.IsSplit = true;
      ulQDemandPred.Location = new System.Drawing.Point(9, 200);
      ulQDemandPred.Margin = new System.Windows.Forms.Padding(0);
      ulQDemandPred.MaxRatio = 0.9F;
      ulQDemandPred.Name = "ulQDemandPred";
      ulQDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulQDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulQDemandPred.Size = new System.Drawing.Size(338, 23);
      ulQDemandPred.TabIndex = 8;
      ulQDemandPred.Text = "Prediction Reactive_Power_[VAR]";
      ulQDemandPred.Text1 = "";
      ulQDemandPred.Text2 = "";
      ulQDemandPred.Text3 = "";
      ulQDemandPred.Text4 = "";
      ulQDemandPred.Text5 = null;
      // 
      // ulQDemand
      // 
      ulQDemand.Alignment = System.Drawing.StringAlignment.Far;
      ulQDemand.AllowNarrowSetWidth = true;
      ulQDemand.BackColor = System.Drawing.Color.White;
      ulQDemand.BackColor1 = System.Drawing.Color.Empty;
      ulQDemand.BackColor2 = System.Drawing.Color.Empty;
      ulQDemand.BackColor3 = System.Drawing.Color.Empty;
      ulQDemand.BackColor4 = System.Drawing.Color.Empty;
      ulQDemand.BackColor5 = System.Drawing.Color.Empty;
      ulQDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQDemand.ColCount = 4;
      ulQDemand.ColHeaderWidth = 112;
      ulQDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQDemand.ForeColor1 = System.Drawing.Color.Empty;
      ulQDemand.ForeColor2 = System.Drawing.Color.Empty;
      ulQDemand.ForeColor3 = System.Drawing.Color.Empty;
      ulQDemand.ForeColor4 = System.Drawing.Color.Empty;
      ulQDemand.ForeColor5 = System.Drawing.Color.Empty;
      ulQDemand.Location = new System.Drawing.Point(9, 131);
      ulQDemand.Margin = new System.Windows.Forms.Padding(0);
      ulQDemand.MaxRatio = 0.9F;
      ulQDemand.Name = "ulQDemand";
      ulQDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulQDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulQDemand.Size = new System.Drawing.Size(338, 23);
      ulQDemand.TabIndex = 5;
      ulQDemand.Text = "Reactive Power [VAR]";
      ulQDemand.Text1 = "";
      ulQDemand.Text2 = "";
      ulQDemand.Text3 = "";
      ulQDemand.Text4 = "";
      ulQDemand.Text5 = null;
      // 
      // ulPDemandPred
      // 
      ulPDemandPred.Alignment = System.Drawing.StringAlignment.Far;
      ulPDemandPred.AllowNarrowSetWidth = true;
      ulPDemandPred.BackColor = System.Drawing.Color.White;
      ulPDemandPred.BackColor1 = System.Drawing.Color.Empty;
      ulPDemandPred.BackColor2 = System.Drawing.Color.Empty;
      ulPDemandPred.BackColor3 = System.Drawing.Color.Empty;
      ulPDemandPred.BackColor4 = System.Drawing.Color.Empty;
      ulPDemandPred.BackColor5 = System.Drawing.Color.Empty;
      ulPDemandPred.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPDemandPred.ColCount = 4;
      ulPDemandPred.ColHeaderWidth = 112;
      ulPDemandPred.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPDemandPred.ForeColor1 = System.Drawing.Color.Empty;
      ulPDemandPred.ForeColor2 = System.Drawing.Color.Empty;
      ulPDemandPred.ForeColor3 = System.Drawing.Color.Empty;
      ulPDemandPred.ForeColor4 = System.Drawing.Color.Empty;
      ulPDemandPred.ForeColor5 = System.Drawing.Color.Empty;
      ulPDemandPred.IsSplit = true;
      ulPDemandPred.Location = new System.Drawing.Point(9, 177);
      ulPDemandPred.Margin = new System.Windows.Forms.Padding(0);
      ulPDemandPred.MaxRatio = 0.9F;
      ulPDemandPred.Name = "ulPDemandPred";
      ulPDemandPred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPDemandPred.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulPDemandPred.Size = new System.Drawing.Size(338, 23);
      ulPDemandPred.TabIndex = 7;
      ulPDemandPred.Text = "Prediction Active_Power_[W]";
      ulPDemandPred.Text1 = "";
      ulPDemandPred.Text2 = "";
      ulPDemandPred.Text3 = "";
      ulPDemandPred.Text4 = "";
      ulPDemandPred.Text5 = null;
      // 
      // ulPDemand
      // 
      ulPDemand.Alignment = System.Drawing.StringAlignment.Far;
      ulPDemand.AllowNarrowSetWidth = true;
      ulPDemand.BackColor = System.Drawing.Color.White;
      ulPDemand.BackColor1 = System.Drawing.Color.Empty;
      ulPDemand.BackColor2 = System.Drawing.Color.Empty;
      ulPDemand.BackColor3 = System.Drawing.Color.Empty;
      ulPDemand.BackColor4 = System.Drawing.Color.Empty;
      ulPDemand.BackColor5 = System.Drawing.Color.Empty;
      ulPDemand.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPDemand.ColCount = 4;
      ulPDemand.ColHeaderWidth = 112;
      ulPDemand.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPDemand.ForeColor1 = System.Drawing.Color.Empty;
      ulPDemand.ForeColor2 = System.Drawing.Color.Empty;
      ulPDemand.ForeColor3 = System.Drawing.Color.Empty;
      ulPDemand.ForeColor4 = System.Drawing.Color.Empty;
      ulPDemand.ForeColor5 = System.Drawing.Color.Empty;
      ulPDemand.Location = new System.Drawing.Point(9, 108);
      ulPDemand.Margin = new System.Windows.Forms.Padding(0);
      ulPDemand.MaxRatio = 0.9F;
      ulPDemand.Name = "ulPDemand";
      ulPDemand.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPDemand.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulPDemand.Size = new System.Drawing.Size(338, 23);
      ulPDemand.TabIndex = 4;
      ulPDemand.Text = "Active Power [W]";
      ulPDemand.Text1 = "";
      ulPDemand.Text2 = "";
      ulPDemand.Text3 = "";
      ulPDemand.Text4 = "";
      ulPDemand.Text5 = null;
      // 
      // ulHeaderPDmd
      // 
      ulHeaderPDmd.AllowNarrowSetWidth = true;
      ulHeaderPDmd.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderPDmd.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderPDmd.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderPDmd.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderPDmd.BackColor4 = System.Drawing.Color.Empty;
      ulHeaderPDmd.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderPDmd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderPDmd.ColCount = 4;
      ulHeaderPDmd.ColHeaderWidth = 112;
      ulHeaderPDmd.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderPDmd.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderPDmd.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderPDmd.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderPDmd.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderPDmd.ForeColor5 = System.Drawing.Color.Empty;
      ulHeaderPDmd.Location = new System.Drawing.Point(9, 97);
      ulHeaderPDmd.Margin = new System.Windows.Forms.Padding(10, 7, 0, 1);
      ulHeaderPDmd.Name = "ulHeaderPDmd";
      ulHeaderPDmd.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderPDmd.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderPDmd.Size = new System.Drawing.Size(338, 11);
      ulHeaderPDmd.TabIndex = 3;
      ulHeaderPDmd.Text1 = "A";
      ulHeaderPDmd.Text2 = "B";
      ulHeaderPDmd.Text3 = "C";
      ulHeaderPDmd.Text4 = "Total";
      ulHeaderPDmd.Text5 = "Tot Pred.";
      // 
      // usTitlePower
      // 
      usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
      usTitlePower.Controls.Add(ulHeaderP);
      usTitlePower.Controls.Add(ulQ);
      usTitlePower.Controls.Add(ulPf);
      usTitlePower.Controls.Add(ulPfState);
      usTitlePower.Controls.Add(ulS);
      usTitlePower.Controls.Add(ulP);
      usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
      usTitlePower.Location = new System.Drawing.Point(742, 30);
      usTitlePower.Margin = new System.Windows.Forms.Padding(5);
      usTitlePower.Name = "usTitlePower";
      usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      usTitlePower.Size = new System.Drawing.Size(356, 165);
      usTitlePower.TabIndex = 7;
      usTitlePower.Title = "Power";
      // 
      // ulHeaderP
      // 
      ulHeaderP.AllowNarrowSetWidth = true;
      ulHeaderP.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderP.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderP.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderP.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderP.BackColor4 = System.Drawing.Color.Empty;
      ulHeaderP.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderP.ColCount = 4;
      ulHeaderP.ColHeaderWidth = 112;
      ulHeaderP.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderP.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderP.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderP.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderP.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderP.ForeColor5 = System.Drawing.Color.White;
      ulHeaderP.Location = new System.Drawing.Point(9, 33);
      ulHeaderP.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
      ulHeaderP.Name = "ulHeaderP";
      ulHeaderP.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderP.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderP.Size = new System.Drawing.Size(338, 11);
      ulHeaderP.TabIndex = 0;
      ulHeaderP.Text1 = "A";
      ulHeaderP.Text2 = "B";
      ulHeaderP.Text3 = "C";
      ulHeaderP.Text4 = "Total";
      ulHeaderP.Text5 = "";
      // 
      // ulQ
      // 
      ulQ.Alignment = System.Drawing.StringAlignment.Far;
      ulQ.AllowNarrowSetWidth = true;
      ulQ.BackColor = System.Drawing.Color.White;
      ulQ.BackColor1 = System.Drawing.Color.Empty;
      ulQ.BackColor2 = System.Drawing.Color.Empty;
      ulQ.BackColor3 = System.Drawing.Color.Empty;
      ulQ.BackColor4 = System.Drawing.Color.Empty;
      ulQ.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulQ.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulQ.ColCount = 4;
      ulQ.ColHeaderWidth = 112;
      ulQ.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulQ.ForeColor1 = System.Drawing.Color.Empty;
      ulQ.ForeColor2 = System.Drawing.Color.Empty;
      ulQ.ForeColor3 = System.Drawing.Color.Empty;
      ulQ.ForeColor4 = System.Drawing.Color.Empty;
      ulQ.ForeColor5 = System.Drawing.Color.Empty;
      ulQ.Location = new System.Drawing.Point(9, 67);
      ulQ.Margin = new System.Windows.Forms.Padding(0);
      ulQ.MaxRatio = 0.9F;
      ulQ.Name = "ulQ";
      ulQ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulQ.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulQ.Size = new System.Drawing.Size(338, 23);
      ulQ.TabIndex = 2;
      ulQ.Text = "Reactive Power [VAR]";
      ulQ.Text1 = "";
      ulQ.Text2 = "";
      ulQ.Text3 = "";
      ulQ.Text4 = "";
      ulQ.Text5 = null;
      // 
      // ulPf
      // 
      ulPf.Alignment = System.Drawing.StringAlignment.Far;
      ulPf.AllowNarrowSetWidth = true;
      ulPf.BackColor = System.Drawing.Color.White;
      ulPf.BackColor1 = System.Drawing.Color.Empty;
      ulPf.BackColor2 = System.Drawing.Color.Empty;
      ulPf.BackColor3 = System.Drawing.Color.Empty;
      ulPf.BackColor4 = System.Drawing.Color.Empty;
      ulPf.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPf.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPf.ColCount = 4;
      ulPf.ColHeaderWidth = 112;
      ulPf.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPf.ForeColor1 = System.Drawing.Color.Empty;
      ulPf.ForeColor2 = System.Drawing.Color.Empty;
      ulPf.ForeColor3 = System.Drawing.Color.Empty;
      ulPf.ForeColor4 = System.Drawing.Color.Empty;
      ulPf.ForeColor5 = System.Drawing.Color.Empty;
      ulPf.Location = new System.Drawing.Point(9, 136);
      ulPf.Margin = new System.Windows.Forms.Padding(0);
      ulPf.MaxRatio = 0.9F;
      ulPf.Name = "ulPf";
      ulPf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPf.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulPf.Size = new System.Drawing.Size(338, 23);
      ulPf.TabIndex = 5;
      ulPf.Text = "Power Factor";
      ulPf.Text1 = "";
      ulPf.Text2 = "";
      ulPf.Text3 = "";
      ulPf.Text4 = "";
      ulPf.Text5 = null;
      // 
      // ulPfState
      // 
      ulPfState.Alignment = System.Drawing.StringAlignment.Far;
      ulPfState.AllowNarrowSetWidth = true;
      ulPfState.BackColor = System.Drawing.Color.White;
      ulPfState.BackColor1 = System.Drawing.Color.Empty;
      ulPfState.BackColor2 = System.Drawing.Color.Empty;
      ulPfState.BackColor3 = System.Drawing.Color.Empty;
      ulPfState.BackColor4 = System.Drawing.Color.Empty;
      ulPfState.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulPfState.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulPfState.ColCount = 4;
      ulPfState.ColHeaderWidth = 112;
      ulPfState.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulPfState.ForeColor1 = System.Drawing.Color.Empty;
      ulPfState.ForeColor2 = System.Drawing.Color.Empty;
      ulPfState.ForeColor3 = System.Drawing.Color.Empty;
      ulPfState.ForeColor4 = System.Drawing.Color.Empty;
      ulPfState.ForeColor5 = System.Drawing.Color.Empty;
      ulPfState.Location = new System.Drawing.Point(9, 113);
      ulPfState.Margin = new System.Windows.Forms.Padding(0);
      ulPfState.MaxRatio = 0.9F;
      ulPfState.Name = "ulPfState";
      ulPfState.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulPfState.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulPfState.Size = new System.Drawing.Size(338, 23);
      ulPfState.TabIndex = 4;
      ulPfState.Text = "Phase Angle Status";
      ulPfState.Text1 = "";
      ulPfState.Text2 = "";
      ulPfState.Text3 = "";
      ulPfState.Text4 = "";
      ulPfState.Text5 = null;
      // 
      // ulS
      // 
      ulS.Alignment = System.Drawing.StringAlignment.Far;
      ulS.AllowNarrowSetWidth = true;
      ulS.BackColor = System.Drawing.Color.White;
      ulS.BackColor1 = System.Drawing.Color.Empty;
      ulS.BackColor2 = System.Drawing.Color.Empty;
      ulS.BackColor3 = System.Drawing.Color.Empty;
      ulS.BackColor4 = System.Drawing.Color.Empty;
      ulS.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulS.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulS.ColCount = 4;
      ulS.ColHeaderWidth = 112;
      ulS.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulS.ForeColor1 = System.Drawing.Color.Empty;
      ulS.ForeColor2 = System.Drawing.Color.Empty;
      ulS.ForeColor3 = System.Drawing.Color.Empty;
      ulS.ForeColor4 = System.Drawing.Color.Empty;
      ulS.ForeColor5 = System.Drawing.Color.Empty;
      ulS.Location = new System.Drawing.Point(9, 90);
      ulS.Margin = new System.Windows.Forms.Padding(0);
      ulS.MaxRatio = 0.9F;
      ulS.Name = "ulS";
      ulS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulS.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulS.Size = new System.Drawing.Size(338, 23);
      ulS.TabIndex = 3;
      ulS.Text = "Apparent Power [VA]";
      ulS.Text1 = "";
      ulS.Text2 = "";
      ulS.Text3 = "";
      ulS.Text4 = "";
      ulS.Text5 = null;
      // 
      // ulP
      // 
      ulP.Alignment = System.Drawing.StringAlignment.Far;
      ulP.AllowNarrowSetWidth = true;
      ulP.BackColor = System.Drawing.Color.White;
      ulP.BackColor1 = System.Drawing.Color.Empty;
      ulP.BackColor2 = System.Drawing.Color.Empty;
      ulP.BackColor3 = System.Drawing.Color.Empty;
      ulP.BackColor4 = System.Drawing.Color.Empty;
      ulP.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulP.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulP.ColCount = 4;
      ulP.ColHeaderWidth = 112;
      ulP.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulP.ForeColor1 = System.Drawing.Color.Empty;
      ulP.ForeColor2 = System.Drawing.Color.Empty;
      ulP.ForeColor3 = System.Drawing.Color.Empty;
      ulP.ForeColor4 = System.Drawing.Color.Empty;
      ulP.ForeColor5 = System.Drawing.Color.Empty;
      ulP.Location = new System.Drawing.Point(9, 44);
      ulP.Margin = new System.Windows.Forms.Padding(0);
      ulP.MaxRatio = 0.9F;
      ulP.Name = "ulP";
      ulP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulP.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulP.Size = new System.Drawing.Size(338, 23);
      ulP.TabIndex = 1;
      ulP.Text = "Active Power [W]";
      ulP.Text1 = "";
      ulP.Text2 = "";
      ulP.Text3 = "";
      ulP.Text4 = "";
      ulP.Text5 = null;
      // 
      // usTitleCurrent
      // 
      usTitleCurrent.Alignment = System.Drawing.StringAlignment.Near;
      usTitleCurrent.Controls.Add(ulHeaderIAngle);
      usTitleCurrent.Controls.Add(ulIPhasorY);
      usTitleCurrent.Controls.Add(ulIPhasorX);
      usTitleCurrent.Controls.Add(userLabelQuintuple6);
      usTitleCurrent.Controls.Add(ulIResidual);
      usTitleCurrent.Controls.Add(ulHeaderI);
      usTitleCurrent.Controls.Add(ulI);
      usTitleCurrent.Controls.Add(ulIFund);
      usTitleCurrent.Controls.Add(ulIFundAngle);
      usTitleCurrent.Controls.Add(ulISeqRms);
      usTitleCurrent.Controls.Add(ulIThd);
      usTitleCurrent.Controls.Add(ulCrest);
      usTitleCurrent.Controls.Add(ulK);
      usTitleCurrent.Controls.Add(ulITdd);
      usTitleCurrent.Controls.Add(ulIUnbalance);
      usTitleCurrent.Controls.Add(ulVLLHeader3);
      usTitleCurrent.Controls.Add(userLabelQuintuple2);
      usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
      usTitleCurrent.Location = new System.Drawing.Point(10, 394);
      usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
      usTitleCurrent.Name = "usTitleCurrent";
      usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
      usTitleCurrent.Size = new System.Drawing.Size(722, 219);
      usTitleCurrent.TabIndex = 4;
      usTitleCurrent.Title = "Current";
      // 
      // ulHeaderIAngle
      // 
      ulHeaderIAngle.AllowNarrowSetWidth = true;
      ulHeaderIAngle.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderIAngle.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderIAngle.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderIAngle.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderIAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderIAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderIAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderIAngle.ColCount = 4;
      ulHeaderIAngle.ColHeaderWidth = 112;
      ulHeaderIAngle.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderIAngle.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderIAngle.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderIAngle.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderIAngle.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderIAngle.ForeColor5 = System.Drawing.Color.White;
      ulHeaderIAngle.Location = new System.Drawing.Point(375, 33);
      ulHeaderIAngle.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
      ulHeaderIAngle.Name = "ulHeaderIAngle";
      ulHeaderIAngle.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderIAngle.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderIAngle.Size = new System.Drawing.Size(338, 11);
      ulHeaderIAngle.TabIndex = 8;
      ulHeaderIAngle.Text1 = "A";
      ulHeaderIAngle.Text2 = "B";
      ulHeaderIAngle.Text3 = "C";
      ulHeaderIAngle.Text4 = "";
      ulHeaderIAngle.Text5 = "";
      // 
      // ulIPhasorY
      // 
      ulIPhasorY.Alignment = System.Drawing.StringAlignment.Far;
      ulIPhasorY.AllowNarrowSetWidth = true;
      ulIPhasorY.BackColor = System.Drawing.Color.White;
      ulIPhasorY.BackColor1 = System.Drawing.Color.Empty;
      ulIPhasorY.BackColor2 = System.Drawing.Color.Empty;
      ulIPhasorY.BackColor3 = System.Drawing.Color.Empty;
      ulIPhasorY.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIPhasorY.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIPhasorY.ColCount = 4;
      ulIPhasorY.ColHeaderWidth = 112;
      ulIPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIPhasorY.ForeColor1 = System.Drawing.Color.Empty;
      ulIPhasorY.ForeColor2 = System.Drawing.Color.Empty;
      ulIPhasorY.ForeColor3 = System.Drawing.Color.Empty;
      ulIPhasorY.ForeColor4 = System.Drawing.Color.Empty;
      ulIPhasorY.ForeColor5 = System.Drawing.Color.Empty;
      ulIPhasorY.IsSplit = true;
      ulIPhasorY.Location = new System.Drawing.Point(9, 182);
      ulIPhasorY.Margin = new System.Windows.Forms.Padding(0);
      ulIPhasorY.MaxRatio = 0.9F;
      ulIPhasorY.Name = "ulIPhasorY";
      ulIPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIPhasorY.Size = new System.Drawing.Size(338, 23);
      ulIPhasorY.TabIndex = 7;
      ulIPhasorY.Text = "Current Phasor_Imag._[A]";
      ulIPhasorY.Text1 = "";
      ulIPhasorY.Text2 = "";
      ulIPhasorY.Text3 = "";
      ulIPhasorY.Text4 = "";
      ulIPhasorY.Text5 = null;
      // 
      // ulIPhasorX
      // 
      ulIPhasorX.Alignment = System.Drawing.StringAlignment.Far;
      ulIPhasorX.AllowNarrowSetWidth = true;
      ulIPhasorX.BackColor = System.Drawing.Color.White;
      ulIPhasorX.BackColor1 = System.Drawing.Color.Empty;
      ulIPhasorX.BackColor2 = System.Drawing.Color.Empty;
      ulIPhasorX.BackColor3 = System.Drawing.Color.Empty;
      ulIPhasorX.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIPhasorX.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIPhasorX.ColCount = 4;
      ulIPhasorX.ColHeaderWidth = 112;
      ulIPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIPhasorX.ForeColor1 = System.Drawing.Color.Empty;
      ulIPhasorX.ForeColor2 = System.Drawing.Color.Empty;
      ulIPhasorX.ForeColor3 = System.Drawing.Color.Empty;
      ulIPhasorX.ForeColor4 = System.Drawing.Color.Empty;
      ulIPhasorX.ForeColor5 = System.Drawing.Color.Empty;
      ulIPhasorX.IsSplit = true;
      ulIPhasorX.Location = new System.Drawing.Point(9, 159);
      ulIPhasorX.Margin = new System.Windows.Forms.Padding(0);
      ulIPhasorX.MaxRatio = 0.9F;
      ulIPhasorX.Name = "ulIPhasorX";
      ulIPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIPhasorX.Size = new System.Drawing.Size(338, 23);
      ulIPhasorX.TabIndex = 6;
      ulIPhasorX.Text = "Current Phasor_Real_[A]";
      ulIPhasorX.Text1 = "";
      ulIPhasorX.Text2 = "";
      ulIPhasorX.Text3 = "";
      ulIPhasorX.Text4 = "";
      ulIPhasorX.Text5 = null;
      // 
      // userLabelQuintuple6
      // 
      userLabelQuintuple6.AllowNarrowSetWidth = true;
      userLabelQuintuple6.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple6.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
      userLabelQuintuple6.BackColor4 = System.Drawing.Color.Empty;
      userLabelQuintuple6.BackColor5 = System.Drawing.Color.Empty;
      userLabelQuintuple6.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple6.ColCount = 4;
      userLabelQuintuple6.ColHeaderWidth = 112;
      userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
      userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
      userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
      userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
      userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
      userLabelQuintuple6.ForeColor5 = System.Drawing.Color.Empty;
      userLabelQuintuple6.Location = new System.Drawing.Point(375, 179);
      userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      userLabelQuintuple6.Name = "userLabelQuintuple6";
      userLabelQuintuple6.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple6.Size = new System.Drawing.Size(338, 11);
      userLabelQuintuple6.TabIndex = 15;
      userLabelQuintuple6.Text1 = "RMS";
      userLabelQuintuple6.Text2 = "Fund.";
      userLabelQuintuple6.Text3 = "";
      userLabelQuintuple6.Text4 = "";
      userLabelQuintuple6.Text5 = null;
      // 
      // ulIResidual
      // 
      ulIResidual.Alignment = System.Drawing.StringAlignment.Far;
      ulIResidual.AllowNarrowSetWidth = true;
      ulIResidual.BackColor = System.Drawing.Color.White;
      ulIResidual.BackColor1 = System.Drawing.Color.Empty;
      ulIResidual.BackColor2 = System.Drawing.Color.Empty;
      ulIResidual.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIResidual.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIResidual.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIResidual.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIResidual.ColCount = 4;
      ulIResidual.ColHeaderWidth = 112;
      ulIResidual.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIResidual.ForeColor1 = System.Drawing.Color.Empty;
      ulIResidual.ForeColor2 = System.Drawing.Color.Empty;
      ulIResidual.ForeColor3 = System.Drawing.Color.Empty;
      ulIResidual.ForeColor4 = System.Drawing.Color.Empty;
      ulIResidual.ForeColor5 = System.Drawing.Color.Empty;
      ulIResidual.Location = new System.Drawing.Point(375, 190);
      ulIResidual.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
      ulIResidual.MaxRatio = 0.9F;
      ulIResidual.Name = "ulIResidual";
      ulIResidual.Size = new System.Drawing.Size(338, 20);
      ulIResidual.TabIndex = 16;
      ulIResidual.Text = "Residual Current [A]";
      ulIResidual.Text1 = "";
      ulIResidual.Text2 = "";
      ulIResidual.Text3 = "";
      ulIResidual.Text4 = "";
      ulIResidual.Text5 = null;
      // 
      // ulHeaderI
      // 
      ulHeaderI.AllowNarrowSetWidth = true;
      ulHeaderI.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderI.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderI.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderI.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderI.BackColor4 = System.Drawing.Color.Empty;
      ulHeaderI.BackColor5 = System.Drawing.Color.Gray;
      ulHeaderI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderI.ColCount = 4;
      ulHeaderI.ColHeaderWidth = 112;
      ulHeaderI.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderI.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderI.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderI.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderI.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderI.ForeColor5 = System.Drawing.Color.White;
      ulHeaderI.Location = new System.Drawing.Point(9, 33);
      ulHeaderI.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
      ulHeaderI.Name = "ulHeaderI";
      ulHeaderI.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderI.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderI.Size = new System.Drawing.Size(338, 11);
      ulHeaderI.TabIndex = 0;
      ulHeaderI.Text1 = "A";
      ulHeaderI.Text2 = "B";
      ulHeaderI.Text3 = "C";
      ulHeaderI.Text4 = "Average";
      ulHeaderI.Text5 = "Residual";
      // 
      // ulI
      // 
      ulI.Alignment = System.Drawing.StringAlignment.Far;
      ulI.AllowNarrowSetWidth = true;
      ulI.BackColor = System.Drawing.Color.White;
      ulI.BackColor1 = System.Drawing.Color.Empty;
      ulI.BackColor2 = System.Drawing.Color.Empty;
      ulI.BackColor3 = System.Drawing.Color.Empty;
      ulI.BackColor4 = System.Drawing.Color.Empty;
      ulI.BackColor5 = System.Drawing.Color.Empty;
      ulI.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulI.ColCount = 4;
      ulI.ColHeaderWidth = 112;
      ulI.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulI.ForeColor1 = System.Drawing.Color.Empty;
      ulI.ForeColor2 = System.Drawing.Color.Empty;
      ulI.ForeColor3 = System.Drawing.Color.Empty;
      ulI.ForeColor4 = System.Drawing.Color.Empty;
      ulI.ForeColor5 = System.Drawing.Color.Empty;
      ulI.Location = new System.Drawing.Point(9, 44);
      ulI.Margin = new System.Windows.Forms.Padding(0);
      ulI.MaxRatio = 0.9F;
      ulI.Name = "ulI";
      ulI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulI.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulI.Size = new System.Drawing.Size(338, 23);
      ulI.TabIndex = 1;
      ulI.Text = "Current [A]";
      ulI.Text1 = "";
      ulI.Text2 = "";
      ulI.Text3 = "";
      ulI.Text4 = "";
      ulI.Text5 = null;
      // 
      // ulIFund
      // 
      ulIFund.Alignment = System.Drawing.StringAlignment.Far;
      ulIFund.AllowNarrowSetWidth = true;
      ulIFund.BackColor = System.Drawing.Color.White;
      ulIFund.BackColor1 = System.Drawing.Color.Empty;
      ulIFund.BackColor2 = System.Drawing.Color.Empty;
      ulIFund.BackColor3 = System.Drawing.Color.Empty;
      ulIFund.BackColor4 = System.Drawing.Color.Empty;
      ulIFund.BackColor5 = System.Drawing.Color.Empty;
      ulIFund.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIFund.ColCount = 4;
      ulIFund.ColHeaderWidth = 112;
      ulIFund.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIFund.ForeColor1 = System.Drawing.Color.Empty;
      ulIFund.ForeColor2 = System.Drawing.Color.Empty;
      ulIFund.ForeColor3 = System.Drawing.Color.Empty;
      ulIFund.ForeColor4 = System.Drawing.Color.Empty;
      ulIFund.ForeColor5 = System.Drawing.Color.Empty;
      ulIFund.Location = new System.Drawing.Point(9, 67);
      ulIFund.Margin = new System.Windows.Forms.Padding(0);
      ulIFund.MaxRatio = 0.9F;
      ulIFund.Name = "ulIFund";
      ulIFund.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIFund.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIFund.Size = new System.Drawing.Size(338, 23);
      ulIFund.TabIndex = 2;
      ulIFund.Text = "Fund. Current [A]";
      ulIFund.Text1 = "";
      ulIFund.Text2 = "";
      ulIFund.Text3 = "";
      ulIFund.Text4 = "";
      ulIFund.Text5 = null;
      // 
      // ulIFundAngle
      // 
      ulIFundAngle.Alignment = System.Drawing.StringAlignment.Far;
      ulIFundAngle.AllowNarrowSetWidth = true;
      ulIFundAngle.BackColor = System.Drawing.Color.White;
      ulIFundAngle.BackColor1 = System.Drawing.Color.Empty;
      ulIFundAngle.BackColor2 = System.Drawing.Color.Empty;
      ulIFundAngle.BackColor3 = System.Drawing.Color.Empty;
      ulIFundAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIFundAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIFundAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIFundAngle.ColCount = 4;
      ulIFundAngle.ColHeaderWidth = 112;
      ulIFundAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIFundAngle.ForeColor1 = System.Drawing.Color.Empty;
      ulIFundAngle.ForeColor2 = System.Drawing.Color.Empty;
      ulIFundAngle.ForeColor3 = System.Drawing.Color.Empty;
      ulIFundAngle.ForeColor4 = System.Drawing.Color.Empty;
      ulIFundAngle.ForeColor5 = System.Drawing.Color.Empty;
      ulIFundAngle.Location = new System.Drawing.Point(9, 136);
      ulIFundAngle.Margin = new System.Windows.Forms.Padding(0);
      ulIFundAngle.MaxRatio = 0.9F;
      ulIFundAngle.Name = "ulIFundAngle";
      ulIFundAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIFundAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIFundAngle.Size = new System.Drawing.Size(338, 23);
      ulIFundAngle.TabIndex = 5;
      ulIFundAngle.Text = "Current Angle [deg]";
      ulIFundAngle.Text1 = "";
      ulIFundAngle.Text2 = "";
      ulIFundAngle.Text3 = "";
      ulIFundAngle.Text4 = "";
      ulIFundAngle.Text5 = null;
      // 
      // ulISeqRms
      // 
      ulISeqRms.Alignment = System.Drawing.StringAlignment.Far;
      ulISeqRms.AllowNarrowSetWidth = true;
      ulISeqRms.BackColor = System.Drawing.Color.White;
      ulISeqRms.BackColor1 = System.Drawing.Color.Empty;
      ulISeqRms.BackColor2 = System.Drawing.Color.Empty;
      ulISeqRms.BackColor3 = System.Drawing.Color.Empty;
      ulISeqRms.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulISeqRms.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulISeqRms.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulISeqRms.ColCount = 4;
      ulISeqRms.ColHeaderWidth = 112;
      ulISeqRms.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulISeqRms.ForeColor1 = System.Drawing.Color.Empty;
      ulISeqRms.ForeColor2 = System.Drawing.Color.Empty;
      ulISeqRms.ForeColor3 = System.Drawing.Color.Empty;
      ulISeqRms.ForeColor4 = System.Drawing.Color.Empty;
      ulISeqRms.ForeColor5 = System.Drawing.Color.Empty;
      ulISeqRms.IsSplit = true;
      ulISeqRms.Location = new System.Drawing.Point(375, 108);
      ulISeqRms.Margin = new System.Windows.Forms.Padding(0);
      ulISeqRms.MaxRatio = 0.9F;
      ulISeqRms.Name = "ulISeqRms";
      ulISeqRms.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulISeqRms.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulISeqRms.Size = new System.Drawing.Size(338, 23);
      ulISeqRms.TabIndex = 12;
      ulISeqRms.Text = "Curr._Symmetrical Components_[A]";
      ulISeqRms.Text1 = "";
      ulISeqRms.Text2 = "";
      ulISeqRms.Text3 = "";
      ulISeqRms.Text4 = "";
      ulISeqRms.Text5 = null;
      // 
      // ulIThd
      // 
      ulIThd.Alignment = System.Drawing.StringAlignment.Far;
      ulIThd.AllowNarrowSetWidth = true;
      ulIThd.BackColor = System.Drawing.Color.White;
      ulIThd.BackColor1 = System.Drawing.Color.Empty;
      ulIThd.BackColor2 = System.Drawing.Color.Empty;
      ulIThd.BackColor3 = System.Drawing.Color.Empty;
      ulIThd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIThd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIThd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIThd.ColCount = 4;
      ulIThd.ColHeaderWidth = 112;
      ulIThd.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIThd.ForeColor1 = System.Drawing.Color.Empty;
      ulIThd.ForeColor2 = System.Drawing.Color.Empty;
      ulIThd.ForeColor3 = System.Drawing.Color.Empty;
      ulIThd.ForeColor4 = System.Drawing.Color.Empty;
      ulIThd.ForeColor5 = System.Drawing.Color.Empty;
      ulIThd.Location = new System.Drawing.Point(9, 90);
      ulIThd.Margin = new System.Windows.Forms.Padding(0);
      ulIThd.MaxRatio = 0.9F;
      ulIThd.Name = "ulIThd";
      ulIThd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIThd.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIThd.Size = new System.Drawing.Size(338, 23);
      ulIThd.TabIndex = 3;
      ulIThd.Text = "Current THD [%]";
      ulIThd.Text1 = "";
      ulIThd.Text2 = "";
      ulIThd.Text3 = "";
      ulIThd.Text4 = "";
      ulIThd.Text5 = null;
      // 
      // ulCrest
      // 
      ulCrest.Alignment = System.Drawing.StringAlignment.Far;
      ulCrest.AllowNarrowSetWidth = true;
      ulCrest.BackColor = System.Drawing.Color.White;
      ulCrest.BackColor1 = System.Drawing.Color.Empty;
      ulCrest.BackColor2 = System.Drawing.Color.Empty;
      ulCrest.BackColor3 = System.Drawing.Color.Empty;
      ulCrest.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulCrest.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulCrest.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulCrest.ColCount = 4;
      ulCrest.ColHeaderWidth = 112;
      ulCrest.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulCrest.ForeColor1 = System.Drawing.Color.Empty;
      ulCrest.ForeColor2 = System.Drawing.Color.Empty;
      ulCrest.ForeColor3 = System.Drawing.Color.Empty;
      ulCrest.ForeColor4 = System.Drawing.Color.Empty;
      ulCrest.ForeColor5 = System.Drawing.Color.Empty;
      ulCrest.Location = new System.Drawing.Point(375, 44);
      ulCrest.Margin = new System.Windows.Forms.Padding(0);
      ulCrest.MaxRatio = 0.9F;
      ulCrest.Name = "ulCrest";
      ulCrest.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulCrest.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulCrest.Size = new System.Drawing.Size(338, 23);
      ulCrest.TabIndex = 9;
      ulCrest.Text = "Crest Factor";
      ulCrest.Text1 = "";
      ulCrest.Text2 = "";
      ulCrest.Text3 = "";
      ulCrest.Text4 = "";
      ulCrest.Text5 = null;
      // 
      // ulK
      // 
      ulK.Alignment = System.Drawing.StringAlignment.Far;
      ulK.AllowNarrowSetWidth = true;
      ulK.BackColor = System.Drawing.Color.White;
      ulK.BackColor1 = System.Drawing.Color.Empty;
      ulK.BackColor2 = System.Drawing.Color.Empty;
      ulK.BackColor3 = System.Drawing.Color.Empty;
      ulK.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulK.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulK.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulK.ColCount = 4;
      ulK.ColHeaderWidth = 112;
      ulK.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulK.ForeColor1 = System.Drawing.Color.Empty;
      ulK.ForeColor2 = System.Drawing.Color.Empty;
      ulK.ForeColor3 = System.Drawing.Color.Empty;
      ulK.ForeColor4 = System.Drawing.Color.Empty;
      ulK.ForeColor5 = System.Drawing.Color.Empty;
      ulK.Location = new System.Drawing.Point(375, 67);
      ulK.Margin = new System.Windows.Forms.Padding(0);
      ulK.MaxRatio = 0.9F;
      ulK.Name = "ulK";
      ulK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulK.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulK.Size = new System.Drawing.Size(338, 23);
      ulK.TabIndex = 10;
      ulK.Text = "K-Factor";
      ulK.Text1 = "";
      ulK.Text2 = "";
      ulK.Text3 = "";
      ulK.Text4 = "";
      ulK.Text5 = null;
      // 
      // ulITdd
      // 
      ulITdd.Alignment = System.Drawing.StringAlignment.Far;
      ulITdd.AllowNarrowSetWidth = true;
      ulITdd.BackColor = System.Drawing.Color.White;
      ulITdd.BackColor1 = System.Drawing.Color.Empty;
      ulITdd.BackColor2 = System.Drawing.Color.Empty;
      ulITdd.BackColor3 = System.Drawing.Color.Empty;
      ulITdd.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulITdd.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulITdd.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulITdd.ColCount = 4;
      ulITdd.ColHeaderWidth = 112;
      ulITdd.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulITdd.ForeColor1 = System.Drawing.Color.Empty;
      ulITdd.ForeColor2 = System.Drawing.Color.Empty;
      ulITdd.ForeColor3 = System.Drawing.Color.Empty;
      ulITdd.ForeColor4 = System.Drawing.Color.Empty;
      ulITdd.ForeColor5 = System.Drawing.Color.Empty;
      ulITdd.Location = new System.Drawing.Point(9, 113);
      ulITdd.Margin = new System.Windows.Forms.Padding(0);
      ulITdd.MaxRatio = 0.9F;
      ulITdd.Name = "ulITdd";
      ulITdd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulITdd.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulITdd.Size = new System.Drawing.Size(338, 23);
      ulITdd.TabIndex = 4;
      ulITdd.Text = "Current TDD [%]";
      ulITdd.Text1 = "";
      ulITdd.Text2 = "";
      ulITdd.Text3 = "";
      ulITdd.Text4 = "";
      ulITdd.Text5 = null;
      // 
      // ulIUnbalance
      // 
      ulIUnbalance.Alignment = System.Drawing.StringAlignment.Far;
      ulIUnbalance.AllowNarrowSetWidth = true;
      ulIUnbalance.BackColor = System.Drawing.Color.White;
      ulIUnbalance.BackColor1 = System.Drawing.Color.Empty;
      ulIUnbalance.BackColor2 = System.Drawing.Color.Empty;
      ulIUnbalance.BackColor3 = System.Drawing.Color.Empty;
      ulIUnbalance.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIUnbalance.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulIUnbalance.ColCount = 4;
      ulIUnbalance.ColHeaderWidth = 112;
      ulIUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulIUnbalance.ForeColor1 = System.Drawing.Color.Empty;
      ulIUnbalance.ForeColor2 = System.Drawing.Color.Empty;
      ulIUnbalance.ForeColor3 = System.Drawing.Color.Empty;
      ulIUnbalance.ForeColor4 = System.Drawing.Color.Empty;
      ulIUnbalance.ForeColor5 = System.Drawing.Color.Empty;
      ulIUnbalance.IsSplit = true;
      ulIUnbalance.Location = new System.Drawing.Point(375, 149);
      ulIUnbalance.Margin = new System.Windows.Forms.Padding(0);
      ulIUnbalance.MaxRatio = 0.9F;
      ulIUnbalance.Name = "ulIUnbalance";
      ulIUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulIUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulIUnbalance.Size = new System.Drawing.Size(338, 23);
      ulIUnbalance.TabIndex = 14;
      ulIUnbalance.Text = "Current Unbalance_[%]";
      ulIUnbalance.Text1 = "";
      ulIUnbalance.Text2 = "";
      ulIUnbalance.Text3 = "";
      ulIUnbalance.Text4 = "";
      ulIUnbalance.Text5 = null;
      // 
      // ulVLLHeader3
      // 
      ulVLLHeader3.AllowNarrowSetWidth = true;
      ulVLLHeader3.BackColor1 = System.Drawing.Color.Empty;
      ulVLLHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLLHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLLHeader3.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader3.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader3.ColCount = 4;
      ulVLLHeader3.ColHeaderWidth = 112;
      ulVLLHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulVLLHeader3.ForeColor1 = System.Drawing.Color.Empty;
      ulVLLHeader3.ForeColor2 = System.Drawing.Color.Empty;
      ulVLLHeader3.ForeColor3 = System.Drawing.Color.Empty;
      ulVLLHeader3.ForeColor4 = System.Drawing.Color.Empty;
      ulVLLHeader3.ForeColor5 = System.Drawing.Color.Empty;
      ulVLLHeader3.Location = new System.Drawing.Point(375, 138);
      ulVLLHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      ulVLLHeader3.Name = "ulVLLHeader3";
      ulVLLHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLLHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLLHeader3.Size = new System.Drawing.Size(338, 11);
      ulVLLHeader3.TabIndex = 13;
      ulVLLHeader3.Text1 = "";
      ulVLLHeader3.Text2 = "U2";
      ulVLLHeader3.Text3 = "U0";
      ulVLLHeader3.Text4 = "";
      ulVLLHeader3.Text5 = null;
      // 
      // userLabelQuintuple2
      // 
      userLabelQuintuple2.AllowNarrowSetWidth = true;
      userLabelQuintuple2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple2.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple2.ColCount = 4;
      userLabelQuintuple2.ColHeaderWidth = 112;
      userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
      userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
      userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
      userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
      userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
      userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
      userLabelQuintuple2.Location = new System.Drawing.Point(375, 97);
      userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      userLabelQuintuple2.Name = "userLabelQuintuple2";
      userLabelQuintuple2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple2.Size = new System.Drawing.Size(338, 11);
      userLabelQuintuple2.TabIndex = 11;
      userLabelQuintuple2.Text1 = "Positive";
      userLabelQuintuple2.Text2 = "Negative";
      userLabelQuintuple2.Text3 = "Zero";
      userLabelQuintuple2.Text4 = "";
      userLabelQuintuple2.Text5 = null;
      // 
      // ubClose
      // 
      ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      ubClose.BorderCorner = 0;
      ubClose.BorderWidth = 0;
      ubClose.Font = new System.Drawing.Font("Marlett", 9F);
      ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
      ubClose.Location = new System.Drawing.Point(1086, 6);
      ubClose.Name = "ubClose";
      ubClose.Offset = new System.Drawing.Point(1, 0);
      ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
      ubClose.Size = new System.Drawing.Size(16, 16);
      ubClose.TabIndex = 2;
      ubClose.TabStop = false;
      ubClose.Text = "r";
      ubClose.Click += new System.EventHandler(UbClose_Click);
      // 
      // ubMinimize
      // 
      ubMinimize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      ubMinimize.BorderCorner = 0;
      ubMinimize.BorderWidth = 0;
      ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
      ubMinimize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
      ubMinimize.Location = new System.Drawing.Point(1069, 6);
      ubMinimize.Name = "ubMinimize";
      ubMinimize.Offset = new System.Drawing.Point(1, 0);
      ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
      ubMinimize.Size = new System.Drawing.Size(16, 16);
      ubMinimize.TabIndex = 1;
      ubMinimize.TabStop = false;
      ubMinimize.Text = "5";
      ubMinimize.Click += new System.EventHandler(UbMinimize_Click);
      // 
      // usTopMax
      // 
      usTopMax.Alignment = System.Drawing.StringAlignment.Near;
      usTopMax.BackColor = System.Drawing.Color.White;
      usTopMax.BorderColor = System.Drawing.Color.White;
      usTopMax.BorderColorAlternative = System.Drawing.Color.White;
      usTopMax.Dock = System.Windows.Forms.DockStyle.Top;
      usTopMax.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
      usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
      usTopMax.Location = new System.Drawing.Point(5, 5);
      usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      usTopMax.Name = "usTopMax";
      usTopMax.Offset = new System.Drawing.Point(13, 0);
      usTopMax.Size = new System.Drawing.Size(1098, 17);
      usTopMax.TabIndex = 0;
      usTopMax.Text = "Accura 3700 Main";
      usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UsTopMax_MouseDoubleClick);
      // 
      // usTitleVoltage
      // 
      usTitleVoltage.Alignment = System.Drawing.StringAlignment.Near;
      usTitleVoltage.Controls.Add(pVSlidingRef);
      usTitleVoltage.Controls.Add(userShape2);
      usTitleVoltage.Controls.Add(userShape1);
      usTitleVoltage.Controls.Add(ulVLNPhasorY);
      usTitleVoltage.Controls.Add(ulVLLPhasorY);
      usTitleVoltage.Controls.Add(ulVLNPhasorX);
      usTitleVoltage.Controls.Add(ulVLLPhasorX);
      usTitleVoltage.Controls.Add(userLabelQuintuple7);
      usTitleVoltage.Controls.Add(ulVLLUnbalance);
      usTitleVoltage.Controls.Add(ulVResidual);
      usTitleVoltage.Controls.Add(userLabelQuintuple4);
      usTitleVoltage.Controls.Add(ulHeaderVLN);
      usTitleVoltage.Controls.Add(ulHeaderVLL);
      usTitleVoltage.Controls.Add(ulVLL);
      usTitleVoltage.Controls.Add(ulVSeqRmsLN);
      usTitleVoltage.Controls.Add(ulVFundLL);
      usTitleVoltage.Controls.Add(ulVFundLN);
      usTitleVoltage.Controls.Add(ulVFundLLAngle);
      usTitleVoltage.Controls.Add(ulVFundLNAngle);
      usTitleVoltage.Controls.Add(ulVSeqRmsLL);
      usTitleVoltage.Controls.Add(ulVThdLN);
      usTitleVoltage.Controls.Add(ulVThdLL);
      usTitleVoltage.Controls.Add(ulVLNUnbalance);
      usTitleVoltage.Controls.Add(ulVLLHeader2);
      usTitleVoltage.Controls.Add(ulVLN);
      usTitleVoltage.Controls.Add(ulVLNHeader3);
      usTitleVoltage.Controls.Add(ulVLNHeader2);
      usTitleVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usTitleVoltage.LineAlignment = System.Drawing.StringAlignment.Near;
      usTitleVoltage.Location = new System.Drawing.Point(10, 30);
      usTitleVoltage.Margin = new System.Windows.Forms.Padding(5);
      usTitleVoltage.Name = "usTitleVoltage";
      usTitleVoltage.Padding = new System.Windows.Forms.Padding(9, 7, 5, 9);
      usTitleVoltage.Size = new System.Drawing.Size(722, 354);
      usTitleVoltage.TabIndex = 3;
      usTitleVoltage.Title = "Voltage";
      // 
      // pVSlidingRef
      // 
      pVSlidingRef.Controls.Add(ulHeaderSlidingRefVoltage);
      pVSlidingRef.Controls.Add(ulSlidingRefVoltage);
      pVSlidingRef.Controls.Add(userShape3);
      pVSlidingRef.Location = new System.Drawing.Point(375, 291);
      pVSlidingRef.Margin = new System.Windows.Forms.Padding(5, 7, 5, 5);
      pVSlidingRef.Name = "pVSlidingRef";
      pVSlidingRef.Size = new System.Drawing.Size(338, 54);
      pVSlidingRef.TabIndex = 19;
      // 
      // ulHeaderSlidingRefVoltage
      // 
      ulHeaderSlidingRefVoltage.AllowNarrowSetWidth = true;
      ulHeaderSlidingRefVoltage.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderSlidingRefVoltage.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderSlidingRefVoltage.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderSlidingRefVoltage.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderSlidingRefVoltage.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderSlidingRefVoltage.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderSlidingRefVoltage.ColCount = 4;
      ulHeaderSlidingRefVoltage.ColHeaderWidth = 112;
      ulHeaderSlidingRefVoltage.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderSlidingRefVoltage.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderSlidingRefVoltage.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderSlidingRefVoltage.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderSlidingRefVoltage.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderSlidingRefVoltage.ForeColor5 = System.Drawing.Color.Empty;
      ulHeaderSlidingRefVoltage.Location = new System.Drawing.Point(0, 20);
      ulHeaderSlidingRefVoltage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      ulHeaderSlidingRefVoltage.Name = "ulHeaderSlidingRefVoltage";
      ulHeaderSlidingRefVoltage.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderSlidingRefVoltage.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderSlidingRefVoltage.Size = new System.Drawing.Size(338, 11);
      ulHeaderSlidingRefVoltage.TabIndex = 1;
      ulHeaderSlidingRefVoltage.Text1 = "A";
      ulHeaderSlidingRefVoltage.Text2 = "B";
      ulHeaderSlidingRefVoltage.Text3 = "C";
      ulHeaderSlidingRefVoltage.Text4 = "";
      ulHeaderSlidingRefVoltage.Text5 = null;
      // 
      // ulSlidingRefVoltage
      // 
      ulSlidingRefVoltage.Alignment = System.Drawing.StringAlignment.Far;
      ulSlidingRefVoltage.AllowNarrowSetWidth = true;
      ulSlidingRefVoltage.BackColor = System.Drawing.Color.White;
      ulSlidingRefVoltage.BackColor1 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.BackColor2 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.BackColor3 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulSlidingRefVoltage.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulSlidingRefVoltage.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulSlidingRefVoltage.ColCount = 4;
      ulSlidingRefVoltage.ColHeaderWidth = 112;
      ulSlidingRefVoltage.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulSlidingRefVoltage.ForeColor1 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.ForeColor2 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.ForeColor3 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.ForeColor4 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.ForeColor5 = System.Drawing.Color.Empty;
      ulSlidingRefVoltage.IsSplit = true;
      ulSlidingRefVoltage.Location = new System.Drawing.Point(0, 32);
      ulSlidingRefVoltage.Margin = new System.Windows.Forms.Padding(0);
      ulSlidingRefVoltage.MaxRatio = 0.9F;
      ulSlidingRefVoltage.Name = "ulSlidingRefVoltage";
      ulSlidingRefVoltage.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulSlidingRefVoltage.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulSlidingRefVoltage.Size = new System.Drawing.Size(338, 23);
      ulSlidingRefVoltage.TabIndex = 2;
      ulSlidingRefVoltage.Text = "Sliding Reference Voltage [V]";
      ulSlidingRefVoltage.Text1 = "";
      ulSlidingRefVoltage.Text2 = "";
      ulSlidingRefVoltage.Text3 = "";
      ulSlidingRefVoltage.Text4 = "";
      ulSlidingRefVoltage.Text5 = null;
      // 
      // userShape3
      // 
      userShape3.Alignment = System.Drawing.StringAlignment.Near;
      userShape3.AllowNarrowSetWidth = true;
      userShape3.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      userShape3.BorderCorner = 0;
      userShape3.CustomObject = null;
      userShape3.Dock = System.Windows.Forms.DockStyle.Top;
      userShape3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      userShape3.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
      userShape3.Location = new System.Drawing.Point(0, 0);
      userShape3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
      userShape3.MaximumRatio = 0.95F;
      userShape3.Name = "userShape3";
      userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      userShape3.Size = new System.Drawing.Size(338, 15);
      userShape3.TabIndex = 0;
      userShape3.Text = "Sliding Reference Voltage";
      userShape3.UseGraphicPath = true;
      // 
      // userShape2
      // 
      userShape2.Alignment = System.Drawing.StringAlignment.Near;
      userShape2.AllowNarrowSetWidth = true;
      userShape2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      userShape2.BorderCorner = 0;
      userShape2.CustomObject = null;
      userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      userShape2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
      userShape2.Location = new System.Drawing.Point(375, 33);
      userShape2.Margin = new System.Windows.Forms.Padding(5);
      userShape2.MaximumRatio = 0.95F;
      userShape2.Name = "userShape2";
      userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      userShape2.Size = new System.Drawing.Size(338, 15);
      userShape2.TabIndex = 14;
      userShape2.Text = "Voltage Line-to-Line";
      userShape2.UseGraphicPath = true;
      // 
      // userShape1
      // 
      userShape1.Alignment = System.Drawing.StringAlignment.Near;
      userShape1.AllowNarrowSetWidth = true;
      userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      userShape1.BorderCorner = 0;
      userShape1.CustomObject = null;
      userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      userShape1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
      userShape1.Location = new System.Drawing.Point(9, 33);
      userShape1.Margin = new System.Windows.Forms.Padding(5);
      userShape1.MaximumRatio = 0.95F;
      userShape1.Name = "userShape1";
      userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
      userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      userShape1.Size = new System.Drawing.Size(338, 15);
      userShape1.TabIndex = 0;
      userShape1.Text = "Voltage Phase";
      userShape1.UseGraphicPath = true;
      // 
      // ulVLNPhasorY
      // 
      ulVLNPhasorY.Alignment = System.Drawing.StringAlignment.Far;
      ulVLNPhasorY.AllowNarrowSetWidth = true;
      ulVLNPhasorY.BackColor = System.Drawing.Color.White;
      ulVLNPhasorY.BackColor1 = System.Drawing.Color.Empty;
      ulVLNPhasorY.BackColor2 = System.Drawing.Color.Empty;
      ulVLNPhasorY.BackColor3 = System.Drawing.Color.Empty;
      ulVLNPhasorY.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNPhasorY.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNPhasorY.ColCount = 4;
      ulVLNPhasorY.ColHeaderWidth = 112;
      ulVLNPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLNPhasorY.ForeColor1 = System.Drawing.Color.Empty;
      ulVLNPhasorY.ForeColor2 = System.Drawing.Color.Empty;
      ulVLNPhasorY.ForeColor3 = System.Drawing.Color.Empty;
      ulVLNPhasorY.ForeColor4 = System.Drawing.Color.Empty;
      ulVLNPhasorY.ForeColor5 = System.Drawing.Color.Empty;
      ulVLNPhasorY.IsSplit = true;
      ulVLNPhasorY.Location = new System.Drawing.Point(9, 179);
      ulVLNPhasorY.Margin = new System.Windows.Forms.Padding(0);
      ulVLNPhasorY.MaxRatio = 0.9F;
      ulVLNPhasorY.Name = "ulVLNPhasorY";
      ulVLNPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLNPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLNPhasorY.Size = new System.Drawing.Size(338, 23);
      ulVLNPhasorY.TabIndex = 7;
      ulVLNPhasorY.Text = "Voltage Phasor_Imag._[V]";
      ulVLNPhasorY.Text1 = "";
      ulVLNPhasorY.Text2 = "";
      ulVLNPhasorY.Text3 = "";
      ulVLNPhasorY.Text4 = "";
      ulVLNPhasorY.Text5 = null;
      // 
      // ulVLLPhasorY
      // 
      ulVLLPhasorY.Alignment = System.Drawing.StringAlignment.Far;
      ulVLLPhasorY.AllowNarrowSetWidth = true;
      ulVLLPhasorY.BackColor = System.Drawing.Color.White;
      ulVLLPhasorY.BackColor1 = System.Drawing.Color.Empty;
      ulVLLPhasorY.BackColor2 = System.Drawing.Color.Empty;
      ulVLLPhasorY.BackColor3 = System.Drawing.Color.Empty;
      ulVLLPhasorY.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLPhasorY.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLPhasorY.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLPhasorY.ColCount = 4;
      ulVLLPhasorY.ColHeaderWidth = 112;
      ulVLLPhasorY.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLLPhasorY.ForeColor1 = System.Drawing.Color.Empty;
      ulVLLPhasorY.ForeColor2 = System.Drawing.Color.Empty;
      ulVLLPhasorY.ForeColor3 = System.Drawing.Color.Empty;
      ulVLLPhasorY.ForeColor4 = System.Drawing.Color.Empty;
      ulVLLPhasorY.ForeColor5 = System.Drawing.Color.Empty;
      ulVLLPhasorY.IsSplit = true;
      ulVLLPhasorY.Location = new System.Drawing.Point(375, 179);
      ulVLLPhasorY.Margin = new System.Windows.Forms.Padding(0);
      ulVLLPhasorY.MaxRatio = 0.9F;
      ulVLLPhasorY.Name = "ulVLLPhasorY";
      ulVLLPhasorY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLLPhasorY.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLLPhasorY.Size = new System.Drawing.Size(338, 23);
      ulVLLPhasorY.TabIndex = 21;
      ulVLLPhasorY.Text = "Voltage Phasor_Imag._[V]";
      ulVLLPhasorY.Text1 = "";
      ulVLLPhasorY.Text2 = "";
      ulVLLPhasorY.Text3 = "";
      ulVLLPhasorY.Text4 = "";
      ulVLLPhasorY.Text5 = null;
      // 
      // ulVLNPhasorX
      // 
      ulVLNPhasorX.Alignment = System.Drawing.StringAlignment.Far;
      ulVLNPhasorX.AllowNarrowSetWidth = true;
      ulVLNPhasorX.BackColor = System.Drawing.Color.White;
      ulVLNPhasorX.BackColor1 = System.Drawing.Color.Empty;
      ulVLNPhasorX.BackColor2 = System.Drawing.Color.Empty;
      ulVLNPhasorX.BackColor3 = System.Drawing.Color.Empty;
      ulVLNPhasorX.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNPhasorX.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNPhasorX.ColCount = 4;
      ulVLNPhasorX.ColHeaderWidth = 112;
      ulVLNPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLNPhasorX.ForeColor1 = System.Drawing.Color.Empty;
      ulVLNPhasorX.ForeColor2 = System.Drawing.Color.Empty;
      ulVLNPhasorX.ForeColor3 = System.Drawing.Color.Empty;
      ulVLNPhasorX.ForeColor4 = System.Drawing.Color.Empty;
      ulVLNPhasorX.ForeColor5 = System.Drawing.Color.Empty;
      ulVLNPhasorX.IsSplit = true;
      ulVLNPhasorX.Location = new System.Drawing.Point(9, 156);
      ulVLNPhasorX.Margin = new System.Windows.Forms.Padding(0);
      ulVLNPhasorX.MaxRatio = 0.9F;
      ulVLNPhasorX.Name = "ulVLNPhasorX";
      ulVLNPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLNPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLNPhasorX.Size = new System.Drawing.Size(338, 23);
      ulVLNPhasorX.TabIndex = 6;
      ulVLNPhasorX.Text = "Voltage Phasor_Real_[V]";
      ulVLNPhasorX.Text1 = "";
      ulVLNPhasorX.Text2 = "";
      ulVLNPhasorX.Text3 = "";
      ulVLNPhasorX.Text4 = "";
      ulVLNPhasorX.Text5 = null;
      // 
      // ulVLLPhasorX
      // 
      ulVLLPhasorX.Alignment = System.Drawing.StringAlignment.Far;
      ulVLLPhasorX.AllowNarrowSetWidth = true;
      ulVLLPhasorX.BackColor = System.Drawing.Color.White;
      ulVLLPhasorX.BackColor1 = System.Drawing.Color.Empty;
      ulVLLPhasorX.BackColor2 = System.Drawing.Color.Empty;
      ulVLLPhasorX.BackColor3 = System.Drawing.Color.Empty;
      ulVLLPhasorX.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLPhasorX.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLPhasorX.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLPhasorX.ColCount = 4;
      ulVLLPhasorX.ColHeaderWidth = 112;
      ulVLLPhasorX.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLLPhasorX.ForeColor1 = System.Drawing.Color.Empty;
      ulVLLPhasorX.ForeColor2 = System.Drawing.Color.Empty;
      ulVLLPhasorX.ForeColor3 = System.Drawing.Color.Empty;
      ulVLLPhasorX.ForeColor4 = System.Drawing.Color.Empty;
      ulVLLPhasorX.ForeColor5 = System.Drawing.Color.Empty;
      ulVLLPhasorX.IsSplit = true;
      ulVLLPhasorX.Location = new System.Drawing.Point(375, 156);
      ulVLLPhasorX.Margin = new System.Windows.Forms.Padding(0);
      ulVLLPhasorX.MaxRatio = 0.9F;
      ulVLLPhasorX.Name = "ulVLLPhasorX";
      ulVLLPhasorX.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLLPhasorX.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLLPhasorX.Size = new System.Drawing.Size(338, 23);
      ulVLLPhasorX.TabIndex = 20;
      ulVLLPhasorX.Text = "Voltage Phasor_Real_[V]";
      ulVLLPhasorX.Text1 = "";
      ulVLLPhasorX.Text2 = "";
      ulVLLPhasorX.Text3 = "";
      ulVLLPhasorX.Text4 = "";
      ulVLLPhasorX.Text5 = null;
      // 
      // userLabelQuintuple7
      // 
      userLabelQuintuple7.AllowNarrowSetWidth = true;
      userLabelQuintuple7.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple7.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple7.BackColor3 = System.Drawing.Color.Empty;
      userLabelQuintuple7.BackColor4 = System.Drawing.Color.Empty;
      userLabelQuintuple7.BackColor5 = System.Drawing.Color.Empty;
      userLabelQuintuple7.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple7.ColCount = 4;
      userLabelQuintuple7.ColHeaderWidth = 112;
      userLabelQuintuple7.Font = new System.Drawing.Font("Segoe UI", 8F);
      userLabelQuintuple7.ForeColor1 = System.Drawing.Color.Empty;
      userLabelQuintuple7.ForeColor2 = System.Drawing.Color.Empty;
      userLabelQuintuple7.ForeColor3 = System.Drawing.Color.Empty;
      userLabelQuintuple7.ForeColor4 = System.Drawing.Color.Empty;
      userLabelQuintuple7.ForeColor5 = System.Drawing.Color.Empty;
      userLabelQuintuple7.Location = new System.Drawing.Point(9, 291);
      userLabelQuintuple7.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      userLabelQuintuple7.Name = "userLabelQuintuple7";
      userLabelQuintuple7.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple7.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple7.Size = new System.Drawing.Size(338, 11);
      userLabelQuintuple7.TabIndex = 12;
      userLabelQuintuple7.Text1 = "RMS";
      userLabelQuintuple7.Text2 = "Fund.";
      userLabelQuintuple7.Text3 = "";
      userLabelQuintuple7.Text4 = "";
      userLabelQuintuple7.Text5 = null;
      // 
      // ulVLLUnbalance
      // 
      ulVLLUnbalance.Alignment = System.Drawing.StringAlignment.Far;
      ulVLLUnbalance.AllowNarrowSetWidth = true;
      ulVLLUnbalance.BackColor = System.Drawing.Color.White;
      ulVLLUnbalance.BackColor1 = System.Drawing.Color.Empty;
      ulVLLUnbalance.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLUnbalance.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLUnbalance.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLUnbalance.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLUnbalance.ColCount = 4;
      ulVLLUnbalance.ColHeaderWidth = 112;
      ulVLLUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLLUnbalance.ForeColor1 = System.Drawing.Color.Empty;
      ulVLLUnbalance.ForeColor2 = System.Drawing.Color.Empty;
      ulVLLUnbalance.ForeColor3 = System.Drawing.Color.Empty;
      ulVLLUnbalance.ForeColor4 = System.Drawing.Color.Empty;
      ulVLLUnbalance.ForeColor5 = System.Drawing.Color.Empty;
      ulVLLUnbalance.IsSplit = true;
      ulVLLUnbalance.Location = new System.Drawing.Point(375, 261);
      ulVLLUnbalance.Margin = new System.Windows.Forms.Padding(0);
      ulVLLUnbalance.MaxRatio = 0.9F;
      ulVLLUnbalance.Name = "ulVLLUnbalance";
      ulVLLUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLLUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLLUnbalance.Size = new System.Drawing.Size(338, 23);
      ulVLLUnbalance.TabIndex = 25;
      ulVLLUnbalance.Text = "Voltage Unbalance_[%]";
      ulVLLUnbalance.Text1 = "";
      ulVLLUnbalance.Text2 = "";
      ulVLLUnbalance.Text3 = "";
      ulVLLUnbalance.Text4 = "";
      ulVLLUnbalance.Text5 = null;
      // 
      // ulVResidual
      // 
      ulVResidual.Alignment = System.Drawing.StringAlignment.Far;
      ulVResidual.AllowNarrowSetWidth = true;
      ulVResidual.BackColor = System.Drawing.Color.White;
      ulVResidual.BackColor1 = System.Drawing.Color.Empty;
      ulVResidual.BackColor2 = System.Drawing.Color.Empty;
      ulVResidual.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVResidual.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVResidual.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVResidual.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVResidual.ColCount = 4;
      ulVResidual.ColHeaderWidth = 112;
      ulVResidual.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVResidual.ForeColor1 = System.Drawing.Color.Empty;
      ulVResidual.ForeColor2 = System.Drawing.Color.Empty;
      ulVResidual.ForeColor3 = System.Drawing.Color.Empty;
      ulVResidual.ForeColor4 = System.Drawing.Color.Empty;
      ulVResidual.ForeColor5 = System.Drawing.Color.Empty;
      ulVResidual.Location = new System.Drawing.Point(9, 302);
      ulVResidual.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
      ulVResidual.MaxRatio = 0.9F;
      ulVResidual.Name = "ulVResidual";
      ulVResidual.Size = new System.Drawing.Size(338, 20);
      ulVResidual.TabIndex = 13;
      ulVResidual.Text = "Residual Voltage [V]";
      ulVResidual.Text1 = "";
      ulVResidual.Text2 = "";
      ulVResidual.Text3 = "";
      ulVResidual.Text4 = "";
      ulVResidual.Text5 = null;
      // 
      // userLabelQuintuple4
      // 
      userLabelQuintuple4.AllowNarrowSetWidth = true;
      userLabelQuintuple4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      userLabelQuintuple4.BackColor2 = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple4.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple4.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple4.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      userLabelQuintuple4.ColCount = 4;
      userLabelQuintuple4.ColHeaderWidth = 112;
      userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
      userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
      userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
      userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
      userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
      userLabelQuintuple4.ForeColor5 = System.Drawing.Color.Empty;
      userLabelQuintuple4.Location = new System.Drawing.Point(375, 250);
      userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      userLabelQuintuple4.Name = "userLabelQuintuple4";
      userLabelQuintuple4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      userLabelQuintuple4.Size = new System.Drawing.Size(338, 11);
      userLabelQuintuple4.TabIndex = 24;
      userLabelQuintuple4.Text1 = "L-L";
      userLabelQuintuple4.Text2 = "";
      userLabelQuintuple4.Text3 = "";
      userLabelQuintuple4.Text4 = "";
      userLabelQuintuple4.Text5 = null;
      // 
      // ulHeaderVLN
      // 
      ulHeaderVLN.AllowNarrowSetWidth = true;
      ulHeaderVLN.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderVLN.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderVLN.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderVLN.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderVLN.BackColor4 = System.Drawing.Color.Empty;
      ulHeaderVLN.BackColor5 = System.Drawing.Color.Gray;
      ulHeaderVLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderVLN.ColCount = 4;
      ulHeaderVLN.ColHeaderWidth = 112;
      ulHeaderVLN.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderVLN.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderVLN.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderVLN.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderVLN.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderVLN.ForeColor5 = System.Drawing.Color.White;
      ulHeaderVLN.Location = new System.Drawing.Point(9, 53);
      ulHeaderVLN.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
      ulHeaderVLN.Name = "ulHeaderVLN";
      ulHeaderVLN.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderVLN.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderVLN.Size = new System.Drawing.Size(338, 11);
      ulHeaderVLN.TabIndex = 1;
      ulHeaderVLN.Text1 = "A";
      ulHeaderVLN.Text2 = "B";
      ulHeaderVLN.Text3 = "C";
      ulHeaderVLN.Text4 = "Average";
      ulHeaderVLN.Text5 = "Residual";
      // 
      // ulHeaderVLL
      // 
      ulHeaderVLL.AllowNarrowSetWidth = true;
      ulHeaderVLL.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
      ulHeaderVLL.BackColor1 = System.Drawing.Color.Empty;
      ulHeaderVLL.BackColor2 = System.Drawing.Color.Empty;
      ulHeaderVLL.BackColor3 = System.Drawing.Color.Empty;
      ulHeaderVLL.BackColor4 = System.Drawing.Color.Empty;
      ulHeaderVLL.BackColor5 = System.Drawing.Color.Empty;
      ulHeaderVLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulHeaderVLL.ColCount = 4;
      ulHeaderVLL.ColHeaderWidth = 112;
      ulHeaderVLL.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulHeaderVLL.ForeColor1 = System.Drawing.Color.Empty;
      ulHeaderVLL.ForeColor2 = System.Drawing.Color.Empty;
      ulHeaderVLL.ForeColor3 = System.Drawing.Color.Empty;
      ulHeaderVLL.ForeColor4 = System.Drawing.Color.Empty;
      ulHeaderVLL.ForeColor5 = System.Drawing.Color.Empty;
      ulHeaderVLL.Location = new System.Drawing.Point(375, 53);
      ulHeaderVLL.Margin = new System.Windows.Forms.Padding(0, 4, 0, 1);
      ulHeaderVLL.Name = "ulHeaderVLL";
      ulHeaderVLL.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderVLL.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulHeaderVLL.Size = new System.Drawing.Size(338, 11);
      ulHeaderVLL.TabIndex = 15;
      ulHeaderVLL.Text1 = "AB";
      ulHeaderVLL.Text2 = "BC";
      ulHeaderVLL.Text3 = "CA";
      ulHeaderVLL.Text4 = "Average";
      ulHeaderVLL.Text5 = "";
      // 
      // ulVLL
      // 
      ulVLL.Alignment = System.Drawing.StringAlignment.Far;
      ulVLL.AllowNarrowSetWidth = true;
      ulVLL.BackColor = System.Drawing.Color.White;
      ulVLL.BackColor1 = System.Drawing.Color.Empty;
      ulVLL.BackColor2 = System.Drawing.Color.Empty;
      ulVLL.BackColor3 = System.Drawing.Color.Empty;
      ulVLL.BackColor4 = System.Drawing.Color.Empty;
      ulVLL.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulVLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLL.ColCount = 4;
      ulVLL.ColHeaderWidth = 112;
      ulVLL.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLL.ForeColor1 = System.Drawing.Color.Empty;
      ulVLL.ForeColor2 = System.Drawing.Color.Empty;
      ulVLL.ForeColor3 = System.Drawing.Color.Empty;
      ulVLL.ForeColor4 = System.Drawing.Color.Empty;
      ulVLL.ForeColor5 = System.Drawing.Color.Empty;
      ulVLL.Location = new System.Drawing.Point(375, 64);
      ulVLL.Margin = new System.Windows.Forms.Padding(0);
      ulVLL.MaxRatio = 0.9F;
      ulVLL.Name = "ulVLL";
      ulVLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLL.Size = new System.Drawing.Size(338, 23);
      ulVLL.TabIndex = 16;
      ulVLL.Text = "Voltage [V]";
      ulVLL.Text1 = "";
      ulVLL.Text2 = "";
      ulVLL.Text3 = "";
      ulVLL.Text4 = "";
      ulVLL.Text5 = null;
      // 
      // ulVSeqRmsLN
      // 
      ulVSeqRmsLN.Alignment = System.Drawing.StringAlignment.Far;
      ulVSeqRmsLN.AllowNarrowSetWidth = true;
      ulVSeqRmsLN.BackColor = System.Drawing.Color.White;
      ulVSeqRmsLN.BackColor1 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.BackColor2 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.BackColor3 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLN.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLN.ColCount = 4;
      ulVSeqRmsLN.ColHeaderWidth = 112;
      ulVSeqRmsLN.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVSeqRmsLN.ForeColor1 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.ForeColor2 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.ForeColor3 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.ForeColor4 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.ForeColor5 = System.Drawing.Color.Empty;
      ulVSeqRmsLN.IsSplit = true;
      ulVSeqRmsLN.Location = new System.Drawing.Point(9, 220);
      ulVSeqRmsLN.Margin = new System.Windows.Forms.Padding(0);
      ulVSeqRmsLN.MaxRatio = 0.9F;
      ulVSeqRmsLN.Name = "ulVSeqRmsLN";
      ulVSeqRmsLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVSeqRmsLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVSeqRmsLN.Size = new System.Drawing.Size(338, 23);
      ulVSeqRmsLN.TabIndex = 9;
      ulVSeqRmsLN.Text = "Volt._Symmetrical Components_[V]";
      ulVSeqRmsLN.Text1 = "";
      ulVSeqRmsLN.Text2 = "";
      ulVSeqRmsLN.Text3 = "";
      ulVSeqRmsLN.Text4 = "";
      ulVSeqRmsLN.Text5 = null;
      // 
      // ulVFundLL
      // 
      ulVFundLL.Alignment = System.Drawing.StringAlignment.Far;
      ulVFundLL.AllowNarrowSetWidth = true;
      ulVFundLL.BackColor = System.Drawing.Color.White;
      ulVFundLL.BackColor1 = System.Drawing.Color.Empty;
      ulVFundLL.BackColor2 = System.Drawing.Color.Empty;
      ulVFundLL.BackColor3 = System.Drawing.Color.Empty;
      ulVFundLL.BackColor4 = System.Drawing.Color.Empty;
      ulVFundLL.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
      ulVFundLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLL.ColCount = 4;
      ulVFundLL.ColHeaderWidth = 112;
      ulVFundLL.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVFundLL.ForeColor1 = System.Drawing.Color.Empty;
      ulVFundLL.ForeColor2 = System.Drawing.Color.Empty;
      ulVFundLL.ForeColor3 = System.Drawing.Color.Empty;
      ulVFundLL.ForeColor4 = System.Drawing.Color.Empty;
      ulVFundLL.ForeColor5 = System.Drawing.Color.Empty;
      ulVFundLL.Location = new System.Drawing.Point(375, 87);
      ulVFundLL.Margin = new System.Windows.Forms.Padding(0);
      ulVFundLL.MaxRatio = 0.9F;
      ulVFundLL.Name = "ulVFundLL";
      ulVFundLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVFundLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVFundLL.Size = new System.Drawing.Size(338, 23);
      ulVFundLL.TabIndex = 17;
      ulVFundLL.Text = "Fund. Voltage [V]";
      ulVFundLL.Text1 = "";
      ulVFundLL.Text2 = "";
      ulVFundLL.Text3 = "";
      ulVFundLL.Text4 = "";
      ulVFundLL.Text5 = null;
      // 
      // ulVFundLN
      // 
      ulVFundLN.Alignment = System.Drawing.StringAlignment.Far;
      ulVFundLN.AllowNarrowSetWidth = true;
      ulVFundLN.BackColor = System.Drawing.Color.White;
      ulVFundLN.BackColor1 = System.Drawing.Color.Empty;
      ulVFundLN.BackColor2 = System.Drawing.Color.Empty;
      ulVFundLN.BackColor3 = System.Drawing.Color.Empty;
      ulVFundLN.BackColor4 = System.Drawing.Color.Empty;
      ulVFundLN.BackColor5 = System.Drawing.Color.Empty;
      ulVFundLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLN.ColCount = 4;
      ulVFundLN.ColHeaderWidth = 112;
      ulVFundLN.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVFundLN.ForeColor1 = System.Drawing.Color.Empty;
      ulVFundLN.ForeColor2 = System.Drawing.Color.Empty;
      ulVFundLN.ForeColor3 = System.Drawing.Color.Empty;
      ulVFundLN.ForeColor4 = System.Drawing.Color.Empty;
      ulVFundLN.ForeColor5 = System.Drawing.Color.Empty;
      ulVFundLN.Location = new System.Drawing.Point(9, 87);
      ulVFundLN.Margin = new System.Windows.Forms.Padding(0);
      ulVFundLN.MaxRatio = 0.9F;
      ulVFundLN.Name = "ulVFundLN";
      ulVFundLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVFundLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVFundLN.Size = new System.Drawing.Size(338, 23);
      ulVFundLN.TabIndex = 3;
      ulVFundLN.Text = "Fund. Voltage [V]";
      ulVFundLN.Text1 = "";
      ulVFundLN.Text2 = "";
      ulVFundLN.Text3 = "";
      ulVFundLN.Text4 = "";
      ulVFundLN.Text5 = null;
      // 
      // ulVFundLLAngle
      // 
      ulVFundLLAngle.Alignment = System.Drawing.StringAlignment.Far;
      ulVFundLLAngle.AllowNarrowSetWidth = true;
      ulVFundLLAngle.BackColor = System.Drawing.Color.White;
      ulVFundLLAngle.BackColor1 = System.Drawing.Color.Empty;
      ulVFundLLAngle.BackColor2 = System.Drawing.Color.Empty;
      ulVFundLLAngle.BackColor3 = System.Drawing.Color.Empty;
      ulVFundLLAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLLAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLLAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLLAngle.ColCount = 4;
      ulVFundLLAngle.ColHeaderWidth = 112;
      ulVFundLLAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVFundLLAngle.ForeColor1 = System.Drawing.Color.Empty;
      ulVFundLLAngle.ForeColor2 = System.Drawing.Color.Empty;
      ulVFundLLAngle.ForeColor3 = System.Drawing.Color.Empty;
      ulVFundLLAngle.ForeColor4 = System.Drawing.Color.Empty;
      ulVFundLLAngle.ForeColor5 = System.Drawing.Color.Empty;
      ulVFundLLAngle.Location = new System.Drawing.Point(375, 133);
      ulVFundLLAngle.Margin = new System.Windows.Forms.Padding(0);
      ulVFundLLAngle.MaxRatio = 0.9F;
      ulVFundLLAngle.Name = "ulVFundLLAngle";
      ulVFundLLAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVFundLLAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVFundLLAngle.Size = new System.Drawing.Size(338, 23);
      ulVFundLLAngle.TabIndex = 19;
      ulVFundLLAngle.Text = "Voltage Angle [deg]";
      ulVFundLLAngle.Text1 = "";
      ulVFundLLAngle.Text2 = "";
      ulVFundLLAngle.Text3 = "";
      ulVFundLLAngle.Text4 = "";
      ulVFundLLAngle.Text5 = null;
      // 
      // ulVFundLNAngle
      // 
      ulVFundLNAngle.Alignment = System.Drawing.StringAlignment.Far;
      ulVFundLNAngle.AllowNarrowSetWidth = true;
      ulVFundLNAngle.BackColor = System.Drawing.Color.White;
      ulVFundLNAngle.BackColor1 = System.Drawing.Color.Empty;
      ulVFundLNAngle.BackColor2 = System.Drawing.Color.Empty;
      ulVFundLNAngle.BackColor3 = System.Drawing.Color.Empty;
      ulVFundLNAngle.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLNAngle.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLNAngle.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVFundLNAngle.ColCount = 4;
      ulVFundLNAngle.ColHeaderWidth = 112;
      ulVFundLNAngle.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVFundLNAngle.ForeColor1 = System.Drawing.Color.Empty;
      ulVFundLNAngle.ForeColor2 = System.Drawing.Color.Empty;
      ulVFundLNAngle.ForeColor3 = System.Drawing.Color.Empty;
      ulVFundLNAngle.ForeColor4 = System.Drawing.Color.Empty;
      ulVFundLNAngle.ForeColor5 = System.Drawing.Color.Empty;
      ulVFundLNAngle.Location = new System.Drawing.Point(9, 133);
      ulVFundLNAngle.Margin = new System.Windows.Forms.Padding(0);
      ulVFundLNAngle.MaxRatio = 0.9F;
      ulVFundLNAngle.Name = "ulVFundLNAngle";
      ulVFundLNAngle.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVFundLNAngle.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVFundLNAngle.Size = new System.Drawing.Size(338, 23);
      ulVFundLNAngle.TabIndex = 5;
      ulVFundLNAngle.Text = "Voltage Angle [deg]";
      ulVFundLNAngle.Text1 = "";
      ulVFundLNAngle.Text2 = "";
      ulVFundLNAngle.Text3 = "";
      ulVFundLNAngle.Text4 = "";
      ulVFundLNAngle.Text5 = null;
      // 
      // ulVSeqRmsLL
      // 
      ulVSeqRmsLL.Alignment = System.Drawing.StringAlignment.Far;
      ulVSeqRmsLL.AllowNarrowSetWidth = true;
      ulVSeqRmsLL.BackColor = System.Drawing.Color.White;
      ulVSeqRmsLL.BackColor1 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.BackColor2 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLL.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLL.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVSeqRmsLL.ColCount = 4;
      ulVSeqRmsLL.ColHeaderWidth = 112;
      ulVSeqRmsLL.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVSeqRmsLL.ForeColor1 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.ForeColor2 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.ForeColor3 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.ForeColor4 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.ForeColor5 = System.Drawing.Color.Empty;
      ulVSeqRmsLL.IsSplit = true;
      ulVSeqRmsLL.Location = new System.Drawing.Point(375, 220);
      ulVSeqRmsLL.Margin = new System.Windows.Forms.Padding(0);
      ulVSeqRmsLL.MaxRatio = 0.9F;
      ulVSeqRmsLL.Name = "ulVSeqRmsLL";
      ulVSeqRmsLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVSeqRmsLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVSeqRmsLL.Size = new System.Drawing.Size(338, 23);
      ulVSeqRmsLL.TabIndex = 23;
      ulVSeqRmsLL.Text = "Volt._Symmetrical Components_[V]";
      ulVSeqRmsLL.Text1 = "";
      ulVSeqRmsLL.Text2 = "";
      ulVSeqRmsLL.Text3 = "";
      ulVSeqRmsLL.Text4 = "";
      ulVSeqRmsLL.Text5 = null;
      // 
      // ulVThdLN
      // 
      ulVThdLN.Alignment = System.Drawing.StringAlignment.Far;
      ulVThdLN.AllowNarrowSetWidth = true;
      ulVThdLN.BackColor = System.Drawing.Color.White;
      ulVThdLN.BackColor1 = System.Drawing.Color.Empty;
      ulVThdLN.BackColor2 = System.Drawing.Color.Empty;
      ulVThdLN.BackColor3 = System.Drawing.Color.Empty;
      ulVThdLN.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVThdLN.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVThdLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVThdLN.ColCount = 4;
      ulVThdLN.ColHeaderWidth = 112;
      ulVThdLN.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVThdLN.ForeColor1 = System.Drawing.Color.Empty;
      ulVThdLN.ForeColor2 = System.Drawing.Color.Empty;
      ulVThdLN.ForeColor3 = System.Drawing.Color.Empty;
      ulVThdLN.ForeColor4 = System.Drawing.Color.Empty;
      ulVThdLN.ForeColor5 = System.Drawing.Color.Empty;
      ulVThdLN.Location = new System.Drawing.Point(9, 110);
      ulVThdLN.Margin = new System.Windows.Forms.Padding(0);
      ulVThdLN.MaxRatio = 0.9F;
      ulVThdLN.Name = "ulVThdLN";
      ulVThdLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVThdLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVThdLN.Size = new System.Drawing.Size(338, 23);
      ulVThdLN.TabIndex = 4;
      ulVThdLN.Text = "Voltage THD [%]";
      ulVThdLN.Text1 = "";
      ulVThdLN.Text2 = "";
      ulVThdLN.Text3 = "";
      ulVThdLN.Text4 = "";
      ulVThdLN.Text5 = null;
      // 
      // ulVThdLL
      // 
      ulVThdLL.Alignment = System.Drawing.StringAlignment.Far;
      ulVThdLL.AllowNarrowSetWidth = true;
      ulVThdLL.BackColor = System.Drawing.Color.White;
      ulVThdLL.BackColor1 = System.Drawing.Color.Empty;
      ulVThdLL.BackColor2 = System.Drawing.Color.Empty;
      ulVThdLL.BackColor3 = System.Drawing.Color.Empty;
      ulVThdLL.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVThdLL.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVThdLL.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVThdLL.ColCount = 4;
      ulVThdLL.ColHeaderWidth = 112;
      ulVThdLL.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVThdLL.ForeColor1 = System.Drawing.Color.Empty;
      ulVThdLL.ForeColor2 = System.Drawing.Color.Empty;
      ulVThdLL.ForeColor3 = System.Drawing.Color.Empty;
      ulVThdLL.ForeColor4 = System.Drawing.Color.Empty;
      ulVThdLL.ForeColor5 = System.Drawing.Color.Empty;
      ulVThdLL.Location = new System.Drawing.Point(375, 110);
      ulVThdLL.Margin = new System.Windows.Forms.Padding(0);
      ulVThdLL.MaxRatio = 0.9F;
      ulVThdLL.Name = "ulVThdLL";
      ulVThdLL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVThdLL.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVThdLL.Size = new System.Drawing.Size(338, 23);
      ulVThdLL.TabIndex = 18;
      ulVThdLL.Text = "Voltage THD [%]";
      ulVThdLL.Text1 = "";
      ulVThdLL.Text2 = "";
      ulVThdLL.Text3 = "";
      ulVThdLL.Text4 = "";
      ulVThdLL.Text5 = null;
      // 
      // ulVLNUnbalance
      // 
      ulVLNUnbalance.Alignment = System.Drawing.StringAlignment.Far;
      ulVLNUnbalance.AllowNarrowSetWidth = true;
      ulVLNUnbalance.BackColor = System.Drawing.Color.White;
      ulVLNUnbalance.BackColor1 = System.Drawing.Color.Empty;
      ulVLNUnbalance.BackColor2 = System.Drawing.Color.Empty;
      ulVLNUnbalance.BackColor3 = System.Drawing.Color.Empty;
      ulVLNUnbalance.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNUnbalance.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNUnbalance.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNUnbalance.ColCount = 4;
      ulVLNUnbalance.ColHeaderWidth = 112;
      ulVLNUnbalance.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLNUnbalance.ForeColor1 = System.Drawing.Color.Empty;
      ulVLNUnbalance.ForeColor2 = System.Drawing.Color.Empty;
      ulVLNUnbalance.ForeColor3 = System.Drawing.Color.Empty;
      ulVLNUnbalance.ForeColor4 = System.Drawing.Color.Empty;
      ulVLNUnbalance.ForeColor5 = System.Drawing.Color.Empty;
      ulVLNUnbalance.IsSplit = true;
      ulVLNUnbalance.Location = new System.Drawing.Point(9, 261);
      ulVLNUnbalance.Margin = new System.Windows.Forms.Padding(0);
      ulVLNUnbalance.MaxRatio = 0.9F;
      ulVLNUnbalance.Name = "ulVLNUnbalance";
      ulVLNUnbalance.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLNUnbalance.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLNUnbalance.Size = new System.Drawing.Size(338, 23);
      ulVLNUnbalance.TabIndex = 11;
      ulVLNUnbalance.Text = "Voltage Unbalance_[%]";
      ulVLNUnbalance.Text1 = "";
      ulVLNUnbalance.Text2 = "";
      ulVLNUnbalance.Text3 = "";
      ulVLNUnbalance.Text4 = "";
      ulVLNUnbalance.Text5 = null;
      // 
      // ulVLLHeader2
      // 
      ulVLLHeader2.AllowNarrowSetWidth = true;
      ulVLLHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLLHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLLHeader2.BackColor3 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader2.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLLHeader2.ColCount = 4;
      ulVLLHeader2.ColHeaderWidth = 112;
      ulVLLHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulVLLHeader2.ForeColor1 = System.Drawing.Color.Empty;
      ulVLLHeader2.ForeColor2 = System.Drawing.Color.Empty;
      ulVLLHeader2.ForeColor3 = System.Drawing.Color.Empty;
      ulVLLHeader2.ForeColor4 = System.Drawing.Color.Empty;
      ulVLLHeader2.ForeColor5 = System.Drawing.Color.Empty;
      ulVLLHeader2.Location = new System.Drawing.Point(375, 209);
      ulVLLHeader2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      ulVLLHeader2.Name = "ulVLLHeader2";
      ulVLLHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLLHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLLHeader2.Size = new System.Drawing.Size(338, 11);
      ulVLLHeader2.TabIndex = 22;
      ulVLLHeader2.Text1 = "Positive";
      ulVLLHeader2.Text2 = "Negative";
      ulVLLHeader2.Text3 = "";
      ulVLLHeader2.Text4 = "";
      ulVLLHeader2.Text5 = null;
      // 
      // ulVLN
      // 
      ulVLN.Alignment = System.Drawing.StringAlignment.Far;
      ulVLN.AllowNarrowSetWidth = true;
      ulVLN.BackColor = System.Drawing.Color.White;
      ulVLN.BackColor1 = System.Drawing.Color.Empty;
      ulVLN.BackColor2 = System.Drawing.Color.Empty;
      ulVLN.BackColor3 = System.Drawing.Color.Empty;
      ulVLN.BackColor4 = System.Drawing.Color.Empty;
      ulVLN.BackColor5 = System.Drawing.Color.Empty;
      ulVLN.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLN.ColCount = 4;
      ulVLN.ColHeaderWidth = 112;
      ulVLN.Font = new System.Drawing.Font("Segoe UI", 9F);
      ulVLN.ForeColor1 = System.Drawing.Color.Empty;
      ulVLN.ForeColor2 = System.Drawing.Color.Empty;
      ulVLN.ForeColor3 = System.Drawing.Color.Empty;
      ulVLN.ForeColor4 = System.Drawing.Color.Empty;
      ulVLN.ForeColor5 = System.Drawing.Color.Empty;
      ulVLN.Location = new System.Drawing.Point(9, 64);
      ulVLN.Margin = new System.Windows.Forms.Padding(0);
      ulVLN.MaxRatio = 0.9F;
      ulVLN.Name = "ulVLN";
      ulVLN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
      ulVLN.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
      ulVLN.Size = new System.Drawing.Size(338, 23);
      ulVLN.TabIndex = 2;
      ulVLN.Text = "Voltage [V]";
      ulVLN.Text1 = "";
      ulVLN.Text2 = "";
      ulVLN.Text3 = "";
      ulVLN.Text4 = "";
      ulVLN.Text5 = null;
      // 
      // ulVLNHeader3
      // 
      ulVLNHeader3.AllowNarrowSetWidth = true;
      ulVLNHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLNHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLNHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLNHeader3.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNHeader3.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNHeader3.ColCount = 4;
      ulVLNHeader3.ColHeaderWidth = 112;
      ulVLNHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulVLNHeader3.ForeColor1 = System.Drawing.Color.Empty;
      ulVLNHeader3.ForeColor2 = System.Drawing.Color.Empty;
      ulVLNHeader3.ForeColor3 = System.Drawing.Color.Empty;
      ulVLNHeader3.ForeColor4 = System.Drawing.Color.Empty;
      ulVLNHeader3.ForeColor5 = System.Drawing.Color.Empty;
      ulVLNHeader3.Location = new System.Drawing.Point(9, 250);
      ulVLNHeader3.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      ulVLNHeader3.Name = "ulVLNHeader3";
      ulVLNHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLNHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLNHeader3.Size = new System.Drawing.Size(338, 11);
      ulVLNHeader3.TabIndex = 10;
      ulVLNHeader3.Text1 = "L-N";
      ulVLNHeader3.Text2 = "U2";
      ulVLNHeader3.Text3 = "U0";
      ulVLNHeader3.Text4 = "";
      ulVLNHeader3.Text5 = null;
      // 
      // ulVLNHeader2
      // 
      ulVLNHeader2.AllowNarrowSetWidth = true;
      ulVLNHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLNHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLNHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
      ulVLNHeader2.BackColor4 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNHeader2.BackColor5 = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
      ulVLNHeader2.ColCount = 4;
      ulVLNHeader2.ColHeaderWidth = 112;
      ulVLNHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
      ulVLNHeader2.ForeColor1 = System.Drawing.Color.Empty;
      ulVLNHeader2.ForeColor2 = System.Drawing.Color.Empty;
      ulVLNHeader2.ForeColor3 = System.Drawing.Color.Empty;
      ulVLNHeader2.ForeColor4 = System.Drawing.Color.Empty;
      ulVLNHeader2.ForeColor5 = System.Drawing.Color.Empty;
      ulVLNHeader2.Location = new System.Drawing.Point(9, 209);
      ulVLNHeader2.Margin = new System.Windows.Forms.Padding(0, 7, 0, 1);
      ulVLNHeader2.Name = "ulVLNHeader2";
      ulVLNHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLNHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
      ulVLNHeader2.Size = new System.Drawing.Size(338, 11);
      ulVLNHeader2.TabIndex = 8;
      ulVLNHeader2.Text1 = "Positive";
      ulVLNHeader2.Text2 = "Negative";
      ulVLNHeader2.Text3 = "Zero";
      ulVLNHeader2.Text4 = "";
      ulVLNHeader2.Text5 = null;
      // 
      // pSummary
      // 
      pSummary.BackColor = System.Drawing.Color.White;
      pSummary.Controls.Add(usSummaryPE);
      pSummary.Controls.Add(usbPENet);
      pSummary.Controls.Add(usSummaryP);
      pSummary.Controls.Add(usbP);
      pSummary.Controls.Add(usSummaryPF);
      pSummary.Controls.Add(usSummaryI);
      pSummary.Controls.Add(usbPF);
      pSummary.Controls.Add(usbI);
      pSummary.Controls.Add(usSummaryFreq);
      pSummary.Controls.Add(usbFreq);
      pSummary.Controls.Add(usAlterV);
      pSummary.Controls.Add(usbV);
      pSummary.Controls.Add(ubCloseAlter);
      pSummary.Controls.Add(ubMaximize);
      pSummary.Controls.Add(usTopMin);
      pSummary.Controls.Add(usSummaryV);
      pSummary.Dock = System.Windows.Forms.DockStyle.Top;
      pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      pSummary.Location = new System.Drawing.Point(1, 1);
      pSummary.Name = "pSummary";
      pSummary.Padding = new System.Windows.Forms.Padding(5);
      pSummary.Size = new System.Drawing.Size(1108, 40);
      pSummary.TabIndex = 0;
      pSummary.Visible = false;
      // 
      // usSummaryPE
      // 
      usSummaryPE.Alignment = System.Drawing.StringAlignment.Near;
      usSummaryPE.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usSummaryPE.BorderCorner = 0;
      usSummaryPE.CustomObject = null;
      usSummaryPE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usSummaryPE.Location = new System.Drawing.Point(931, 0);
      usSummaryPE.Margin = new System.Windows.Forms.Padding(5);
      usSummaryPE.Name = "usSummaryPE";
      usSummaryPE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      usSummaryPE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      usSummaryPE.Size = new System.Drawing.Size(130, 16);
      usSummaryPE.TabIndex = 12;
      usSummaryPE.Text = "Energy";
      usSummaryPE.UseGraphicPath = true;
      // 
      // usbPENet
      // 
      usbPENet.Alignment = System.Drawing.StringAlignment.Far;
      usbPENet.Alignment1st = System.Drawing.StringAlignment.Near;
      usbPENet.Alignment2nd = System.Drawing.StringAlignment.Near;
      usbPENet.Alignment3rd = System.Drawing.StringAlignment.Near;
      usbPENet.Area = new System.Drawing.Rectangle(2, 2, 104, 22);
      usbPENet.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
      usbPENet.Area3rd = new System.Drawing.Rectangle(106, 2, 26, 24);
      usbPENet.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      usbPENet.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usbPENet.BorderPadding = new System.Windows.Forms.Padding(0);
      usbPENet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbPENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbPENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
      usbPENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
      usbPENet.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      usbPENet.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
      usbPENet.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbPENet.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbPENet.Location = new System.Drawing.Point(931, 16);
      usbPENet.Margin = new System.Windows.Forms.Padding(0);
      usbPENet.Name = "usbPENet";
      usbPENet.Size = new System.Drawing.Size(130, 24);
      usbPENet.TabIndex = 13;
      usbPENet.TabStop = false;
      usbPENet.Text = "000,000,000";
      usbPENet.Text1st = null;
      usbPENet.Text2nd = "Net";
      usbPENet.Text3rd = "kWh";
      usbPENet.UseGraphicPath = true;
      usbPENet.UseGraphicPath1st = true;
      // 
      // usSummaryP
      // 
      usSummaryP.Alignment = System.Drawing.StringAlignment.Near;
      usSummaryP.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usSummaryP.BorderCorner = 0;
      usSummaryP.CustomObject = null;
      usSummaryP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usSummaryP.Location = new System.Drawing.Point(711, 0);
      usSummaryP.Margin = new System.Windows.Forms.Padding(5);
      usSummaryP.Name = "usSummaryP";
      usSummaryP.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      usSummaryP.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      usSummaryP.Size = new System.Drawing.Size(110, 16);
      usSummaryP.TabIndex = 8;
      usSummaryP.Text = "Power";
      usSummaryP.UseGraphicPath = true;
      // 
      // usbP
      // 
      usbP.Alignment = System.Drawing.StringAlignment.Far;
      usbP.Alignment1st = System.Drawing.StringAlignment.Near;
      usbP.Alignment2nd = System.Drawing.StringAlignment.Near;
      usbP.Alignment3rd = System.Drawing.StringAlignment.Near;
      usbP.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
      usbP.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
      usbP.Area3rd = new System.Drawing.Rectangle(88, 2, 22, 24);
      usbP.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      usbP.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usbP.BorderPadding = new System.Windows.Forms.Padding(0);
      usbP.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbP.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbP.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
      usbP.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
      usbP.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      usbP.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
      usbP.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbP.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbP.Location = new System.Drawing.Point(711, 16);
      usbP.Margin = new System.Windows.Forms.Padding(0);
      usbP.Name = "usbP";
      usbP.Size = new System.Drawing.Size(110, 24);
      usbP.TabIndex = 9;
      usbP.TabStop = false;
      usbP.Text = "0.000";
      usbP.Text1st = null;
      usbP.Text2nd = "Total";
      usbP.Text3rd = "kW";
      usbP.UseGraphicPath = true;
      usbP.UseGraphicPath1st = true;
      // 
      // usSummaryPF
      // 
      usSummaryPF.Alignment = System.Drawing.StringAlignment.Near;
      usSummaryPF.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usSummaryPF.BorderCorner = 0;
      usSummaryPF.CustomObject = null;
      usSummaryPF.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usSummaryPF.Location = new System.Drawing.Point(831, 0);
      usSummaryPF.Margin = new System.Windows.Forms.Padding(5);
      usSummaryPF.Name = "usSummaryPF";
      usSummaryPF.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      usSummaryPF.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      usSummaryPF.Size = new System.Drawing.Size(90, 16);
      usSummaryPF.TabIndex = 10;
      usSummaryPF.Text = "PF";
      usSummaryPF.UseGraphicPath = true;
      // 
      // usSummaryI
      // 
      usSummaryI.Alignment = System.Drawing.StringAlignment.Near;
      usSummaryI.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usSummaryI.BorderCorner = 0;
      usSummaryI.CustomObject = null;
      usSummaryI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usSummaryI.Location = new System.Drawing.Point(591, 0);
      usSummaryI.Margin = new System.Windows.Forms.Padding(5);
      usSummaryI.Name = "usSummaryI";
      usSummaryI.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      usSummaryI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      usSummaryI.Size = new System.Drawing.Size(110, 16);
      usSummaryI.TabIndex = 6;
      usSummaryI.Text = "Current";
      usSummaryI.UseGraphicPath = true;
      // 
      // usbPF
      // 
      usbPF.Alignment = System.Drawing.StringAlignment.Far;
      usbPF.Alignment1st = System.Drawing.StringAlignment.Near;
      usbPF.Alignment2nd = System.Drawing.StringAlignment.Near;
      usbPF.Alignment3rd = System.Drawing.StringAlignment.Near;
      usbPF.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
      usbPF.Area3rd = new System.Drawing.Rectangle(4, 8, 30, 16);
      usbPF.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      usbPF.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usbPF.BorderPadding = new System.Windows.Forms.Padding(0);
      usbPF.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbPF.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbPF.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
      usbPF.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
      usbPF.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      usbPF.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
      usbPF.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbPF.ForeColor3rd = System.Drawing.Color.FromArgb(34, 41, 59);
      usbPF.Location = new System.Drawing.Point(831, 16);
      usbPF.Margin = new System.Windows.Forms.Padding(0);
      usbPF.Name = "usbPF";
      usbPF.Size = new System.Drawing.Size(90, 24);
      usbPF.TabIndex = 11;
      usbPF.TabStop = false;
      usbPF.Text = "-0.0000";
      usbPF.Text1st = null;
      usbPF.Text2nd = null;
      usbPF.Text3rd = "Lead";
      usbPF.UseGraphicPath = true;
      usbPF.UseGraphicPath1st = true;
      // 
      // usbI
      // 
      usbI.Alignment = System.Drawing.StringAlignment.Far;
      usbI.Alignment1st = System.Drawing.StringAlignment.Near;
      usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
      usbI.Alignment3rd = System.Drawing.StringAlignment.Near;
      usbI.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
      usbI.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
      usbI.Area3rd = new System.Drawing.Rectangle(88, 2, 22, 24);
      usbI.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      usbI.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usbI.BorderPadding = new System.Windows.Forms.Padding(0);
      usbI.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbI.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbI.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
      usbI.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
      usbI.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      usbI.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
      usbI.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbI.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbI.Location = new System.Drawing.Point(591, 16);
      usbI.Margin = new System.Windows.Forms.Padding(0);
      usbI.Name = "usbI";
      usbI.Size = new System.Drawing.Size(110, 24);
      usbI.TabIndex = 7;
      usbI.TabStop = false;
      usbI.Text = "0.000";
      usbI.Text1st = null;
      usbI.Text2nd = "Average";
      usbI.Text3rd = "A";
      usbI.UseGraphicPath = true;
      usbI.UseGraphicPath1st = true;
      // 
      // usSummaryFreq
      // 
      usSummaryFreq.Alignment = System.Drawing.StringAlignment.Near;
      usSummaryFreq.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usSummaryFreq.BorderCorner = 0;
      usSummaryFreq.CustomObject = null;
      usSummaryFreq.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usSummaryFreq.Location = new System.Drawing.Point(491, 0);
      usSummaryFreq.Margin = new System.Windows.Forms.Padding(5);
      usSummaryFreq.Name = "usSummaryFreq";
      usSummaryFreq.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      usSummaryFreq.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      usSummaryFreq.Size = new System.Drawing.Size(90, 16);
      usSummaryFreq.TabIndex = 4;
      usSummaryFreq.Text = "Frequency";
      usSummaryFreq.UseGraphicPath = true;
      // 
      // usbFreq
      // 
      usbFreq.Alignment = System.Drawing.StringAlignment.Far;
      usbFreq.Alignment1st = System.Drawing.StringAlignment.Near;
      usbFreq.Alignment2nd = System.Drawing.StringAlignment.Near;
      usbFreq.Alignment3rd = System.Drawing.StringAlignment.Near;
      usbFreq.Area = new System.Drawing.Rectangle(2, 2, 66, 22);
      usbFreq.Area3rd = new System.Drawing.Rectangle(68, 2, 24, 24);
      usbFreq.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      usbFreq.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usbFreq.BorderPadding = new System.Windows.Forms.Padding(0);
      usbFreq.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbFreq.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbFreq.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
      usbFreq.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
      usbFreq.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      usbFreq.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
      usbFreq.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbFreq.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbFreq.Location = new System.Drawing.Point(491, 16);
      usbFreq.Margin = new System.Windows.Forms.Padding(0);
      usbFreq.Name = "usbFreq";
      usbFreq.Size = new System.Drawing.Size(90, 24);
      usbFreq.TabIndex = 5;
      usbFreq.TabStop = false;
      usbFreq.Text = "0.000";
      usbFreq.Text1st = null;
      usbFreq.Text2nd = null;
      usbFreq.Text3rd = "Hz";
      usbFreq.UseGraphicPath = true;
      usbFreq.UseGraphicPath1st = true;
      // 
      // usAlterV
      // 
      usAlterV.BackColor = System.Drawing.Color.FromArgb(162, 183, 213);
      usAlterV.BorderCorner = 0;
      usAlterV.BorderWidth = 0;
      usAlterV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usAlterV.ForeColor = System.Drawing.Color.White;
      usAlterV.Location = new System.Drawing.Point(448, 0);
      usAlterV.Name = "usAlterV";
      usAlterV.Offset = new System.Drawing.Point(1, 0);
      usAlterV.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
      usAlterV.Size = new System.Drawing.Size(35, 16);
      usAlterV.TabIndex = 2;
      usAlterV.TabStop = false;
      usAlterV.Text = "L-N";
      usAlterV.UseGraphicPath = true;
      usAlterV.Click += new System.EventHandler(UsAlterV_Click);
      // 
      // usbV
      // 
      usbV.Alignment = System.Drawing.StringAlignment.Far;
      usbV.Alignment1st = System.Drawing.StringAlignment.Near;
      usbV.Alignment2nd = System.Drawing.StringAlignment.Near;
      usbV.Alignment3rd = System.Drawing.StringAlignment.Near;
      usbV.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
      usbV.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
      usbV.Area3rd = new System.Drawing.Rectangle(88, 2, 22, 24);
      usbV.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
      usbV.BorderColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usbV.BorderPadding = new System.Windows.Forms.Padding(0);
      usbV.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbV.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
      usbV.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
      usbV.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
      usbV.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
      usbV.ForeColor1st = System.Drawing.Color.FromArgb(34, 41, 59);
      usbV.ForeColor2nd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbV.ForeColor3rd = System.Drawing.Color.FromArgb(98, 107, 122);
      usbV.Location = new System.Drawing.Point(373, 16);
      usbV.Margin = new System.Windows.Forms.Padding(0);
      usbV.Name = "usbV";
      usbV.Size = new System.Drawing.Size(110, 24);
      usbV.TabIndex = 3;
      usbV.TabStop = false;
      usbV.Text = "0.000";
      usbV.Text1st = null;
      usbV.Text2nd = "Average";
      usbV.Text3rd = "V";
      usbV.UseGraphicPath = true;
      usbV.UseGraphicPath1st = true;
      // 
      // ubCloseAlter
      // 
      ubCloseAlter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      ubCloseAlter.BorderCorner = 0;
      ubCloseAlter.BorderWidth = 0;
      ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
      ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
      ubCloseAlter.Location = new System.Drawing.Point(1086, 6);
      ubCloseAlter.Name = "ubCloseAlter";
      ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
      ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
      ubCloseAlter.Size = new System.Drawing.Size(16, 16);
      ubCloseAlter.TabIndex = 15;
      ubCloseAlter.TabStop = false;
      ubCloseAlter.Text = "r";
      ubCloseAlter.Click += new System.EventHandler(UbCloseAlter_Click);
      // 
      // ubMaximize
      // 
      ubMaximize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      ubMaximize.BorderCorner = 0;
      ubMaximize.BorderWidth = 0;
      ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
      ubMaximize.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
      ubMaximize.Location = new System.Drawing.Point(1069, 6);
      ubMaximize.Name = "ubMaximize";
      ubMaximize.Offset = new System.Drawing.Point(1, 0);
      ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
      ubMaximize.Size = new System.Drawing.Size(16, 16);
      ubMaximize.TabIndex = 14;
      ubMaximize.TabStop = false;
      ubMaximize.Text = "6";
      ubMaximize.Click += new System.EventHandler(UbMaximize_Click);
      // 
      // usTopMin
      // 
      usTopMin.Alignment = System.Drawing.StringAlignment.Near;
      usTopMin.BackColor = System.Drawing.Color.White;
      usTopMin.BorderColor = System.Drawing.Color.White;
      usTopMin.BorderColorAlternative = System.Drawing.Color.White;
      usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
      usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
      usTopMin.Location = new System.Drawing.Point(5, 5);
      usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      usTopMin.Name = "usTopMin";
      usTopMin.Offset = new System.Drawing.Point(13, 0);
      usTopMin.Size = new System.Drawing.Size(276, 17);
      usTopMin.TabIndex = 0;
      usTopMin.Text = "Accura 3700 Main";
      usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(UsTopMin_MouseDoubleClick);
      // 
      // usSummaryV
      // 
      usSummaryV.Alignment = System.Drawing.StringAlignment.Near;
      usSummaryV.BackColor = System.Drawing.Color.FromArgb(197, 210, 229);
      usSummaryV.BorderCorner = 0;
      usSummaryV.CustomObject = null;
      usSummaryV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
      usSummaryV.Location = new System.Drawing.Point(373, 0);
      usSummaryV.Margin = new System.Windows.Forms.Padding(5);
      usSummaryV.Name = "usSummaryV";
      usSummaryV.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
      usSummaryV.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
      usSummaryV.Size = new System.Drawing.Size(110, 16);
      usSummaryV.TabIndex = 1;
      usSummaryV.Text = "Voltage";
      usSummaryV.UseGraphicPath = true;
      // 
      // MeasMainSubview
      // 
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      BackColor = System.Drawing.Color.White;
      Controls.Add(pMain);
      Controls.Add(pSummary);
      Font = new System.Drawing.Font("Segoe UI", 9F);
      Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
      Name = "MeasMainSubview";
      Padding = new System.Windows.Forms.Padding(1);
      Size = new System.Drawing.Size(1110, 737);
      pMain.ResumeLayout(false);
      usTitleTemperature.ResumeLayout(false);
      usTitleFrequency.ResumeLayout(false);
      usTitleEnergy.ResumeLayout(false);
      userGroupPanel1.ResumeLayout(false);
      usTitlePower.ResumeLayout(false);
      usTitleCurrent.ResumeLayout(false);
      usTitleVoltage.ResumeLayout(false);
      pVSlidingRef.ResumeLayout(false);
      pSummary.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
