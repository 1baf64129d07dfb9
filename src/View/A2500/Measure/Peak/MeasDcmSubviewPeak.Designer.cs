namespace LanvoNix.View.A2500.Measure.Peak
{
    partial class MeasDcmSubviewPeak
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
            this.pSummary = new System.Windows.Forms.Panel();
            this.usAlterMaxMin = new LanvoNix.Presentation.UserButtonSide();
            this.usAlterDCType = new LanvoNix.Presentation.UserButtonSide();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitleVoltage_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVDC_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVRms_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleVoltage_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulVDC_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulVRms_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitleCurrent_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIDC_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIRms_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPReal_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPDC_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleCurrent_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulIDC_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulIRms_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usTitlePower_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulPReal_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulPDC_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.usSummaryP = new LanvoNix.Presentation.UserShape();
            this.usbP = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryI = new LanvoNix.Presentation.UserShape();
            this.usbI = new LanvoNix.Presentation.UserBoardAlter();
            this.usSummaryV = new LanvoNix.Presentation.UserShape();
            this.usbV = new LanvoNix.Presentation.UserBoardAlter();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.usTitleVoltage_Min.SuspendLayout();
            this.usTitleVoltage_Max.SuspendLayout();
            this.usTitleCurrent_Min.SuspendLayout();
            this.usTitlePower_Min.SuspendLayout();
            this.usTitleCurrent_Max.SuspendLayout();
            this.usTitlePower_Max.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usSummaryP);
            this.pSummary.Controls.Add(this.usbP);
            this.pSummary.Controls.Add(this.usSummaryI);
            this.pSummary.Controls.Add(this.usbI);
            this.pSummary.Controls.Add(this.usAlterMaxMin);
            this.pSummary.Controls.Add(this.usAlterDCType);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryV);
            this.pSummary.Controls.Add(this.usbV);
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
            this.usAlterMaxMin.AllowDrop = true;
            this.usAlterMaxMin.AllowNarrowSetWidth = true;
            this.usAlterMaxMin.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterMaxMin.BorderCorner = 0;
            this.usAlterMaxMin.BorderWidth = 0;
            this.usAlterMaxMin.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterMaxMin.ForeColor = System.Drawing.Color.White;
            this.usAlterMaxMin.Location = new System.Drawing.Point(427, 0);
            this.usAlterMaxMin.Name = "usAlterMaxMin";
            this.usAlterMaxMin.Offset = new System.Drawing.Point(0, 1);
            this.usAlterMaxMin.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterMaxMin.Size = new System.Drawing.Size(29, 16);
            this.usAlterMaxMin.TabIndex = 13;
            this.usAlterMaxMin.TabStop = false;
            this.usAlterMaxMin.Text = "Max";
            this.usAlterMaxMin.UseGraphicPath = true;
            this.usAlterMaxMin.Click += new System.EventHandler(this.UsAlterMaxMin_Click);
            // 
            // usAlterDCType
            // 
            this.usAlterDCType.AllowNarrowSetWidth = true;
            this.usAlterDCType.BackColor = System.Drawing.Color.FromArgb(126, 155, 197);
            this.usAlterDCType.BorderCorner = 0;
            this.usAlterDCType.BorderWidth = 0;
            this.usAlterDCType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usAlterDCType.ForeColor = System.Drawing.Color.White;
            this.usAlterDCType.Location = new System.Drawing.Point(395, 0);
            this.usAlterDCType.Name = "usAlterDCType";
            this.usAlterDCType.Offset = new System.Drawing.Point(1, 1);
            this.usAlterDCType.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterDCType.Size = new System.Drawing.Size(31, 16);
            this.usAlterDCType.TabIndex = 12;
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
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new System.Drawing.Point(900, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 10;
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
            this.ubMaximize.TabIndex = 9;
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
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 2550DCM";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleVoltage_Min);
            this.pMain.Controls.Add(this.usTitleVoltage_Max);
            this.pMain.Controls.Add(this.usTitleCurrent_Min);
            this.pMain.Controls.Add(this.usTitlePower_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleCurrent_Max);
            this.pMain.Controls.Add(this.usTitlePower_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(922, 248);
            this.pMain.TabIndex = 1;
            // 
            // usTitleVoltage_Min
            // 
            this.usTitleVoltage_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleVoltage_Min.Controls.Add(this.ulVDC_Min);
            this.usTitleVoltage_Min.Controls.Add(this.ulVRms_Min);
            this.usTitleVoltage_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleVoltage_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Min.Location = new System.Drawing.Point(10, 139);
            this.usTitleVoltage_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage_Min.Name = "usTitleVoltage_Min";
            this.usTitleVoltage_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage_Min.Size = new System.Drawing.Size(218, 99);
            this.usTitleVoltage_Min.TabIndex = 8;
            this.usTitleVoltage_Min.Tag = " ";
            this.usTitleVoltage_Min.Title = "Voltage DC Min";
            // 
            // ulVDC_Min
            // 
            this.ulVDC_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC_Min.AllowNarrowSetWidth = true;
            this.ulVDC_Min.BackColor = System.Drawing.Color.White;
            this.ulVDC_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVDC_Min.ColCount = 1;
            this.ulVDC_Min.ColHeaderWidth = 123;
            this.ulVDC_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVDC_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC_Min.Location = new System.Drawing.Point(9, 33);
            this.ulVDC_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC_Min.MaxRatio = 0.9F;
            this.ulVDC_Min.Name = "ulVDC_Min";
            this.ulVDC_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC_Min.PortionDistance = 0F;
            this.ulVDC_Min.Size = new System.Drawing.Size(200, 30);
            this.ulVDC_Min.TabIndex = 1;
            this.ulVDC_Min.Text = "Voltage DC [V]";
            this.ulVDC_Min.Text1 = "";
            this.ulVDC_Min.Text2 = "";
            this.ulVDC_Min.Text3 = "";
            this.ulVDC_Min.Text4 = "";
            this.ulVDC_Min.Text5 = null;
            this.ulVDC_Min.TextUnder1 = null;
            this.ulVDC_Min.TextUnder2 = null;
            this.ulVDC_Min.TextUnder3 = null;
            this.ulVDC_Min.TextUnder4 = null;
            this.ulVDC_Min.TextUnder5 = null;
            // 
            // ulVRms_Min
            // 
            this.ulVRms_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRms_Min.AllowNarrowSetWidth = true;
            this.ulVRms_Min.BackColor = System.Drawing.Color.White;
            this.ulVRms_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVRms_Min.ColCount = 1;
            this.ulVRms_Min.ColHeaderWidth = 123;
            this.ulVRms_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVRms_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms_Min.Location = new System.Drawing.Point(9, 63);
            this.ulVRms_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms_Min.MaxRatio = 0.9F;
            this.ulVRms_Min.Name = "ulVRms_Min";
            this.ulVRms_Min.PortionDistance = 0F;
            this.ulVRms_Min.Size = new System.Drawing.Size(200, 27);
            this.ulVRms_Min.TabIndex = 1;
            this.ulVRms_Min.Text = "Voltage RMS [V]";
            this.ulVRms_Min.Text1 = "";
            this.ulVRms_Min.Text2 = "";
            this.ulVRms_Min.Text3 = "";
            this.ulVRms_Min.Text4 = "";
            this.ulVRms_Min.Text5 = null;
            this.ulVRms_Min.TextUnder1 = null;
            this.ulVRms_Min.TextUnder2 = null;
            this.ulVRms_Min.TextUnder3 = null;
            this.ulVRms_Min.TextUnder4 = null;
            this.ulVRms_Min.TextUnder5 = null;
            // 
            // usTitleVoltage_Max
            // 
            this.usTitleVoltage_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Max.Controls.Add(this.ulVDC_Max);
            this.usTitleVoltage_Max.Controls.Add(this.ulVRms_Max);
            this.usTitleVoltage_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleVoltage_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleVoltage_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleVoltage_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleVoltage_Max.Name = "usTitleVoltage_Max";
            this.usTitleVoltage_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleVoltage_Max.Size = new System.Drawing.Size(218, 99);
            this.usTitleVoltage_Max.TabIndex = 7;
            this.usTitleVoltage_Max.Tag = " ";
            this.usTitleVoltage_Max.Title = "Voltage DC Max";
            // 
            // ulVDC_Max
            // 
            this.ulVDC_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVDC_Max.AllowNarrowSetWidth = true;
            this.ulVDC_Max.BackColor = System.Drawing.Color.White;
            this.ulVDC_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVDC_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVDC_Max.ColCount = 1;
            this.ulVDC_Max.ColHeaderWidth = 123;
            this.ulVDC_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVDC_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVDC_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVDC_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVDC_Max.Location = new System.Drawing.Point(9, 33);
            this.ulVDC_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVDC_Max.MaxRatio = 0.9F;
            this.ulVDC_Max.Name = "ulVDC_Max";
            this.ulVDC_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulVDC_Max.PortionDistance = 0F;
            this.ulVDC_Max.Size = new System.Drawing.Size(200, 30);
            this.ulVDC_Max.TabIndex = 2;
            this.ulVDC_Max.Text = "Voltage DC [V]";
            this.ulVDC_Max.Text1 = "";
            this.ulVDC_Max.Text2 = "";
            this.ulVDC_Max.Text3 = "";
            this.ulVDC_Max.Text4 = "";
            this.ulVDC_Max.Text5 = null;
            this.ulVDC_Max.TextUnder1 = null;
            this.ulVDC_Max.TextUnder2 = null;
            this.ulVDC_Max.TextUnder3 = null;
            this.ulVDC_Max.TextUnder4 = null;
            this.ulVDC_Max.TextUnder5 = null;
            // 
            // ulVRms_Max
            // 
            this.ulVRms_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulVRms_Max.AllowNarrowSetWidth = true;
            this.ulVRms_Max.BackColor = System.Drawing.Color.White;
            this.ulVRms_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulVRms_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulVRms_Max.ColCount = 1;
            this.ulVRms_Max.ColHeaderWidth = 123;
            this.ulVRms_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulVRms_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulVRms_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulVRms_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulVRms_Max.Location = new System.Drawing.Point(9, 63);
            this.ulVRms_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulVRms_Max.MaxRatio = 0.9F;
            this.ulVRms_Max.Name = "ulVRms_Max";
            this.ulVRms_Max.PortionDistance = 0F;
            this.ulVRms_Max.Size = new System.Drawing.Size(200, 27);
            this.ulVRms_Max.TabIndex = 3;
            this.ulVRms_Max.Text = "Voltage RMS [V]";
            this.ulVRms_Max.Text1 = "";
            this.ulVRms_Max.Text2 = "";
            this.ulVRms_Max.Text3 = "";
            this.ulVRms_Max.Text4 = "";
            this.ulVRms_Max.Text5 = null;
            this.ulVRms_Max.TextUnder1 = null;
            this.ulVRms_Max.TextUnder2 = null;
            this.ulVRms_Max.TextUnder3 = null;
            this.ulVRms_Max.TextUnder4 = null;
            this.ulVRms_Max.TextUnder5 = null;
            // 
            // usTitleCurrent_Min
            // 
            this.usTitleCurrent_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitleCurrent_Min.Controls.Add(this.ulIDC_Min);
            this.usTitleCurrent_Min.Controls.Add(this.ulIRms_Min);
            this.usTitleCurrent_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleCurrent_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Min.Location = new System.Drawing.Point(238, 139);
            this.usTitleCurrent_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Min.Name = "usTitleCurrent_Min";
            this.usTitleCurrent_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Min.Size = new System.Drawing.Size(218, 99);
            this.usTitleCurrent_Min.TabIndex = 5;
            this.usTitleCurrent_Min.Title = "Current Min";
            // 
            // ulIDC_Min
            // 
            this.ulIDC_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDC_Min.AllowNarrowSetWidth = true;
            this.ulIDC_Min.BackColor = System.Drawing.Color.White;
            this.ulIDC_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDC_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDC_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDC_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDC_Min.ColCount = 1;
            this.ulIDC_Min.ColHeaderWidth = 123;
            this.ulIDC_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDC_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIDC_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDC_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDC_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDC_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDC_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDC_Min.Location = new System.Drawing.Point(9, 33);
            this.ulIDC_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDC_Min.MaxRatio = 0.9F;
            this.ulIDC_Min.Name = "ulIDC_Min";
            this.ulIDC_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDC_Min.PortionDistance = 0F;
            this.ulIDC_Min.Size = new System.Drawing.Size(200, 30);
            this.ulIDC_Min.TabIndex = 0;
            this.ulIDC_Min.Text = "Current DC [A]";
            this.ulIDC_Min.Text1 = "";
            this.ulIDC_Min.Text2 = "";
            this.ulIDC_Min.Text3 = "";
            this.ulIDC_Min.Text4 = "";
            this.ulIDC_Min.Text5 = null;
            this.ulIDC_Min.TextUnder1 = null;
            this.ulIDC_Min.TextUnder2 = null;
            this.ulIDC_Min.TextUnder3 = null;
            this.ulIDC_Min.TextUnder4 = null;
            this.ulIDC_Min.TextUnder5 = null;
            // 
            // ulIRms_Min
            // 
            this.ulIRms_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIRms_Min.AllowNarrowSetWidth = true;
            this.ulIRms_Min.BackColor = System.Drawing.Color.White;
            this.ulIRms_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulIRms_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulIRms_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulIRms_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIRms_Min.ColCount = 1;
            this.ulIRms_Min.ColHeaderWidth = 123;
            this.ulIRms_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIRms_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIRms_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIRms_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIRms_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIRms_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIRms_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIRms_Min.Location = new System.Drawing.Point(9, 63);
            this.ulIRms_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulIRms_Min.MaxRatio = 0.9F;
            this.ulIRms_Min.Name = "ulIRms_Min";
            this.ulIRms_Min.PortionDistance = 0F;
            this.ulIRms_Min.Size = new System.Drawing.Size(200, 27);
            this.ulIRms_Min.TabIndex = 1;
            this.ulIRms_Min.Text = "Current RMS [A]";
            this.ulIRms_Min.Text1 = "";
            this.ulIRms_Min.Text2 = "";
            this.ulIRms_Min.Text3 = "";
            this.ulIRms_Min.Text4 = "";
            this.ulIRms_Min.Text5 = null;
            this.ulIRms_Min.TextUnder1 = null;
            this.ulIRms_Min.TextUnder2 = null;
            this.ulIRms_Min.TextUnder3 = null;
            this.ulIRms_Min.TextUnder4 = null;
            this.ulIRms_Min.TextUnder5 = null;
            // 
            // usTitlePower_Min
            // 
            this.usTitlePower_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            this.usTitlePower_Min.Controls.Add(this.ulPReal_Min);
            this.usTitlePower_Min.Controls.Add(this.ulPDC_Min);
            this.usTitlePower_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitlePower_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Min.Location = new System.Drawing.Point(466, 139);
            this.usTitlePower_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Min.Name = "usTitlePower_Min";
            this.usTitlePower_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Min.Size = new System.Drawing.Size(218, 99);
            this.usTitlePower_Min.TabIndex = 6;
            this.usTitlePower_Min.Title = "Power Min";
            // 
            // ulPReal_Min
            // 
            this.ulPReal_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPReal_Min.AllowNarrowSetWidth = true;
            this.ulPReal_Min.BackColor = System.Drawing.Color.White;
            this.ulPReal_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPReal_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPReal_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPReal_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPReal_Min.ColCount = 1;
            this.ulPReal_Min.ColHeaderWidth = 123;
            this.ulPReal_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPReal_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPReal_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPReal_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPReal_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPReal_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPReal_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPReal_Min.Location = new System.Drawing.Point(9, 63);
            this.ulPReal_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPReal_Min.MaxRatio = 0.9F;
            this.ulPReal_Min.Name = "ulPReal_Min";
            this.ulPReal_Min.PortionDistance = 0F;
            this.ulPReal_Min.Size = new System.Drawing.Size(200, 27);
            this.ulPReal_Min.TabIndex = 1;
            this.ulPReal_Min.Text = "Power Real [W]";
            this.ulPReal_Min.Text1 = "";
            this.ulPReal_Min.Text2 = "";
            this.ulPReal_Min.Text3 = "";
            this.ulPReal_Min.Text4 = "";
            this.ulPReal_Min.Text5 = null;
            this.ulPReal_Min.TextUnder1 = null;
            this.ulPReal_Min.TextUnder2 = null;
            this.ulPReal_Min.TextUnder3 = null;
            this.ulPReal_Min.TextUnder4 = null;
            this.ulPReal_Min.TextUnder5 = null;
            // 
            // ulPDC_Min
            // 
            this.ulPDC_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDC_Min.AllowNarrowSetWidth = true;
            this.ulPDC_Min.BackColor = System.Drawing.Color.White;
            this.ulPDC_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDC_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDC_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDC_Min.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC_Min.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDC_Min.ColCount = 1;
            this.ulPDC_Min.ColHeaderWidth = 123;
            this.ulPDC_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDC_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPDC_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDC_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDC_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDC_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDC_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDC_Min.Location = new System.Drawing.Point(9, 33);
            this.ulPDC_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDC_Min.MaxRatio = 0.9F;
            this.ulPDC_Min.Name = "ulPDC_Min";
            this.ulPDC_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDC_Min.PortionDistance = 0F;
            this.ulPDC_Min.Size = new System.Drawing.Size(200, 30);
            this.ulPDC_Min.TabIndex = 0;
            this.ulPDC_Min.Text = "Power DC [W]";
            this.ulPDC_Min.Text1 = "";
            this.ulPDC_Min.Text2 = "";
            this.ulPDC_Min.Text3 = "";
            this.ulPDC_Min.Text4 = "";
            this.ulPDC_Min.Text5 = null;
            this.ulPDC_Min.TextUnder1 = null;
            this.ulPDC_Min.TextUnder2 = null;
            this.ulPDC_Min.TextUnder3 = null;
            this.ulPDC_Min.TextUnder4 = null;
            this.ulPDC_Min.TextUnder5 = null;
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
            this.usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new System.Drawing.Point(5, 5);
            this.usTopMax.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new System.Drawing.Point(13, 0);
            this.usTopMax.Size = new System.Drawing.Size(912, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 2550DCM";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // usTitleCurrent_Max
            // 
            this.usTitleCurrent_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Controls.Add(this.ulIDC_Max);
            this.usTitleCurrent_Max.Controls.Add(this.ulIRms_Max);
            this.usTitleCurrent_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleCurrent_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleCurrent_Max.Location = new System.Drawing.Point(238, 30);
            this.usTitleCurrent_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleCurrent_Max.Name = "usTitleCurrent_Max";
            this.usTitleCurrent_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleCurrent_Max.Size = new System.Drawing.Size(218, 99);
            this.usTitleCurrent_Max.TabIndex = 3;
            this.usTitleCurrent_Max.Title = "Current Max";
            // 
            // ulIDC_Max
            // 
            this.ulIDC_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIDC_Max.AllowNarrowSetWidth = true;
            this.ulIDC_Max.BackColor = System.Drawing.Color.White;
            this.ulIDC_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIDC_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIDC_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIDC_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIDC_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIDC_Max.ColCount = 1;
            this.ulIDC_Max.ColHeaderWidth = 123;
            this.ulIDC_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIDC_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIDC_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIDC_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIDC_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIDC_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIDC_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIDC_Max.Location = new System.Drawing.Point(9, 33);
            this.ulIDC_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIDC_Max.MaxRatio = 0.9F;
            this.ulIDC_Max.Name = "ulIDC_Max";
            this.ulIDC_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulIDC_Max.PortionDistance = 0F;
            this.ulIDC_Max.Size = new System.Drawing.Size(200, 30);
            this.ulIDC_Max.TabIndex = 0;
            this.ulIDC_Max.Text = "Current DC [A]";
            this.ulIDC_Max.Text1 = "";
            this.ulIDC_Max.Text2 = "";
            this.ulIDC_Max.Text3 = "";
            this.ulIDC_Max.Text4 = "";
            this.ulIDC_Max.Text5 = null;
            this.ulIDC_Max.TextUnder1 = null;
            this.ulIDC_Max.TextUnder2 = null;
            this.ulIDC_Max.TextUnder3 = null;
            this.ulIDC_Max.TextUnder4 = null;
            this.ulIDC_Max.TextUnder5 = null;
            // 
            // ulIRms_Max
            // 
            this.ulIRms_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulIRms_Max.AllowNarrowSetWidth = true;
            this.ulIRms_Max.BackColor = System.Drawing.Color.White;
            this.ulIRms_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulIRms_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulIRms_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulIRms_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulIRms_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulIRms_Max.ColCount = 1;
            this.ulIRms_Max.ColHeaderWidth = 123;
            this.ulIRms_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulIRms_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulIRms_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulIRms_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulIRms_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulIRms_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulIRms_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulIRms_Max.Location = new System.Drawing.Point(9, 63);
            this.ulIRms_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulIRms_Max.MaxRatio = 0.9F;
            this.ulIRms_Max.Name = "ulIRms_Max";
            this.ulIRms_Max.PortionDistance = 0F;
            this.ulIRms_Max.Size = new System.Drawing.Size(200, 27);
            this.ulIRms_Max.TabIndex = 1;
            this.ulIRms_Max.Text = "Current RMS [A]";
            this.ulIRms_Max.Text1 = "";
            this.ulIRms_Max.Text2 = "";
            this.ulIRms_Max.Text3 = "";
            this.ulIRms_Max.Text4 = "";
            this.ulIRms_Max.Text5 = null;
            this.ulIRms_Max.TextUnder1 = null;
            this.ulIRms_Max.TextUnder2 = null;
            this.ulIRms_Max.TextUnder3 = null;
            this.ulIRms_Max.TextUnder4 = null;
            this.ulIRms_Max.TextUnder5 = null;
            // 
            // usTitlePower_Max
            // 
            this.usTitlePower_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Controls.Add(this.ulPReal_Max);
            this.usTitlePower_Max.Controls.Add(this.ulPDC_Max);
            this.usTitlePower_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitlePower_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitlePower_Max.Location = new System.Drawing.Point(466, 30);
            this.usTitlePower_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitlePower_Max.Name = "usTitlePower_Max";
            this.usTitlePower_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitlePower_Max.Size = new System.Drawing.Size(218, 99);
            this.usTitlePower_Max.TabIndex = 4;
            this.usTitlePower_Max.Title = "Power Max";
            // 
            // ulPReal_Max
            // 
            this.ulPReal_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPReal_Max.AllowNarrowSetWidth = true;
            this.ulPReal_Max.BackColor = System.Drawing.Color.White;
            this.ulPReal_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPReal_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPReal_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPReal_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPReal_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPReal_Max.ColCount = 1;
            this.ulPReal_Max.ColHeaderWidth = 123;
            this.ulPReal_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPReal_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPReal_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPReal_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPReal_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPReal_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPReal_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPReal_Max.Location = new System.Drawing.Point(9, 63);
            this.ulPReal_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPReal_Max.MaxRatio = 0.9F;
            this.ulPReal_Max.Name = "ulPReal_Max";
            this.ulPReal_Max.PortionDistance = 0F;
            this.ulPReal_Max.Size = new System.Drawing.Size(200, 27);
            this.ulPReal_Max.TabIndex = 1;
            this.ulPReal_Max.Text = "Power Real [W]";
            this.ulPReal_Max.Text1 = "";
            this.ulPReal_Max.Text2 = "";
            this.ulPReal_Max.Text3 = "";
            this.ulPReal_Max.Text4 = "";
            this.ulPReal_Max.Text5 = null;
            this.ulPReal_Max.TextUnder1 = null;
            this.ulPReal_Max.TextUnder2 = null;
            this.ulPReal_Max.TextUnder3 = null;
            this.ulPReal_Max.TextUnder4 = null;
            this.ulPReal_Max.TextUnder5 = null;
            // 
            // ulPDC_Max
            // 
            this.ulPDC_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulPDC_Max.AllowNarrowSetWidth = true;
            this.ulPDC_Max.BackColor = System.Drawing.Color.White;
            this.ulPDC_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulPDC_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulPDC_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulPDC_Max.BackColor4 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC_Max.BackColor5 = System.Drawing.Color.FromArgb(245, 248, 252);
            this.ulPDC_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.ulPDC_Max.ColCount = 1;
            this.ulPDC_Max.ColHeaderWidth = 123;
            this.ulPDC_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulPDC_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F);
            this.ulPDC_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulPDC_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulPDC_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulPDC_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulPDC_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulPDC_Max.Location = new System.Drawing.Point(9, 33);
            this.ulPDC_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulPDC_Max.MaxRatio = 0.9F;
            this.ulPDC_Max.Name = "ulPDC_Max";
            this.ulPDC_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulPDC_Max.PortionDistance = 0F;
            this.ulPDC_Max.Size = new System.Drawing.Size(200, 30);
            this.ulPDC_Max.TabIndex = 0;
            this.ulPDC_Max.Text = "Power DC [W]";
            this.ulPDC_Max.Text1 = "";
            this.ulPDC_Max.Text2 = "";
            this.ulPDC_Max.Text3 = "";
            this.ulPDC_Max.Text4 = "";
            this.ulPDC_Max.Text5 = null;
            this.ulPDC_Max.TextUnder1 = null;
            this.ulPDC_Max.TextUnder2 = null;
            this.ulPDC_Max.TextUnder3 = null;
            this.ulPDC_Max.TextUnder4 = null;
            this.ulPDC_Max.TextUnder5 = null;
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
            this.usSummaryP.TabIndex = 24;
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
            this.usbP.TabIndex = 25;
            this.usbP.TabStop = false;
            this.usbP.Text = "0.000";
            this.usbP.Text1st = null;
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
            this.usSummaryI.TabIndex = 22;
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
            this.usbI.TabIndex = 23;
            this.usbI.TabStop = false;
            this.usbI.Text = "0.000";
            this.usbI.Text1st = null;
            this.usbI.Text3rd = "A";
            this.usbI.UseGraphicPath = true;
            this.usbI.UseGraphicPath1st = true;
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
            this.usSummaryV.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSummaryV.Size = new System.Drawing.Size(130, 16);
            this.usSummaryV.TabIndex = 33;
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
            this.usbV.TabIndex = 34;
            this.usbV.TabStop = false;
            this.usbV.Text = "0.000";
            this.usbV.Text1st = null;
            this.usbV.Text3rd = "V";
            this.usbV.UseGraphicPath = true;
            this.usbV.UseGraphicPath1st = true;
            // 
            // MeasDcmSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasDcmSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(924, 290);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.usTitleVoltage_Min.ResumeLayout(false);
            this.usTitleVoltage_Max.ResumeLayout(false);
            this.usTitleCurrent_Min.ResumeLayout(false);
            this.usTitlePower_Min.ResumeLayout(false);
            this.usTitleCurrent_Max.ResumeLayout(false);
            this.usTitlePower_Max.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPReal_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPDC_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIDC_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIRms_Max;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleCurrent_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIDC_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulIRms_Min;
        private LanvoNix.Presentation.UserGroupPanel usTitlePower_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPReal_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulPDC_Min;
        private LanvoNix.Presentation.UserButtonSide usAlterMaxMin;
        private LanvoNix.Presentation.UserButtonSide usAlterDCType;
        private LanvoNix.Presentation.UserGroupPanel usTitleVoltage_Min;
        private LanvoNix.Presentation.UserGroupPanel usTitleVoltage_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulVDC_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulVRms_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulVDC_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulVRms_Max;
        private LanvoNix.Presentation.UserShape usSummaryP;
        private LanvoNix.Presentation.UserBoardAlter usbP;
        private LanvoNix.Presentation.UserShape usSummaryI;
        private LanvoNix.Presentation.UserBoardAlter usbI;
        private LanvoNix.Presentation.UserShape usSummaryV;
        private LanvoNix.Presentation.UserBoardAlter usbV;
    }
}
