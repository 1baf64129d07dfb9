using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    partial class MeasCm1PDcSubview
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
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterDCType = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.usSummaryPE = new LanvoNix.Presentation.UserShape();
            this.usbPENet = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryP = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryI = new LanvoNix.Presentation.UserShape();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.pMain = new System.Windows.Forms.Panel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulIRms = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitleEnergy = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader5 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealNet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCNet = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealSum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCSum = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCDel = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulERealRec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulEDCRec = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userShape7 = new LanvoNix.Presentation.UserShape();
            this.usSubSwell = new LanvoNix.Presentation.UserShape();
            this.usTitleCapacity = new LanvoNix.Presentation.UserGroupPanel();
            this.ulCEst = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulR = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTitlePower = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPReal = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulPDC = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.usTitleCurrent.SuspendLayout();
            this.usTitleEnergy.SuspendLayout();
            this.usTitleCapacity.SuspendLayout();
            this.usTitlePower.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usAlterDCType);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryPE);
            this.pSummary.Controls.Add(this.usbPENet);
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbI);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usAlterDCType
            // 
            this.usAlterDCType.AllowNarrowSetWidth = true;
            this.usAlterDCType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usAlterDCType.BorderCorner = 0;
            this.usAlterDCType.BorderWidth = 0;
            this.usAlterDCType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterDCType.ForeColor = System.Drawing.Color.White;
            this.usAlterDCType.Location = new System.Drawing.Point(365, 0);
            this.usAlterDCType.Name = "usAlterDCType";
            this.usAlterDCType.Offset = new System.Drawing.Point(1, 1);
            this.usAlterDCType.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterDCType.Size = new System.Drawing.Size(31, 16);
            this.usAlterDCType.TabIndex = 5;
            this.usAlterDCType.TabStop = false;
            this.usAlterDCType.Text = "DC";
            this.usAlterDCType.UseGraphicPath = true;
            this.usAlterDCType.Click += new System.EventHandler(this.UsAlterDCType_Click);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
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
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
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
            this.usTopMin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTopMin.Location = new System.Drawing.Point(5, 5);
            this.usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new System.Drawing.Point(13, 0);
            this.usTopMin.Size = new System.Drawing.Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550CM-1P";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryPE
            // 
            this.usSummaryPE.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryPE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryPE.BorderCorner = 0;
            this.usSummaryPE.CustomObject = null;
            this.usSummaryPE.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryPE.Location = new System.Drawing.Point(686, 0);
            this.usSummaryPE.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryPE.Name = "usSummaryPE";
            this.usSummaryPE.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryPE.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryPE.Size = new System.Drawing.Size(130, 16);
            this.usSummaryPE.TabIndex = 10;
            this.usSummaryPE.Text = "Energy";
            this.usSummaryPE.UseGraphicPath = true;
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
            this.usbPENet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbPENet.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbPENet.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbPENet.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbPENet.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbPENet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbPENet.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbPENet.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbPENet.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbPENet.Location = new System.Drawing.Point(686, 16);
            this.usbPENet.Margin = new System.Windows.Forms.Padding(0);
            this.usbPENet.Name = "usbPENet";
            this.usbPENet.Size = new System.Drawing.Size(130, 24);
            this.usbPENet.TabIndex = 11;
            this.usbPENet.TabStop = false;
            this.usbPENet.Text = "000,000,000";
            this.usbPENet.Text1st = null;
            this.usbPENet.Text2nd = "Net";
            this.usbPENet.Text3rd = "kWh";
            this.usbPENet.UseGraphicPath = true;
            this.usbPENet.UseGraphicPath1st = true;
            // 
            // usSummaryP
            // 
            this.usSummaryP.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryP.BorderCorner = 0;
            this.usSummaryP.CustomObject = null;
            this.usSummaryP.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryP.Location = new System.Drawing.Point(576, 0);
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
            this.usbP.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbP.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbP.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbP.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbP.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbP.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbP.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbP.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbP.Location = new System.Drawing.Point(576, 16);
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
            // usSummaryI
            // 
            this.usSummaryI.Alignment = System.Drawing.StringAlignment.Near;
            this.usSummaryI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usSummaryI.BorderCorner = 0;
            this.usSummaryI.CustomObject = null;
            this.usSummaryI.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSummaryI.Location = new System.Drawing.Point(286, 0);
            this.usSummaryI.Margin = new System.Windows.Forms.Padding(5);
            this.usSummaryI.Name = "usSummaryI";
            this.usSummaryI.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.usSummaryI.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryI.Size = new System.Drawing.Size(110, 16);
            this.usSummaryI.TabIndex = 3;
            this.usSummaryI.Text = "Current";
            this.usSummaryI.UseGraphicPath = true;
            // 
            // usbI
            // 
            this.usbI.Alignment = System.Drawing.StringAlignment.Far;
            this.usbI.Alignment1st = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment2nd = System.Drawing.StringAlignment.Near;
            this.usbI.Alignment3rd = System.Drawing.StringAlignment.Near;
            this.usbI.Area = new System.Drawing.Rectangle(2, 2, 86, 22);
            this.usbI.Area2nd = new System.Drawing.Rectangle(4, 2, 60, 10);
            this.usbI.Area3rd = new System.Drawing.Rectangle(88, 2, 24, 24);
            this.usbI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.usbI.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.usbI.BorderPadding = new System.Windows.Forms.Padding(0);
            this.usbI.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font1st = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usbI.Font2nd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.Font3rd = new System.Drawing.Font("Segoe UI", 9F);
            this.usbI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbI.ForeColor1st = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.usbI.ForeColor2nd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbI.ForeColor3rd = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usbI.Location = new System.Drawing.Point(286, 16);
            this.usbI.Margin = new System.Windows.Forms.Padding(0);
            this.usbI.Name = "usbI";
            this.usbI.Size = new System.Drawing.Size(110, 24);
            this.usbI.TabIndex = 4;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text2nd = null;
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent);
            this.pMain.Controls.Add(this.usTitleEnergy);
            this.pMain.Controls.Add(this.usTitleCapacity);
            this.pMain.Controls.Add(this.usTitlePower);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 231);
            this.pMain.TabIndex = 1;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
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
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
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
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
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
            this.usTitleCurrent.Controls.Add(this.ulHeader1);
            this.usTitleCurrent.Controls.Add(this.ulIDC);
            this.usTitleCurrent.Controls.Add(this.ulIRms);
            this.usTitleCurrent.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent.Location = new System.Drawing.Point(10, 30);
            this.usTitleCurrent.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent.Name = "usTitleCurrent";
            this.usTitleCurrent.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent.Size = new System.Drawing.Size(203, 96);
            this.usTitleCurrent.TabIndex = 3;
            this.usTitleCurrent.Title = "Current";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.ulHeader1.Text1 = "Line 1";
            this.ulHeader1.Text2 = "";
            this.ulHeader1.Text3 = "";
            this.ulHeader1.Text4 = "";
            this.ulHeader1.Text5 = "";
            // 
            // ulIDC
            // 
            this.ulIDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDC.AllowNarrowSetWidth = true;
            this.ulIDC.BackColor = System.Drawing.Color.White;
            this.ulIDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDC.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIDC.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIDC.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIDC.BackColor5 = System.Drawing.Color.Empty;
            this.ulIDC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIDC.ColCount = 1;
            this.ulIDC.ColHeaderWidth = 118;
            this.ulIDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDC.Location = new System.Drawing.Point(9, 44);
            this.ulIDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDC.MaxRatio = 0.9F;
            this.ulIDC.Name = "ulIDC";
            this.ulIDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDC.Size = new System.Drawing.Size(185, 23);
            this.ulIDC.TabIndex = 1;
            this.ulIDC.Text = "Current DC [A]";
            this.ulIDC.Text1 = "";
            this.ulIDC.Text2 = "";
            this.ulIDC.Text3 = "";
            this.ulIDC.Text4 = "";
            this.ulIDC.Text5 = null;
            // 
            // ulIRms
            // 
            this.ulIRms.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIRms.AllowNarrowSetWidth = true;
            this.ulIRms.BackColor = System.Drawing.Color.White;
            this.ulIRms.BackColor1 = System.Drawing.Color.Empty;
            this.ulIRms.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIRms.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIRms.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulIRms.BackColor5 = System.Drawing.Color.Empty;
            this.ulIRms.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulIRms.ColCount = 1;
            this.ulIRms.ColHeaderWidth = 118;
            this.ulIRms.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIRms.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIRms.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIRms.Location = new System.Drawing.Point(9, 67);
            this.ulIRms.Margin = new System.Windows.Forms.Padding(0);
            this.ulIRms.MaxRatio = 0.9F;
            this.ulIRms.Name = "ulIRms";
            this.ulIRms.PaddingText = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.ulIRms.Size = new System.Drawing.Size(185, 20);
            this.ulIRms.TabIndex = 2;
            this.ulIRms.Text = "Current RMS [A]";
            this.ulIRms.Text1 = "";
            this.ulIRms.Text2 = "";
            this.ulIRms.Text3 = "";
            this.ulIRms.Text4 = "";
            this.ulIRms.Text5 = null;
            // 
            // usTitleEnergy
            // 
            this.usTitleEnergy.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Controls.Add(this.ulHeader5);
            this.usTitleEnergy.Controls.Add(this.ulHeader4);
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
            this.usTitleEnergy.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleEnergy.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleEnergy.Location = new System.Drawing.Point(436, 30);
            this.usTitleEnergy.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleEnergy.Name = "usTitleEnergy";
            this.usTitleEnergy.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleEnergy.Size = new System.Drawing.Size(416, 162);
            this.usTitleEnergy.TabIndex = 6;
            this.usTitleEnergy.Title = "Energy";
            // 
            // ulHeader5
            // 
            this.ulHeader5.AllowNarrowSetWidth = true;
            this.ulHeader5.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader5.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.ulHeader5.Text1 = "Line 1";
            this.ulHeader5.Text2 = "";
            this.ulHeader5.Text3 = "";
            this.ulHeader5.Text4 = "";
            this.ulHeader5.Text5 = "";
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.ulHeader4.Text1 = "Line 1";
            this.ulHeader4.Text2 = "";
            this.ulHeader4.Text3 = "";
            this.ulHeader4.Text4 = "";
            this.ulHeader4.Text5 = "";
            // 
            // ulERealNet
            // 
            this.ulERealNet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealNet.AllowNarrowSetWidth = true;
            this.ulERealNet.BackColor = System.Drawing.Color.White;
            this.ulERealNet.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealNet.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealNet.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealNet.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealNet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealNet.ColCount = 1;
            this.ulERealNet.ColHeaderWidth = 89;
            this.ulERealNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealNet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealNet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealNet.Location = new System.Drawing.Point(217, 133);
            this.ulERealNet.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealNet.MaxRatio = 0.9F;
            this.ulERealNet.Name = "ulERealNet";
            this.ulERealNet.Size = new System.Drawing.Size(190, 20);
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
            this.ulEDCNet.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCNet.AllowNarrowSetWidth = true;
            this.ulEDCNet.BackColor = System.Drawing.Color.White;
            this.ulEDCNet.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCNet.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCNet.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCNet.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCNet.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCNet.ColCount = 1;
            this.ulEDCNet.ColHeaderWidth = 89;
            this.ulEDCNet.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCNet.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCNet.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCNet.Location = new System.Drawing.Point(9, 133);
            this.ulEDCNet.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCNet.MaxRatio = 0.9F;
            this.ulEDCNet.Name = "ulEDCNet";
            this.ulEDCNet.Size = new System.Drawing.Size(190, 20);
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
            this.ulERealSum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealSum.AllowNarrowSetWidth = true;
            this.ulERealSum.BackColor = System.Drawing.Color.White;
            this.ulERealSum.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealSum.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealSum.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealSum.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealSum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealSum.ColCount = 1;
            this.ulERealSum.ColHeaderWidth = 89;
            this.ulERealSum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealSum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealSum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealSum.Location = new System.Drawing.Point(217, 110);
            this.ulERealSum.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealSum.MaxRatio = 0.9F;
            this.ulERealSum.Name = "ulERealSum";
            this.ulERealSum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealSum.Size = new System.Drawing.Size(190, 23);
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
            this.ulERealDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealDel.AllowNarrowSetWidth = true;
            this.ulERealDel.BackColor = System.Drawing.Color.White;
            this.ulERealDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealDel.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealDel.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealDel.ColCount = 1;
            this.ulERealDel.ColHeaderWidth = 89;
            this.ulERealDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealDel.Location = new System.Drawing.Point(217, 87);
            this.ulERealDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealDel.MaxRatio = 0.9F;
            this.ulERealDel.Name = "ulERealDel";
            this.ulERealDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealDel.Size = new System.Drawing.Size(190, 23);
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
            this.ulEDCSum.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCSum.AllowNarrowSetWidth = true;
            this.ulEDCSum.BackColor = System.Drawing.Color.White;
            this.ulEDCSum.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCSum.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCSum.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCSum.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCSum.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCSum.ColCount = 1;
            this.ulEDCSum.ColHeaderWidth = 89;
            this.ulEDCSum.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCSum.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCSum.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCSum.Location = new System.Drawing.Point(9, 110);
            this.ulEDCSum.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCSum.MaxRatio = 0.9F;
            this.ulEDCSum.Name = "ulEDCSum";
            this.ulEDCSum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCSum.Size = new System.Drawing.Size(190, 23);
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
            this.ulEDCDel.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCDel.AllowNarrowSetWidth = true;
            this.ulEDCDel.BackColor = System.Drawing.Color.White;
            this.ulEDCDel.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCDel.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCDel.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCDel.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCDel.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCDel.ColCount = 1;
            this.ulEDCDel.ColHeaderWidth = 89;
            this.ulEDCDel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCDel.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCDel.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCDel.Location = new System.Drawing.Point(9, 87);
            this.ulEDCDel.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCDel.MaxRatio = 0.9F;
            this.ulEDCDel.Name = "ulEDCDel";
            this.ulEDCDel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCDel.Size = new System.Drawing.Size(190, 23);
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
            this.ulERealRec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulERealRec.AllowNarrowSetWidth = true;
            this.ulERealRec.BackColor = System.Drawing.Color.White;
            this.ulERealRec.BackColor1 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealRec.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealRec.BackColor4 = System.Drawing.Color.Empty;
            this.ulERealRec.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulERealRec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulERealRec.ColCount = 1;
            this.ulERealRec.ColHeaderWidth = 89;
            this.ulERealRec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulERealRec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulERealRec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulERealRec.Location = new System.Drawing.Point(217, 64);
            this.ulERealRec.Margin = new System.Windows.Forms.Padding(0);
            this.ulERealRec.MaxRatio = 0.9F;
            this.ulERealRec.Name = "ulERealRec";
            this.ulERealRec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulERealRec.Size = new System.Drawing.Size(190, 23);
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
            this.ulEDCRec.Alignment = System.Drawing.StringAlignment.Far;
            this.ulEDCRec.AllowNarrowSetWidth = true;
            this.ulEDCRec.BackColor = System.Drawing.Color.White;
            this.ulEDCRec.BackColor1 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCRec.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCRec.BackColor4 = System.Drawing.Color.Empty;
            this.ulEDCRec.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulEDCRec.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulEDCRec.ColCount = 1;
            this.ulEDCRec.ColHeaderWidth = 89;
            this.ulEDCRec.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulEDCRec.ForeColor1 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor2 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor3 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor4 = System.Drawing.Color.Empty;
            this.ulEDCRec.ForeColor5 = System.Drawing.Color.Empty;
            this.ulEDCRec.Location = new System.Drawing.Point(9, 64);
            this.ulEDCRec.Margin = new System.Windows.Forms.Padding(0);
            this.ulEDCRec.MaxRatio = 0.9F;
            this.ulEDCRec.Name = "ulEDCRec";
            this.ulEDCRec.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulEDCRec.Size = new System.Drawing.Size(190, 23);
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
            this.userShape7.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape7.AllowNarrowSetWidth = true;
            this.userShape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userShape7.BorderCorner = 0;
            this.userShape7.CustomObject = null;
            this.userShape7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.userShape7.Location = new System.Drawing.Point(217, 33);
            this.userShape7.Margin = new System.Windows.Forms.Padding(5);
            this.userShape7.MaximumRatio = 0.95F;
            this.userShape7.Name = "userShape7";
            this.userShape7.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape7.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape7.Size = new System.Drawing.Size(190, 15);
            this.userShape7.TabIndex = 6;
            this.userShape7.Text = "Energy Real";
            this.userShape7.UseGraphicPath = true;
            // 
            // usSubSwell
            // 
            this.usSubSwell.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubSwell.AllowNarrowSetWidth = true;
            this.usSubSwell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.usSubSwell.BorderCorner = 0;
            this.usSubSwell.CustomObject = null;
            this.usSubSwell.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubSwell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(38)))), ((int)(((byte)(62)))));
            this.usSubSwell.Location = new System.Drawing.Point(9, 33);
            this.usSubSwell.Margin = new System.Windows.Forms.Padding(5);
            this.usSubSwell.MaximumRatio = 0.95F;
            this.usSubSwell.Name = "usSubSwell";
            this.usSubSwell.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubSwell.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubSwell.Size = new System.Drawing.Size(190, 15);
            this.usSubSwell.TabIndex = 0;
            this.usSubSwell.Text = "Energy DC";
            this.usSubSwell.UseGraphicPath = true;
            // 
            // usTitleCapacity
            // 
            this.usTitleCapacity.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCapacity.Controls.Add(this.ulCEst);
            this.usTitleCapacity.Controls.Add(this.ulR);
            this.usTitleCapacity.Controls.Add(this.ulC);
            this.usTitleCapacity.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCapacity.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCapacity.Location = new System.Drawing.Point(10, 136);
            this.usTitleCapacity.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCapacity.Name = "usTitleCapacity";
            this.usTitleCapacity.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCapacity.Size = new System.Drawing.Size(416, 85);
            this.usTitleCapacity.TabIndex = 5;
            this.usTitleCapacity.Title = "Capacitance & Resistance";
            // 
            // ulCEst
            // 
            this.ulCEst.Alignment = System.Drawing.StringAlignment.Far;
            this.ulCEst.AllowNarrowSetWidth = true;
            this.ulCEst.BackColor = System.Drawing.Color.White;
            this.ulCEst.BackColor1 = System.Drawing.Color.Empty;
            this.ulCEst.BackColor2 = System.Drawing.Color.Empty;
            this.ulCEst.BackColor3 = System.Drawing.Color.Empty;
            this.ulCEst.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulCEst.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulCEst.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulCEst.ColCount = 1;
            this.ulCEst.ColHeaderWidth = 118;
            this.ulCEst.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulCEst.ForeColor1 = System.Drawing.Color.Empty;
            this.ulCEst.ForeColor2 = System.Drawing.Color.Empty;
            this.ulCEst.ForeColor3 = System.Drawing.Color.Empty;
            this.ulCEst.ForeColor4 = System.Drawing.Color.Empty;
            this.ulCEst.ForeColor5 = System.Drawing.Color.Empty;
            this.ulCEst.IsSplit = true;
            this.ulCEst.Location = new System.Drawing.Point(9, 33);
            this.ulCEst.Margin = new System.Windows.Forms.Padding(0);
            this.ulCEst.MaxRatio = 0.9F;
            this.ulCEst.Name = "ulCEst";
            this.ulCEst.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulCEst.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 3);
            this.ulCEst.Size = new System.Drawing.Size(185, 23);
            this.ulCEst.TabIndex = 0;
            this.ulCEst.Text = "Estimation Progress [%]";
            this.ulCEst.Text1 = "";
            this.ulCEst.Text2 = "";
            this.ulCEst.Text3 = "";
            this.ulCEst.Text4 = "";
            this.ulCEst.Text5 = null;
            // 
            // ulR
            // 
            this.ulR.Alignment = System.Drawing.StringAlignment.Far;
            this.ulR.AllowNarrowSetWidth = true;
            this.ulR.BackColor = System.Drawing.Color.White;
            this.ulR.BackColor1 = System.Drawing.Color.Empty;
            this.ulR.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulR.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulR.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulR.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulR.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulR.ColCount = 1;
            this.ulR.ColHeaderWidth = 118;
            this.ulR.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulR.ForeColor1 = System.Drawing.Color.Empty;
            this.ulR.ForeColor2 = System.Drawing.Color.Empty;
            this.ulR.ForeColor3 = System.Drawing.Color.Empty;
            this.ulR.ForeColor4 = System.Drawing.Color.Empty;
            this.ulR.ForeColor5 = System.Drawing.Color.Empty;
            this.ulR.Location = new System.Drawing.Point(222, 56);
            this.ulR.Margin = new System.Windows.Forms.Padding(0);
            this.ulR.MaxRatio = 0.9F;
            this.ulR.Name = "ulR";
            this.ulR.Size = new System.Drawing.Size(185, 20);
            this.ulR.TabIndex = 2;
            this.ulR.Text = "Resistance [Ω]";
            this.ulR.Text1 = "";
            this.ulR.Text2 = "";
            this.ulR.Text3 = "";
            this.ulR.Text4 = "";
            this.ulR.Text5 = null;
            // 
            // ulC
            // 
            this.ulC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulC.AllowNarrowSetWidth = true;
            this.ulC.BackColor = System.Drawing.Color.White;
            this.ulC.BackColor1 = System.Drawing.Color.Empty;
            this.ulC.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulC.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulC.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulC.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulC.ColCount = 1;
            this.ulC.ColHeaderWidth = 118;
            this.ulC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulC.Location = new System.Drawing.Point(9, 56);
            this.ulC.Margin = new System.Windows.Forms.Padding(0);
            this.ulC.MaxRatio = 0.9F;
            this.ulC.Name = "ulC";
            this.ulC.Size = new System.Drawing.Size(185, 20);
            this.ulC.TabIndex = 1;
            this.ulC.Text = "Capacitance [F]";
            this.ulC.Text1 = "";
            this.ulC.Text2 = "";
            this.ulC.Text3 = "";
            this.ulC.Text4 = "";
            this.ulC.Text5 = null;
            // 
            // usTitlePower
            // 
            this.usTitlePower.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Controls.Add(this.ulHeader2);
            this.usTitlePower.Controls.Add(this.ulPReal);
            this.usTitlePower.Controls.Add(this.ulPDC);
            this.usTitlePower.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower.Location = new System.Drawing.Point(223, 30);
            this.usTitlePower.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower.Name = "usTitlePower";
            this.usTitlePower.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower.Size = new System.Drawing.Size(203, 96);
            this.usTitlePower.TabIndex = 4;
            this.usTitlePower.Title = "Power";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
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
            this.ulHeader2.Text1 = "Line 1";
            this.ulHeader2.Text2 = "";
            this.ulHeader2.Text3 = "";
            this.ulHeader2.Text4 = "";
            this.ulHeader2.Text5 = "";
            // 
            // ulPReal
            // 
            this.ulPReal.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPReal.AllowNarrowSetWidth = true;
            this.ulPReal.BackColor = System.Drawing.Color.White;
            this.ulPReal.BackColor1 = System.Drawing.Color.Empty;
            this.ulPReal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPReal.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPReal.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPReal.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPReal.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPReal.ColCount = 1;
            this.ulPReal.ColHeaderWidth = 118;
            this.ulPReal.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPReal.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPReal.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPReal.Location = new System.Drawing.Point(9, 67);
            this.ulPReal.Margin = new System.Windows.Forms.Padding(0);
            this.ulPReal.MaxRatio = 0.9F;
            this.ulPReal.Name = "ulPReal";
            this.ulPReal.Size = new System.Drawing.Size(185, 20);
            this.ulPReal.TabIndex = 2;
            this.ulPReal.Text = "Power Real [W]";
            this.ulPReal.Text1 = "";
            this.ulPReal.Text2 = "";
            this.ulPReal.Text3 = "";
            this.ulPReal.Text4 = "";
            this.ulPReal.Text5 = null;
            // 
            // ulPDC
            // 
            this.ulPDC.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDC.AllowNarrowSetWidth = true;
            this.ulPDC.BackColor = System.Drawing.Color.White;
            this.ulPDC.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDC.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPDC.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPDC.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPDC.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(248)))), ((int)(((byte)(252)))));
            this.ulPDC.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulPDC.ColCount = 1;
            this.ulPDC.ColHeaderWidth = 118;
            this.ulPDC.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDC.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDC.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDC.Location = new System.Drawing.Point(9, 44);
            this.ulPDC.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDC.MaxRatio = 0.9F;
            this.ulPDC.Name = "ulPDC";
            this.ulPDC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDC.Size = new System.Drawing.Size(185, 23);
            this.ulPDC.TabIndex = 1;
            this.ulPDC.Text = "Power DC [W]";
            this.ulPDC.Text1 = "";
            this.ulPDC.Text2 = "";
            this.ulPDC.Text3 = "";
            this.ulPDC.Text4 = "";
            this.ulPDC.Text5 = null;
            // 
            // MeasCm1PDcSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasCm1PDcSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 273);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.usTitleCurrent.ResumeLayout(false);
            this.usTitleEnergy.ResumeLayout(false);
            this.usTitleCapacity.ResumeLayout(false);
            this.usTitlePower.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple ulPReal;
        private UserLabelQuintuple ulPDC;
        private UserGroupPanel usTitleCapacity;
        private UserLabelQuintuple ulR;
        private UserLabelQuintuple ulC;
        private UserGroupPanel usTitleEnergy;
        private UserLabelQuintuple ulERealNet;
        private UserLabelQuintuple ulEDCNet;
        private UserLabelQuintuple ulERealDel;
        private UserLabelQuintuple ulEDCDel;
        private UserLabelQuintuple ulERealRec;
        private UserLabelQuintuple ulEDCRec;
        private UserShape userShape7;
        private UserShape usSubSwell;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulIDC;
        private UserLabelQuintuple ulIRms;
        private UserMenuTitle usTopMax;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private System.Windows.Forms.Panel pMain;
        private UserLabelQuintuple ulERealSum;
        private UserLabelQuintuple ulEDCSum;
        private UserButtonSide usAlterDCType;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulHeader5;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintuple ulCEst;
        private UserShape usSummaryPE;
        private UserBoardAlter usbPENet;
        private UserShape usSummaryP;
        private UserBoardAlter usbP;
        private UserShape usSummaryI;
        private UserBoardAlter usbI;
    }
}
