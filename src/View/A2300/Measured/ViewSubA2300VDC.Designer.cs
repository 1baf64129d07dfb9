namespace LanvoNix.View.A2300.Measured
{
	partial class ViewSubA2300VDC
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
			userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
			usTop = new LanvoNix.Presentation.UserMenuTitle();
			ubClose = new LanvoNix.Presentation.UserButtonSide();
			uqValueLower = new LanvoNix.Presentation.UserLabelQuintuple();
			uqValueUpper = new LanvoNix.Presentation.UserLabelQuintuple();
			SuspendLayout();
			// 
			// userLabelQuintuple4
			// 
			userLabelQuintuple4.AllowNarrowSetWidth = true;
			userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple4.BackColor4 = System.Drawing.SystemColors.Window;
			userLabelQuintuple4.BackColor5 = System.Drawing.SystemColors.Window;
			userLabelQuintuple4.BackColorAlternative = System.Drawing.SystemColors.Window;
			userLabelQuintuple4.ColCount = 4;
			userLabelQuintuple4.ColHeaderWidth = 0;
			userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
			userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
			userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
			userLabelQuintuple4.Location = new System.Drawing.Point(340, 30);
			userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			userLabelQuintuple4.Name = "userLabelQuintuple4";
			userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple4.Size = new System.Drawing.Size(198, 11);
			userLabelQuintuple4.TabIndex = 9;
			userLabelQuintuple4.Text1 = "5";
			userLabelQuintuple4.Text2 = "6";
			userLabelQuintuple4.Text3 = "7";
			userLabelQuintuple4.Text4 = "8";
			userLabelQuintuple4.Text5 = "";
			// 
			// userLabelQuintuple6
			// 
			userLabelQuintuple6.AllowNarrowSetWidth = true;
			userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple6.BackColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple6.BackColor4 = System.Drawing.SystemColors.Window;
			userLabelQuintuple6.BackColor5 = System.Drawing.SystemColors.Window;
			userLabelQuintuple6.BackColorAlternative = System.Drawing.SystemColors.Window;
			userLabelQuintuple6.ColCount = 4;
			userLabelQuintuple6.ColHeaderWidth = 110;
			userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
			userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
			userLabelQuintuple6.ForeColor5 = System.Drawing.Color.White;
			userLabelQuintuple6.Location = new System.Drawing.Point(6, 30);
			userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			userLabelQuintuple6.Name = "userLabelQuintuple6";
			userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			userLabelQuintuple6.Size = new System.Drawing.Size(307, 11);
			userLabelQuintuple6.TabIndex = 8;
			userLabelQuintuple6.Text1 = "1";
			userLabelQuintuple6.Text2 = "2";
			userLabelQuintuple6.Text3 = "3";
			userLabelQuintuple6.Text4 = "4";
			userLabelQuintuple6.Text5 = "";
			// 
			// usTop
			// 
			usTop.Alignment = System.Drawing.StringAlignment.Near;
			usTop.BackColor = System.Drawing.Color.White;
			usTop.BorderColor = System.Drawing.Color.White;
			usTop.BorderColorAlternative = System.Drawing.Color.White;
			usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
			usTop.Location = new System.Drawing.Point(3, 3);
			usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			usTop.Name = "usTop";
			usTop.Offset = new System.Drawing.Point(4, 0);
			usTop.Size = new System.Drawing.Size(200, 20);
			usTop.TabIndex = 6;
			usTop.Text = "A2350-VDC [ab]";
			// 
			// ubClose
			// 
			ubClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			ubClose.BorderCorner = 0;
			ubClose.BorderWidth = 0;
			ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
			ubClose.Location = new System.Drawing.Point(675, 4);
			ubClose.Name = "ubClose";
			ubClose.Offset = new System.Drawing.Point(1, 0);
			ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			ubClose.Size = new System.Drawing.Size(16, 16);
			ubClose.TabIndex = 7;
			ubClose.TabStop = false;
			ubClose.Text = "r";
			ubClose.Click += UbClose_Click;
			// 
			// uqValueLower
			// 
			uqValueLower.Alignment = System.Drawing.StringAlignment.Far;
			uqValueLower.AllowNarrowSetWidth = true;
			uqValueLower.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			uqValueLower.BackColor1 = System.Drawing.Color.Empty;
			uqValueLower.BackColor2 = System.Drawing.Color.Empty;
			uqValueLower.BackColor3 = System.Drawing.Color.Empty;
			uqValueLower.BackColor4 = System.Drawing.Color.Empty;
			uqValueLower.BackColor5 = System.Drawing.SystemColors.Window;
			uqValueLower.BackColorAlternative = System.Drawing.SystemColors.Window;
			uqValueLower.ColCount = 4;
			uqValueLower.ColHeaderWidth = 110;
			uqValueLower.Font = new System.Drawing.Font("Segoe UI", 9F);
			uqValueLower.ForeColor1 = System.Drawing.Color.Empty;
			uqValueLower.ForeColor2 = System.Drawing.Color.Empty;
			uqValueLower.ForeColor3 = System.Drawing.Color.Empty;
			uqValueLower.ForeColor4 = System.Drawing.Color.Empty;
			uqValueLower.ForeColor5 = System.Drawing.Color.Empty;
			uqValueLower.Location = new System.Drawing.Point(6, 41);
			uqValueLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			uqValueLower.MaxRatio = 0.9F;
			uqValueLower.Name = "uqValueLower";
			uqValueLower.Size = new System.Drawing.Size(307, 23);
			uqValueLower.TabIndex = 10;
			uqValueLower.Text = "Channel Value [V]";
			uqValueLower.Text1 = "";
			uqValueLower.Text2 = "";
			uqValueLower.Text3 = "";
			uqValueLower.Text4 = "";
			uqValueLower.Text5 = null;
			// 
			// uqValueUpper
			// 
			uqValueUpper.Alignment = System.Drawing.StringAlignment.Far;
			uqValueUpper.AllowNarrowSetWidth = true;
			uqValueUpper.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			uqValueUpper.BackColor1 = System.Drawing.Color.Empty;
			uqValueUpper.BackColor2 = System.Drawing.Color.Empty;
			uqValueUpper.BackColor3 = System.Drawing.Color.Empty;
			uqValueUpper.BackColor4 = System.Drawing.Color.Empty;
			uqValueUpper.BackColor5 = System.Drawing.SystemColors.Window;
			uqValueUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
			uqValueUpper.ColCount = 4;
			uqValueUpper.ColHeaderWidth = 0;
			uqValueUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
			uqValueUpper.ForeColor1 = System.Drawing.Color.Empty;
			uqValueUpper.ForeColor2 = System.Drawing.Color.Empty;
			uqValueUpper.ForeColor3 = System.Drawing.Color.Empty;
			uqValueUpper.ForeColor4 = System.Drawing.Color.Empty;
			uqValueUpper.ForeColor5 = System.Drawing.Color.Empty;
			uqValueUpper.Location = new System.Drawing.Point(340, 41);
			uqValueUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			uqValueUpper.MaxRatio = 0.9F;
			uqValueUpper.Name = "uqValueUpper";
			uqValueUpper.Size = new System.Drawing.Size(198, 23);
			uqValueUpper.TabIndex = 11;
			uqValueUpper.Text = "Channel Port [A]";
			uqValueUpper.Text1 = "";
			uqValueUpper.Text2 = "";
			uqValueUpper.Text3 = "";
			uqValueUpper.Text4 = "";
			uqValueUpper.Text5 = null;
			// 
			// ViewSubA2300VDC
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			BackColor = System.Drawing.SystemColors.Window;
			Controls.Add(userLabelQuintuple4);
			Controls.Add(userLabelQuintuple6);
			Controls.Add(usTop);
			Controls.Add(ubClose);
			Controls.Add(uqValueLower);
			Controls.Add(uqValueUpper);
			Font = new System.Drawing.Font("Segoe UI", 9F);
			Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			Name = "ViewSubA2300VDC";
			Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			Size = new System.Drawing.Size(695, 72);
			ResumeLayout(false);
		}

		private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple4;
		private LanvoNix.Presentation.UserLabelQuintuple userLabelQuintuple6;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserLabelQuintuple uqValueLower;
		private LanvoNix.Presentation.UserLabelQuintuple uqValueUpper;
	}
}
