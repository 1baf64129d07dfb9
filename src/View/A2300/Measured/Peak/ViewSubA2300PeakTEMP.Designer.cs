using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak
{
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0044:Add readonly modifier", Justification = "Designer")]
	partial class ViewSubA2300PeakTEMP
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if  (disposing && (components != null)) components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.uqOutsideMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqOutsideMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqInsideMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqDiffMin = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqInsideMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqDiffMax = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.SuspendLayout();
			// 
			// uqOutsideMin
			// 
			this.uqOutsideMin.Alignment = System.Drawing.StringAlignment.Far;
			this.uqOutsideMin.AllowNarrowSetWidth = true;
			this.uqOutsideMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqOutsideMin.BackColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMin.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqOutsideMin.ColCount = 1;
			this.uqOutsideMin.ColHeaderWidth = 110;
			this.uqOutsideMin.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqOutsideMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqOutsideMin.ForeColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMin.ForeColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMin.IsSplit = true;
			this.uqOutsideMin.Location = new System.Drawing.Point(191, 74);
			this.uqOutsideMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqOutsideMin.MaxRatio = 0.9F;
			this.uqOutsideMin.Name = "uqOutsideMin";
			this.uqOutsideMin.PortionDistance = 0F;
			this.uqOutsideMin.Size = new System.Drawing.Size(167, 30);
			this.uqOutsideMin.TabIndex = 5;
			this.uqOutsideMin.Text = "Temperature Outside Min [°C]";
			this.uqOutsideMin.Text1 = "";
			this.uqOutsideMin.Text2 = "";
			this.uqOutsideMin.Text3 = "";
			this.uqOutsideMin.Text4 = "";
			this.uqOutsideMin.Text5 = null;
			this.uqOutsideMin.TextUnder1 = null;
			this.uqOutsideMin.TextUnder2 = null;
			this.uqOutsideMin.TextUnder3 = null;
			this.uqOutsideMin.TextUnder4 = null;
			this.uqOutsideMin.TextUnder5 = null;
			// 
			// uqOutsideMax
			// 
			this.uqOutsideMax.Alignment = System.Drawing.StringAlignment.Far;
			this.uqOutsideMax.AllowNarrowSetWidth = true;
			this.uqOutsideMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqOutsideMax.BackColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMax.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqOutsideMax.ColCount = 1;
			this.uqOutsideMax.ColHeaderWidth = 110;
			this.uqOutsideMax.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqOutsideMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqOutsideMax.ForeColor1 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor2 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor3 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor4 = System.Drawing.Color.Empty;
			this.uqOutsideMax.ForeColor5 = System.Drawing.Color.Empty;
			this.uqOutsideMax.IsSplit = true;
			this.uqOutsideMax.Location = new System.Drawing.Point(191, 41);
			this.uqOutsideMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqOutsideMax.MaxRatio = 0.9F;
			this.uqOutsideMax.Name = "uqOutsideMax";
			this.uqOutsideMax.PortionDistance = 0F;
			this.uqOutsideMax.Size = new System.Drawing.Size(167, 30);
			this.uqOutsideMax.TabIndex = 4;
			this.uqOutsideMax.Text = "Temperature Outside Max [°C]";
			this.uqOutsideMax.Text1 = "";
			this.uqOutsideMax.Text2 = "";
			this.uqOutsideMax.Text3 = "";
			this.uqOutsideMax.Text4 = "";
			this.uqOutsideMax.Text5 = null;
			this.uqOutsideMax.TextUnder1 = null;
			this.uqOutsideMax.TextUnder2 = null;
			this.uqOutsideMax.TextUnder3 = null;
			this.uqOutsideMax.TextUnder4 = null;
			this.uqOutsideMax.TextUnder5 = null;
			// 
			// uqInsideMin
			// 
			this.uqInsideMin.Alignment = System.Drawing.StringAlignment.Far;
			this.uqInsideMin.AllowNarrowSetWidth = true;
			this.uqInsideMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqInsideMin.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideMin.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideMin.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideMin.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideMin.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideMin.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideMin.ColCount = 1;
			this.uqInsideMin.ColHeaderWidth = 110;
			this.uqInsideMin.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqInsideMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqInsideMin.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideMin.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideMin.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideMin.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideMin.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideMin.IsSplit = true;
			this.uqInsideMin.Location = new System.Drawing.Point(6, 74);
			this.uqInsideMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqInsideMin.MaxRatio = 0.9F;
			this.uqInsideMin.Name = "uqInsideMin";
			this.uqInsideMin.PortionDistance = 0F;
			this.uqInsideMin.Size = new System.Drawing.Size(167, 30);
			this.uqInsideMin.TabIndex = 3;
			this.uqInsideMin.Text = "Temperature Inside Min [°C]";
			this.uqInsideMin.Text1 = "";
			this.uqInsideMin.Text2 = "";
			this.uqInsideMin.Text3 = "";
			this.uqInsideMin.Text4 = "";
			this.uqInsideMin.Text5 = null;
			this.uqInsideMin.TextUnder1 = null;
			this.uqInsideMin.TextUnder2 = null;
			this.uqInsideMin.TextUnder3 = null;
			this.uqInsideMin.TextUnder4 = null;
			this.uqInsideMin.TextUnder5 = null;
			// 
			// uqDiffMin
			// 
			this.uqDiffMin.Alignment = System.Drawing.StringAlignment.Far;
			this.uqDiffMin.AllowNarrowSetWidth = true;
			this.uqDiffMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqDiffMin.BackColor1 = System.Drawing.Color.Empty;
			this.uqDiffMin.BackColor2 = System.Drawing.Color.Empty;
			this.uqDiffMin.BackColor3 = System.Drawing.Color.Empty;
			this.uqDiffMin.BackColor4 = System.Drawing.Color.Empty;
			this.uqDiffMin.BackColor5 = System.Drawing.Color.Empty;
			this.uqDiffMin.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqDiffMin.ColCount = 1;
			this.uqDiffMin.ColHeaderWidth = 110;
			this.uqDiffMin.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqDiffMin.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqDiffMin.ForeColor1 = System.Drawing.Color.Empty;
			this.uqDiffMin.ForeColor2 = System.Drawing.Color.Empty;
			this.uqDiffMin.ForeColor3 = System.Drawing.Color.Empty;
			this.uqDiffMin.ForeColor4 = System.Drawing.Color.Empty;
			this.uqDiffMin.ForeColor5 = System.Drawing.Color.Empty;
			this.uqDiffMin.IsSplit = true;
			this.uqDiffMin.Location = new System.Drawing.Point(376, 74);
			this.uqDiffMin.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqDiffMin.MaxRatio = 0.9F;
			this.uqDiffMin.Name = "uqDiffMin";
			this.uqDiffMin.PortionDistance = 0F;
			this.uqDiffMin.Size = new System.Drawing.Size(167, 30);
			this.uqDiffMin.TabIndex = 7;
			this.uqDiffMin.Text = "Temperature Difference Min [°C]";
			this.uqDiffMin.Text1 = "";
			this.uqDiffMin.Text2 = "";
			this.uqDiffMin.Text3 = "";
			this.uqDiffMin.Text4 = "";
			this.uqDiffMin.Text5 = null;
			this.uqDiffMin.TextUnder1 = null;
			this.uqDiffMin.TextUnder2 = null;
			this.uqDiffMin.TextUnder3 = null;
			this.uqDiffMin.TextUnder4 = null;
			this.uqDiffMin.TextUnder5 = null;
			// 
			// uqInsideMax
			// 
			this.uqInsideMax.Alignment = System.Drawing.StringAlignment.Far;
			this.uqInsideMax.AllowNarrowSetWidth = true;
			this.uqInsideMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqInsideMax.BackColor1 = System.Drawing.Color.Empty;
			this.uqInsideMax.BackColor2 = System.Drawing.Color.Empty;
			this.uqInsideMax.BackColor3 = System.Drawing.Color.Empty;
			this.uqInsideMax.BackColor4 = System.Drawing.Color.Empty;
			this.uqInsideMax.BackColor5 = System.Drawing.Color.Empty;
			this.uqInsideMax.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqInsideMax.ColCount = 1;
			this.uqInsideMax.ColHeaderWidth = 110;
			this.uqInsideMax.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqInsideMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqInsideMax.ForeColor1 = System.Drawing.Color.Empty;
			this.uqInsideMax.ForeColor2 = System.Drawing.Color.Empty;
			this.uqInsideMax.ForeColor3 = System.Drawing.Color.Empty;
			this.uqInsideMax.ForeColor4 = System.Drawing.Color.Empty;
			this.uqInsideMax.ForeColor5 = System.Drawing.Color.Empty;
			this.uqInsideMax.IsSplit = true;
			this.uqInsideMax.Location = new System.Drawing.Point(6, 41);
			this.uqInsideMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqInsideMax.MaxRatio = 0.9F;
			this.uqInsideMax.Name = "uqInsideMax";
			this.uqInsideMax.PortionDistance = 0F;
			this.uqInsideMax.Size = new System.Drawing.Size(167, 30);
			this.uqInsideMax.TabIndex = 2;
			this.uqInsideMax.Text = "Temperature Inside Max [°C]";
			this.uqInsideMax.Text1 = "";
			this.uqInsideMax.Text2 = "";
			this.uqInsideMax.Text3 = "";
			this.uqInsideMax.Text4 = "";
			this.uqInsideMax.Text5 = null;
			this.uqInsideMax.TextUnder1 = null;
			this.uqInsideMax.TextUnder2 = null;
			this.uqInsideMax.TextUnder3 = null;
			this.uqInsideMax.TextUnder4 = null;
			this.uqInsideMax.TextUnder5 = null;
			// 
			// uqDiffMax
			// 
			this.uqDiffMax.Alignment = System.Drawing.StringAlignment.Far;
			this.uqDiffMax.AllowNarrowSetWidth = true;
			this.uqDiffMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqDiffMax.BackColor1 = System.Drawing.Color.Empty;
			this.uqDiffMax.BackColor2 = System.Drawing.Color.Empty;
			this.uqDiffMax.BackColor3 = System.Drawing.Color.Empty;
			this.uqDiffMax.BackColor4 = System.Drawing.Color.Empty;
			this.uqDiffMax.BackColor5 = System.Drawing.Color.Empty;
			this.uqDiffMax.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqDiffMax.ColCount = 1;
			this.uqDiffMax.ColHeaderWidth = 110;
			this.uqDiffMax.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqDiffMax.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqDiffMax.ForeColor1 = System.Drawing.Color.Empty;
			this.uqDiffMax.ForeColor2 = System.Drawing.Color.Empty;
			this.uqDiffMax.ForeColor3 = System.Drawing.Color.Empty;
			this.uqDiffMax.ForeColor4 = System.Drawing.Color.Empty;
			this.uqDiffMax.ForeColor5 = System.Drawing.Color.Empty;
			this.uqDiffMax.IsSplit = true;
			this.uqDiffMax.Location = new System.Drawing.Point(376, 41);
			this.uqDiffMax.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqDiffMax.MaxRatio = 0.9F;
			this.uqDiffMax.Name = "uqDiffMax";
			this.uqDiffMax.PortionDistance = 0F;
			this.uqDiffMax.Size = new System.Drawing.Size(167, 30);
			this.uqDiffMax.TabIndex = 6;
			this.uqDiffMax.Text = "Temperature Difference Max [°C]";
			this.uqDiffMax.Text1 = "";
			this.uqDiffMax.Text2 = "";
			this.uqDiffMax.Text3 = "";
			this.uqDiffMax.Text4 = "";
			this.uqDiffMax.Text5 = null;
			this.uqDiffMax.TextUnder1 = null;
			this.uqDiffMax.TextUnder2 = null;
			this.uqDiffMax.TextUnder3 = null;
			this.uqDiffMax.TextUnder4 = null;
			this.uqDiffMax.TextUnder5 = null;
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
			this.usTop.Text = "A2350-TEMPS [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(704, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// ViewSubA2300PeakTEMP
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.uqOutsideMin);
			this.Controls.Add(this.uqOutsideMax);
			this.Controls.Add(this.uqInsideMin);
			this.Controls.Add(this.uqDiffMin);
			this.Controls.Add(this.uqInsideMax);
			this.Controls.Add(this.uqDiffMax);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.ubClose);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.Name = "ViewSubA2300PeakTEMP";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(724, 112);
			this.ResumeLayout(false);

		}

		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqInsideMax;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqOutsideMax;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqDiffMax;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqDiffMin;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqInsideMin;
		private LanvoNix.Presentation.UserLabelQuintupleMulti uqOutsideMin;
	}
}
