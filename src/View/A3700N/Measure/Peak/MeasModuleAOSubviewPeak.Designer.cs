namespace LanvoNix.View.A3700N.Measure.Peak {
    partial class MeasModuleAOSubviewPeak {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            pMain = new System.Windows.Forms.Panel();
            usTitleAO_Min = new Presentation.UserGroupPanel();
            ulOutput2_Min = new Presentation.UserLabelQuintupleMulti();
            ulUserScale2_Min = new Presentation.UserLabelQuintupleMulti();
            ulOutput_Min = new Presentation.UserLabelQuintupleMulti();
            ulHeader4 = new Presentation.UserLabelQuintuple();
            ulUserScale_Min = new Presentation.UserLabelQuintupleMulti();
            ulHeader3 = new Presentation.UserLabelQuintuple();
            ubClose = new Presentation.UserButtonSide();
            ubMinimize = new Presentation.UserButtonSide();
            usTopMax = new Presentation.UserMenuTitle();
            usTitleAO_Max = new Presentation.UserGroupPanel();
            ulOutput2_Max = new Presentation.UserLabelQuintupleMulti();
            ulHeader2 = new Presentation.UserLabelQuintuple();
            ulOutput_Max = new Presentation.UserLabelQuintupleMulti();
            ulUserScale_Max = new Presentation.UserLabelQuintupleMulti();
            ulUserScale2_Max = new Presentation.UserLabelQuintupleMulti();
            ulHeader1 = new Presentation.UserLabelQuintuple();
            pSummary = new System.Windows.Forms.Panel();
            ubCloseAlter = new Presentation.UserButtonSide();
            ubMaximize = new Presentation.UserButtonSide();
            usTopMin = new Presentation.UserMenuTitle();
            pMain.SuspendLayout();
            usTitleAO_Min.SuspendLayout();
            usTitleAO_Max.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = System.Drawing.Color.White;
            pMain.Controls.Add(usTitleAO_Min);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleAO_Max);
            pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pMain.Location = new System.Drawing.Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new System.Windows.Forms.Padding(5);
            pMain.Size = new System.Drawing.Size(1108, 150);
            pMain.TabIndex = 1;
            // 
            // usTitleAO_Min
            // 
            usTitleAO_Min.Alignment = System.Drawing.StringAlignment.Near;
            usTitleAO_Min.BandColor = System.Drawing.Color.FromArgb(162, 183, 213);
            usTitleAO_Min.Controls.Add(ulOutput2_Min);
            usTitleAO_Min.Controls.Add(ulUserScale2_Min);
            usTitleAO_Min.Controls.Add(ulOutput_Min);
            usTitleAO_Min.Controls.Add(ulHeader4);
            usTitleAO_Min.Controls.Add(ulUserScale_Min);
            usTitleAO_Min.Controls.Add(ulHeader3);
            usTitleAO_Min.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleAO_Min.ForeColorTitle = System.Drawing.Color.White;
            usTitleAO_Min.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleAO_Min.Location = new System.Drawing.Point(498, 30);
            usTitleAO_Min.Margin = new System.Windows.Forms.Padding(5);
            usTitleAO_Min.Name = "usTitleAO_Min";
            usTitleAO_Min.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleAO_Min.Size = new System.Drawing.Size(478, 110);
            usTitleAO_Min.TabIndex = 4;
            usTitleAO_Min.Title = "AO Channel Min";
            // 
            // ulOutput2_Min
            // 
            ulOutput2_Min.Alignment = System.Drawing.StringAlignment.Far;
            ulOutput2_Min.AllowNarrowSetWidth = true;
            ulOutput2_Min.BackColor = System.Drawing.Color.White;
            ulOutput2_Min.BackColor1 = System.Drawing.Color.Empty;
            ulOutput2_Min.BackColor2 = System.Drawing.Color.Empty;
            ulOutput2_Min.BackColor3 = System.Drawing.Color.Empty;
            ulOutput2_Min.BackColor4 = System.Drawing.Color.Empty;
            ulOutput2_Min.BackColor5 = System.Drawing.Color.Empty;
            ulOutput2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulOutput2_Min.ColCount = 2;
            ulOutput2_Min.ColHeaderWidth = 0;
            ulOutput2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulOutput2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulOutput2_Min.ForeColor1 = System.Drawing.Color.Empty;
            ulOutput2_Min.ForeColor2 = System.Drawing.Color.Empty;
            ulOutput2_Min.ForeColor3 = System.Drawing.Color.Empty;
            ulOutput2_Min.ForeColor4 = System.Drawing.Color.Empty;
            ulOutput2_Min.ForeColor5 = System.Drawing.Color.Empty;
            ulOutput2_Min.Location = new System.Drawing.Point(357, 74);
            ulOutput2_Min.Margin = new System.Windows.Forms.Padding(0);
            ulOutput2_Min.MaxRatio = 0.9F;
            ulOutput2_Min.Name = "ulOutput2_Min";
            ulOutput2_Min.PortionDistance = 0F;
            ulOutput2_Min.Size = new System.Drawing.Size(112, 27);
            ulOutput2_Min.TabIndex = 5;
            ulOutput2_Min.Text = "User Scaled Value";
            ulOutput2_Min.Text1 = "";
            ulOutput2_Min.Text2 = "";
            ulOutput2_Min.Text3 = "";
            ulOutput2_Min.Text4 = "";
            ulOutput2_Min.Text5 = null;
            ulOutput2_Min.TextUnder1 = null;
            ulOutput2_Min.TextUnder2 = null;
            ulOutput2_Min.TextUnder3 = null;
            ulOutput2_Min.TextUnder4 = null;
            ulOutput2_Min.TextUnder5 = null;
            // 
            // ulUserScale2_Min
            // 
            ulUserScale2_Min.Alignment = System.Drawing.StringAlignment.Far;
            ulUserScale2_Min.AllowNarrowSetWidth = true;
            ulUserScale2_Min.BackColor = System.Drawing.Color.White;
            ulUserScale2_Min.BackColor1 = System.Drawing.Color.Empty;
            ulUserScale2_Min.BackColor2 = System.Drawing.Color.Empty;
            ulUserScale2_Min.BackColor3 = System.Drawing.Color.Empty;
            ulUserScale2_Min.BackColor4 = System.Drawing.Color.Empty;
            ulUserScale2_Min.BackColor5 = System.Drawing.Color.Empty;
            ulUserScale2_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulUserScale2_Min.ColCount = 2;
            ulUserScale2_Min.ColHeaderWidth = 0;
            ulUserScale2_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulUserScale2_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulUserScale2_Min.ForeColor1 = System.Drawing.Color.Empty;
            ulUserScale2_Min.ForeColor2 = System.Drawing.Color.Empty;
            ulUserScale2_Min.ForeColor3 = System.Drawing.Color.Empty;
            ulUserScale2_Min.ForeColor4 = System.Drawing.Color.Empty;
            ulUserScale2_Min.ForeColor5 = System.Drawing.Color.Empty;
            ulUserScale2_Min.Location = new System.Drawing.Point(357, 44);
            ulUserScale2_Min.Margin = new System.Windows.Forms.Padding(0);
            ulUserScale2_Min.MaxRatio = 0.9F;
            ulUserScale2_Min.Name = "ulUserScale2_Min";
            ulUserScale2_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulUserScale2_Min.PortionDistance = 0F;
            ulUserScale2_Min.Size = new System.Drawing.Size(112, 30);
            ulUserScale2_Min.TabIndex = 3;
            ulUserScale2_Min.Text = "User Scaled Value";
            ulUserScale2_Min.Text1 = "";
            ulUserScale2_Min.Text2 = "";
            ulUserScale2_Min.Text3 = "";
            ulUserScale2_Min.Text4 = "";
            ulUserScale2_Min.Text5 = null;
            ulUserScale2_Min.TextUnder1 = null;
            ulUserScale2_Min.TextUnder2 = null;
            ulUserScale2_Min.TextUnder3 = null;
            ulUserScale2_Min.TextUnder4 = null;
            ulUserScale2_Min.TextUnder5 = null;
            // 
            // ulOutput_Min
            // 
            ulOutput_Min.Alignment = System.Drawing.StringAlignment.Far;
            ulOutput_Min.AllowNarrowSetWidth = true;
            ulOutput_Min.BackColor = System.Drawing.Color.White;
            ulOutput_Min.BackColor1 = System.Drawing.Color.Empty;
            ulOutput_Min.BackColor2 = System.Drawing.Color.Empty;
            ulOutput_Min.BackColor3 = System.Drawing.Color.Empty;
            ulOutput_Min.BackColor4 = System.Drawing.Color.Empty;
            ulOutput_Min.BackColor5 = System.Drawing.Color.Empty;
            ulOutput_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulOutput_Min.ColCount = 4;
            ulOutput_Min.ColHeaderWidth = 112;
            ulOutput_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulOutput_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulOutput_Min.ForeColor1 = System.Drawing.Color.Empty;
            ulOutput_Min.ForeColor2 = System.Drawing.Color.Empty;
            ulOutput_Min.ForeColor3 = System.Drawing.Color.Empty;
            ulOutput_Min.ForeColor4 = System.Drawing.Color.Empty;
            ulOutput_Min.ForeColor5 = System.Drawing.Color.Empty;
            ulOutput_Min.Location = new System.Drawing.Point(9, 74);
            ulOutput_Min.Margin = new System.Windows.Forms.Padding(0);
            ulOutput_Min.MaxRatio = 0.9F;
            ulOutput_Min.Name = "ulOutput_Min";
            ulOutput_Min.PortionDistance = 0F;
            ulOutput_Min.Size = new System.Drawing.Size(338, 27);
            ulOutput_Min.TabIndex = 4;
            ulOutput_Min.Text = "Current Output [mA]";
            ulOutput_Min.Text1 = "";
            ulOutput_Min.Text2 = "";
            ulOutput_Min.Text3 = "";
            ulOutput_Min.Text4 = "";
            ulOutput_Min.Text5 = null;
            ulOutput_Min.TextUnder1 = null;
            ulOutput_Min.TextUnder2 = null;
            ulOutput_Min.TextUnder3 = null;
            ulOutput_Min.TextUnder4 = null;
            ulOutput_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            ulHeader4.AllowNarrowSetWidth = true;
            ulHeader4.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader4.ColCount = 2;
            ulHeader4.ColHeaderWidth = 0;
            ulHeader4.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader4.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader4.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader4.Location = new System.Drawing.Point(357, 33);
            ulHeader4.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader4.Name = "ulHeader4";
            ulHeader4.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader4.Size = new System.Drawing.Size(112, 11);
            ulHeader4.TabIndex = 1;
            ulHeader4.Text1 = "AO 5";
            ulHeader4.Text2 = "AO 6";
            ulHeader4.Text3 = "AO 7";
            ulHeader4.Text4 = "AO 8";
            ulHeader4.Text5 = "";
            // 
            // ulUserScale_Min
            // 
            ulUserScale_Min.Alignment = System.Drawing.StringAlignment.Far;
            ulUserScale_Min.AllowNarrowSetWidth = true;
            ulUserScale_Min.BackColor = System.Drawing.Color.White;
            ulUserScale_Min.BackColor1 = System.Drawing.Color.Empty;
            ulUserScale_Min.BackColor2 = System.Drawing.Color.Empty;
            ulUserScale_Min.BackColor3 = System.Drawing.Color.Empty;
            ulUserScale_Min.BackColor4 = System.Drawing.Color.Empty;
            ulUserScale_Min.BackColor5 = System.Drawing.Color.Empty;
            ulUserScale_Min.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulUserScale_Min.ColCount = 4;
            ulUserScale_Min.ColHeaderWidth = 112;
            ulUserScale_Min.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulUserScale_Min.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulUserScale_Min.ForeColor1 = System.Drawing.Color.Empty;
            ulUserScale_Min.ForeColor2 = System.Drawing.Color.Empty;
            ulUserScale_Min.ForeColor3 = System.Drawing.Color.Empty;
            ulUserScale_Min.ForeColor4 = System.Drawing.Color.Empty;
            ulUserScale_Min.ForeColor5 = System.Drawing.Color.Empty;
            ulUserScale_Min.Location = new System.Drawing.Point(9, 44);
            ulUserScale_Min.Margin = new System.Windows.Forms.Padding(0);
            ulUserScale_Min.MaxRatio = 0.9F;
            ulUserScale_Min.Name = "ulUserScale_Min";
            ulUserScale_Min.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulUserScale_Min.PortionDistance = 0F;
            ulUserScale_Min.Size = new System.Drawing.Size(338, 30);
            ulUserScale_Min.TabIndex = 2;
            ulUserScale_Min.Text = "User Scaled Value";
            ulUserScale_Min.Text1 = "";
            ulUserScale_Min.Text2 = "";
            ulUserScale_Min.Text3 = "";
            ulUserScale_Min.Text4 = "";
            ulUserScale_Min.Text5 = null;
            ulUserScale_Min.TextUnder1 = null;
            ulUserScale_Min.TextUnder2 = null;
            ulUserScale_Min.TextUnder3 = null;
            ulUserScale_Min.TextUnder4 = null;
            ulUserScale_Min.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            ulHeader3.AllowNarrowSetWidth = true;
            ulHeader3.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader3.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader3.ColCount = 4;
            ulHeader3.ColHeaderWidth = 112;
            ulHeader3.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader3.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader3.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader3.Location = new System.Drawing.Point(9, 33);
            ulHeader3.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader3.Name = "ulHeader3";
            ulHeader3.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader3.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader3.Size = new System.Drawing.Size(338, 11);
            ulHeader3.TabIndex = 0;
            ulHeader3.Text1 = "AO 1";
            ulHeader3.Text2 = "AO 2";
            ulHeader3.Text3 = "AO 3";
            ulHeader3.Text4 = "AO 4";
            ulHeader3.Text5 = "";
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
            ubClose.Shape = Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new System.Drawing.Size(16, 16);
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new System.EventHandler(ubClose_Click);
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
            ubMinimize.Shape = Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new System.Drawing.Size(16, 16);
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += new System.EventHandler(ubMinimize_Click);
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
            usTopMax.Text = "[00] Accura 3700-AO";
            usTopMax.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(usTopMax_MouseDoubleClick);
            // 
            // usTitleAO_Max
            // 
            usTitleAO_Max.Alignment = System.Drawing.StringAlignment.Near;
            usTitleAO_Max.Controls.Add(ulOutput2_Max);
            usTitleAO_Max.Controls.Add(ulHeader2);
            usTitleAO_Max.Controls.Add(ulOutput_Max);
            usTitleAO_Max.Controls.Add(ulUserScale_Max);
            usTitleAO_Max.Controls.Add(ulUserScale2_Max);
            usTitleAO_Max.Controls.Add(ulHeader1);
            usTitleAO_Max.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            usTitleAO_Max.LineAlignment = System.Drawing.StringAlignment.Near;
            usTitleAO_Max.Location = new System.Drawing.Point(10, 30);
            usTitleAO_Max.Margin = new System.Windows.Forms.Padding(5);
            usTitleAO_Max.Name = "usTitleAO_Max";
            usTitleAO_Max.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            usTitleAO_Max.Size = new System.Drawing.Size(478, 110);
            usTitleAO_Max.TabIndex = 3;
            usTitleAO_Max.Title = "AO Channel Max";
            // 
            // ulOutput2_Max
            // 
            ulOutput2_Max.Alignment = System.Drawing.StringAlignment.Far;
            ulOutput2_Max.AllowNarrowSetWidth = true;
            ulOutput2_Max.BackColor = System.Drawing.Color.White;
            ulOutput2_Max.BackColor1 = System.Drawing.Color.Empty;
            ulOutput2_Max.BackColor2 = System.Drawing.Color.Empty;
            ulOutput2_Max.BackColor3 = System.Drawing.Color.Empty;
            ulOutput2_Max.BackColor4 = System.Drawing.Color.Empty;
            ulOutput2_Max.BackColor5 = System.Drawing.Color.Empty;
            ulOutput2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulOutput2_Max.ColCount = 2;
            ulOutput2_Max.ColHeaderWidth = 0;
            ulOutput2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulOutput2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulOutput2_Max.ForeColor1 = System.Drawing.Color.Empty;
            ulOutput2_Max.ForeColor2 = System.Drawing.Color.Empty;
            ulOutput2_Max.ForeColor3 = System.Drawing.Color.Empty;
            ulOutput2_Max.ForeColor4 = System.Drawing.Color.Empty;
            ulOutput2_Max.ForeColor5 = System.Drawing.Color.Empty;
            ulOutput2_Max.Location = new System.Drawing.Point(357, 74);
            ulOutput2_Max.Margin = new System.Windows.Forms.Padding(0);
            ulOutput2_Max.MaxRatio = 0.9F;
            ulOutput2_Max.Name = "ulOutput2_Max";
            ulOutput2_Max.PortionDistance = 0F;
            ulOutput2_Max.Size = new System.Drawing.Size(112, 27);
            ulOutput2_Max.TabIndex = 5;
            ulOutput2_Max.Text = "User Scaled Value";
            ulOutput2_Max.Text1 = "";
            ulOutput2_Max.Text2 = "";
            ulOutput2_Max.Text3 = "";
            ulOutput2_Max.Text4 = "";
            ulOutput2_Max.Text5 = null;
            ulOutput2_Max.TextUnder1 = null;
            ulOutput2_Max.TextUnder2 = null;
            ulOutput2_Max.TextUnder3 = null;
            ulOutput2_Max.TextUnder4 = null;
            ulOutput2_Max.TextUnder5 = null;
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader2.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 2;
            ulHeader2.ColHeaderWidth = 0;
            ulHeader2.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader2.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader2.Location = new System.Drawing.Point(357, 33);
            ulHeader2.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader2.Size = new System.Drawing.Size(112, 11);
            ulHeader2.TabIndex = 1;
            ulHeader2.Text1 = "AO 5";
            ulHeader2.Text2 = "AO 6";
            ulHeader2.Text3 = "AO 7";
            ulHeader2.Text4 = "AO 8";
            ulHeader2.Text5 = "";
            // 
            // ulOutput_Max
            // 
            ulOutput_Max.Alignment = System.Drawing.StringAlignment.Far;
            ulOutput_Max.AllowNarrowSetWidth = true;
            ulOutput_Max.BackColor = System.Drawing.Color.White;
            ulOutput_Max.BackColor1 = System.Drawing.Color.Empty;
            ulOutput_Max.BackColor2 = System.Drawing.Color.Empty;
            ulOutput_Max.BackColor3 = System.Drawing.Color.Empty;
            ulOutput_Max.BackColor4 = System.Drawing.Color.Empty;
            ulOutput_Max.BackColor5 = System.Drawing.Color.Empty;
            ulOutput_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulOutput_Max.ColCount = 4;
            ulOutput_Max.ColHeaderWidth = 112;
            ulOutput_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulOutput_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulOutput_Max.ForeColor1 = System.Drawing.Color.Empty;
            ulOutput_Max.ForeColor2 = System.Drawing.Color.Empty;
            ulOutput_Max.ForeColor3 = System.Drawing.Color.Empty;
            ulOutput_Max.ForeColor4 = System.Drawing.Color.Empty;
            ulOutput_Max.ForeColor5 = System.Drawing.Color.Empty;
            ulOutput_Max.Location = new System.Drawing.Point(9, 74);
            ulOutput_Max.Margin = new System.Windows.Forms.Padding(0);
            ulOutput_Max.MaxRatio = 0.9F;
            ulOutput_Max.Name = "ulOutput_Max";
            ulOutput_Max.PortionDistance = 0F;
            ulOutput_Max.Size = new System.Drawing.Size(338, 27);
            ulOutput_Max.TabIndex = 4;
            ulOutput_Max.Text = "Current Output [mA]";
            ulOutput_Max.Text1 = "";
            ulOutput_Max.Text2 = "";
            ulOutput_Max.Text3 = "";
            ulOutput_Max.Text4 = "";
            ulOutput_Max.Text5 = null;
            ulOutput_Max.TextUnder1 = null;
            ulOutput_Max.TextUnder2 = null;
            ulOutput_Max.TextUnder3 = null;
            ulOutput_Max.TextUnder4 = null;
            ulOutput_Max.TextUnder5 = null;
            // 
            // ulUserScale_Max
            // 
            ulUserScale_Max.Alignment = System.Drawing.StringAlignment.Far;
            ulUserScale_Max.AllowNarrowSetWidth = true;
            ulUserScale_Max.BackColor = System.Drawing.Color.White;
            ulUserScale_Max.BackColor1 = System.Drawing.Color.Empty;
            ulUserScale_Max.BackColor2 = System.Drawing.Color.Empty;
            ulUserScale_Max.BackColor3 = System.Drawing.Color.Empty;
            ulUserScale_Max.BackColor4 = System.Drawing.Color.Empty;
            ulUserScale_Max.BackColor5 = System.Drawing.Color.Empty;
            ulUserScale_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulUserScale_Max.ColCount = 4;
            ulUserScale_Max.ColHeaderWidth = 112;
            ulUserScale_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulUserScale_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulUserScale_Max.ForeColor1 = System.Drawing.Color.Empty;
            ulUserScale_Max.ForeColor2 = System.Drawing.Color.Empty;
            ulUserScale_Max.ForeColor3 = System.Drawing.Color.Empty;
            ulUserScale_Max.ForeColor4 = System.Drawing.Color.Empty;
            ulUserScale_Max.ForeColor5 = System.Drawing.Color.Empty;
            ulUserScale_Max.Location = new System.Drawing.Point(9, 44);
            ulUserScale_Max.Margin = new System.Windows.Forms.Padding(0);
            ulUserScale_Max.MaxRatio = 0.9F;
            ulUserScale_Max.Name = "ulUserScale_Max";
            ulUserScale_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulUserScale_Max.PortionDistance = 0F;
            ulUserScale_Max.Size = new System.Drawing.Size(338, 30);
            ulUserScale_Max.TabIndex = 2;
            ulUserScale_Max.Text = "User Scaled Value";
            ulUserScale_Max.Text1 = "";
            ulUserScale_Max.Text2 = "";
            ulUserScale_Max.Text3 = "";
            ulUserScale_Max.Text4 = "";
            ulUserScale_Max.Text5 = null;
            ulUserScale_Max.TextUnder1 = null;
            ulUserScale_Max.TextUnder2 = null;
            ulUserScale_Max.TextUnder3 = null;
            ulUserScale_Max.TextUnder4 = null;
            ulUserScale_Max.TextUnder5 = null;
            // 
            // ulUserScale2_Max
            // 
            ulUserScale2_Max.Alignment = System.Drawing.StringAlignment.Far;
            ulUserScale2_Max.AllowNarrowSetWidth = true;
            ulUserScale2_Max.BackColor = System.Drawing.Color.White;
            ulUserScale2_Max.BackColor1 = System.Drawing.Color.Empty;
            ulUserScale2_Max.BackColor2 = System.Drawing.Color.Empty;
            ulUserScale2_Max.BackColor3 = System.Drawing.Color.Empty;
            ulUserScale2_Max.BackColor4 = System.Drawing.Color.Empty;
            ulUserScale2_Max.BackColor5 = System.Drawing.Color.Empty;
            ulUserScale2_Max.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulUserScale2_Max.ColCount = 2;
            ulUserScale2_Max.ColHeaderWidth = 0;
            ulUserScale2_Max.Font = new System.Drawing.Font("Segoe UI", 9F);
            ulUserScale2_Max.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            ulUserScale2_Max.ForeColor1 = System.Drawing.Color.Empty;
            ulUserScale2_Max.ForeColor2 = System.Drawing.Color.Empty;
            ulUserScale2_Max.ForeColor3 = System.Drawing.Color.Empty;
            ulUserScale2_Max.ForeColor4 = System.Drawing.Color.Empty;
            ulUserScale2_Max.ForeColor5 = System.Drawing.Color.Empty;
            ulUserScale2_Max.Location = new System.Drawing.Point(357, 44);
            ulUserScale2_Max.Margin = new System.Windows.Forms.Padding(0);
            ulUserScale2_Max.MaxRatio = 0.9F;
            ulUserScale2_Max.Name = "ulUserScale2_Max";
            ulUserScale2_Max.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            ulUserScale2_Max.PortionDistance = 0F;
            ulUserScale2_Max.Size = new System.Drawing.Size(112, 30);
            ulUserScale2_Max.TabIndex = 3;
            ulUserScale2_Max.Text = "User Scaled Value";
            ulUserScale2_Max.Text1 = "";
            ulUserScale2_Max.Text2 = "";
            ulUserScale2_Max.Text3 = "";
            ulUserScale2_Max.Text4 = "";
            ulUserScale2_Max.Text5 = null;
            ulUserScale2_Max.TextUnder1 = null;
            ulUserScale2_Max.TextUnder2 = null;
            ulUserScale2_Max.TextUnder3 = null;
            ulUserScale2_Max.TextUnder4 = null;
            ulUserScale2_Max.TextUnder5 = null;
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor4 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor5 = System.Drawing.Color.FromArgb(216, 225, 238);
            ulHeader1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 4;
            ulHeader1.ColHeaderWidth = 112;
            ulHeader1.Font = new System.Drawing.Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor2 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor3 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor4 = System.Drawing.Color.Empty;
            ulHeader1.ForeColor5 = System.Drawing.Color.Empty;
            ulHeader1.Location = new System.Drawing.Point(9, 33);
            ulHeader1.Margin = new System.Windows.Forms.Padding(10, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.PaddingText = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            ulHeader1.Size = new System.Drawing.Size(338, 11);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "AO 1";
            ulHeader1.Text2 = "AO 2";
            ulHeader1.Text3 = "AO 3";
            ulHeader1.Text4 = "AO 4";
            ulHeader1.Text5 = "";
            // 
            // pSummary
            // 
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Dock = System.Windows.Forms.DockStyle.Top;
            pSummary.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            pSummary.Location = new System.Drawing.Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new System.Windows.Forms.Padding(5);
            pSummary.Size = new System.Drawing.Size(1108, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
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
            ubCloseAlter.Shape = Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new System.Drawing.Size(16, 16);
            ubCloseAlter.TabIndex = 2;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += new System.EventHandler(ubCloseAlter_Click);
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
            ubMaximize.Shape = Presentation.UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new System.Drawing.Size(16, 16);
            ubMaximize.TabIndex = 1;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += new System.EventHandler(ubMaximize_Click);
            // 
            // usTopMin
            // 
            usTopMin.Alignment = System.Drawing.StringAlignment.Near;
            usTopMin.BorderColor = System.Drawing.Color.White;
            usTopMin.BorderColorAlternative = System.Drawing.Color.White;
            usTopMin.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            usTopMin.Location = new System.Drawing.Point(5, 5);
            usTopMin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new System.Drawing.Point(13, 0);
            usTopMin.Size = new System.Drawing.Size(288, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "[00] Accura 3700-AO";
            usTopMin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(usTopMin_MouseDoubleClick);
            // 
            // MeasModuleAOSubviewPeak
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            Name = "MeasModuleAOSubviewPeak";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(1110, 192);
            pMain.ResumeLayout(false);
            usTitleAO_Min.ResumeLayout(false);
            usTitleAO_Max.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);

        }



        private System.Windows.Forms.Panel pMain;
        private Presentation.UserGroupPanel usTitleAO_Max;
        private Presentation.UserMenuTitle usTopMax;
        private System.Windows.Forms.Panel pSummary;
        private Presentation.UserMenuTitle usTopMin;
        private Presentation.UserButtonSide ubMaximize;
        private Presentation.UserButtonSide ubMinimize;
        private Presentation.UserButtonSide ubClose;
        private Presentation.UserButtonSide ubCloseAlter;
        private Presentation.UserLabelQuintuple ulHeader1;
        private Presentation.UserLabelQuintupleMulti ulOutput_Max;
        private Presentation.UserLabelQuintupleMulti ulUserScale_Max;
        private Presentation.UserGroupPanel usTitleAO_Min;
        private Presentation.UserLabelQuintupleMulti ulOutput_Min;
        private Presentation.UserLabelQuintupleMulti ulUserScale_Min;
        private Presentation.UserLabelQuintuple ulHeader3;
        private Presentation.UserLabelQuintuple ulHeader2;
        private Presentation.UserLabelQuintupleMulti ulUserScale2_Max;
        private Presentation.UserLabelQuintupleMulti ulOutput2_Max;
        private Presentation.UserLabelQuintupleMulti ulOutput2_Min;
        private Presentation.UserLabelQuintupleMulti ulUserScale2_Min;
        private Presentation.UserLabelQuintuple ulHeader4;

    }
}
