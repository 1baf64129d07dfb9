using LanvoNix.Presentation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasCm3PDcSubview
    {
        IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        void InitializeComponent()
        {
            pSummary = new Panel();
            usSummaryP = new UserShape();
            usbP = new UserBoardAlter();
            usAlterDCType = new UserButtonSide();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            usSummaryPE = new UserShape();
            usbPENet = new UserBoardAlter();
            usSummaryI = new UserShape();
            usbI = new UserBoardAlter();
            pMain = new Panel();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleCurrent = new UserGroupPanel();
            ulHeader1 = new UserLabelQuintuple();
            ulIDC = new UserLabelQuintuple();
            ulIRms = new UserLabelQuintuple();
            usTitleEnergy = new UserGroupPanel();
            ulEDCSum = new UserLabelQuintuple();
            ulHeader5 = new UserLabelQuintuple();
            ulERealNet = new UserLabelQuintuple();
            ulEDCNet = new UserLabelQuintuple();
            ulERealSum = new UserLabelQuintuple();
            ulERealDel = new UserLabelQuintuple();
            ulEDCDel = new UserLabelQuintuple();
            ulERealRec = new UserLabelQuintuple();
            ulEDCRec = new UserLabelQuintuple();
            userShape7 = new UserShape();
            usSubSwell = new UserShape();
            usTitleCapacity = new UserGroupPanel();
            ulCEst = new UserLabelQuintuple();
            ulHeader4 = new UserLabelQuintuple();
            ulR = new UserLabelQuintuple();
            ulC = new UserLabelQuintuple();
            usTitlePower = new UserGroupPanel();
            ulHeader2 = new UserLabelQuintuple();
            ulPReal = new UserLabelQuintuple();
            ulPDC = new UserLabelQuintuple();
            pSummary.SuspendLayout();
            pMain.SuspendLayout();
            usTitleCurrent.SuspendLayout();
            usTitleEnergy.SuspendLayout();
            usTitleCapacity.SuspendLayout();
            usTitlePower.SuspendLayout();
            SuspendLayout();
            // 
            // pSummary
            // 
            pSummary.Controls.Add(usSummaryP);
            pSummary.Controls.Add(usbP);
            pSummary.Controls.Add(usAlterDCType);
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Controls.Add(usSummaryPE);
            pSummary.Controls.Add(usbPENet);
            pSummary.Controls.Add(usSummaryI);
            pSummary.Controls.Add(usbI);
            pSummary.Dock = DockStyle.Top;
            pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            pSummary.Location = new Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new Padding(5);
            pSummary.Size = new Size(862, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            // 
            // usSummaryP
            // 
            usSummaryP.Alignment = StringAlignment.Near;
            usSummaryP.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryP.BorderCorner = 0;
            usSummaryP.CustomObject = null;
            usSummaryP.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryP.Location = new Point(576, 0);
            usSummaryP.Margin = new Padding(5);
            usSummaryP.Name = "usSummaryP";
            usSummaryP.Padding = new Padding(6, 0, 0, 0);
            usSummaryP.Shape = UserShape.ShapeType.Label;
            usSummaryP.Size = new Size(100, 16);
            usSummaryP.TabIndex = 6;
            usSummaryP.Text = "Power";
            usSummaryP.UseGraphicPath = true;
            // 
            // usbP
            // 
            usbP.Alignment = StringAlignment.Far;
            usbP.Alignment1st = StringAlignment.Near;
            usbP.Alignment2nd = StringAlignment.Near;
            usbP.Alignment3rd = StringAlignment.Near;
            usbP.Area = new Rectangle(2, 2, 76, 22);
            usbP.Area2nd = new Rectangle(4, 2, 60, 10);
            usbP.Area3rd = new Rectangle(78, 2, 24, 24);
            usbP.BackColor = Color.FromArgb(235, 240, 247);
            usbP.BorderColor = Color.FromArgb(197, 210, 229);
            usbP.BorderPadding = new Padding(0);
            usbP.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbP.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbP.Font2nd = new Font("Segoe UI", 9F);
            usbP.Font3rd = new Font("Segoe UI", 9F);
            usbP.ForeColor = Color.FromArgb(34, 41, 59);
            usbP.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbP.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbP.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbP.Location = new Point(576, 16);
            usbP.Margin = new Padding(0);
            usbP.Name = "usbP";
            usbP.Size = new Size(100, 24);
            usbP.TabIndex = 7;
            usbP.TabStop = false;
            usbP.Text = "0.000";
            usbP.Text1st = null;
            usbP.Text2nd = null;
            usbP.Text3rd = "kW";
            usbP.UseGraphicPath = true;
            usbP.UseGraphicPath1st = true;
            // 
            // usAlterDCType
            // 
            usAlterDCType.AllowNarrowSetWidth = true;
            usAlterDCType.BackColor = Color.FromArgb(162, 183, 213);
            usAlterDCType.BorderCorner = 0;
            usAlterDCType.BorderWidth = 0;
            usAlterDCType.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usAlterDCType.ForeColor = Color.White;
            usAlterDCType.Location = new Point(365, 0);
            usAlterDCType.Name = "usAlterDCType";
            usAlterDCType.Offset = new Point(1, 1);
            usAlterDCType.Shape = UserButtonSide.ShapeType.ButtonExtra;
            usAlterDCType.Size = new Size(31, 16);
            usAlterDCType.TabIndex = 4;
            usAlterDCType.TabStop = false;
            usAlterDCType.Text = "DC";
            usAlterDCType.UseGraphicPath = true;
            usAlterDCType.Click += UsAlterDCType_Click;
            // 
            // ubCloseAlter
            // 
            ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new Font("Marlett", 9F);
            ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new Point(840, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new Point(1, 0);
            ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new Size(16, 16);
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
            ubMaximize.Font = new Font("Marlett", 9F);
            ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new Point(823, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new Point(1, 0);
            ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new Size(16, 16);
            ubMaximize.TabIndex = 1;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += UbMaximize_Click;
            // 
            // usTopMin
            // 
            usTopMin.Alignment = StringAlignment.Near;
            usTopMin.BorderColor = Color.White;
            usTopMin.BorderColorAlternative = Color.White;
            usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMin.Location = new Point(5, 5);
            usTopMin.Margin = new Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new Point(13, 0);
            usTopMin.Size = new Size(276, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "[00] Accura 2550CM-3P";
            usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
            // 
            // usSummaryPE
            // 
            usSummaryPE.Alignment = StringAlignment.Near;
            usSummaryPE.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryPE.BorderCorner = 0;
            usSummaryPE.CustomObject = null;
            usSummaryPE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryPE.Location = new Point(686, 0);
            usSummaryPE.Margin = new Padding(5);
            usSummaryPE.Name = "usSummaryPE";
            usSummaryPE.Padding = new Padding(6, 0, 0, 0);
            usSummaryPE.Shape = UserShape.ShapeType.Label;
            usSummaryPE.Size = new Size(130, 16);
            usSummaryPE.TabIndex = 8;
            usSummaryPE.Text = "Energy";
            usSummaryPE.UseGraphicPath = true;
            // 
            // usbPENet
            // 
            usbPENet.Alignment = StringAlignment.Far;
            usbPENet.Alignment1st = StringAlignment.Near;
            usbPENet.Alignment2nd = StringAlignment.Near;
            usbPENet.Alignment3rd = StringAlignment.Near;
            usbPENet.Area = new Rectangle(2, 2, 104, 22);
            usbPENet.Area2nd = new Rectangle(4, 2, 60, 10);
            usbPENet.Area3rd = new Rectangle(106, 2, 26, 24);
            usbPENet.BackColor = Color.FromArgb(235, 240, 247);
            usbPENet.BorderColor = Color.FromArgb(197, 210, 229);
            usbPENet.BorderPadding = new Padding(0);
            usbPENet.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPENet.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPENet.Font2nd = new Font("Segoe UI", 9F);
            usbPENet.Font3rd = new Font("Segoe UI", 9F);
            usbPENet.ForeColor = Color.FromArgb(34, 41, 59);
            usbPENet.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbPENet.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbPENet.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbPENet.Location = new Point(686, 16);
            usbPENet.Margin = new Padding(0);
            usbPENet.Name = "usbPENet";
            usbPENet.Size = new Size(130, 24);
            usbPENet.TabIndex = 9;
            usbPENet.TabStop = false;
            usbPENet.Text = "000,000,000";
            usbPENet.Text1st = null;
            usbPENet.Text2nd = "Net";
            usbPENet.Text3rd = "kWh";
            usbPENet.UseGraphicPath = true;
            usbPENet.UseGraphicPath1st = true;
            // 
            // usSummaryI
            // 
            usSummaryI.Alignment = StringAlignment.Near;
            usSummaryI.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryI.BorderCorner = 0;
            usSummaryI.CustomObject = null;
            usSummaryI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryI.Location = new Point(286, 0);
            usSummaryI.Margin = new Padding(5);
            usSummaryI.Name = "usSummaryI";
            usSummaryI.Padding = new Padding(6, 0, 0, 0);
            usSummaryI.Shape = UserShape.ShapeType.Label;
            usSummaryI.Size = new Size(110, 16);
            usSummaryI.TabIndex = 3;
            usSummaryI.Text = "Current";
            usSummaryI.UseGraphicPath = true;
            // 
            // usbI
            // 
            usbI.Alignment = StringAlignment.Far;
            usbI.Alignment1st = StringAlignment.Near;
            usbI.Alignment2nd = StringAlignment.Near;
            usbI.Alignment3rd = StringAlignment.Near;
            usbI.Area = new Rectangle(2, 2, 86, 22);
            usbI.Area2nd = new Rectangle(4, 2, 60, 10);
            usbI.Area3rd = new Rectangle(88, 2, 24, 24);
            usbI.BackColor = Color.FromArgb(235, 240, 247);
            usbI.BorderColor = Color.FromArgb(197, 210, 229);
            usbI.BorderPadding = new Padding(0);
            usbI.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbI.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbI.Font2nd = new Font("Segoe UI", 9F);
            usbI.Font3rd = new Font("Segoe UI", 9F);
            usbI.ForeColor = Color.FromArgb(34, 41, 59);
            usbI.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbI.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbI.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbI.Location = new Point(286, 16);
            usbI.Margin = new Padding(0);
            usbI.Name = "usbI";
            usbI.Size = new Size(110, 24);
            usbI.TabIndex = 5;
            usbI.TabStop = false;
            usbI.Text = "0.000";
            usbI.Text1st = null;
            usbI.Text2nd = null;
            usbI.Text3rd = "A";
            usbI.UseGraphicPath = true;
            usbI.UseGraphicPath1st = true;
            // 
            // pMain
            // 
            pMain.BackColor = Color.White;
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleCurrent);
            pMain.Controls.Add(usTitleEnergy);
            pMain.Controls.Add(usTitleCapacity);
            pMain.Controls.Add(usTitlePower);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(862, 371);
            pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(840, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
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
            ubMinimize.Font = new Font("Marlett", 9F);
            ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new Point(823, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new Point(1, 0);
            ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += UbMinimize_Click;
            // 
            // usTopMax
            // 
            usTopMax.Alignment = StringAlignment.Near;
            usTopMax.BackColor = Color.White;
            usTopMax.BorderColor = Color.White;
            usTopMax.BorderColorAlternative = Color.White;
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMax.Location = new Point(5, 5);
            usTopMax.Margin = new Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new Point(13, 0);
            usTopMax.Size = new Size(852, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "[00] Accura 2550CM-3P";
            usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            // 
            // usTitleCurrent
            // 
            usTitleCurrent.Alignment = StringAlignment.Near;
            usTitleCurrent.Controls.Add(ulHeader1);
            usTitleCurrent.Controls.Add(ulIDC);
            usTitleCurrent.Controls.Add(ulIRms);
            usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleCurrent.LineAlignment = StringAlignment.Near;
            usTitleCurrent.Location = new Point(10, 30);
            usTitleCurrent.Margin = new Padding(5);
            usTitleCurrent.Name = "usTitleCurrent";
            usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            usTitleCurrent.Size = new Size(416, 96);
            usTitleCurrent.TabIndex = 3;
            usTitleCurrent.Title = "Current";
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor5 = Color.Gray;
            ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 4;
            ulHeader1.ColHeaderWidth = 123;
            ulHeader1.Enabled = false;
            ulHeader1.Font = new Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = Color.Empty;
            ulHeader1.ForeColor2 = Color.Empty;
            ulHeader1.ForeColor3 = Color.Empty;
            ulHeader1.ForeColor4 = Color.Empty;
            ulHeader1.ForeColor5 = Color.White;
            ulHeader1.Location = new Point(9, 33);
            ulHeader1.Margin = new Padding(0, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader1.Size = new Size(398, 11);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "Line 1";
            ulHeader1.Text2 = "Line 2";
            ulHeader1.Text3 = "Line 3";
            ulHeader1.Text4 = "Average";
            ulHeader1.Text5 = "Residual";
            // 
            // ulIDC
            // 
            ulIDC.Alignment = StringAlignment.Far;
            ulIDC.AllowNarrowSetWidth = true;
            ulIDC.BackColor = Color.White;
            ulIDC.BackColor1 = Color.Empty;
            ulIDC.BackColor2 = Color.Empty;
            ulIDC.BackColor3 = Color.Empty;
            ulIDC.BackColor4 = Color.Empty;
            ulIDC.BackColor5 = Color.Empty;
            ulIDC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIDC.ColCount = 4;
            ulIDC.ColHeaderWidth = 123;
            ulIDC.Font = new Font("Segoe UI", 9F);
            ulIDC.ForeColor1 = Color.Empty;
            ulIDC.ForeColor2 = Color.Empty;
            ulIDC.ForeColor3 = Color.Empty;
            ulIDC.ForeColor4 = Color.Empty;
            ulIDC.ForeColor5 = Color.Empty;
            ulIDC.Location = new Point(9, 44);
            ulIDC.Margin = new Padding(0);
            ulIDC.MaxRatio = 0.9F;
            ulIDC.Name = "ulIDC";
            ulIDC.Padding = new Padding(0, 0, 0, 3);
            ulIDC.Size = new Size(398, 23);
            ulIDC.TabIndex = 1;
            ulIDC.Text = "Current DC [A]";
            ulIDC.Text1 = "";
            ulIDC.Text2 = "";
            ulIDC.Text3 = "";
            ulIDC.Text4 = "";
            ulIDC.Text5 = null;
            // 
            // ulIRms
            // 
            ulIRms.Alignment = StringAlignment.Far;
            ulIRms.AllowNarrowSetWidth = true;
            ulIRms.BackColor = Color.White;
            ulIRms.BackColor1 = Color.Empty;
            ulIRms.BackColor2 = Color.Empty;
            ulIRms.BackColor3 = Color.Empty;
            ulIRms.BackColor4 = Color.Empty;
            ulIRms.BackColor5 = Color.Empty;
            ulIRms.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIRms.ColCount = 4;
            ulIRms.ColHeaderWidth = 123;
            ulIRms.Font = new Font("Segoe UI", 9F);
            ulIRms.ForeColor1 = Color.Empty;
            ulIRms.ForeColor2 = Color.Empty;
            ulIRms.ForeColor3 = Color.Empty;
            ulIRms.ForeColor4 = Color.Empty;
            ulIRms.ForeColor5 = Color.Empty;
            ulIRms.Location = new Point(9, 67);
            ulIRms.Margin = new Padding(0);
            ulIRms.MaxRatio = 0.9F;
            ulIRms.Name = "ulIRms";
            ulIRms.Size = new Size(398, 20);
            ulIRms.TabIndex = 2;
            ulIRms.Text = "Current RMS [A]";
            ulIRms.Text1 = "";
            ulIRms.Text2 = "";
            ulIRms.Text3 = "";
            ulIRms.Text4 = "";
            ulIRms.Text5 = null;
            // 
            // usTitleEnergy
            // 
            usTitleEnergy.Alignment = StringAlignment.Near;
            usTitleEnergy.Controls.Add(ulEDCSum);
            usTitleEnergy.Controls.Add(ulHeader5);
            usTitleEnergy.Controls.Add(ulERealNet);
            usTitleEnergy.Controls.Add(ulEDCNet);
            usTitleEnergy.Controls.Add(ulERealSum);
            usTitleEnergy.Controls.Add(ulERealDel);
            usTitleEnergy.Controls.Add(ulEDCDel);
            usTitleEnergy.Controls.Add(ulERealRec);
            usTitleEnergy.Controls.Add(ulEDCRec);
            usTitleEnergy.Controls.Add(userShape7);
            usTitleEnergy.Controls.Add(usSubSwell);
            usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleEnergy.LineAlignment = StringAlignment.Near;
            usTitleEnergy.Location = new Point(436, 30);
            usTitleEnergy.Margin = new Padding(5);
            usTitleEnergy.Name = "usTitleEnergy";
            usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            usTitleEnergy.Size = new Size(416, 276);
            usTitleEnergy.TabIndex = 7;
            usTitleEnergy.Title = "Energy";
            // 
            // ulEDCSum
            // 
            ulEDCSum.Alignment = StringAlignment.Far;
            ulEDCSum.AllowNarrowSetWidth = true;
            ulEDCSum.BackColor = Color.White;
            ulEDCSum.BackColor1 = Color.Empty;
            ulEDCSum.BackColor2 = Color.Empty;
            ulEDCSum.BackColor3 = Color.Empty;
            ulEDCSum.BackColor4 = Color.FromArgb(245, 248, 252);
            ulEDCSum.BackColor5 = Color.FromArgb(245, 248, 252);
            ulEDCSum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulEDCSum.ColCount = 3;
            ulEDCSum.ColHeaderWidth = 89;
            ulEDCSum.Font = new Font("Segoe UI", 9F);
            ulEDCSum.ForeColor1 = Color.Empty;
            ulEDCSum.ForeColor2 = Color.Empty;
            ulEDCSum.ForeColor3 = Color.Empty;
            ulEDCSum.ForeColor4 = Color.Empty;
            ulEDCSum.ForeColor5 = Color.Empty;
            ulEDCSum.Location = new Point(9, 110);
            ulEDCSum.Margin = new Padding(0);
            ulEDCSum.MaxRatio = 0.9F;
            ulEDCSum.Name = "ulEDCSum";
            ulEDCSum.Padding = new Padding(0, 0, 0, 3);
            ulEDCSum.Size = new Size(398, 23);
            ulEDCSum.TabIndex = 4;
            ulEDCSum.Text = "Sum [ ?? ]";
            ulEDCSum.Text1 = "";
            ulEDCSum.Text2 = "";
            ulEDCSum.Text3 = "";
            ulEDCSum.Text4 = "";
            ulEDCSum.Text5 = null;
            // 
            // ulHeader5
            // 
            ulHeader5.AllowNarrowSetWidth = true;
            ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor4 = Color.FromArgb(235, 240, 247);
            ulHeader5.BackColor5 = Color.FromArgb(235, 240, 247);
            ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader5.ColCount = 3;
            ulHeader5.ColHeaderWidth = 89;
            ulHeader5.Enabled = false;
            ulHeader5.Font = new Font("Segoe UI", 8F);
            ulHeader5.ForeColor1 = Color.Empty;
            ulHeader5.ForeColor2 = Color.Empty;
            ulHeader5.ForeColor3 = Color.Empty;
            ulHeader5.ForeColor4 = Color.Empty;
            ulHeader5.ForeColor5 = Color.Empty;
            ulHeader5.Location = new Point(9, 53);
            ulHeader5.Margin = new Padding(10, 0, 0, 1);
            ulHeader5.Name = "ulHeader5";
            ulHeader5.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader5.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader5.Size = new Size(398, 11);
            ulHeader5.TabIndex = 1;
            ulHeader5.Text1 = "Line 1";
            ulHeader5.Text2 = "Line 2";
            ulHeader5.Text3 = "Line 3";
            ulHeader5.Text4 = "";
            ulHeader5.Text5 = "";
            // 
            // ulERealNet
            // 
            ulERealNet.Alignment = StringAlignment.Far;
            ulERealNet.AllowNarrowSetWidth = true;
            ulERealNet.BackColor = Color.White;
            ulERealNet.BackColor1 = Color.Empty;
            ulERealNet.BackColor2 = Color.Empty;
            ulERealNet.BackColor3 = Color.Empty;
            ulERealNet.BackColor4 = Color.FromArgb(245, 248, 252);
            ulERealNet.BackColor5 = Color.FromArgb(245, 248, 252);
            ulERealNet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulERealNet.ColCount = 3;
            ulERealNet.ColHeaderWidth = 89;
            ulERealNet.Font = new Font("Segoe UI", 9F);
            ulERealNet.ForeColor1 = Color.Empty;
            ulERealNet.ForeColor2 = Color.Empty;
            ulERealNet.ForeColor3 = Color.Empty;
            ulERealNet.ForeColor4 = Color.Empty;
            ulERealNet.ForeColor5 = Color.Empty;
            ulERealNet.Location = new Point(9, 247);
            ulERealNet.Margin = new Padding(0);
            ulERealNet.MaxRatio = 0.9F;
            ulERealNet.Name = "ulERealNet";
            ulERealNet.Size = new Size(398, 20);
            ulERealNet.TabIndex = 10;
            ulERealNet.Text = "Net [ ?? ]";
            ulERealNet.Text1 = "";
            ulERealNet.Text2 = "";
            ulERealNet.Text3 = "";
            ulERealNet.Text4 = "";
            ulERealNet.Text5 = null;
            // 
            // ulEDCNet
            // 
            ulEDCNet.Alignment = StringAlignment.Far;
            ulEDCNet.AllowNarrowSetWidth = true;
            ulEDCNet.BackColor = Color.White;
            ulEDCNet.BackColor1 = Color.Empty;
            ulEDCNet.BackColor2 = Color.Empty;
            ulEDCNet.BackColor3 = Color.Empty;
            ulEDCNet.BackColor4 = Color.FromArgb(245, 248, 252);
            ulEDCNet.BackColor5 = Color.FromArgb(245, 248, 252);
            ulEDCNet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulEDCNet.ColCount = 3;
            ulEDCNet.ColHeaderWidth = 89;
            ulEDCNet.Font = new Font("Segoe UI", 9F);
            ulEDCNet.ForeColor1 = Color.Empty;
            ulEDCNet.ForeColor2 = Color.Empty;
            ulEDCNet.ForeColor3 = Color.Empty;
            ulEDCNet.ForeColor4 = Color.Empty;
            ulEDCNet.ForeColor5 = Color.Empty;
            ulEDCNet.Location = new Point(9, 133);
            ulEDCNet.Margin = new Padding(0);
            ulEDCNet.MaxRatio = 0.9F;
            ulEDCNet.Name = "ulEDCNet";
            ulEDCNet.Size = new Size(398, 20);
            ulEDCNet.TabIndex = 5;
            ulEDCNet.Text = "Net [ ?? ]";
            ulEDCNet.Text1 = "";
            ulEDCNet.Text2 = "";
            ulEDCNet.Text3 = "";
            ulEDCNet.Text4 = "";
            ulEDCNet.Text5 = null;
            // 
            // ulERealSum
            // 
            ulERealSum.Alignment = StringAlignment.Far;
            ulERealSum.AllowNarrowSetWidth = true;
            ulERealSum.BackColor = Color.White;
            ulERealSum.BackColor1 = Color.Empty;
            ulERealSum.BackColor2 = Color.Empty;
            ulERealSum.BackColor3 = Color.Empty;
            ulERealSum.BackColor4 = Color.FromArgb(245, 248, 252);
            ulERealSum.BackColor5 = Color.FromArgb(245, 248, 252);
            ulERealSum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulERealSum.ColCount = 3;
            ulERealSum.ColHeaderWidth = 89;
            ulERealSum.Font = new Font("Segoe UI", 9F);
            ulERealSum.ForeColor1 = Color.Empty;
            ulERealSum.ForeColor2 = Color.Empty;
            ulERealSum.ForeColor3 = Color.Empty;
            ulERealSum.ForeColor4 = Color.Empty;
            ulERealSum.ForeColor5 = Color.Empty;
            ulERealSum.Location = new Point(9, 224);
            ulERealSum.Margin = new Padding(0);
            ulERealSum.MaxRatio = 0.9F;
            ulERealSum.Name = "ulERealSum";
            ulERealSum.Padding = new Padding(0, 0, 0, 3);
            ulERealSum.Size = new Size(398, 23);
            ulERealSum.TabIndex = 9;
            ulERealSum.Text = "Sum [ ?? ]";
            ulERealSum.Text1 = "";
            ulERealSum.Text2 = "";
            ulERealSum.Text3 = "";
            ulERealSum.Text4 = "";
            ulERealSum.Text5 = null;
            // 
            // ulERealDel
            // 
            ulERealDel.Alignment = StringAlignment.Far;
            ulERealDel.AllowNarrowSetWidth = true;
            ulERealDel.BackColor = Color.White;
            ulERealDel.BackColor1 = Color.Empty;
            ulERealDel.BackColor2 = Color.Empty;
            ulERealDel.BackColor3 = Color.Empty;
            ulERealDel.BackColor4 = Color.FromArgb(245, 248, 252);
            ulERealDel.BackColor5 = Color.FromArgb(245, 248, 252);
            ulERealDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulERealDel.ColCount = 3;
            ulERealDel.ColHeaderWidth = 89;
            ulERealDel.Font = new Font("Segoe UI", 9F);
            ulERealDel.ForeColor1 = Color.Empty;
            ulERealDel.ForeColor2 = Color.Empty;
            ulERealDel.ForeColor3 = Color.Empty;
            ulERealDel.ForeColor4 = Color.Empty;
            ulERealDel.ForeColor5 = Color.Empty;
            ulERealDel.Location = new Point(9, 201);
            ulERealDel.Margin = new Padding(0);
            ulERealDel.MaxRatio = 0.9F;
            ulERealDel.Name = "ulERealDel";
            ulERealDel.Padding = new Padding(0, 0, 0, 3);
            ulERealDel.Size = new Size(398, 23);
            ulERealDel.TabIndex = 8;
            ulERealDel.Text = "Delivered [ ?? ]";
            ulERealDel.Text1 = "";
            ulERealDel.Text2 = "";
            ulERealDel.Text3 = "";
            ulERealDel.Text4 = "";
            ulERealDel.Text5 = null;
            // 
            // ulEDCDel
            // 
            ulEDCDel.Alignment = StringAlignment.Far;
            ulEDCDel.AllowNarrowSetWidth = true;
            ulEDCDel.BackColor = Color.White;
            ulEDCDel.BackColor1 = Color.Empty;
            ulEDCDel.BackColor2 = Color.Empty;
            ulEDCDel.BackColor3 = Color.Empty;
            ulEDCDel.BackColor4 = Color.FromArgb(245, 248, 252);
            ulEDCDel.BackColor5 = Color.FromArgb(245, 248, 252);
            ulEDCDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulEDCDel.ColCount = 3;
            ulEDCDel.ColHeaderWidth = 89;
            ulEDCDel.Font = new Font("Segoe UI", 9F);
            ulEDCDel.ForeColor1 = Color.Empty;
            ulEDCDel.ForeColor2 = Color.Empty;
            ulEDCDel.ForeColor3 = Color.Empty;
            ulEDCDel.ForeColor4 = Color.Empty;
            ulEDCDel.ForeColor5 = Color.Empty;
            ulEDCDel.Location = new Point(9, 87);
            ulEDCDel.Margin = new Padding(0);
            ulEDCDel.MaxRatio = 0.9F;
            ulEDCDel.Name = "ulEDCDel";
            ulEDCDel.Padding = new Padding(0, 0, 0, 3);
            ulEDCDel.Size = new Size(398, 23);
            ulEDCDel.TabIndex = 3;
            ulEDCDel.Text = "Delivered [ ?? ]";
            ulEDCDel.Text1 = "";
            ulEDCDel.Text2 = "";
            ulEDCDel.Text3 = "";
            ulEDCDel.Text4 = "";
            ulEDCDel.Text5 = null;
            // 
            // ulERealRec
            // 
            ulERealRec.Alignment = StringAlignment.Far;
            ulERealRec.AllowNarrowSetWidth = true;
            ulERealRec.BackColor = Color.White;
            ulERealRec.BackColor1 = Color.Empty;
            ulERealRec.BackColor2 = Color.Empty;
            ulERealRec.BackColor3 = Color.Empty;
            ulERealRec.BackColor4 = Color.FromArgb(245, 248, 252);
            ulERealRec.BackColor5 = Color.FromArgb(245, 248, 252);
            ulERealRec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulERealRec.ColCount = 3;
            ulERealRec.ColHeaderWidth = 89;
            ulERealRec.Font = new Font("Segoe UI", 9F);
            ulERealRec.ForeColor1 = Color.Empty;
            ulERealRec.ForeColor2 = Color.Empty;
            ulERealRec.ForeColor3 = Color.Empty;
            ulERealRec.ForeColor4 = Color.Empty;
            ulERealRec.ForeColor5 = Color.Empty;
            ulERealRec.Location = new Point(9, 178);
            ulERealRec.Margin = new Padding(0);
            ulERealRec.MaxRatio = 0.9F;
            ulERealRec.Name = "ulERealRec";
            ulERealRec.Padding = new Padding(0, 0, 0, 3);
            ulERealRec.Size = new Size(398, 23);
            ulERealRec.TabIndex = 7;
            ulERealRec.Text = "Received [ ?? ]";
            ulERealRec.Text1 = "";
            ulERealRec.Text2 = "";
            ulERealRec.Text3 = "";
            ulERealRec.Text4 = "";
            ulERealRec.Text5 = null;
            // 
            // ulEDCRec
            // 
            ulEDCRec.Alignment = StringAlignment.Far;
            ulEDCRec.AllowNarrowSetWidth = true;
            ulEDCRec.BackColor = Color.White;
            ulEDCRec.BackColor1 = Color.Empty;
            ulEDCRec.BackColor2 = Color.Empty;
            ulEDCRec.BackColor3 = Color.Empty;
            ulEDCRec.BackColor4 = Color.FromArgb(245, 248, 252);
            ulEDCRec.BackColor5 = Color.FromArgb(245, 248, 252);
            ulEDCRec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulEDCRec.ColCount = 3;
            ulEDCRec.ColHeaderWidth = 89;
            ulEDCRec.Font = new Font("Segoe UI", 9F);
            ulEDCRec.ForeColor1 = Color.Empty;
            ulEDCRec.ForeColor2 = Color.Empty;
            ulEDCRec.ForeColor3 = Color.Empty;
            ulEDCRec.ForeColor4 = Color.Empty;
            ulEDCRec.ForeColor5 = Color.Empty;
            ulEDCRec.Location = new Point(9, 64);
            ulEDCRec.Margin = new Padding(0);
            ulEDCRec.MaxRatio = 0.9F;
            ulEDCRec.Name = "ulEDCRec";
            ulEDCRec.Padding = new Padding(0, 0, 0, 3);
            ulEDCRec.Size = new Size(398, 23);
            ulEDCRec.TabIndex = 2;
            ulEDCRec.Text = "Received [ ?? ]";
            ulEDCRec.Text1 = "";
            ulEDCRec.Text2 = "";
            ulEDCRec.Text3 = "";
            ulEDCRec.Text4 = "";
            ulEDCRec.Text5 = null;
            // 
            // userShape7
            // 
            userShape7.Alignment = StringAlignment.Near;
            userShape7.AllowNarrowSetWidth = true;
            userShape7.BackColor = Color.FromArgb(216, 225, 238);
            userShape7.BorderCorner = 0;
            userShape7.CustomObject = null;
            userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape7.ForeColor = Color.FromArgb(14, 38, 62);
            userShape7.Location = new Point(9, 158);
            userShape7.Margin = new Padding(5);
            userShape7.MaximumRatio = 0.95F;
            userShape7.Name = "userShape7";
            userShape7.Padding = new Padding(2, 2, 2, 3);
            userShape7.Shape = UserShape.ShapeType.Label;
            userShape7.Size = new Size(398, 15);
            userShape7.TabIndex = 6;
            userShape7.Text = "Energy Real";
            userShape7.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            usSubSwell.Alignment = StringAlignment.Near;
            usSubSwell.AllowNarrowSetWidth = true;
            usSubSwell.BackColor = Color.FromArgb(216, 225, 238);
            usSubSwell.BorderCorner = 0;
            usSubSwell.CustomObject = null;
            usSubSwell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSubSwell.ForeColor = Color.FromArgb(14, 38, 62);
            usSubSwell.Location = new Point(9, 33);
            usSubSwell.Margin = new Padding(5);
            usSubSwell.MaximumRatio = 0.95F;
            usSubSwell.Name = "usSubSwell";
            usSubSwell.Padding = new Padding(2, 2, 2, 3);
            usSubSwell.Shape = UserShape.ShapeType.Label;
            usSubSwell.Size = new Size(398, 15);
            usSubSwell.TabIndex = 0;
            usSubSwell.Text = "Energy DC";
            usSubSwell.UseGraphicPath = true;
            // 
            // usTitleCapacity
            // 
            usTitleCapacity.Alignment = StringAlignment.Near;
            usTitleCapacity.Controls.Add(ulCEst);
            usTitleCapacity.Controls.Add(ulHeader4);
            usTitleCapacity.Controls.Add(ulR);
            usTitleCapacity.Controls.Add(ulC);
            usTitleCapacity.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleCapacity.LineAlignment = StringAlignment.Near;
            usTitleCapacity.Location = new Point(10, 242);
            usTitleCapacity.Margin = new Padding(5);
            usTitleCapacity.Name = "usTitleCapacity";
            usTitleCapacity.Padding = new Padding(9, 7, 5, 0);
            usTitleCapacity.Size = new Size(416, 119);
            usTitleCapacity.TabIndex = 6;
            usTitleCapacity.Title = "Capacitance & Resistance";
            // 
            // ulCEst
            // 
            ulCEst.Alignment = StringAlignment.Far;
            ulCEst.AllowNarrowSetWidth = true;
            ulCEst.BackColor = Color.White;
            ulCEst.BackColor1 = Color.Empty;
            ulCEst.BackColor2 = Color.Empty;
            ulCEst.BackColor3 = Color.Empty;
            ulCEst.BackColor4 = Color.FromArgb(235, 240, 247);
            ulCEst.BackColor5 = Color.FromArgb(245, 248, 252);
            ulCEst.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulCEst.ColCount = 4;
            ulCEst.ColHeaderWidth = 123;
            ulCEst.Font = new Font("Segoe UI", 9F);
            ulCEst.ForeColor1 = Color.Empty;
            ulCEst.ForeColor2 = Color.Empty;
            ulCEst.ForeColor3 = Color.Empty;
            ulCEst.ForeColor4 = Color.Empty;
            ulCEst.ForeColor5 = Color.Empty;
            ulCEst.IsSplit = true;
            ulCEst.Location = new Point(9, 44);
            ulCEst.Margin = new Padding(0);
            ulCEst.MaxRatio = 0.9F;
            ulCEst.Name = "ulCEst";
            ulCEst.Padding = new Padding(0, 0, 0, 3);
            ulCEst.PaddingText = new Padding(0, 4, 0, 3);
            ulCEst.Size = new Size(398, 23);
            ulCEst.TabIndex = 7;
            ulCEst.Text = "Estimation Progress [%]";
            ulCEst.Text1 = "";
            ulCEst.Text2 = "";
            ulCEst.Text3 = "";
            ulCEst.Text4 = "";
            ulCEst.Text5 = null;
            // 
            // ulHeader4
            // 
            ulHeader4.AllowNarrowSetWidth = true;
            ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor4 = Color.Empty;
            ulHeader4.BackColor5 = Color.Empty;
            ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader4.ColCount = 4;
            ulHeader4.ColHeaderWidth = 123;
            ulHeader4.Enabled = false;
            ulHeader4.Font = new Font("Segoe UI", 8F);
            ulHeader4.ForeColor1 = Color.Empty;
            ulHeader4.ForeColor2 = Color.Empty;
            ulHeader4.ForeColor3 = Color.Empty;
            ulHeader4.ForeColor4 = Color.Empty;
            ulHeader4.ForeColor5 = Color.Empty;
            ulHeader4.Location = new Point(9, 33);
            ulHeader4.Margin = new Padding(10, 4, 0, 1);
            ulHeader4.Name = "ulHeader4";
            ulHeader4.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader4.Size = new Size(398, 11);
            ulHeader4.TabIndex = 0;
            ulHeader4.Text1 = "Line 1";
            ulHeader4.Text2 = "Line 2";
            ulHeader4.Text3 = "Line 3";
            ulHeader4.Text4 = "";
            ulHeader4.Text5 = "";
            // 
            // ulR
            // 
            ulR.Alignment = StringAlignment.Far;
            ulR.AllowNarrowSetWidth = true;
            ulR.BackColor = Color.White;
            ulR.BackColor1 = Color.Empty;
            ulR.BackColor2 = Color.Empty;
            ulR.BackColor3 = Color.Empty;
            ulR.BackColor4 = Color.FromArgb(235, 240, 247);
            ulR.BackColor5 = Color.FromArgb(235, 240, 247);
            ulR.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulR.ColCount = 4;
            ulR.ColHeaderWidth = 123;
            ulR.Font = new Font("Segoe UI", 9F);
            ulR.ForeColor1 = Color.Empty;
            ulR.ForeColor2 = Color.Empty;
            ulR.ForeColor3 = Color.Empty;
            ulR.ForeColor4 = Color.Empty;
            ulR.ForeColor5 = Color.Empty;
            ulR.Location = new Point(9, 90);
            ulR.Margin = new Padding(0);
            ulR.MaxRatio = 0.9F;
            ulR.Name = "ulR";
            ulR.Size = new Size(398, 20);
            ulR.TabIndex = 2;
            ulR.Text = "Resistance [Ω]";
            ulR.Text1 = "";
            ulR.Text2 = "";
            ulR.Text3 = "";
            ulR.Text4 = "";
            ulR.Text5 = null;
            // 
            // ulC
            // 
            ulC.Alignment = StringAlignment.Far;
            ulC.AllowNarrowSetWidth = true;
            ulC.BackColor = Color.White;
            ulC.BackColor1 = Color.Empty;
            ulC.BackColor2 = Color.Empty;
            ulC.BackColor3 = Color.Empty;
            ulC.BackColor4 = Color.FromArgb(235, 240, 247);
            ulC.BackColor5 = Color.FromArgb(235, 240, 247);
            ulC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulC.ColCount = 4;
            ulC.ColHeaderWidth = 123;
            ulC.Font = new Font("Segoe UI", 9F);
            ulC.ForeColor1 = Color.Empty;
            ulC.ForeColor2 = Color.Empty;
            ulC.ForeColor3 = Color.Empty;
            ulC.ForeColor4 = Color.Empty;
            ulC.ForeColor5 = Color.Empty;
            ulC.Location = new Point(9, 67);
            ulC.Margin = new Padding(0);
            ulC.MaxRatio = 0.9F;
            ulC.Name = "ulC";
            ulC.Padding = new Padding(0, 0, 0, 3);
            ulC.Size = new Size(398, 23);
            ulC.TabIndex = 1;
            ulC.Text = "Capacitance [F]";
            ulC.Text1 = "";
            ulC.Text2 = "";
            ulC.Text3 = "";
            ulC.Text4 = "";
            ulC.Text5 = null;
            // 
            // usTitlePower
            // 
            usTitlePower.Alignment = StringAlignment.Near;
            usTitlePower.Controls.Add(ulHeader2);
            usTitlePower.Controls.Add(ulPReal);
            usTitlePower.Controls.Add(ulPDC);
            usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitlePower.LineAlignment = StringAlignment.Near;
            usTitlePower.Location = new Point(10, 136);
            usTitlePower.Margin = new Padding(5);
            usTitlePower.Name = "usTitlePower";
            usTitlePower.Padding = new Padding(9, 7, 5, 0);
            usTitlePower.Size = new Size(416, 96);
            usTitlePower.TabIndex = 4;
            usTitlePower.Title = "Power";
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor4 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor5 = Color.FromArgb(235, 240, 247);
            ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 4;
            ulHeader2.ColHeaderWidth = 123;
            ulHeader2.Enabled = false;
            ulHeader2.Font = new Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = Color.Empty;
            ulHeader2.ForeColor2 = Color.Empty;
            ulHeader2.ForeColor3 = Color.Empty;
            ulHeader2.ForeColor4 = Color.Empty;
            ulHeader2.ForeColor5 = Color.White;
            ulHeader2.Location = new Point(9, 33);
            ulHeader2.Margin = new Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader2.Size = new Size(398, 11);
            ulHeader2.TabIndex = 0;
            ulHeader2.Text1 = "Line 1";
            ulHeader2.Text2 = "Line 2";
            ulHeader2.Text3 = "Line 3";
            ulHeader2.Text4 = "Total";
            ulHeader2.Text5 = "";
            // 
            // ulPReal
            // 
            ulPReal.Alignment = StringAlignment.Far;
            ulPReal.AllowNarrowSetWidth = true;
            ulPReal.BackColor = Color.White;
            ulPReal.BackColor1 = Color.Empty;
            ulPReal.BackColor2 = Color.Empty;
            ulPReal.BackColor3 = Color.Empty;
            ulPReal.BackColor4 = Color.Empty;
            ulPReal.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPReal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPReal.ColCount = 4;
            ulPReal.ColHeaderWidth = 123;
            ulPReal.Font = new Font("Segoe UI", 9F);
            ulPReal.ForeColor1 = Color.Empty;
            ulPReal.ForeColor2 = Color.Empty;
            ulPReal.ForeColor3 = Color.Empty;
            ulPReal.ForeColor4 = Color.Empty;
            ulPReal.ForeColor5 = Color.Empty;
            ulPReal.Location = new Point(9, 67);
            ulPReal.Margin = new Padding(0);
            ulPReal.MaxRatio = 0.9F;
            ulPReal.Name = "ulPReal";
            ulPReal.Size = new Size(398, 20);
            ulPReal.TabIndex = 2;
            ulPReal.Text = "Power Real [W]";
            ulPReal.Text1 = "";
            ulPReal.Text2 = "";
            ulPReal.Text3 = "";
            ulPReal.Text4 = "";
            ulPReal.Text5 = null;
            // 
            // ulPDC
            // 
            ulPDC.Alignment = StringAlignment.Far;
            ulPDC.AllowNarrowSetWidth = true;
            ulPDC.BackColor = Color.White;
            ulPDC.BackColor1 = Color.Empty;
            ulPDC.BackColor2 = Color.Empty;
            ulPDC.BackColor3 = Color.Empty;
            ulPDC.BackColor4 = Color.Empty;
            ulPDC.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPDC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPDC.ColCount = 4;
            ulPDC.ColHeaderWidth = 123;
            ulPDC.Font = new Font("Segoe UI", 9F);
            ulPDC.ForeColor1 = Color.Empty;
            ulPDC.ForeColor2 = Color.Empty;
            ulPDC.ForeColor3 = Color.Empty;
            ulPDC.ForeColor4 = Color.Empty;
            ulPDC.ForeColor5 = Color.Empty;
            ulPDC.Location = new Point(9, 44);
            ulPDC.Margin = new Padding(0);
            ulPDC.MaxRatio = 0.9F;
            ulPDC.Name = "ulPDC";
            ulPDC.Padding = new Padding(0, 0, 0, 3);
            ulPDC.Size = new Size(398, 23);
            ulPDC.TabIndex = 1;
            ulPDC.Text = "Power DC [W]";
            ulPDC.Text1 = "";
            ulPDC.Text2 = "";
            ulPDC.Text3 = "";
            ulPDC.Text4 = "";
            ulPDC.Text5 = null;
            // 
            // MeasCm3PDcSubview
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasCm3PDcSubview";
            Padding = new Padding(1);
            Size = new Size(864, 413);
            pSummary.ResumeLayout(false);
            pMain.ResumeLayout(false);
            usTitleCurrent.ResumeLayout(false);
            usTitleEnergy.ResumeLayout(false);
            usTitleCapacity.ResumeLayout(false);
            usTitlePower.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        Panel pSummary;
        UserMenuTitle usTopMin;
        UserButtonSide ubMaximize;
        UserButtonSide ubCloseAlter;
        UserGroupPanel usTitlePower;
        UserLabelQuintuple ulHeader2;
        UserLabelQuintuple ulPReal;
        UserLabelQuintuple ulPDC;
        UserGroupPanel usTitleCapacity;
        UserLabelQuintuple ulHeader4;
        UserLabelQuintuple ulR;
        UserLabelQuintuple ulC;
        UserGroupPanel usTitleEnergy;
        UserLabelQuintuple ulHeader5;
        UserLabelQuintuple ulERealNet;
        UserLabelQuintuple ulEDCNet;
        UserLabelQuintuple ulERealDel;
        UserLabelQuintuple ulEDCDel;
        UserLabelQuintuple ulERealRec;
        UserLabelQuintuple ulEDCRec;
        UserShape userShape7;
        UserShape usSubSwell;
        UserGroupPanel usTitleCurrent;
        UserLabelQuintuple ulHeader1;
        UserLabelQuintuple ulIDC;
        UserLabelQuintuple ulIRms;
        UserMenuTitle usTopMax;
        UserButtonSide ubMinimize;
        UserButtonSide ubClose;
        Panel pMain;
        UserLabelQuintuple ulEDCSum;
        UserLabelQuintuple ulERealSum;
        UserLabelQuintuple ulCEst;
        UserButtonSide usAlterDCType;
        UserShape usSummaryPE;
        UserBoardAlter usbPENet;
        UserShape usSummaryP;
        UserBoardAlter usbP;
        UserShape usSummaryI;
        UserBoardAlter usbI;
    }
}
