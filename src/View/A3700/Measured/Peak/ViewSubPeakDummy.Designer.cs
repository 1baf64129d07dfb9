namespace LanvoNix.View.A3700.Measured.Peak
{
	partial class ViewSubPeakDummy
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
			this.usTop.Text = "Dummy Max/Min [ab]";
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
			// ViewSubPeakDummy
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.Name = "ViewSubPeakDummy";
			this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
			this.Size = new System.Drawing.Size(970, 22);
			this.ResumeLayout(false);

		}

		#endregion

		private Presentation.UserMenuTitle usTop;
		private Presentation.UserButtonSide ubClose;
	}
}
