namespace LanvoNix.View.A3700N.Measure.Peak
{
    partial class MeasModuleA4D2SubviewPeak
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.usTitleAO_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulOutput_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulUserScale_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleAO_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulOutput_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulUserScale_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAO_Min.SuspendLayout();
            this.usTitleAO_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleAO_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleAO_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 150);
            this.pMain.TabIndex = 1;
            // 
            // usTitleAO_Min
            // 
            this.usTitleAO_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleAO_Min.Controls.Add(this.ulOutput_Min);
            this.usTitleAO_Min.Controls.Add(this.ulUserScale_Min);
            this.usTitleAO_Min.Controls.Add(this.ulHeader2);
            this.usTitleAO_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAO_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleAO_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO_Min.Location = new System.Drawing.Point(376, 30);
            this.usTitleAO_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAO_Min.Name = "usTitleAO_Min";
            this.usTitleAO_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAO_Min.Size = new System.Drawing.Size(356, 110);
            this.usTitleAO_Min.TabIndex = 4;
            this.usTitleAO_Min.Title = "AO Channel Min";
            // 
            // ulOutput_Min
            // 
            this.ulOutput_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulOutput_Min.AllowNarrowSetWidth = true;
            this.ulOutput_Min.BackColor = System.Drawing.Color.White;
            this.ulOutput_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulOutput_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulOutput_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulOutput_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulOutput_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulOutput_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulOutput_Min.ColCount = 4;
            this.ulOutput_Min.ColHeaderWidth = 112;
            this.ulOutput_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulOutput_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulOutput_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulOutput_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulOutput_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulOutput_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulOutput_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulOutput_Min.Location = new System.Drawing.Point(9, 74);
            this.ulOutput_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulOutput_Min.MaxRatio = 0.9F;
            this.ulOutput_Min.Name = "ulOutput_Min";
            this.ulOutput_Min.PortionDistance = 0F;
            this.ulOutput_Min.Size = new System.Drawing.Size(338, 27);
            this.ulOutput_Min.TabIndex = 2;
            this.ulOutput_Min.Text = "Current Output [mA]";
            this.ulOutput_Min.Text1 = "";
            this.ulOutput_Min.Text2 = "";
            this.ulOutput_Min.Text3 = "";
            this.ulOutput_Min.Text4 = "";
            this.ulOutput_Min.Text5 = null;
            this.ulOutput_Min.TextUnder1 = null;
            this.ulOutput_Min.TextUnder2 = null;
            this.ulOutput_Min.TextUnder3 = null;
            this.ulOutput_Min.TextUnder4 = null;
            this.ulOutput_Min.TextUnder5 = null;
            // 
            // ulUserScale_Min
            // 
            this.ulUserScale_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulUserScale_Min.AllowNarrowSetWidth = true;
            this.ulUserScale_Min.BackColor = System.Drawing.Color.White;
            this.ulUserScale_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale_Min.ColCount = 4;
            this.ulUserScale_Min.ColHeaderWidth = 112;
            this.ulUserScale_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulUserScale_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulUserScale_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Min.Location = new System.Drawing.Point(9, 44);
            this.ulUserScale_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulUserScale_Min.MaxRatio = 0.9F;
            this.ulUserScale_Min.Name = "ulUserScale_Min";
            this.ulUserScale_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulUserScale_Min.PortionDistance = 0F;
            this.ulUserScale_Min.Size = new System.Drawing.Size(338, 30);
            this.ulUserScale_Min.TabIndex = 1;
            this.ulUserScale_Min.Text = "User Scaled Value";
            this.ulUserScale_Min.Text1 = "";
            this.ulUserScale_Min.Text2 = "";
            this.ulUserScale_Min.Text3 = "";
            this.ulUserScale_Min.Text4 = "";
            this.ulUserScale_Min.Text5 = null;
            this.ulUserScale_Min.TextUnder1 = null;
            this.ulUserScale_Min.TextUnder2 = null;
            this.ulUserScale_Min.TextUnder3 = null;
            this.ulUserScale_Min.TextUnder4 = null;
            this.ulUserScale_Min.TextUnder5 = null;
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader2.ColCount = 4;
            this.ulHeader2.ColHeaderWidth = 112;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(9, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(338, 11);
            this.ulHeader2.TabIndex = 0;
            this.ulHeader2.Text1 = "AO 1";
            this.ulHeader2.Text2 = "AO 2";
            this.ulHeader2.Text3 = "AO 3";
            this.ulHeader2.Text4 = "AO 4";
            this.ulHeader2.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(1086, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMinimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMinimize.Location = new System.Drawing.Point(1069, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new System.Drawing.Point(1, 0);
            this.ubMinimize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new System.Drawing.Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new System.EventHandler(this.ubMinimize_Click);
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
            this.usTopMax.Size = new System.Drawing.Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 3700-A4D2";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleAO_Max
            // 
            this.usTitleAO_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO_Max.Controls.Add(this.ulOutput_Max);
            this.usTitleAO_Max.Controls.Add(this.ulUserScale_Max);
            this.usTitleAO_Max.Controls.Add(this.ulHeader1);
            this.usTitleAO_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleAO_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleAO_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleAO_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleAO_Max.Name = "usTitleAO_Max";
            this.usTitleAO_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleAO_Max.Size = new System.Drawing.Size(356, 110);
            this.usTitleAO_Max.TabIndex = 3;
            this.usTitleAO_Max.Title = "AO Channel Max";
            // 
            // ulOutput_Max
            // 
            this.ulOutput_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulOutput_Max.AllowNarrowSetWidth = true;
            this.ulOutput_Max.BackColor = System.Drawing.Color.White;
            this.ulOutput_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulOutput_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulOutput_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulOutput_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulOutput_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulOutput_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulOutput_Max.ColCount = 4;
            this.ulOutput_Max.ColHeaderWidth = 112;
            this.ulOutput_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulOutput_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulOutput_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulOutput_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulOutput_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulOutput_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulOutput_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulOutput_Max.Location = new System.Drawing.Point(9, 74);
            this.ulOutput_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulOutput_Max.MaxRatio = 0.9F;
            this.ulOutput_Max.Name = "ulOutput_Max";
            this.ulOutput_Max.PortionDistance = 0F;
            this.ulOutput_Max.Size = new System.Drawing.Size(338, 27);
            this.ulOutput_Max.TabIndex = 2;
            this.ulOutput_Max.Text = "Current Output [mA]";
            this.ulOutput_Max.Text1 = "";
            this.ulOutput_Max.Text2 = "";
            this.ulOutput_Max.Text3 = "";
            this.ulOutput_Max.Text4 = "";
            this.ulOutput_Max.Text5 = null;
            this.ulOutput_Max.TextUnder1 = null;
            this.ulOutput_Max.TextUnder2 = null;
            this.ulOutput_Max.TextUnder3 = null;
            this.ulOutput_Max.TextUnder4 = null;
            this.ulOutput_Max.TextUnder5 = null;
            // 
            // ulUserScale_Max
            // 
            this.ulUserScale_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulUserScale_Max.AllowNarrowSetWidth = true;
            this.ulUserScale_Max.BackColor = System.Drawing.Color.White;
            this.ulUserScale_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulUserScale_Max.ColCount = 4;
            this.ulUserScale_Max.ColHeaderWidth = 112;
            this.ulUserScale_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulUserScale_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulUserScale_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulUserScale_Max.Location = new System.Drawing.Point(9, 44);
            this.ulUserScale_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulUserScale_Max.MaxRatio = 0.9F;
            this.ulUserScale_Max.Name = "ulUserScale_Max";
            this.ulUserScale_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulUserScale_Max.PortionDistance = 0F;
            this.ulUserScale_Max.Size = new System.Drawing.Size(338, 30);
            this.ulUserScale_Max.TabIndex = 1;
            this.ulUserScale_Max.Text = "User Scaled Value";
            this.ulUserScale_Max.Text1 = "";
            this.ulUserScale_Max.Text2 = "";
            this.ulUserScale_Max.Text3 = "";
            this.ulUserScale_Max.Text4 = "";
            this.ulUserScale_Max.Text5 = null;
            this.ulUserScale_Max.TextUnder1 = null;
            this.ulUserScale_Max.TextUnder2 = null;
            this.ulUserScale_Max.TextUnder3 = null;
            this.ulUserScale_Max.TextUnder4 = null;
            this.ulUserScale_Max.TextUnder5 = null;
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader1.Location = new System.Drawing.Point(9, 33);
            this.ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new System.Drawing.Size(338, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "AO 1";
            this.ulHeader1.Text2 = "AO 2";
            this.ulHeader1.Text3 = "AO 3";
            this.ulHeader1.Text4 = "AO 4";
            this.ulHeader1.Text5 = "";
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSummary.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pSummary.Location = new System.Drawing.Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new System.Windows.Forms.Padding(5);
            this.pSummary.Size = new System.Drawing.Size(1108, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubCloseAlter.Location = new System.Drawing.Point(1086, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new System.Drawing.Point(1, 0);
            this.ubCloseAlter.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new System.EventHandler(this.ubCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubMaximize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubMaximize.Location = new System.Drawing.Point(1069, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new System.Drawing.Point(1, 0);
            this.ubMaximize.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new System.Drawing.Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new System.EventHandler(this.ubMaximize_Click);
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
            this.usTopMin.Size = new System.Drawing.Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 3700-A4D2";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleA4D2SubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleA4D2SubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 192);
            this.pMain.ResumeLayout(false);
            this.usTitleAO_Min.ResumeLayout(false);
            this.usTitleAO_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserGroupPanel usTitleAO_Max;
        private LanvoNix.Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private LanvoNix.Presentation.UserMenuTitle usTopMin;
        private LanvoNix.Presentation.UserButtonSide ubMaximize;
        private LanvoNix.Presentation.UserButtonSide ubMinimize;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserButtonSide ubCloseAlter;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader1;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulOutput_Max;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulUserScale_Max;
        private LanvoNix.Presentation.UserGroupPanel usTitleAO_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulOutput_Min;
        private LanvoNix.Presentation.UserLabelQuintupleMulti ulUserScale_Min;
        private LanvoNix.Presentation.UserLabelQuintuple ulHeader2;
    }
}
