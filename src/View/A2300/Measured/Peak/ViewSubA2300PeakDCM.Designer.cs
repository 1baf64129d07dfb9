namespace LanvoNix.View.A2300.Measured.Peak
{
	partial class ViewSubA2300PeakDCM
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
			this.userLabelQuintuple8 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqVdc = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqIdc = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqPdc = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqTemp = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.SuspendLayout();
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(3, 3);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(4, 0);
			this.usTop.Size = new System.Drawing.Size(320, 20);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "A2350-DCM [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(705, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// userLabelQuintuple8
			// 
			this.userLabelQuintuple8.AllowNarrowSetWidth = true;
			this.userLabelQuintuple8.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.BackColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.BackColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple8.ColCount = 2;
			this.userLabelQuintuple8.ColHeaderWidth = 110;
			this.userLabelQuintuple8.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple8.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.ForeColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple8.Location = new System.Drawing.Point(6, 30);
			this.userLabelQuintuple8.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple8.Name = "userLabelQuintuple8";
			this.userLabelQuintuple8.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple8.Size = new System.Drawing.Size(227, 11);
			this.userLabelQuintuple8.TabIndex = 2;
			this.userLabelQuintuple8.Text1 = "Max";
			this.userLabelQuintuple8.Text2 = "Min";
			this.userLabelQuintuple8.Text3 = "";
			this.userLabelQuintuple8.Text4 = "";
			this.userLabelQuintuple8.Text5 = "";
			// 
			// uqVdc
			// 
			this.uqVdc.Alignment = System.Drawing.StringAlignment.Far;
			this.uqVdc.AllowNarrowSetWidth = true;
			this.uqVdc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqVdc.BackColor1 = System.Drawing.Color.Empty;
			this.uqVdc.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqVdc.BackColor3 = System.Drawing.Color.Empty;
			this.uqVdc.BackColor4 = System.Drawing.Color.Empty;
			this.uqVdc.BackColor5 = System.Drawing.Color.Empty;
			this.uqVdc.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqVdc.ColCount = 2;
			this.uqVdc.ColHeaderWidth = 110;
			this.uqVdc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqVdc.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqVdc.ForeColor1 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor2 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor3 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor4 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor5 = System.Drawing.Color.Empty;
			this.uqVdc.Location = new System.Drawing.Point(6, 41);
			this.uqVdc.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqVdc.MaxRatio = 0.9F;
			this.uqVdc.Name = "uqVdc";
			this.uqVdc.PortionDistance = 0F;
			this.uqVdc.Size = new System.Drawing.Size(227, 30);
			this.uqVdc.TabIndex = 3;
			this.uqVdc.Text = "DC Voltage [V]";
			this.uqVdc.Text1 = "";
			this.uqVdc.Text2 = "";
			this.uqVdc.Text3 = "";
			this.uqVdc.Text4 = "";
			this.uqVdc.Text5 = null;
			this.uqVdc.TextUnder1 = null;
			this.uqVdc.TextUnder2 = null;
			this.uqVdc.TextUnder3 = null;
			this.uqVdc.TextUnder4 = null;
			this.uqVdc.TextUnder5 = null;
			// 
			// uqIdc
			// 
			this.uqIdc.Alignment = System.Drawing.StringAlignment.Far;
			this.uqIdc.AllowNarrowSetWidth = true;
			this.uqIdc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqIdc.BackColor1 = System.Drawing.Color.Empty;
			this.uqIdc.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqIdc.BackColor3 = System.Drawing.Color.Empty;
			this.uqIdc.BackColor4 = System.Drawing.Color.Empty;
			this.uqIdc.BackColor5 = System.Drawing.Color.Empty;
			this.uqIdc.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqIdc.ColCount = 2;
			this.uqIdc.ColHeaderWidth = 110;
			this.uqIdc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqIdc.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqIdc.ForeColor1 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor2 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor3 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor4 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor5 = System.Drawing.Color.Empty;
			this.uqIdc.Location = new System.Drawing.Point(6, 74);
			this.uqIdc.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqIdc.MaxRatio = 0.9F;
			this.uqIdc.Name = "uqIdc";
			this.uqIdc.PortionDistance = 0F;
			this.uqIdc.Size = new System.Drawing.Size(227, 30);
			this.uqIdc.TabIndex = 4;
			this.uqIdc.Text = "DC Current [A]";
			this.uqIdc.Text1 = "";
			this.uqIdc.Text2 = "";
			this.uqIdc.Text3 = "";
			this.uqIdc.Text4 = "";
			this.uqIdc.Text5 = null;
			this.uqIdc.TextUnder1 = null;
			this.uqIdc.TextUnder2 = null;
			this.uqIdc.TextUnder3 = null;
			this.uqIdc.TextUnder4 = null;
			this.uqIdc.TextUnder5 = null;
			// 
			// uqPdc
			// 
			this.uqPdc.Alignment = System.Drawing.StringAlignment.Far;
			this.uqPdc.AllowNarrowSetWidth = true;
			this.uqPdc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqPdc.BackColor1 = System.Drawing.Color.Empty;
			this.uqPdc.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqPdc.BackColor3 = System.Drawing.Color.Empty;
			this.uqPdc.BackColor4 = System.Drawing.Color.Empty;
			this.uqPdc.BackColor5 = System.Drawing.Color.Empty;
			this.uqPdc.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqPdc.ColCount = 2;
			this.uqPdc.ColHeaderWidth = 110;
			this.uqPdc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqPdc.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqPdc.ForeColor1 = System.Drawing.Color.Empty;
			this.uqPdc.ForeColor2 = System.Drawing.Color.Empty;
			this.uqPdc.ForeColor3 = System.Drawing.Color.Empty;
			this.uqPdc.ForeColor4 = System.Drawing.Color.Empty;
			this.uqPdc.ForeColor5 = System.Drawing.Color.Empty;
			this.uqPdc.Location = new System.Drawing.Point(251, 41);
			this.uqPdc.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqPdc.MaxRatio = 0.9F;
			this.uqPdc.Name = "uqPdc";
			this.uqPdc.PortionDistance = 0F;
			this.uqPdc.Size = new System.Drawing.Size(227, 30);
			this.uqPdc.TabIndex = 6;
			this.uqPdc.Text = "DC Power [W]";
			this.uqPdc.Text1 = "";
			this.uqPdc.Text2 = "";
			this.uqPdc.Text3 = "";
			this.uqPdc.Text4 = "";
			this.uqPdc.Text5 = null;
			this.uqPdc.TextUnder1 = null;
			this.uqPdc.TextUnder2 = null;
			this.uqPdc.TextUnder3 = null;
			this.uqPdc.TextUnder4 = null;
			this.uqPdc.TextUnder5 = null;
			// 
			// uqTemp
			// 
			this.uqTemp.Alignment = System.Drawing.StringAlignment.Far;
			this.uqTemp.AllowNarrowSetWidth = true;
			this.uqTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqTemp.BackColor1 = System.Drawing.Color.Empty;
			this.uqTemp.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqTemp.BackColor3 = System.Drawing.Color.Empty;
			this.uqTemp.BackColor4 = System.Drawing.Color.Empty;
			this.uqTemp.BackColor5 = System.Drawing.Color.Empty;
			this.uqTemp.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqTemp.ColCount = 2;
			this.uqTemp.ColHeaderWidth = 110;
			this.uqTemp.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqTemp.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqTemp.ForeColor1 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor2 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor3 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor4 = System.Drawing.Color.Empty;
			this.uqTemp.ForeColor5 = System.Drawing.Color.Empty;
			this.uqTemp.Location = new System.Drawing.Point(251, 74);
			this.uqTemp.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqTemp.MaxRatio = 0.9F;
			this.uqTemp.Name = "uqTemp";
			this.uqTemp.PortionDistance = 0F;
			this.uqTemp.Size = new System.Drawing.Size(227, 30);
			this.uqTemp.TabIndex = 7;
			this.uqTemp.Text = "Temperature [°C]";
			this.uqTemp.Text1 = "";
			this.uqTemp.Text2 = "";
			this.uqTemp.Text3 = "";
			this.uqTemp.Text4 = "";
			this.uqTemp.Text5 = null;
			this.uqTemp.TextUnder1 = null;
			this.uqTemp.TextUnder2 = null;
			this.uqTemp.TextUnder3 = null;
			this.uqTemp.TextUnder4 = null;
			this.uqTemp.TextUnder5 = null;
			// 
			// userLabelQuintuple1
			// 
			this.userLabelQuintuple1.AllowNarrowSetWidth = true;
			this.userLabelQuintuple1.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.BackColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.BackColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple1.ColCount = 2;
			this.userLabelQuintuple1.ColHeaderWidth = 110;
			this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.Location = new System.Drawing.Point(251, 30);
			this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple1.Name = "userLabelQuintuple1";
			this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple1.Size = new System.Drawing.Size(227, 11);
			this.userLabelQuintuple1.TabIndex = 5;
			this.userLabelQuintuple1.Text1 = "Max";
			this.userLabelQuintuple1.Text2 = "Min";
			this.userLabelQuintuple1.Text3 = "";
			this.userLabelQuintuple1.Text4 = "";
			this.userLabelQuintuple1.Text5 = "";
			// 
			// ViewSubA2300PeakDCM
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.userLabelQuintuple1);
			this.Controls.Add(this.uqTemp);
			this.Controls.Add(this.uqPdc);
			this.Controls.Add(this.userLabelQuintuple8);
			this.Controls.Add(this.uqIdc);
			this.Controls.Add(this.uqVdc);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.ubClose);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.Name = "ViewSubA2300PeakDCM";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(725, 112);
			this.ResumeLayout(false);

		}

		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple8;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqVdc;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqIdc;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqPdc;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqTemp;
		private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple1;
	}
}
