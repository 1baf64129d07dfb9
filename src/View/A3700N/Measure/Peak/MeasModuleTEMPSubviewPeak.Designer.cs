namespace LanvoNix.View.A3700N.Measure.Peak
{
    partial class MeasModuleTEMPSubviewPeak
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
            this.usTitleTemp_Min = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHumidity2_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTemp2_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader4 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHumidity_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTemp_Min = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHeader3 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.ubMinimize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMax = new LanvoNix.Presentation.UserMenuTitle();
            this.usTitleTemp_Max = new LanvoNix.Presentation.UserGroupPanel();
            this.ulHeader1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHeader2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.ulHumidity_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulHumidity2_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTemp_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.ulTemp2_Max = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.pSummary = new System.Windows.Forms.Panel();
            this.ubCloseAlter = new LanvoNix.Presentation.UserButtonSide();
            this.ubMaximize = new LanvoNix.Presentation.UserButtonSide();
            this.usTopMin = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleTemp_Min.SuspendLayout();
            this.usTitleTemp_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitleTemp_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleTemp_Max);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.pMain.Location = new System.Drawing.Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1108, 150);
            this.pMain.TabIndex = 1;
            // 
            // usTitleTemp_Min
            // 
            this.usTitleTemp_Min.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp_Min.BandColor = System.Drawing.Color.FromArgb(((int)(((byte)(162)))), ((int)(((byte)(183)))), ((int)(((byte)(213)))));
            this.usTitleTemp_Min.Controls.Add(this.ulHumidity2_Min);
            this.usTitleTemp_Min.Controls.Add(this.ulTemp2_Min);
            this.usTitleTemp_Min.Controls.Add(this.ulHeader4);
            this.usTitleTemp_Min.Controls.Add(this.ulHumidity_Min);
            this.usTitleTemp_Min.Controls.Add(this.ulTemp_Min);
            this.usTitleTemp_Min.Controls.Add(this.ulHeader3);
            this.usTitleTemp_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTemp_Min.ForeColorTitle = System.Drawing.Color.White;
            this.usTitleTemp_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp_Min.Location = new System.Drawing.Point(498, 30);
            this.usTitleTemp_Min.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTemp_Min.Name = "usTitleTemp_Min";
            this.usTitleTemp_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTemp_Min.Size = new System.Drawing.Size(478, 110);
            this.usTitleTemp_Min.TabIndex = 4;
            this.usTitleTemp_Min.Title = "TSEN/THSEN Min";
            // 
            // ulHumidity2_Min
            // 
            this.ulHumidity2_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidity2_Min.AllowNarrowSetWidth = true;
            this.ulHumidity2_Min.BackColor = System.Drawing.Color.White;
            this.ulHumidity2_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHumidity2_Min.ColCount = 2;
            this.ulHumidity2_Min.ColHeaderWidth = 0;
            this.ulHumidity2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulHumidity2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulHumidity2_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidity2_Min.Location = new System.Drawing.Point(357, 74);
            this.ulHumidity2_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulHumidity2_Min.MaxRatio = 0.9F;
            this.ulHumidity2_Min.Name = "ulHumidity2_Min";
            this.ulHumidity2_Min.PortionDistance = 0F;
            this.ulHumidity2_Min.Size = new System.Drawing.Size(112, 27);
            this.ulHumidity2_Min.TabIndex = 3;
            this.ulHumidity2_Min.Text = "Leakage Current [mA]";
            this.ulHumidity2_Min.Text1 = "";
            this.ulHumidity2_Min.Text2 = "";
            this.ulHumidity2_Min.Text3 = "";
            this.ulHumidity2_Min.Text4 = "";
            this.ulHumidity2_Min.Text5 = null;
            this.ulHumidity2_Min.TextUnder1 = null;
            this.ulHumidity2_Min.TextUnder2 = null;
            this.ulHumidity2_Min.TextUnder3 = null;
            this.ulHumidity2_Min.TextUnder4 = null;
            this.ulHumidity2_Min.TextUnder5 = null;
            // 
            // ulTemp2_Min
            // 
            this.ulTemp2_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp2_Min.AllowNarrowSetWidth = true;
            this.ulTemp2_Min.BackColor = System.Drawing.Color.White;
            this.ulTemp2_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp2_Min.ColCount = 2;
            this.ulTemp2_Min.ColHeaderWidth = 0;
            this.ulTemp2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulTemp2_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp2_Min.Location = new System.Drawing.Point(357, 44);
            this.ulTemp2_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemp2_Min.MaxRatio = 0.9F;
            this.ulTemp2_Min.Name = "ulTemp2_Min";
            this.ulTemp2_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemp2_Min.PortionDistance = 0F;
            this.ulTemp2_Min.Size = new System.Drawing.Size(112, 30);
            this.ulTemp2_Min.TabIndex = 3;
            this.ulTemp2_Min.Text = "Leakage Current [mA]";
            this.ulTemp2_Min.Text1 = "";
            this.ulTemp2_Min.Text2 = "";
            this.ulTemp2_Min.Text3 = "";
            this.ulTemp2_Min.Text4 = "";
            this.ulTemp2_Min.Text5 = null;
            this.ulTemp2_Min.TextUnder1 = null;
            this.ulTemp2_Min.TextUnder2 = null;
            this.ulTemp2_Min.TextUnder3 = null;
            this.ulTemp2_Min.TextUnder4 = null;
            this.ulTemp2_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.ColHeaderWidth = 0;
            this.ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader4.Location = new System.Drawing.Point(357, 33);
            this.ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new System.Drawing.Size(112, 11);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "TSEN 5";
            this.ulHeader4.Text2 = "TSEN 6";
            this.ulHeader4.Text3 = "TSEN 7";
            this.ulHeader4.Text4 = "TSEN 8";
            this.ulHeader4.Text5 = "";
            // 
            // ulHumidity_Min
            // 
            this.ulHumidity_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidity_Min.AllowNarrowSetWidth = true;
            this.ulHumidity_Min.BackColor = System.Drawing.Color.White;
            this.ulHumidity_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHumidity_Min.ColCount = 4;
            this.ulHumidity_Min.ColHeaderWidth = 112;
            this.ulHumidity_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulHumidity_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulHumidity_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidity_Min.Location = new System.Drawing.Point(9, 74);
            this.ulHumidity_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulHumidity_Min.MaxRatio = 0.9F;
            this.ulHumidity_Min.Name = "ulHumidity_Min";
            this.ulHumidity_Min.PortionDistance = 0F;
            this.ulHumidity_Min.Size = new System.Drawing.Size(338, 27);
            this.ulHumidity_Min.TabIndex = 2;
            this.ulHumidity_Min.Text = "Humidity [%]";
            this.ulHumidity_Min.Text1 = "";
            this.ulHumidity_Min.Text2 = "";
            this.ulHumidity_Min.Text3 = "";
            this.ulHumidity_Min.Text4 = "";
            this.ulHumidity_Min.Text5 = null;
            this.ulHumidity_Min.TextUnder1 = null;
            this.ulHumidity_Min.TextUnder2 = null;
            this.ulHumidity_Min.TextUnder3 = null;
            this.ulHumidity_Min.TextUnder4 = null;
            this.ulHumidity_Min.TextUnder5 = null;
            // 
            // ulTemp_Min
            // 
            this.ulTemp_Min.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp_Min.AllowNarrowSetWidth = true;
            this.ulTemp_Min.BackColor = System.Drawing.Color.White;
            this.ulTemp_Min.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp_Min.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemp_Min.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemp_Min.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemp_Min.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemp_Min.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Min.ColCount = 4;
            this.ulTemp_Min.ColHeaderWidth = 112;
            this.ulTemp_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulTemp_Min.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp_Min.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp_Min.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp_Min.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp_Min.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp_Min.Location = new System.Drawing.Point(9, 44);
            this.ulTemp_Min.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemp_Min.MaxRatio = 0.9F;
            this.ulTemp_Min.Name = "ulTemp_Min";
            this.ulTemp_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemp_Min.PortionDistance = 0F;
            this.ulTemp_Min.Size = new System.Drawing.Size(338, 30);
            this.ulTemp_Min.TabIndex = 2;
            this.ulTemp_Min.Text = "Temperature";
            this.ulTemp_Min.Text1 = "";
            this.ulTemp_Min.Text2 = "";
            this.ulTemp_Min.Text3 = "";
            this.ulTemp_Min.Text4 = "";
            this.ulTemp_Min.Text5 = null;
            this.ulTemp_Min.TextUnder1 = null;
            this.ulTemp_Min.TextUnder2 = null;
            this.ulTemp_Min.TextUnder3 = null;
            this.ulTemp_Min.TextUnder4 = null;
            this.ulTemp_Min.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 112;
            this.ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader3.Location = new System.Drawing.Point(9, 33);
            this.ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new System.Drawing.Size(338, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "TSEN 1";
            this.ulHeader3.Text2 = "TSEN 2";
            this.ulHeader3.Text3 = "TSEN 3";
            this.ulHeader3.Text4 = "TSEN 4";
            this.ulHeader3.Text5 = "";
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
            this.usTopMax.Text = "[00] Accura 3700-TEMP";
            this.usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleTemp_Max
            // 
            this.usTitleTemp_Max.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp_Max.Controls.Add(this.ulHeader1);
            this.usTitleTemp_Max.Controls.Add(this.ulHeader2);
            this.usTitleTemp_Max.Controls.Add(this.ulHumidity_Max);
            this.usTitleTemp_Max.Controls.Add(this.ulHumidity2_Max);
            this.usTitleTemp_Max.Controls.Add(this.ulTemp_Max);
            this.usTitleTemp_Max.Controls.Add(this.ulTemp2_Max);
            this.usTitleTemp_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleTemp_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleTemp_Max.Location = new System.Drawing.Point(10, 30);
            this.usTitleTemp_Max.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleTemp_Max.Name = "usTitleTemp_Max";
            this.usTitleTemp_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleTemp_Max.Size = new System.Drawing.Size(478, 110);
            this.usTitleTemp_Max.TabIndex = 3;
            this.usTitleTemp_Max.Title = "TSEN/THSEN Max";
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
            this.ulHeader1.Text1 = "TSEN 1";
            this.ulHeader1.Text2 = "TSEN 2";
            this.ulHeader1.Text3 = "TSEN 3";
            this.ulHeader1.Text4 = "TSEN 4";
            this.ulHeader1.Text5 = "";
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
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHeader2.Location = new System.Drawing.Point(357, 33);
            this.ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new System.Drawing.Size(112, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "TSEN 5";
            this.ulHeader2.Text2 = "TSEN 6";
            this.ulHeader2.Text3 = "TSEN 7";
            this.ulHeader2.Text4 = "TSEN 8";
            this.ulHeader2.Text5 = "";
            // 
            // ulHumidity_Max
            // 
            this.ulHumidity_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidity_Max.AllowNarrowSetWidth = true;
            this.ulHumidity_Max.BackColor = System.Drawing.Color.White;
            this.ulHumidity_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHumidity_Max.ColCount = 4;
            this.ulHumidity_Max.ColHeaderWidth = 112;
            this.ulHumidity_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulHumidity_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulHumidity_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidity_Max.Location = new System.Drawing.Point(9, 74);
            this.ulHumidity_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulHumidity_Max.MaxRatio = 0.9F;
            this.ulHumidity_Max.Name = "ulHumidity_Max";
            this.ulHumidity_Max.PortionDistance = 0F;
            this.ulHumidity_Max.Size = new System.Drawing.Size(338, 27);
            this.ulHumidity_Max.TabIndex = 2;
            this.ulHumidity_Max.Text = "Humidity [%]";
            this.ulHumidity_Max.Text1 = "";
            this.ulHumidity_Max.Text2 = "";
            this.ulHumidity_Max.Text3 = "";
            this.ulHumidity_Max.Text4 = "";
            this.ulHumidity_Max.Text5 = null;
            this.ulHumidity_Max.TextUnder1 = null;
            this.ulHumidity_Max.TextUnder2 = null;
            this.ulHumidity_Max.TextUnder3 = null;
            this.ulHumidity_Max.TextUnder4 = null;
            this.ulHumidity_Max.TextUnder5 = null;
            // 
            // ulHumidity2_Max
            // 
            this.ulHumidity2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulHumidity2_Max.AllowNarrowSetWidth = true;
            this.ulHumidity2_Max.BackColor = System.Drawing.Color.White;
            this.ulHumidity2_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulHumidity2_Max.ColCount = 2;
            this.ulHumidity2_Max.ColHeaderWidth = 0;
            this.ulHumidity2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulHumidity2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulHumidity2_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulHumidity2_Max.Location = new System.Drawing.Point(357, 74);
            this.ulHumidity2_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulHumidity2_Max.MaxRatio = 0.9F;
            this.ulHumidity2_Max.Name = "ulHumidity2_Max";
            this.ulHumidity2_Max.PortionDistance = 0F;
            this.ulHumidity2_Max.Size = new System.Drawing.Size(112, 27);
            this.ulHumidity2_Max.TabIndex = 3;
            this.ulHumidity2_Max.Text = "Leakage Current [mA]";
            this.ulHumidity2_Max.Text1 = "";
            this.ulHumidity2_Max.Text2 = "";
            this.ulHumidity2_Max.Text3 = "";
            this.ulHumidity2_Max.Text4 = "";
            this.ulHumidity2_Max.Text5 = null;
            this.ulHumidity2_Max.TextUnder1 = null;
            this.ulHumidity2_Max.TextUnder2 = null;
            this.ulHumidity2_Max.TextUnder3 = null;
            this.ulHumidity2_Max.TextUnder4 = null;
            this.ulHumidity2_Max.TextUnder5 = null;
            // 
            // ulTemp_Max
            // 
            this.ulTemp_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp_Max.AllowNarrowSetWidth = true;
            this.ulTemp_Max.BackColor = System.Drawing.Color.White;
            this.ulTemp_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemp_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemp_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemp_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemp_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp_Max.ColCount = 4;
            this.ulTemp_Max.ColHeaderWidth = 112;
            this.ulTemp_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulTemp_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp_Max.Location = new System.Drawing.Point(9, 44);
            this.ulTemp_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemp_Max.MaxRatio = 0.9F;
            this.ulTemp_Max.Name = "ulTemp_Max";
            this.ulTemp_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemp_Max.PortionDistance = 0F;
            this.ulTemp_Max.Size = new System.Drawing.Size(338, 30);
            this.ulTemp_Max.TabIndex = 2;
            this.ulTemp_Max.Text = "Temperature";
            this.ulTemp_Max.Text1 = "";
            this.ulTemp_Max.Text2 = "";
            this.ulTemp_Max.Text3 = "";
            this.ulTemp_Max.Text4 = "";
            this.ulTemp_Max.Text5 = null;
            this.ulTemp_Max.TextUnder1 = null;
            this.ulTemp_Max.TextUnder2 = null;
            this.ulTemp_Max.TextUnder3 = null;
            this.ulTemp_Max.TextUnder4 = null;
            this.ulTemp_Max.TextUnder5 = null;
            // 
            // ulTemp2_Max
            // 
            this.ulTemp2_Max.Alignment = System.Drawing.StringAlignment.Far;
            this.ulTemp2_Max.AllowNarrowSetWidth = true;
            this.ulTemp2_Max.BackColor = System.Drawing.Color.White;
            this.ulTemp2_Max.BackColor1 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.BackColor2 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.BackColor3 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.BackColor4 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.BackColor5 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.ulTemp2_Max.ColCount = 2;
            this.ulTemp2_Max.ColHeaderWidth = 0;
            this.ulTemp2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ulTemp2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.ulTemp2_Max.ForeColor1 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.ForeColor2 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.ForeColor3 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.ForeColor4 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.ForeColor5 = System.Drawing.Color.Empty;
            this.ulTemp2_Max.Location = new System.Drawing.Point(357, 44);
            this.ulTemp2_Max.Margin = new System.Windows.Forms.Padding(0);
            this.ulTemp2_Max.MaxRatio = 0.9F;
            this.ulTemp2_Max.Name = "ulTemp2_Max";
            this.ulTemp2_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.ulTemp2_Max.PortionDistance = 0F;
            this.ulTemp2_Max.Size = new System.Drawing.Size(112, 30);
            this.ulTemp2_Max.TabIndex = 3;
            this.ulTemp2_Max.Text = "Leakage Current [mA]";
            this.ulTemp2_Max.Text1 = "";
            this.ulTemp2_Max.Text2 = "";
            this.ulTemp2_Max.Text3 = "";
            this.ulTemp2_Max.Text4 = "";
            this.ulTemp2_Max.Text5 = null;
            this.ulTemp2_Max.TextUnder1 = null;
            this.ulTemp2_Max.TextUnder2 = null;
            this.ulTemp2_Max.TextUnder3 = null;
            this.ulTemp2_Max.TextUnder4 = null;
            this.ulTemp2_Max.TextUnder5 = null;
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
            this.usTopMin.Text = "[00] Accura 3700-TEMP";
            this.usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleTEMPSubviewPeak
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "MeasModuleTEMPSubviewPeak";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1110, 192);
            this.pMain.ResumeLayout(false);
            this.usTitleTemp_Min.ResumeLayout(false);
            this.usTitleTemp_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private Presentation.UserGroupPanel usTitleTemp_Max;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private Presentation.UserLabelQuintuple ulHeader1;
        private Presentation.UserLabelQuintupleMulti ulTemp_Max;
        private Presentation.UserGroupPanel usTitleTemp_Min;
        private Presentation.UserLabelQuintupleMulti ulTemp_Min;
        private Presentation.UserLabelQuintuple ulHeader3;
        private Presentation.UserLabelQuintuple ulHeader2;
        private Presentation.UserLabelQuintupleMulti ulTemp2_Max;
        private Presentation.UserLabelQuintupleMulti ulTemp2_Min;
        private Presentation.UserLabelQuintuple ulHeader4;
        private Presentation.UserLabelQuintupleMulti ulHumidity2_Min;
        private Presentation.UserLabelQuintupleMulti ulHumidity_Min;
        private Presentation.UserLabelQuintupleMulti ulHumidity_Max;
        private Presentation.UserLabelQuintupleMulti ulHumidity2_Max;
    }
}
