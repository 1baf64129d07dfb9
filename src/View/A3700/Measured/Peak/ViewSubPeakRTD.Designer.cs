namespace LanvoNix.View.A3700.Measured.Peak
{
    partial class ViewSubPeakRTD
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
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.uqRMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqRMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqTempMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.uqTempMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
            this.SuspendLayout();
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(968, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RTD Module Max/Min [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(950, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // uqRMin
            // 
            this.uqRMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqRMin.AllowNarrowSetWidth = true;
            this.uqRMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqRMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqRMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqRMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqRMin.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqRMin.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqRMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqRMin.ColCount = 3;
            this.uqRMin.ColHeaderWidth = 109;
            this.uqRMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqRMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqRMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqRMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqRMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqRMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqRMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqRMin.IsSplit = true;
            this.uqRMin.Location = new System.Drawing.Point(11, 74);
            this.uqRMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqRMin.MaxRatio = 0.9F;
            this.uqRMin.Name = "uqRMin";
            this.uqRMin.PortionDistance = 0F;
            this.uqRMin.Size = new System.Drawing.Size(259, 30);
            this.uqRMin.TabIndex = 4;
            this.uqRMin.Text = "Resistance Min [Ω]";
            this.uqRMin.Text1 = "";
            this.uqRMin.Text2 = "";
            this.uqRMin.Text3 = "";
            this.uqRMin.Text4 = "";
            this.uqRMin.Text5 = null;
            this.uqRMin.TextUnder1 = null;
            this.uqRMin.TextUnder2 = null;
            this.uqRMin.TextUnder3 = null;
            this.uqRMin.TextUnder4 = null;
            this.uqRMin.TextUnder5 = null;
            // 
            // uqRMax
            // 
            this.uqRMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqRMax.AllowNarrowSetWidth = true;
            this.uqRMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqRMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqRMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqRMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqRMax.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqRMax.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqRMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqRMax.ColCount = 3;
            this.uqRMax.ColHeaderWidth = 109;
            this.uqRMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqRMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqRMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqRMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqRMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqRMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqRMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqRMax.IsSplit = true;
            this.uqRMax.Location = new System.Drawing.Point(11, 41);
            this.uqRMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqRMax.MaxRatio = 0.9F;
            this.uqRMax.Name = "uqRMax";
            this.uqRMax.PortionDistance = 0F;
            this.uqRMax.Size = new System.Drawing.Size(259, 30);
            this.uqRMax.TabIndex = 3;
            this.uqRMax.Text = "Resistance Max [Ω]";
            this.uqRMax.Text1 = "";
            this.uqRMax.Text2 = "";
            this.uqRMax.Text3 = "";
            this.uqRMax.Text4 = "";
            this.uqRMax.Text5 = null;
            this.uqRMax.TextUnder1 = null;
            this.uqRMax.TextUnder2 = null;
            this.uqRMax.TextUnder3 = null;
            this.uqRMax.TextUnder4 = null;
            this.uqRMax.TextUnder5 = null;
            // 
            // userLabelQuintuple1
            // 
            this.userLabelQuintuple1.AllowNarrowSetWidth = true;
            this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.BackColor3 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple1.ColCount = 3;
            this.userLabelQuintuple1.ColHeaderWidth = 109;
            this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple1.Location = new System.Drawing.Point(11, 30);
            this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple1.Name = "userLabelQuintuple1";
            this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple1.Size = new System.Drawing.Size(259, 11);
            this.userLabelQuintuple1.TabIndex = 2;
            this.userLabelQuintuple1.Text1 = "Chnl 1";
            this.userLabelQuintuple1.Text2 = "Chnl 2";
            this.userLabelQuintuple1.Text3 = "Chnl 3";
            this.userLabelQuintuple1.Text4 = "";
            this.userLabelQuintuple1.Text5 = "";
            // 
            // userLabelQuintuple2
            // 
            this.userLabelQuintuple2.AllowNarrowSetWidth = true;
            this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.BackColor3 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.BackColor4 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.BackColor5 = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabelQuintuple2.ColCount = 3;
            this.userLabelQuintuple2.ColHeaderWidth = 109;
            this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
            this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.White;
            this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.White;
            this.userLabelQuintuple2.Location = new System.Drawing.Point(280, 30);
            this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
            this.userLabelQuintuple2.Name = "userLabelQuintuple2";
            this.userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.userLabelQuintuple2.Size = new System.Drawing.Size(259, 11);
            this.userLabelQuintuple2.TabIndex = 5;
            this.userLabelQuintuple2.Text1 = "Chnl 1";
            this.userLabelQuintuple2.Text2 = "Chnl 2";
            this.userLabelQuintuple2.Text3 = "Chnl 3";
            this.userLabelQuintuple2.Text4 = "";
            this.userLabelQuintuple2.Text5 = "";
            // 
            // uqTempMax
            // 
            this.uqTempMax.Alignment = System.Drawing.StringAlignment.Far;
            this.uqTempMax.AllowNarrowSetWidth = true;
            this.uqTempMax.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.uqTempMax.BackColor1 = System.Drawing.Color.Empty;
            this.uqTempMax.BackColor2 = System.Drawing.Color.Empty;
            this.uqTempMax.BackColor3 = System.Drawing.Color.Empty;
            this.uqTempMax.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqTempMax.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqTempMax.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqTempMax.ColCount = 3;
            this.uqTempMax.ColHeaderWidth = 109;
            this.uqTempMax.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqTempMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqTempMax.ForeColor1 = System.Drawing.Color.Empty;
            this.uqTempMax.ForeColor2 = System.Drawing.Color.Empty;
            this.uqTempMax.ForeColor3 = System.Drawing.Color.Empty;
            this.uqTempMax.ForeColor4 = System.Drawing.Color.Empty;
            this.uqTempMax.ForeColor5 = System.Drawing.Color.Empty;
            this.uqTempMax.IsSplit = true;
            this.uqTempMax.Location = new System.Drawing.Point(280, 41);
            this.uqTempMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqTempMax.MaxRatio = 0.9F;
            this.uqTempMax.Name = "uqTempMax";
            this.uqTempMax.PortionDistance = 0F;
            this.uqTempMax.Size = new System.Drawing.Size(259, 30);
            this.uqTempMax.TabIndex = 6;
            this.uqTempMax.Text = "Temperature Max [℃]";
            this.uqTempMax.Text1 = "";
            this.uqTempMax.Text2 = "";
            this.uqTempMax.Text3 = "";
            this.uqTempMax.Text4 = "";
            this.uqTempMax.Text5 = null;
            this.uqTempMax.TextUnder1 = null;
            this.uqTempMax.TextUnder2 = null;
            this.uqTempMax.TextUnder3 = null;
            this.uqTempMax.TextUnder4 = null;
            this.uqTempMax.TextUnder5 = null;
            // 
            // uqTempMin
            // 
            this.uqTempMin.Alignment = System.Drawing.StringAlignment.Far;
            this.uqTempMin.AllowNarrowSetWidth = true;
            this.uqTempMin.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqTempMin.BackColor1 = System.Drawing.Color.Empty;
            this.uqTempMin.BackColor2 = System.Drawing.Color.Empty;
            this.uqTempMin.BackColor3 = System.Drawing.Color.Empty;
            this.uqTempMin.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqTempMin.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqTempMin.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqTempMin.ColCount = 3;
            this.uqTempMin.ColHeaderWidth = 109;
            this.uqTempMin.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqTempMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
            this.uqTempMin.ForeColor1 = System.Drawing.Color.Empty;
            this.uqTempMin.ForeColor2 = System.Drawing.Color.Empty;
            this.uqTempMin.ForeColor3 = System.Drawing.Color.Empty;
            this.uqTempMin.ForeColor4 = System.Drawing.Color.Empty;
            this.uqTempMin.ForeColor5 = System.Drawing.Color.Empty;
            this.uqTempMin.IsSplit = true;
            this.uqTempMin.Location = new System.Drawing.Point(280, 74);
            this.uqTempMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqTempMin.MaxRatio = 0.9F;
            this.uqTempMin.Name = "uqTempMin";
            this.uqTempMin.PortionDistance = 0F;
            this.uqTempMin.Size = new System.Drawing.Size(259, 30);
            this.uqTempMin.TabIndex = 7;
            this.uqTempMin.Text = "Temperature Min [℃]";
            this.uqTempMin.Text1 = "";
            this.uqTempMin.Text2 = "";
            this.uqTempMin.Text3 = "";
            this.uqTempMin.Text4 = "";
            this.uqTempMin.Text5 = null;
            this.uqTempMin.TextUnder1 = null;
            this.uqTempMin.TextUnder2 = null;
            this.uqTempMin.TextUnder3 = null;
            this.uqTempMin.TextUnder4 = null;
            this.uqTempMin.TextUnder5 = null;
            // 
            // ViewSubPeakRTD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uqTempMin);
            this.Controls.Add(this.uqRMin);
            this.Controls.Add(this.uqTempMax);
            this.Controls.Add(this.userLabelQuintuple2);
            this.Controls.Add(this.uqRMax);
            this.Controls.Add(this.userLabelQuintuple1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubPeakRTD";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(970, 115);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqRMin;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqRMax;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple1;
        private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple2;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqTempMax;
        private LanvoNix.Presentation.UserLabelQuintupleMulti uqTempMin;
    }
}
