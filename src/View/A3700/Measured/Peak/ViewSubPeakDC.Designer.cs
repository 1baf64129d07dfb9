namespace LanvoNix.View.A3700.Measured.Peak
{
	partial class ViewSubPeakDC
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
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.uqVdc = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.userLabelQuintuple0 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.userLabelQuintuple1 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqIdc = new LanvoNix.Presentation.UserLabelQuintupleMulti();
			this.userLabelQuintuple2 = new LanvoNix.Presentation.UserLabelQuintuple();
			this.uqIBatt = new LanvoNix.Presentation.UserLabelQuintupleMulti();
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
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(1, 1);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(4, 0);
			this.usTop.Size = new System.Drawing.Size(968, 20);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "DC Module Max/Min [ab]";
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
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
			this.uqVdc.ColHeaderWidth = 109;
			this.uqVdc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqVdc.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqVdc.ForeColor1 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor2 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor3 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor4 = System.Drawing.Color.Empty;
			this.uqVdc.ForeColor5 = System.Drawing.Color.Empty;
			this.uqVdc.Location = new System.Drawing.Point(11, 41);
			this.uqVdc.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqVdc.MaxRatio = 0.9F;
			this.uqVdc.Name = "uqVdc";
			this.uqVdc.PortionDistance = 0F;
			this.uqVdc.Size = new System.Drawing.Size(207, 30);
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
			// userLabelQuintuple0
			// 
			this.userLabelQuintuple0.AllowNarrowSetWidth = true;
			this.userLabelQuintuple0.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.BackColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.BackColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple0.ColCount = 2;
			this.userLabelQuintuple0.ColHeaderWidth = 109;
			this.userLabelQuintuple0.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple0.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.ForeColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple0.Location = new System.Drawing.Point(11, 30);
			this.userLabelQuintuple0.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple0.Name = "userLabelQuintuple0";
			this.userLabelQuintuple0.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple0.Size = new System.Drawing.Size(207, 11);
			this.userLabelQuintuple0.TabIndex = 2;
			this.userLabelQuintuple0.Text1 = "Max";
			this.userLabelQuintuple0.Text2 = "Min";
			this.userLabelQuintuple0.Text3 = "";
			this.userLabelQuintuple0.Text4 = "";
			this.userLabelQuintuple0.Text5 = "";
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
			this.userLabelQuintuple1.ColHeaderWidth = 109;
			this.userLabelQuintuple1.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple1.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.ForeColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple1.Location = new System.Drawing.Point(228, 30);
			this.userLabelQuintuple1.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple1.Name = "userLabelQuintuple1";
			this.userLabelQuintuple1.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple1.Size = new System.Drawing.Size(207, 11);
			this.userLabelQuintuple1.TabIndex = 4;
			this.userLabelQuintuple1.Text1 = "Max";
			this.userLabelQuintuple1.Text2 = "Min";
			this.userLabelQuintuple1.Text3 = "";
			this.userLabelQuintuple1.Text4 = "";
			this.userLabelQuintuple1.Text5 = "";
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
			this.uqIdc.ColHeaderWidth = 109;
			this.uqIdc.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqIdc.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqIdc.ForeColor1 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor2 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor3 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor4 = System.Drawing.Color.Empty;
			this.uqIdc.ForeColor5 = System.Drawing.Color.Empty;
			this.uqIdc.Location = new System.Drawing.Point(228, 41);
			this.uqIdc.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqIdc.MaxRatio = 0.9F;
			this.uqIdc.Name = "uqIdc";
			this.uqIdc.PortionDistance = 0F;
			this.uqIdc.Size = new System.Drawing.Size(207, 30);
			this.uqIdc.TabIndex = 5;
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
			// userLabelQuintuple2
			// 
			this.userLabelQuintuple2.AllowNarrowSetWidth = true;
			this.userLabelQuintuple2.BackColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.BackColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.BackColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.BackColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.BackColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.userLabelQuintuple2.ColCount = 2;
			this.userLabelQuintuple2.ColHeaderWidth = 109;
			this.userLabelQuintuple2.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.userLabelQuintuple2.ForeColor1 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor2 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor3 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor4 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.ForeColor5 = System.Drawing.Color.Empty;
			this.userLabelQuintuple2.Location = new System.Drawing.Point(445, 30);
			this.userLabelQuintuple2.Margin = new System.Windows.Forms.Padding(10, 6, 0, 1);
			this.userLabelQuintuple2.Name = "userLabelQuintuple2";
			this.userLabelQuintuple2.PaddingTextAlter = new System.Windows.Forms.Padding(0, 0, 0, 2);
			this.userLabelQuintuple2.Size = new System.Drawing.Size(207, 11);
			this.userLabelQuintuple2.TabIndex = 6;
			this.userLabelQuintuple2.Text1 = "Max";
			this.userLabelQuintuple2.Text2 = "Min";
			this.userLabelQuintuple2.Text3 = "";
			this.userLabelQuintuple2.Text4 = "";
			this.userLabelQuintuple2.Text5 = "";
			// 
			// uqIBatt
			// 
			this.uqIBatt.Alignment = System.Drawing.StringAlignment.Far;
			this.uqIBatt.AllowNarrowSetWidth = true;
			this.uqIBatt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
			this.uqIBatt.BackColor1 = System.Drawing.Color.Empty;
			this.uqIBatt.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.uqIBatt.BackColor3 = System.Drawing.Color.Empty;
			this.uqIBatt.BackColor4 = System.Drawing.Color.Empty;
			this.uqIBatt.BackColor5 = System.Drawing.Color.Empty;
			this.uqIBatt.BackColorAlternative = System.Drawing.SystemColors.Window;
			this.uqIBatt.ColCount = 2;
			this.uqIBatt.ColHeaderWidth = 109;
			this.uqIBatt.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.uqIBatt.FontSubUnder = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Italic);
			this.uqIBatt.ForeColor1 = System.Drawing.Color.Empty;
			this.uqIBatt.ForeColor2 = System.Drawing.Color.Empty;
			this.uqIBatt.ForeColor3 = System.Drawing.Color.Empty;
			this.uqIBatt.ForeColor4 = System.Drawing.Color.Empty;
			this.uqIBatt.ForeColor5 = System.Drawing.Color.Empty;
			this.uqIBatt.Location = new System.Drawing.Point(445, 41);
			this.uqIBatt.Margin = new System.Windows.Forms.Padding(0, 7, 0, 0);
			this.uqIBatt.MaxRatio = 0.9F;
			this.uqIBatt.Name = "uqIBatt";
			this.uqIBatt.PortionDistance = 0F;
			this.uqIBatt.Size = new System.Drawing.Size(207, 30);
			this.uqIBatt.TabIndex = 7;
			this.uqIBatt.Text = "Battery Current [A]";
			this.uqIBatt.Text1 = "";
			this.uqIBatt.Text2 = "";
			this.uqIBatt.Text3 = "";
			this.uqIBatt.Text4 = "";
			this.uqIBatt.Text5 = null;
			this.uqIBatt.TextUnder1 = null;
			this.uqIBatt.TextUnder2 = null;
			this.uqIBatt.TextUnder3 = null;
			this.uqIBatt.TextUnder4 = null;
			this.uqIBatt.TextUnder5 = null;
			// 
			// ViewSubPeakDC
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.uqIBatt);
			this.Controls.Add(this.uqIdc);
			this.Controls.Add(this.uqVdc);
			this.Controls.Add(this.userLabelQuintuple2);
			this.Controls.Add(this.userLabelQuintuple1);
			this.Controls.Add(this.userLabelQuintuple0);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Name = "ViewSubPeakDC";
			this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
			this.Size = new System.Drawing.Size(970, 115);
			this.ResumeLayout(false);

		}

		#endregion

		private Presentation.UserMenuTitle usTop;
		private Presentation.UserButtonSide ubClose;
		private Presentation.UserLabelQuintupleMulti uqVdc;
		private Presentation.UserLabelQuintuple userLabelQuintuple0;
		private Presentation.UserLabelQuintuple userLabelQuintuple1;
		private Presentation.UserLabelQuintupleMulti uqIdc;
		private Presentation.UserLabelQuintuple userLabelQuintuple2;
		private Presentation.UserLabelQuintupleMulti uqIBatt;
	}
}
