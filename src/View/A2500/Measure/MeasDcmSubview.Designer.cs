using LanvoNix.Presentation;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasDcmSubview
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
            this.pSummary = new Panel();
            this.usbP = new UserBoardAlter();
            this.usbI = new UserBoardAlter();
            this.usbV = new UserBoardAlter();
            this.usbPENet = new UserBoardAlter();
            this.usAlterDCType = new UserButtonSide();
            this.usSummaryP = new UserShape();
            this.usSummaryPE = new UserShape();
            this.usSummaryI = new UserShape();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.usSummaryV = new UserShape();
            this.pMain = new Panel();
            this.userGroupPanel1 = new UserGroupPanel();
            this.ulDOLogical = new UserLabelQuintuple();
            this.ulDOPhysical = new UserLabelQuintuple();
            this.usTitleVoltage = new UserGroupPanel();
            this.ulVDC = new UserLabelQuintuple();
            this.ulVRms = new UserLabelQuintuple();
            this.ulVRipple = new UserLabelQuintuple();
            this.usTitleCurrent = new UserGroupPanel();
            this.ulIDC = new UserLabelQuintuple();
            this.ulIRms = new UserLabelQuintuple();
            this.ulIRipple = new UserLabelQuintuple();
            this.usTitlePower = new UserGroupPanel();
            this.ulPReal = new UserLabelQuintuple();
            this.ulPDC = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleEnergy = new UserGroupPanel();
            this.ulERealNet = new UserLabelQuintuple();
            this.ulEDCNet = new UserLabelQuintuple();
            this.ulERealSum = new UserLabelQuintuple();
            this.ulERealDel = new UserLabelQuintuple();
            this.ulEDCSum = new UserLabelQuintuple();
            this.ulEDCDel = new UserLabelQuintuple();
            this.ulERealRec = new UserLabelQuintuple();
            this.ulEDCRec = new UserLabelQuintuple();
            this.userShape7 = new UserShape();
            this.usSubSwell = new UserShape();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.usTitleVoltage.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usbI);
            this.pSummary.Controls.Add(this.usbV);
            this.pSummary.Controls.Add(this.usbPENet);
            this.pSummary.Controls.Add(this.usAlterDCType);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usSummaryPE);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usbP
            // 
            this.usbP.Alignment = StringAlignment.Far;
            this.usbP.Alignment1st = StringAlignment.Near;
            this.usbP.Alignment2nd = StringAlignment.Near;
            this.usbP.Alignment3rd = StringAlignment.Near;
            this.usbP.Area = new Rectangle(2, 2, 76, 22);
            this.usbP.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbP.Area3rd = new Rectangle(78, 2, 24, 24);
            this.usbP.BackColor = Color.FromArgb(235, 240, 247);
            this.usbP.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbP.BorderPadding = new Padding(0);
            this.usbP.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbP.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbP.Font2nd = new Font("Segoe UI", 9F);
            this.usbP.Font3rd = new Font("Segoe UI", 9F);
            this.usbP.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbP.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbP.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbP.Location = new Point(576, 16);
            this.usbP.Margin = new Padding(0);
            this.usbP.Name = "usbP";
            this.usbP.Size = new Size(100, 24);
            this.usbP.TabIndex = 9;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
            this.usbP.Text2nd = null;
            this.usbP.Text3rd = "kW";
            this.usbP.UseGraphicPath = true;
            this.usbP.UseGraphicPath1st = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = StringAlignment.Far;
            this.usbI.Alignment1st = StringAlignment.Near;
            this.usbI.Alignment2nd = StringAlignment.Near;
            this.usbI.Alignment3rd = StringAlignment.Near;
            this.usbI.Area = new Rectangle(2, 2, 86, 22);
            this.usbI.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbI.Area3rd = new Rectangle(88, 2, 24, 24);
            this.usbI.BackColor = Color.FromArgb(235, 240, 247);
            this.usbI.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbI.BorderPadding = new Padding(0);
            this.usbI.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbI.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbI.Font2nd = new Font("Segoe UI", 9F);
            this.usbI.Font3rd = new Font("Segoe UI", 9F);
            this.usbI.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbI.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbI.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbI.Location = new Point(406, 16);
            this.usbI.Margin = new Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new Size(110, 24);
            this.usbI.TabIndex = 7;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = null;
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
            // 
            // usbV
            // 
            this.usbV.Alignment = StringAlignment.Far;
            this.usbV.Alignment1st = StringAlignment.Near;
            this.usbV.Alignment2nd = StringAlignment.Near;
            this.usbV.Alignment3rd = StringAlignment.Near;
            this.usbV.Area = new Rectangle(2, 2, 86, 22);
            this.usbV.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbV.Area3rd = new Rectangle(88, 2, 24, 24);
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
            this.usbV.Location = new Point(286, 16);
            this.usbV.Margin = new Padding(0);
            this.usbV.Name = "usbV";
            this.usbV.Size = new Size(110, 25);
            this.usbV.TabIndex = 5;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text2nd = null;
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // usbPENet
            // 
            this.usbPENet.Alignment = StringAlignment.Far;
            this.usbPENet.Alignment1st = StringAlignment.Near;
            this.usbPENet.Alignment2nd = StringAlignment.Near;
            this.usbPENet.Alignment3rd = StringAlignment.Near;
            this.usbPENet.Area = new Rectangle(2, 2, 104, 22);
            this.usbPENet.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbPENet.Area3rd = new Rectangle(106, 2, 26, 24);
            this.usbPENet.BackColor = Color.FromArgb(235, 240, 247);
            this.usbPENet.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbPENet.BorderPadding = new Padding(0);
            this.usbPENet.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbPENet.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbPENet.Font2nd = new Font("Segoe UI", 9F);
            this.usbPENet.Font3rd = new Font("Segoe UI", 9F);
            this.usbPENet.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbPENet.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbPENet.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbPENet.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbPENet.Location = new Point(686, 16);
            this.usbPENet.Margin = new Padding(0);
            this.usbPENet.Name = "usbPENet";
            this.usbPENet.Size = new Size(130, 24);
            this.usbPENet.TabIndex = 11;
            this.usbPENet.TabStop = false;
            this.usbPENet.Text = "000,000,000";
            this.usbPENet.Text1st = null;
            this.usbPENet.Text2nd = "Net";
            this.usbPENet.Text3rd = "kWh";
            this.usbPENet.UseGraphicPath = true;
            this.usbPENet.UseGraphicPath1st = true;
            // 
            // usAlterDCType
            // 
            this.usAlterDCType.AllowNarrowSetWidth = true;
            this.usAlterDCType.BackColor = Color.FromArgb(162, 183, 213);
            this.usAlterDCType.BorderCorner = 0;
            this.usAlterDCType.BorderWidth = 0;
            this.usAlterDCType.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usAlterDCType.ForeColor = Color.White;
            this.usAlterDCType.Location = new Point(365, 0);
            this.usAlterDCType.Name = "usAlterDCType";
            this.usAlterDCType.Offset = new Point(1, 1);
            this.usAlterDCType.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterDCType.Size = new Size(31, 16);
            this.usAlterDCType.TabIndex = 4;
            this.usAlterDCType.TabStop = false;
            this.usAlterDCType.Text = "DC";
            this.usAlterDCType.UseGraphicPath = true;
            this.usAlterDCType.Click += new System.EventHandler(this.UsAlterDCType_Click);
            // 
            // usSummaryP
            // 
            this.usSummaryP.Alignment = StringAlignment.Near;
            this.usSummaryP.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryP.BorderCorner = 0;
            this.usSummaryP.CustomObject = null;
            this.usSummaryP.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryP.Location = new Point(576, 0);
            this.usSummaryP.Margin = new Padding(5);
            this.usSummaryP.Name = "usSummaryP";
            this.usSummaryP.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryP.Shape = UserShape.ShapeType.Label;
            this.usSummaryP.Size = new Size(100, 16);
            this.usSummaryP.TabIndex = 8;
            this.usSummaryP.Text = "Power";
            this.usSummaryP.UseGraphicPath = true;
            // 
            // usSummaryPE
            // 
            this.usSummaryPE.Alignment = StringAlignment.Near;
            this.usSummaryPE.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryPE.BorderCorner = 0;
            this.usSummaryPE.CustomObject = null;
            this.usSummaryPE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryPE.Location = new Point(686, 0);
            this.usSummaryPE.Margin = new Padding(5);
            this.usSummaryPE.Name = "usSummaryPE";
            this.usSummaryPE.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryPE.Shape = UserShape.ShapeType.Label;
            this.usSummaryPE.Size = new Size(130, 16);
            this.usSummaryPE.TabIndex = 10;
            this.usSummaryPE.Text = "Energy";
            this.usSummaryPE.UseGraphicPath = true;
            // 
            // usSummaryI
            // 
            this.usSummaryI.Alignment = StringAlignment.Near;
            this.usSummaryI.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryI.BorderCorner = 0;
            this.usSummaryI.CustomObject = null;
            this.usSummaryI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryI.Location = new Point(406, 0);
            this.usSummaryI.Margin = new Padding(5);
            this.usSummaryI.Name = "usSummaryI";
            this.usSummaryI.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryI.Shape = UserShape.ShapeType.Label;
            this.usSummaryI.Size = new Size(110, 16);
            this.usSummaryI.TabIndex = 6;
            this.usSummaryI.Text = "Current";
            this.usSummaryI.UseGraphicPath = true;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(840, 6);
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
            this.ubMaximize.Location = new Point(823, 6);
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
            this.usTopMin.Size = new Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550DCM";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryV
            // 
            this.usSummaryV.Alignment = StringAlignment.Near;
            this.usSummaryV.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryV.BorderCorner = 0;
            this.usSummaryV.CustomObject = null;
            this.usSummaryV.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryV.Location = new Point(286, 0);
            this.usSummaryV.Margin = new Padding(5);
            this.usSummaryV.Name = "usSummaryV";
            this.usSummaryV.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryV.Shape = UserShape.ShapeType.Label;
            this.usSummaryV.Size = new Size(110, 16);
            this.usSummaryV.TabIndex = 3;
            this.usSummaryV.Text = "Voltage";
            this.usSummaryV.UseGraphicPath = true;
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.usTitleVoltage);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(862, 263);
            this.pMain.TabIndex = 1;
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulDOLogical);
            this.userGroupPanel1.Controls.Add(this.ulDOPhysical);
            this.userGroupPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = StringAlignment.Near;
            this.userGroupPanel1.Location = new Point(436, 191);
            this.userGroupPanel1.Margin = new Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new Size(416, 62);
            this.userGroupPanel1.TabIndex = 7;
            this.userGroupPanel1.Title = "Digital Output";
            // 
            // ulDOLogical
            // 
            this.ulDOLogical.Alignment = StringAlignment.Far;
            this.ulDOLogical.AllowNarrowSetWidth = true;
            this.ulDOLogical.BackColor = Color.White;
            this.ulDOLogical.BackColor1 = Color.Empty;
            this.ulDOLogical.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulDOLogical.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulDOLogical.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulDOLogical.BackColor5 = Color.Empty;
            this.ulDOLogical.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDOLogical.ColCount = 1;
            this.ulDOLogical.ColHeaderWidth = 118;
            this.ulDOLogical.Font = new Font("Segoe UI", 9F);
            this.ulDOLogical.ForeColor1 = Color.Empty;
            this.ulDOLogical.ForeColor2 = Color.Empty;
            this.ulDOLogical.ForeColor3 = Color.Empty;
            this.ulDOLogical.ForeColor4 = Color.Empty;
            this.ulDOLogical.ForeColor5 = Color.Empty;
            this.ulDOLogical.Location = new Point(9, 33);
            this.ulDOLogical.Margin = new Padding(0);
            this.ulDOLogical.MaxRatio = 0.9F;
            this.ulDOLogical.Name = "ulDOLogical";
            this.ulDOLogical.Size = new Size(190, 20);
            this.ulDOLogical.TabIndex = 0;
            this.ulDOLogical.Text = "Logical State";
            this.ulDOLogical.Text1 = "";
            this.ulDOLogical.Text2 = "";
            this.ulDOLogical.Text3 = "";
            this.ulDOLogical.Text4 = "";
            this.ulDOLogical.Text5 = null;
            // 
            // ulDOPhysical
            // 
            this.ulDOPhysical.Alignment = StringAlignment.Far;
            this.ulDOPhysical.AllowNarrowSetWidth = true;
            this.ulDOPhysical.BackColor = Color.White;
            this.ulDOPhysical.BackColor1 = Color.Empty;
            this.ulDOPhysical.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulDOPhysical.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulDOPhysical.ColCount = 1;
            this.ulDOPhysical.ColHeaderWidth = 118;
            this.ulDOPhysical.Font = new Font("Segoe UI", 9F);
            this.ulDOPhysical.ForeColor1 = Color.Empty;
            this.ulDOPhysical.ForeColor2 = Color.Empty;
            this.ulDOPhysical.ForeColor3 = Color.Empty;
            this.ulDOPhysical.ForeColor4 = Color.Empty;
            this.ulDOPhysical.ForeColor5 = Color.Empty;
            this.ulDOPhysical.Location = new Point(217, 33);
            this.ulDOPhysical.Margin = new Padding(0);
            this.ulDOPhysical.MaxRatio = 0.9F;
            this.ulDOPhysical.Name = "ulDOPhysical";
            this.ulDOPhysical.PaddingText = new Padding(0, 3, 0, 3);
            this.ulDOPhysical.Size = new Size(190, 20);
            this.ulDOPhysical.TabIndex = 1;
            this.ulDOPhysical.Text = "Physical State";
            this.ulDOPhysical.Text1 = "";
            this.ulDOPhysical.Text2 = "";
            this.ulDOPhysical.Text3 = "";
            this.ulDOPhysical.Text4 = "";
            this.ulDOPhysical.Text5 = null;
            // 
            // usTitleVoltage
            // 
            this.usTitleVoltage.Alignment = StringAlignment.Near;
            this.usTitleVoltage.Controls.Add(this.ulVDC);
            this.usTitleVoltage.Controls.Add(this.ulVRms);
            this.usTitleVoltage.Controls.Add(this.ulVRipple);
            this.usTitleVoltage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleVoltage.LineAlignment = StringAlignment.Near;
            this.usTitleVoltage.Location = new Point(10, 30);
            this.usTitleVoltage.Margin = new Padding(5);
            this.usTitleVoltage.Name = "usTitleVoltage";
            this.usTitleVoltage.Padding = new Padding(9, 7, 5, 0);
            this.usTitleVoltage.Size = new Size(416, 85);
            this.usTitleVoltage.TabIndex = 3;
            this.usTitleVoltage.Title = "Voltage";
            // 
            // ulVDC
            // 
            this.ulVDC.Alignment = StringAlignment.Far;
            this.ulVDC.AllowNarrowSetWidth = true;
            this.ulVDC.BackColor = Color.White;
            this.ulVDC.BackColor1 = Color.Empty;
            this.ulVDC.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulVDC.BackColor5 = Color.Empty;
            this.ulVDC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVDC.ColCount = 1;
            this.ulVDC.ColHeaderWidth = 118;
            this.ulVDC.Font = new Font("Segoe UI", 9F);
            this.ulVDC.ForeColor1 = Color.Empty;
            this.ulVDC.ForeColor2 = Color.Empty;
            this.ulVDC.ForeColor3 = Color.Empty;
            this.ulVDC.ForeColor4 = Color.Empty;
            this.ulVDC.ForeColor5 = Color.Empty;
            this.ulVDC.Location = new Point(9, 33);
            this.ulVDC.Margin = new Padding(0);
            this.ulVDC.MaxRatio = 0.9F;
            this.ulVDC.Name = "ulVDC";
            this.ulVDC.Padding = new Padding(0, 0, 0, 3);
            this.ulVDC.Size = new Size(190, 23);
            this.ulVDC.TabIndex = 0;
            this.ulVDC.Text = "Voltage DC [V]";
            this.ulVDC.Text1 = "";
            this.ulVDC.Text2 = "";
            this.ulVDC.Text3 = "";
            this.ulVDC.Text4 = "";
            this.ulVDC.Text5 = null;
            // 
            // ulVRms
            // 
            this.ulVRms.Alignment = StringAlignment.Far;
            this.ulVRms.AllowNarrowSetWidth = true;
            this.ulVRms.BackColor = Color.White;
            this.ulVRms.BackColor1 = Color.Empty;
            this.ulVRms.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulVRms.BackColor5 = Color.Empty;
            this.ulVRms.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVRms.ColCount = 1;
            this.ulVRms.ColHeaderWidth = 118;
            this.ulVRms.Font = new Font("Segoe UI", 9F);
            this.ulVRms.ForeColor1 = Color.Empty;
            this.ulVRms.ForeColor2 = Color.Empty;
            this.ulVRms.ForeColor3 = Color.Empty;
            this.ulVRms.ForeColor4 = Color.Empty;
            this.ulVRms.ForeColor5 = Color.Empty;
            this.ulVRms.Location = new Point(9, 56);
            this.ulVRms.Margin = new Padding(0);
            this.ulVRms.MaxRatio = 0.9F;
            this.ulVRms.Name = "ulVRms";
            this.ulVRms.PaddingText = new Padding(0, 3, 0, 3);
            this.ulVRms.Size = new Size(190, 20);
            this.ulVRms.TabIndex = 1;
            this.ulVRms.Text = "Voltage RMS [V]";
            this.ulVRms.Text1 = "";
            this.ulVRms.Text2 = "";
            this.ulVRms.Text3 = "";
            this.ulVRms.Text4 = "";
            this.ulVRms.Text5 = null;
            // 
            // ulVRipple
            // 
            this.ulVRipple.Alignment = StringAlignment.Far;
            this.ulVRipple.AllowNarrowSetWidth = true;
            this.ulVRipple.BackColor = Color.White;
            this.ulVRipple.BackColor1 = Color.Empty;
            this.ulVRipple.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulVRipple.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulVRipple.ColCount = 1;
            this.ulVRipple.ColHeaderWidth = 118;
            this.ulVRipple.Font = new Font("Segoe UI", 9F);
            this.ulVRipple.ForeColor1 = Color.Empty;
            this.ulVRipple.ForeColor2 = Color.Empty;
            this.ulVRipple.ForeColor3 = Color.Empty;
            this.ulVRipple.ForeColor4 = Color.Empty;
            this.ulVRipple.ForeColor5 = Color.Empty;
            this.ulVRipple.Location = new Point(217, 33);
            this.ulVRipple.Margin = new Padding(0);
            this.ulVRipple.MaxRatio = 0.9F;
            this.ulVRipple.Name = "ulVRipple";
            this.ulVRipple.PaddingText = new Padding(0, 3, 0, 3);
            this.ulVRipple.Size = new Size(190, 20);
            this.ulVRipple.TabIndex = 2;
            this.ulVRipple.Text = "Ripple Factor [%]";
            this.ulVRipple.Text1 = "";
            this.ulVRipple.Text2 = "";
            this.ulVRipple.Text3 = "";
            this.ulVRipple.Text4 = "";
            this.ulVRipple.Text5 = null;
            // 
            // usTitleCurrent
            // 
            this.usTitleCurrent.Alignment = StringAlignment.Near;
            this.usTitleCurrent.Controls.Add(this.ulIDC);
            this.usTitleCurrent.Controls.Add(this.ulIRms);
            this.usTitleCurrent.Controls.Add(this.ulIRipple);
            this.usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = StringAlignment.Near;
            this.usTitleCurrent.Location = new Point(10, 125);
            this.usTitleCurrent.Margin = new Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new Size(203, 108);
            this.usTitleCurrent.TabIndex = 4;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulIDC
            // 
            this.ulIDC.Alignment = StringAlignment.Far;
            this.ulIDC.AllowNarrowSetWidth = true;
            this.ulIDC.BackColor = Color.White;
            this.ulIDC.BackColor1 = Color.Empty;
            this.ulIDC.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulIDC.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulIDC.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulIDC.BackColor5 = Color.Empty;
            this.ulIDC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIDC.ColCount = 1;
            this.ulIDC.ColHeaderWidth = 118;
            this.ulIDC.Font = new Font("Segoe UI", 9F);
            this.ulIDC.ForeColor1 = Color.Empty;
            this.ulIDC.ForeColor2 = Color.Empty;
            this.ulIDC.ForeColor3 = Color.Empty;
            this.ulIDC.ForeColor4 = Color.Empty;
            this.ulIDC.ForeColor5 = Color.Empty;
            this.ulIDC.Location = new Point(9, 33);
            this.ulIDC.Margin = new Padding(0);
            this.ulIDC.MaxRatio = 0.9F;
            this.ulIDC.Name = "ulIDC";
            this.ulIDC.Padding = new Padding(0, 0, 0, 3);
            this.ulIDC.Size = new Size(185, 23);
            this.ulIDC.TabIndex = 0;
            this.ulIDC.Text = "Current DC [A]";
            this.ulIDC.Text1 = "";
            this.ulIDC.Text2 = "";
            this.ulIDC.Text3 = "";
            this.ulIDC.Text4 = "";
            this.ulIDC.Text5 = null;
            // 
            // ulIRms
            // 
            this.ulIRms.Alignment = StringAlignment.Far;
            this.ulIRms.AllowNarrowSetWidth = true;
            this.ulIRms.BackColor = Color.White;
            this.ulIRms.BackColor1 = Color.Empty;
            this.ulIRms.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulIRms.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulIRms.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulIRms.BackColor5 = Color.Empty;
            this.ulIRms.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIRms.ColCount = 1;
            this.ulIRms.ColHeaderWidth = 118;
            this.ulIRms.Font = new Font("Segoe UI", 9F);
            this.ulIRms.ForeColor1 = Color.Empty;
            this.ulIRms.ForeColor2 = Color.Empty;
            this.ulIRms.ForeColor3 = Color.Empty;
            this.ulIRms.ForeColor4 = Color.Empty;
            this.ulIRms.ForeColor5 = Color.Empty;
            this.ulIRms.Location = new Point(9, 56);
            this.ulIRms.Margin = new Padding(0);
            this.ulIRms.MaxRatio = 0.9F;
            this.ulIRms.Name = "ulIRms";
            this.ulIRms.Padding = new Padding(0, 0, 0, 3);
            this.ulIRms.PaddingText = new Padding(0, 3, 0, 3);
            this.ulIRms.Size = new Size(185, 23);
            this.ulIRms.TabIndex = 1;
            this.ulIRms.Text = "Current RMS [A]";
            this.ulIRms.Text1 = "";
            this.ulIRms.Text2 = "";
            this.ulIRms.Text3 = "";
            this.ulIRms.Text4 = "";
            this.ulIRms.Text5 = null;
            // 
            // ulIRipple
            // 
            this.ulIRipple.Alignment = StringAlignment.Far;
            this.ulIRipple.AllowNarrowSetWidth = true;
            this.ulIRipple.BackColor = Color.White;
            this.ulIRipple.BackColor1 = Color.Empty;
            this.ulIRipple.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulIRipple.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIRipple.ColCount = 1;
            this.ulIRipple.ColHeaderWidth = 118;
            this.ulIRipple.Font = new Font("Segoe UI", 9F);
            this.ulIRipple.ForeColor1 = Color.Empty;
            this.ulIRipple.ForeColor2 = Color.Empty;
            this.ulIRipple.ForeColor3 = Color.Empty;
            this.ulIRipple.ForeColor4 = Color.Empty;
            this.ulIRipple.ForeColor5 = Color.Empty;
            this.ulIRipple.Location = new Point(9, 79);
            this.ulIRipple.Margin = new Padding(0);
            this.ulIRipple.MaxRatio = 0.9F;
            this.ulIRipple.Name = "ulIRipple";
            this.ulIRipple.PaddingText = new Padding(0, 3, 0, 3);
            this.ulIRipple.Size = new Size(185, 20);
            this.ulIRipple.TabIndex = 2;
            this.ulIRipple.Text = "Ripple Factor [%]";
            this.ulIRipple.Text1 = "";
            this.ulIRipple.Text2 = "";
            this.ulIRipple.Text3 = "";
            this.ulIRipple.Text4 = "";
            this.ulIRipple.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulPReal);
            this.usTitlePower.Controls.Add(this.ulPDC);
            this.usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitlePower.LineAlignment = StringAlignment.Near;
            this.usTitlePower.Location = new Point(223, 125);
            this.usTitlePower.Margin = new Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new Size(203, 108);
            this.usTitlePower.TabIndex = 5;
            this.usTitlePower.Title = "Power";
            // 
            // ulPReal
            // 
            this.ulPReal.Alignment = StringAlignment.Far;
            this.ulPReal.AllowNarrowSetWidth = true;
            this.ulPReal.BackColor = Color.White;
            this.ulPReal.BackColor1 = Color.Empty;
            this.ulPReal.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPReal.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPReal.ColCount = 1;
            this.ulPReal.ColHeaderWidth = 118;
            this.ulPReal.Font = new Font("Segoe UI", 9F);
            this.ulPReal.ForeColor1 = Color.Empty;
            this.ulPReal.ForeColor2 = Color.Empty;
            this.ulPReal.ForeColor3 = Color.Empty;
            this.ulPReal.ForeColor4 = Color.Empty;
            this.ulPReal.ForeColor5 = Color.Empty;
            this.ulPReal.Location = new Point(9, 56);
            this.ulPReal.Margin = new Padding(0);
            this.ulPReal.MaxRatio = 0.9F;
            this.ulPReal.Name = "ulPReal";
            this.ulPReal.Size = new Size(185, 20);
            this.ulPReal.TabIndex = 1;
            this.ulPReal.Text = "Power Real [W]";
            this.ulPReal.Text1 = "";
            this.ulPReal.Text2 = "";
            this.ulPReal.Text3 = "";
            this.ulPReal.Text4 = "";
            this.ulPReal.Text5 = null;
            // 
            // ulPDC
            // 
            this.ulPDC.Alignment = StringAlignment.Far;
            this.ulPDC.AllowNarrowSetWidth = true;
            this.ulPDC.BackColor = Color.White;
            this.ulPDC.BackColor1 = Color.Empty;
            this.ulPDC.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColor4 = Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulPDC.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulPDC.ColCount = 1;
            this.ulPDC.ColHeaderWidth = 118;
            this.ulPDC.Font = new Font("Segoe UI", 9F);
            this.ulPDC.ForeColor1 = Color.Empty;
            this.ulPDC.ForeColor2 = Color.Empty;
            this.ulPDC.ForeColor3 = Color.Empty;
            this.ulPDC.ForeColor4 = Color.Empty;
            this.ulPDC.ForeColor5 = Color.Empty;
            this.ulPDC.Location = new Point(9, 33);
            this.ulPDC.Margin = new Padding(0);
            this.ulPDC.MaxRatio = 0.9F;
            this.ulPDC.Name = "ulPDC";
            this.ulPDC.Padding = new Padding(0, 0, 0, 3);
            this.ulPDC.Size = new Size(185, 23);
            this.ulPDC.TabIndex = 0;
            this.ulPDC.Text = "Power DC [W]";
            this.ulPDC.Text1 = "";
            this.ulPDC.Text2 = "";
            this.ulPDC.Text3 = "";
            this.ulPDC.Text4 = "";
            this.ulPDC.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(840, 6);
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
            this.ubMinimize.Location = new Point(823, 6);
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
            this.usTopMax.Size = new Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550DCM";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulERealNet);
            this.usTitleEnergy.Controls.Add(this.ulEDCNet);
            this.usTitleEnergy.Controls.Add(this.ulERealSum);
            this.usTitleEnergy.Controls.Add(this.ulERealDel);
            this.usTitleEnergy.Controls.Add(this.ulEDCSum);
            this.usTitleEnergy.Controls.Add(this.ulEDCDel);
            this.usTitleEnergy.Controls.Add(this.ulERealRec);
            this.usTitleEnergy.Controls.Add(this.ulEDCRec);
            this.usTitleEnergy.Controls.Add(this.userShape7);
            this.usTitleEnergy.Controls.Add(this.usSubSwell);
            this.usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = StringAlignment.Near;
            this.usTitleEnergy.Location = new Point(436, 30);
            this.usTitleEnergy.Margin = new Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new Size(416, 151);
            this.usTitleEnergy.TabIndex = 6;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulERealNet
            // 
            this.ulERealNet.Alignment = StringAlignment.Far;
            this.ulERealNet.AllowNarrowSetWidth = true;
            this.ulERealNet.BackColor = Color.White;
            this.ulERealNet.BackColor1 = Color.Empty;
            this.ulERealNet.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulERealNet.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulERealNet.BackColor4 = Color.Empty;
            this.ulERealNet.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulERealNet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulERealNet.ColCount = 1;
            this.ulERealNet.ColHeaderWidth = 89;
            this.ulERealNet.Font = new Font("Segoe UI", 9F);
            this.ulERealNet.ForeColor1 = Color.Empty;
            this.ulERealNet.ForeColor2 = Color.Empty;
            this.ulERealNet.ForeColor3 = Color.Empty;
            this.ulERealNet.ForeColor4 = Color.Empty;
            this.ulERealNet.ForeColor5 = Color.Empty;
            this.ulERealNet.Location = new Point(217, 122);
            this.ulERealNet.Margin = new Padding(0);
            this.ulERealNet.MaxRatio = 0.9F;
            this.ulERealNet.Name = "ulERealNet";
            this.ulERealNet.Size = new Size(190, 20);
            this.ulERealNet.TabIndex = 11;
            this.ulERealNet.Text = "Net [ ?? ]";
            this.ulERealNet.Text1 = "";
            this.ulERealNet.Text2 = "";
            this.ulERealNet.Text3 = "";
            this.ulERealNet.Text4 = "";
            this.ulERealNet.Text5 = null;
            // 
            // ulEDCNet
            // 
            this.ulEDCNet.Alignment = StringAlignment.Far;
            this.ulEDCNet.AllowNarrowSetWidth = true;
            this.ulEDCNet.BackColor = Color.White;
            this.ulEDCNet.BackColor1 = Color.Empty;
            this.ulEDCNet.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulEDCNet.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulEDCNet.BackColor4 = Color.Empty;
            this.ulEDCNet.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulEDCNet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEDCNet.ColCount = 1;
            this.ulEDCNet.ColHeaderWidth = 89;
            this.ulEDCNet.Font = new Font("Segoe UI", 9F);
            this.ulEDCNet.ForeColor1 = Color.Empty;
            this.ulEDCNet.ForeColor2 = Color.Empty;
            this.ulEDCNet.ForeColor3 = Color.Empty;
            this.ulEDCNet.ForeColor4 = Color.Empty;
            this.ulEDCNet.ForeColor5 = Color.Empty;
            this.ulEDCNet.Location = new Point(9, 122);
            this.ulEDCNet.Margin = new Padding(0);
            this.ulEDCNet.MaxRatio = 0.9F;
            this.ulEDCNet.Name = "ulEDCNet";
            this.ulEDCNet.Size = new Size(190, 20);
            this.ulEDCNet.TabIndex = 5;
            this.ulEDCNet.Text = "Net [ ?? ]";
            this.ulEDCNet.Text1 = "";
            this.ulEDCNet.Text2 = "";
            this.ulEDCNet.Text3 = "";
            this.ulEDCNet.Text4 = "";
            this.ulEDCNet.Text5 = null;
            // 
            // ulERealSum
            // 
            this.ulERealSum.Alignment = StringAlignment.Far;
            this.ulERealSum.AllowNarrowSetWidth = true;
            this.ulERealSum.BackColor = Color.White;
            this.ulERealSum.BackColor1 = Color.Empty;
            this.ulERealSum.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulERealSum.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulERealSum.BackColor4 = Color.Empty;
            this.ulERealSum.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulERealSum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulERealSum.ColCount = 1;
            this.ulERealSum.ColHeaderWidth = 89;
            this.ulERealSum.Font = new Font("Segoe UI", 9F);
            this.ulERealSum.ForeColor1 = Color.Empty;
            this.ulERealSum.ForeColor2 = Color.Empty;
            this.ulERealSum.ForeColor3 = Color.Empty;
            this.ulERealSum.ForeColor4 = Color.Empty;
            this.ulERealSum.ForeColor5 = Color.Empty;
            this.ulERealSum.Location = new Point(217, 99);
            this.ulERealSum.Margin = new Padding(0);
            this.ulERealSum.MaxRatio = 0.9F;
            this.ulERealSum.Name = "ulERealSum";
            this.ulERealSum.Padding = new Padding(0, 0, 0, 3);
            this.ulERealSum.Size = new Size(190, 23);
            this.ulERealSum.TabIndex = 10;
            this.ulERealSum.Text = "Sum [ ?? ]";
            this.ulERealSum.Text1 = "";
            this.ulERealSum.Text2 = "";
            this.ulERealSum.Text3 = "";
            this.ulERealSum.Text4 = "";
            this.ulERealSum.Text5 = null;
            // 
            // ulERealDel
            // 
            this.ulERealDel.Alignment = StringAlignment.Far;
            this.ulERealDel.AllowNarrowSetWidth = true;
            this.ulERealDel.BackColor = Color.White;
            this.ulERealDel.BackColor1 = Color.Empty;
            this.ulERealDel.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulERealDel.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulERealDel.BackColor4 = Color.Empty;
            this.ulERealDel.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulERealDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulERealDel.ColCount = 1;
            this.ulERealDel.ColHeaderWidth = 89;
            this.ulERealDel.Font = new Font("Segoe UI", 9F);
            this.ulERealDel.ForeColor1 = Color.Empty;
            this.ulERealDel.ForeColor2 = Color.Empty;
            this.ulERealDel.ForeColor3 = Color.Empty;
            this.ulERealDel.ForeColor4 = Color.Empty;
            this.ulERealDel.ForeColor5 = Color.Empty;
            this.ulERealDel.Location = new Point(217, 76);
            this.ulERealDel.Margin = new Padding(0);
            this.ulERealDel.MaxRatio = 0.9F;
            this.ulERealDel.Name = "ulERealDel";
            this.ulERealDel.Padding = new Padding(0, 0, 0, 3);
            this.ulERealDel.Size = new Size(190, 23);
            this.ulERealDel.TabIndex = 9;
            this.ulERealDel.Text = "Delivered [ ?? ]";
            this.ulERealDel.Text1 = "";
            this.ulERealDel.Text2 = "";
            this.ulERealDel.Text3 = "";
            this.ulERealDel.Text4 = "";
            this.ulERealDel.Text5 = null;
            // 
            // ulEDCSum
            // 
            this.ulEDCSum.Alignment = StringAlignment.Far;
            this.ulEDCSum.AllowNarrowSetWidth = true;
            this.ulEDCSum.BackColor = Color.White;
            this.ulEDCSum.BackColor1 = Color.Empty;
            this.ulEDCSum.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulEDCSum.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulEDCSum.BackColor4 = Color.Empty;
            this.ulEDCSum.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulEDCSum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEDCSum.ColCount = 1;
            this.ulEDCSum.ColHeaderWidth = 89;
            this.ulEDCSum.Font = new Font("Segoe UI", 9F);
            this.ulEDCSum.ForeColor1 = Color.Empty;
            this.ulEDCSum.ForeColor2 = Color.Empty;
            this.ulEDCSum.ForeColor3 = Color.Empty;
            this.ulEDCSum.ForeColor4 = Color.Empty;
            this.ulEDCSum.ForeColor5 = Color.Empty;
            this.ulEDCSum.Location = new Point(9, 99);
            this.ulEDCSum.Margin = new Padding(0);
            this.ulEDCSum.MaxRatio = 0.9F;
            this.ulEDCSum.Name = "ulEDCSum";
            this.ulEDCSum.Padding = new Padding(0, 0, 0, 3);
            this.ulEDCSum.Size = new Size(190, 23);
            this.ulEDCSum.TabIndex = 4;
            this.ulEDCSum.Text = "Sum [ ?? ]";
            this.ulEDCSum.Text1 = "";
            this.ulEDCSum.Text2 = "";
            this.ulEDCSum.Text3 = "";
            this.ulEDCSum.Text4 = "";
            this.ulEDCSum.Text5 = null;
            // 
            // ulEDCDel
            // 
            this.ulEDCDel.Alignment = StringAlignment.Far;
            this.ulEDCDel.AllowNarrowSetWidth = true;
            this.ulEDCDel.BackColor = Color.White;
            this.ulEDCDel.BackColor1 = Color.Empty;
            this.ulEDCDel.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulEDCDel.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulEDCDel.BackColor4 = Color.Empty;
            this.ulEDCDel.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulEDCDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEDCDel.ColCount = 1;
            this.ulEDCDel.ColHeaderWidth = 89;
            this.ulEDCDel.Font = new Font("Segoe UI", 9F);
            this.ulEDCDel.ForeColor1 = Color.Empty;
            this.ulEDCDel.ForeColor2 = Color.Empty;
            this.ulEDCDel.ForeColor3 = Color.Empty;
            this.ulEDCDel.ForeColor4 = Color.Empty;
            this.ulEDCDel.ForeColor5 = Color.Empty;
            this.ulEDCDel.Location = new Point(9, 76);
            this.ulEDCDel.Margin = new Padding(0);
            this.ulEDCDel.MaxRatio = 0.9F;
            this.ulEDCDel.Name = "ulEDCDel";
            this.ulEDCDel.Padding = new Padding(0, 0, 0, 3);
            this.ulEDCDel.Size = new Size(190, 23);
            this.ulEDCDel.TabIndex = 3;
            this.ulEDCDel.Text = "Delivered [ ?? ]";
            this.ulEDCDel.Text1 = "";
            this.ulEDCDel.Text2 = "";
            this.ulEDCDel.Text3 = "";
            this.ulEDCDel.Text4 = "";
            this.ulEDCDel.Text5 = null;
            // 
            // ulERealRec
            // 
            this.ulERealRec.Alignment = StringAlignment.Far;
            this.ulERealRec.AllowNarrowSetWidth = true;
            this.ulERealRec.BackColor = Color.White;
            this.ulERealRec.BackColor1 = Color.Empty;
            this.ulERealRec.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulERealRec.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulERealRec.BackColor4 = Color.Empty;
            this.ulERealRec.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulERealRec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulERealRec.ColCount = 1;
            this.ulERealRec.ColHeaderWidth = 89;
            this.ulERealRec.Font = new Font("Segoe UI", 9F);
            this.ulERealRec.ForeColor1 = Color.Empty;
            this.ulERealRec.ForeColor2 = Color.Empty;
            this.ulERealRec.ForeColor3 = Color.Empty;
            this.ulERealRec.ForeColor4 = Color.Empty;
            this.ulERealRec.ForeColor5 = Color.Empty;
            this.ulERealRec.Location = new Point(217, 53);
            this.ulERealRec.Margin = new Padding(0);
            this.ulERealRec.MaxRatio = 0.9F;
            this.ulERealRec.Name = "ulERealRec";
            this.ulERealRec.Padding = new Padding(0, 0, 0, 3);
            this.ulERealRec.Size = new Size(190, 23);
            this.ulERealRec.TabIndex = 8;
            this.ulERealRec.Text = "Received [ ?? ]";
            this.ulERealRec.Text1 = "";
            this.ulERealRec.Text2 = "";
            this.ulERealRec.Text3 = "";
            this.ulERealRec.Text4 = "";
            this.ulERealRec.Text5 = null;
            // 
            // ulEDCRec
            // 
            this.ulEDCRec.Alignment = StringAlignment.Far;
            this.ulEDCRec.AllowNarrowSetWidth = true;
            this.ulEDCRec.BackColor = Color.White;
            this.ulEDCRec.BackColor1 = Color.Empty;
            this.ulEDCRec.BackColor2 = Color.FromArgb(245, 248, 252);
            this.ulEDCRec.BackColor3 = Color.FromArgb(245, 248, 252);
            this.ulEDCRec.BackColor4 = Color.Empty;
            this.ulEDCRec.BackColor5 = Color.FromArgb(245, 248, 252);
            this.ulEDCRec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEDCRec.ColCount = 1;
            this.ulEDCRec.ColHeaderWidth = 89;
            this.ulEDCRec.Font = new Font("Segoe UI", 9F);
            this.ulEDCRec.ForeColor1 = Color.Empty;
            this.ulEDCRec.ForeColor2 = Color.Empty;
            this.ulEDCRec.ForeColor3 = Color.Empty;
            this.ulEDCRec.ForeColor4 = Color.Empty;
            this.ulEDCRec.ForeColor5 = Color.Empty;
            this.ulEDCRec.Location = new Point(9, 53);
            this.ulEDCRec.Margin = new Padding(0);
            this.ulEDCRec.MaxRatio = 0.9F;
            this.ulEDCRec.Name = "ulEDCRec";
            this.ulEDCRec.Padding = new Padding(0, 0, 0, 3);
            this.ulEDCRec.Size = new Size(190, 23);
            this.ulEDCRec.TabIndex = 2;
            this.ulEDCRec.Text = "Received [ ?? ]";
            this.ulEDCRec.Text1 = "";
            this.ulEDCRec.Text2 = "";
            this.ulEDCRec.Text3 = "";
            this.ulEDCRec.Text4 = "";
            this.ulEDCRec.Text5 = null;
            // 
            // userShape7
            // 
            this.userShape7.Alignment = StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = Color.FromArgb(216, 225, 238);
            this.userShape7.BorderCorner = 0;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userShape7.ForeColor = Color.FromArgb(14, 38, 62);
            this.userShape7.Location = new Point(217, 33);
            this.userShape7.Margin = new Padding(5);
            this.userShape7.MaximumRatio = 0.95F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Padding = new Padding(2, 2, 2, 3);
            this.userShape7.Shape = UserShape.ShapeType.Label;
            this.userShape7.Size = new Size(190, 15);
            this.userShape7.TabIndex = 6;
            this.userShape7.Text = "Energy Real";
            this.userShape7.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = StringAlignment.Near;
            this.usSubSwell.AllowNarrowSetWidth = true;
            this.usSubSwell.BackColor = Color.FromArgb(216, 225, 238);
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSubSwell.ForeColor = Color.FromArgb(14, 38, 62);
            this.usSubSwell.Location = new Point(9, 33);
            this.usSubSwell.Margin = new Padding(5);
            this.usSubSwell.MaximumRatio = 0.95F;
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = UserShape.ShapeType.Label;
            this.usSubSwell.Size = new Size(190, 15);
            this.usSubSwell.TabIndex = 0;
            this.usSubSwell.Text = "Energy DC";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // MeasDcmSubview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasDcmSubview";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 305);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.usTitleVoltage.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleEnergy;
        private UserLabelQuintuple ulERealNet;
        private UserLabelQuintuple ulEDCNet;
        private UserLabelQuintuple ulERealDel;
        private UserLabelQuintuple ulEDCDel;
        private UserLabelQuintuple ulERealRec;
        private UserLabelQuintuple ulEDCRec;
        private UserShape userShape7;
        private UserShape usSubSwell;
        private UserMenuTitle usTopMax;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private Panel pMain;
        private UserLabelQuintuple ulERealSum;
        private UserLabelQuintuple ulEDCSum;
        private UserButtonSide usAlterDCType;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulIDC;
        private UserLabelQuintuple ulIRms;
        private UserLabelQuintuple ulIRipple;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple ulPReal;
        private UserLabelQuintuple ulPDC;
        private UserGroupPanel usTitleVoltage;
        private UserLabelQuintuple ulVDC;
        private UserLabelQuintuple ulVRms;
        private UserLabelQuintuple ulVRipple;
        private UserGroupPanel userGroupPanel1;
        private UserLabelQuintuple ulDOLogical;
        private UserLabelQuintuple ulDOPhysical;
        private UserShape usSummaryP;
        private UserShape usSummaryPE;
        private UserShape usSummaryI;
        private UserShape usSummaryV;
        private UserBoardAlter usbPENet;
        private UserBoardAlter usbV;
        private UserBoardAlter usbP;
        private UserBoardAlter usbI;
    }
}
