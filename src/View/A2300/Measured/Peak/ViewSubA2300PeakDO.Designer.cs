using System.Drawing;
using System.Windows.Forms;

using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Measured.Peak
{
	partial class ViewSubA2300PeakDO
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private UserLabelQuintuple userLabelQuintuple4;    
		private UserLabelQuintuple userLabelQuintuple6;    
		private UserMenuTitle usTop;
		private UserButtonSide ubClose;
		private UserLabelQuintupleMulti uqMaxLower;
		private UserLabelQuintupleMulti uqMinLower;
		private UserLabelQuintupleMulti uqMaxUpper;
		private UserLabelQuintupleMulti uqMinUpper;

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
			this.userLabelQuintuple4 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userLabelQuintuple6 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.uqMaxLower = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqMinLower = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqMaxUpper = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.uqMinUpper = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.SuspendLayout();
			// 
			// userLabelQuintuple4
			// 
			this.userLabelQuintuple4.AllowNarrowSetWidth = true;
			this.userLabelQuintuple4.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.BackColor4 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple4.BackColor5 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple4.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple4.ColCount = 4;
			this.userLabelQuintuple4.ColHeaderWidth = 0;
			this.userLabelQuintuple4.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple4.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple4.ForeColor5 = System.Drawing.Color.White;
			this.userLabelQuintuple4.Location = new System.Drawing.Point(361, 30);
			this.userLabelQuintuple4.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple4.Name = "userLabelQuintuple4";
			this.userLabelQuintuple4.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple4.Size = new System.Drawing.Size(238, 11);
			this.userLabelQuintuple4.TabIndex = 3;
			this.userLabelQuintuple4.Text1 = "5";
			this.userLabelQuintuple4.Text2 = "6";
			this.userLabelQuintuple4.Text3 = "7";
			this.userLabelQuintuple4.Text4 = "8";
			this.userLabelQuintuple4.Text5 = "";
			// 
			// userLabelQuintuple6
			// 
			this.userLabelQuintuple6.AllowNarrowSetWidth = true;
			this.userLabelQuintuple6.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.BackColor4 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple6.BackColor5 = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple6.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple6.ColCount = 4;
			this.userLabelQuintuple6.ColHeaderWidth = 110;
			this.userLabelQuintuple6.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple6.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple6.ForeColor5 = System.Drawing.Color.White;
			this.userLabelQuintuple6.Location = new System.Drawing.Point(6, 30);
			this.userLabelQuintuple6.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple6.Name = "userLabelQuintuple6";
			this.userLabelQuintuple6.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple6.Size = new System.Drawing.Size(347, 11);
			this.userLabelQuintuple6.TabIndex = 2;
			this.userLabelQuintuple6.Text1 = "1";
			this.userLabelQuintuple6.Text2 = "2";
			this.userLabelQuintuple6.Text3 = "3";
			this.userLabelQuintuple6.Text4 = "4";
			this.userLabelQuintuple6.Text5 = "";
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
			this.usTop.Text = "A2350-IO [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(705, 4);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// uqMaxLower
			// 
			this.uqMaxLower.Alignment = System.Drawing.StringAlignment.Far;
			this.uqMaxLower.AllowNarrowSetWidth = true;
			this.uqMaxLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqMaxLower.BackColor1 = System.Drawing.Color.Empty;
			this.uqMaxLower.BackColor2 = System.Drawing.Color.Empty;
			this.uqMaxLower.BackColor3 = System.Drawing.Color.Empty;
			this.uqMaxLower.BackColor4 = System.Drawing.Color.Empty;
			this.uqMaxLower.BackColor5 = System.Drawing.Color.Empty;
			this.uqMaxLower.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqMaxLower.ColCount = 4;
			this.uqMaxLower.ColHeaderWidth = 110;
			this.uqMaxLower.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqMaxLower.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqMaxLower.ForeColor1 = System.Drawing.Color.Empty;
			this.uqMaxLower.ForeColor2 = System.Drawing.Color.Empty;
			this.uqMaxLower.ForeColor3 = System.Drawing.Color.Empty;
			this.uqMaxLower.ForeColor4 = System.Drawing.Color.Empty;
			this.uqMaxLower.ForeColor5 = System.Drawing.Color.Empty;
			this.uqMaxLower.IsSplit = true;
			this.uqMaxLower.Location = new System.Drawing.Point(6, 41);
			this.uqMaxLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqMaxLower.MaxRatio = 0.9F;
			this.uqMaxLower.Name = "uqMaxLower";
			this.uqMaxLower.PortionDistance = 0F;
			this.uqMaxLower.Size = new System.Drawing.Size(347, 30);
			this.uqMaxLower.TabIndex = 4;
			this.uqMaxLower.Text = "Channel Value Max";
			this.uqMaxLower.Text1 = "";
			this.uqMaxLower.Text2 = "";
			this.uqMaxLower.Text3 = "";
			this.uqMaxLower.Text4 = "";
			this.uqMaxLower.Text5 = null;
			this.uqMaxLower.TextUnder1 = null;
			this.uqMaxLower.TextUnder2 = null;
			this.uqMaxLower.TextUnder3 = null;
			this.uqMaxLower.TextUnder4 = null;
			this.uqMaxLower.TextUnder5 = null;
			// 
			// uqMinLower
			// 
			this.uqMinLower.Alignment = System.Drawing.StringAlignment.Far;
			this.uqMinLower.AllowNarrowSetWidth = true;
			this.uqMinLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqMinLower.BackColor1 = System.Drawing.Color.Empty;
			this.uqMinLower.BackColor2 = System.Drawing.Color.Empty;
			this.uqMinLower.BackColor3 = System.Drawing.Color.Empty;
			this.uqMinLower.BackColor4 = System.Drawing.Color.Empty;
			this.uqMinLower.BackColor5 = System.Drawing.Color.Empty;
			this.uqMinLower.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqMinLower.ColCount = 4;
			this.uqMinLower.ColHeaderWidth = 110;
			this.uqMinLower.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqMinLower.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqMinLower.ForeColor1 = System.Drawing.Color.Empty;
			this.uqMinLower.ForeColor2 = System.Drawing.Color.Empty;
			this.uqMinLower.ForeColor3 = System.Drawing.Color.Empty;
			this.uqMinLower.ForeColor4 = System.Drawing.Color.Empty;
			this.uqMinLower.ForeColor5 = System.Drawing.Color.Empty;
			this.uqMinLower.IsSplit = true;
			this.uqMinLower.Location = new System.Drawing.Point(6, 74);
			this.uqMinLower.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqMinLower.MaxRatio = 0.9F;
			this.uqMinLower.Name = "uqMinLower";
			this.uqMinLower.PortionDistance = 0F;
			this.uqMinLower.Size = new System.Drawing.Size(347, 30);
			this.uqMinLower.TabIndex = 6;
			this.uqMinLower.Text = "Channel Value Min";
			this.uqMinLower.Text1 = "";
			this.uqMinLower.Text2 = "";
			this.uqMinLower.Text3 = "";
			this.uqMinLower.Text4 = "";
			this.uqMinLower.Text5 = null;
			this.uqMinLower.TextUnder1 = null;
			this.uqMinLower.TextUnder2 = null;
			this.uqMinLower.TextUnder3 = null;
			this.uqMinLower.TextUnder4 = null;
			this.uqMinLower.TextUnder5 = null;
			// 
			// uqMaxUpper
			// 
			this.uqMaxUpper.Alignment = System.Drawing.StringAlignment.Far;
			this.uqMaxUpper.AllowNarrowSetWidth = true;
			this.uqMaxUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqMaxUpper.BackColor1 = System.Drawing.Color.Empty;
			this.uqMaxUpper.BackColor2 = System.Drawing.Color.Empty;
			this.uqMaxUpper.BackColor3 = System.Drawing.Color.Empty;
			this.uqMaxUpper.BackColor4 = System.Drawing.Color.Empty;
			this.uqMaxUpper.BackColor5 = System.Drawing.Color.Empty;
			this.uqMaxUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqMaxUpper.ColCount = 4;
			this.uqMaxUpper.ColHeaderWidth = 0;
			this.uqMaxUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqMaxUpper.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqMaxUpper.ForeColor1 = System.Drawing.Color.Empty;
			this.uqMaxUpper.ForeColor2 = System.Drawing.Color.Empty;
			this.uqMaxUpper.ForeColor3 = System.Drawing.Color.Empty;
			this.uqMaxUpper.ForeColor4 = System.Drawing.Color.Empty;
			this.uqMaxUpper.ForeColor5 = System.Drawing.Color.Empty;
			this.uqMaxUpper.Location = new System.Drawing.Point(361, 41);
			this.uqMaxUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqMaxUpper.MaxRatio = 0.9F;
			this.uqMaxUpper.Name = "uqMaxUpper";
			this.uqMaxUpper.PortionDistance = 0F;
			this.uqMaxUpper.Size = new System.Drawing.Size(238, 30);
			this.uqMaxUpper.TabIndex = 5;
			this.uqMaxUpper.Text1 = "";
			this.uqMaxUpper.Text2 = "";
			this.uqMaxUpper.Text3 = "";
			this.uqMaxUpper.Text4 = "";
			this.uqMaxUpper.Text5 = null;
			this.uqMaxUpper.TextUnder1 = null;
			this.uqMaxUpper.TextUnder2 = null;
			this.uqMaxUpper.TextUnder3 = null;
			this.uqMaxUpper.TextUnder4 = null;
			this.uqMaxUpper.TextUnder5 = null;
			// 
			// uqMinUpper
			// 
			this.uqMinUpper.Alignment = System.Drawing.StringAlignment.Far;
			this.uqMinUpper.AllowNarrowSetWidth = true;
			this.uqMinUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqMinUpper.BackColor1 = System.Drawing.Color.Empty;
			this.uqMinUpper.BackColor2 = System.Drawing.Color.Empty;
			this.uqMinUpper.BackColor3 = System.Drawing.Color.Empty;
			this.uqMinUpper.BackColor4 = System.Drawing.Color.Empty;
			this.uqMinUpper.BackColor5 = System.Drawing.Color.Empty;
			this.uqMinUpper.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqMinUpper.ColCount = 4;
			this.uqMinUpper.ColHeaderWidth = 0;
			this.uqMinUpper.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqMinUpper.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqMinUpper.ForeColor1 = System.Drawing.Color.Empty;
			this.uqMinUpper.ForeColor2 = System.Drawing.Color.Empty;
			this.uqMinUpper.ForeColor3 = System.Drawing.Color.Empty;
			this.uqMinUpper.ForeColor4 = System.Drawing.Color.Empty;
			this.uqMinUpper.ForeColor5 = System.Drawing.Color.Empty;
			this.uqMinUpper.Location = new System.Drawing.Point(361, 74);
			this.uqMinUpper.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqMinUpper.MaxRatio = 0.9F;
			this.uqMinUpper.Name = "uqMinUpper";
			this.uqMinUpper.PortionDistance = 0F;
			this.uqMinUpper.Size = new System.Drawing.Size(238, 30);
			this.uqMinUpper.TabIndex = 7;
			this.uqMinUpper.Text1 = "";
			this.uqMinUpper.Text2 = "";
			this.uqMinUpper.Text3 = "";
			this.uqMinUpper.Text4 = "";
			this.uqMinUpper.Text5 = null;
			this.uqMinUpper.TextUnder1 = null;
			this.uqMinUpper.TextUnder2 = null;
			this.uqMinUpper.TextUnder3 = null;
			this.uqMinUpper.TextUnder4 = null;
			this.uqMinUpper.TextUnder5 = null;
			// 
			// ViewSubA2300PeakDO
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.uqMinLower);
			this.Controls.Add(this.uqMinUpper);
			this.Controls.Add(this.uqMaxUpper);
			this.Controls.Add(this.uqMaxLower);
			this.Controls.Add(this.userLabelQuintuple4);
			this.Controls.Add(this.userLabelQuintuple6);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.ubClose);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
			this.Name = "ViewSubA2300PeakDO";
			this.Padding = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.Size = new System.Drawing.Size(725, 112);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
