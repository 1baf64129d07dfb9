namespace LanvoNix.View.A2300.Measured
{
    partial class ViewSubA2300TEMP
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
            this.uqRemote = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqLed = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqDiff = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqOutside = new LanvoNix.Presentation.UserLabelQuintuple();
            this.uqInside = new LanvoNix.Presentation.UserLabelQuintuple();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.SuspendLayout();
            // 
            // uqRemote
            // 
            this.uqRemote.Alignment = System.Drawing.StringAlignment.Far;
            this.uqRemote.AllowNarrowSetWidth = true;
            this.uqRemote.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqRemote.BackColor1 = System.Drawing.Color.Empty;
            this.uqRemote.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqRemote.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqRemote.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqRemote.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqRemote.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqRemote.ColCount = 1;
            this.uqRemote.ColHeaderWidth = 85;
            this.uqRemote.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqRemote.ForeColor1 = System.Drawing.Color.Empty;
            this.uqRemote.ForeColor2 = System.Drawing.Color.Empty;
            this.uqRemote.ForeColor3 = System.Drawing.Color.Empty;
            this.uqRemote.ForeColor4 = System.Drawing.Color.Empty;
            this.uqRemote.ForeColor5 = System.Drawing.Color.Empty;
            this.uqRemote.IsSplit = true;
            this.uqRemote.Location = new System.Drawing.Point(331, 67);
            this.uqRemote.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqRemote.MaxRatio = 0.9F;
            this.uqRemote.Name = "uqRemote";
            this.uqRemote.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqRemote.Size = new System.Drawing.Size(132, 23);
            this.uqRemote.TabIndex = 6;
            this.uqRemote.Text = "Remote Setup Enable";
            this.uqRemote.Text1 = "";
            this.uqRemote.Text2 = "";
            this.uqRemote.Text3 = "";
            this.uqRemote.Text4 = "";
            this.uqRemote.Text5 = null;
            // 
            // uqLed
            // 
            this.uqLed.Alignment = System.Drawing.StringAlignment.Far;
            this.uqLed.AllowNarrowSetWidth = true;
            this.uqLed.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqLed.BackColor1 = System.Drawing.Color.Empty;
            this.uqLed.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqLed.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqLed.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqLed.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqLed.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqLed.ColCount = 1;
            this.uqLed.ColHeaderWidth = 85;
            this.uqLed.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqLed.ForeColor1 = System.Drawing.Color.Empty;
            this.uqLed.ForeColor2 = System.Drawing.Color.Empty;
            this.uqLed.ForeColor3 = System.Drawing.Color.Empty;
            this.uqLed.ForeColor4 = System.Drawing.Color.Empty;
            this.uqLed.ForeColor5 = System.Drawing.Color.Empty;
            this.uqLed.Location = new System.Drawing.Point(181, 67);
            this.uqLed.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqLed.MaxRatio = 0.9F;
            this.uqLed.Name = "uqLed";
            this.uqLed.Size = new System.Drawing.Size(132, 23);
            this.uqLed.TabIndex = 5;
            this.uqLed.Text = "LED status";
            this.uqLed.Text1 = "";
            this.uqLed.Text2 = "";
            this.uqLed.Text3 = "";
            this.uqLed.Text4 = "";
            this.uqLed.Text5 = null;
            // 
            // uqDiff
            // 
            this.uqDiff.Alignment = System.Drawing.StringAlignment.Far;
            this.uqDiff.AllowNarrowSetWidth = true;
            this.uqDiff.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqDiff.BackColor1 = System.Drawing.Color.Empty;
            this.uqDiff.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqDiff.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqDiff.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqDiff.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqDiff.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqDiff.ColCount = 1;
            this.uqDiff.ColHeaderWidth = 85;
            this.uqDiff.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqDiff.ForeColor1 = System.Drawing.Color.Empty;
            this.uqDiff.ForeColor2 = System.Drawing.Color.Empty;
            this.uqDiff.ForeColor3 = System.Drawing.Color.Empty;
            this.uqDiff.ForeColor4 = System.Drawing.Color.Empty;
            this.uqDiff.ForeColor5 = System.Drawing.Color.Empty;
            this.uqDiff.IsSplit = true;
            this.uqDiff.Location = new System.Drawing.Point(331, 41);
            this.uqDiff.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqDiff.MaxRatio = 0.9F;
            this.uqDiff.Name = "uqDiff";
            this.uqDiff.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqDiff.Size = new System.Drawing.Size(132, 23);
            this.uqDiff.TabIndex = 4;
            this.uqDiff.Text = "Temperature Difference [°C]";
            this.uqDiff.Text1 = "";
            this.uqDiff.Text2 = "";
            this.uqDiff.Text3 = "";
            this.uqDiff.Text4 = "";
            this.uqDiff.Text5 = null;
            // 
            // uqOutside
            // 
            this.uqOutside.Alignment = System.Drawing.StringAlignment.Far;
            this.uqOutside.AllowNarrowSetWidth = true;
            this.uqOutside.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqOutside.BackColor1 = System.Drawing.Color.Empty;
            this.uqOutside.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqOutside.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqOutside.ColCount = 1;
            this.uqOutside.ColHeaderWidth = 85;
            this.uqOutside.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqOutside.ForeColor1 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor2 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor3 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor4 = System.Drawing.Color.Empty;
            this.uqOutside.ForeColor5 = System.Drawing.Color.Empty;
            this.uqOutside.IsSplit = true;
            this.uqOutside.Location = new System.Drawing.Point(181, 41);
            this.uqOutside.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqOutside.MaxRatio = 0.9F;
            this.uqOutside.Name = "uqOutside";
            this.uqOutside.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqOutside.Size = new System.Drawing.Size(132, 23);
            this.uqOutside.TabIndex = 3;
            this.uqOutside.Text = "Temperature Outside [°C]";
            this.uqOutside.Text1 = "";
            this.uqOutside.Text2 = "";
            this.uqOutside.Text3 = "";
            this.uqOutside.Text4 = "";
            this.uqOutside.Text5 = null;
            // 
            // uqInside
            // 
            this.uqInside.Alignment = System.Drawing.StringAlignment.Far;
            this.uqInside.AllowNarrowSetWidth = true;
            this.uqInside.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uqInside.BackColor1 = System.Drawing.Color.Empty;
            this.uqInside.BackColor2 = System.Drawing.SystemColors.Window;
            this.uqInside.BackColor3 = System.Drawing.SystemColors.Window;
            this.uqInside.BackColor4 = System.Drawing.SystemColors.Window;
            this.uqInside.BackColor5 = System.Drawing.SystemColors.Window;
            this.uqInside.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.uqInside.ColCount = 1;
            this.uqInside.ColHeaderWidth = 110;
            this.uqInside.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uqInside.ForeColor1 = System.Drawing.Color.Empty;
            this.uqInside.ForeColor2 = System.Drawing.Color.Empty;
            this.uqInside.ForeColor3 = System.Drawing.Color.Empty;
            this.uqInside.ForeColor4 = System.Drawing.Color.Empty;
            this.uqInside.ForeColor5 = System.Drawing.Color.Empty;
            this.uqInside.IsSplit = true;
            this.uqInside.Location = new System.Drawing.Point(6, 41);
            this.uqInside.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.uqInside.MaxRatio = 0.9F;
            this.uqInside.Name = "uqInside";
            this.uqInside.PaddingText = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.uqInside.Size = new System.Drawing.Size(157, 23);
            this.uqInside.TabIndex = 2;
            this.uqInside.Text = "Temperature Inside [°C]";
            this.uqInside.Text1 = "";
            this.uqInside.Text2 = "";
            this.uqInside.Text3 = "";
            this.uqInside.Text4 = "";
            this.uqInside.Text5 = null;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(3, 3);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(200, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "A2350-TEMPS [ab]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(675, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // ViewSubA2300TEMP
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.uqRemote);
            this.Controls.Add(this.uqLed);
            this.Controls.Add(this.uqDiff);
            this.Controls.Add(this.uqOutside);
            this.Controls.Add(this.uqInside);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.ubClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.Name = "ViewSubA2300TEMP";
            this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.Size = new System.Drawing.Size(695, 98);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserLabelQuintuple uqInside;
        private LanvoNix.Presentation.UserLabelQuintuple uqOutside;
        private LanvoNix.Presentation.UserLabelQuintuple uqDiff;
        private LanvoNix.Presentation.UserLabelQuintuple uqRemote;
        private LanvoNix.Presentation.UserLabelQuintuple uqLed;
    }
}
