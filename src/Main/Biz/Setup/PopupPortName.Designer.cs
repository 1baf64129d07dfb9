namespace LanvoNix.Main.Biz.Setup
{
	partial class PopupPortName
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

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.userButton8 = new LanvoNix.Presentation.UserButton();
			this.userButton7 = new LanvoNix.Presentation.UserButton();
			this.userButton5 = new LanvoNix.Presentation.UserButton();
			this.userButton6 = new LanvoNix.Presentation.UserButton();
			this.userButton4 = new LanvoNix.Presentation.UserButton();
			this.userButton3 = new LanvoNix.Presentation.UserButton();
			this.userButton2 = new LanvoNix.Presentation.UserButton();
			this.userButton1 = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.userButton9 = new LanvoNix.Presentation.UserButton();
			this.userButton10 = new LanvoNix.Presentation.UserButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.userButton10);
			this.panel1.Controls.Add(this.userButton9);
			this.panel1.Controls.Add(this.userButton8);
			this.panel1.Controls.Add(this.userButton7);
			this.panel1.Controls.Add(this.userButton5);
			this.panel1.Controls.Add(this.userButton6);
			this.panel1.Controls.Add(this.userButton4);
			this.panel1.Controls.Add(this.userButton3);
			this.panel1.Controls.Add(this.userButton2);
			this.panel1.Controls.Add(this.userButton1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(248, 188);
			this.panel1.TabIndex = 1;
			// 
			// userButton8
			// 
			this.userButton8.AllowNarrowSetWidth = true;
			this.userButton8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton8.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton8.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton8.Location = new System.Drawing.Point(126, 114);
			this.userButton8.Margin = new System.Windows.Forms.Padding(2);
			this.userButton8.Name = "userButton8";
			this.userButton8.Size = new System.Drawing.Size(116, 32);
			this.userButton8.TabIndex = 7;
			this.userButton8.Text = "COM8";
			this.userButton8.UseMnemonic = false;
			this.userButton8.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton7
			// 
			this.userButton7.AllowNarrowSetWidth = true;
			this.userButton7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton7.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton7.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton7.Location = new System.Drawing.Point(6, 114);
			this.userButton7.Margin = new System.Windows.Forms.Padding(2);
			this.userButton7.Name = "userButton7";
			this.userButton7.Size = new System.Drawing.Size(116, 32);
			this.userButton7.TabIndex = 6;
			this.userButton7.Text = "COM7";
			this.userButton7.UseMnemonic = false;
			this.userButton7.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton5
			// 
			this.userButton5.AllowNarrowSetWidth = true;
			this.userButton5.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton5.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton5.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton5.Location = new System.Drawing.Point(6, 78);
			this.userButton5.Margin = new System.Windows.Forms.Padding(2);
			this.userButton5.Name = "userButton5";
			this.userButton5.Size = new System.Drawing.Size(116, 32);
			this.userButton5.TabIndex = 5;
			this.userButton5.Text = "COM5";
			this.userButton5.UseMnemonic = false;
			this.userButton5.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton6
			// 
			this.userButton6.AllowNarrowSetWidth = true;
			this.userButton6.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton6.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton6.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton6.Location = new System.Drawing.Point(126, 78);
			this.userButton6.Margin = new System.Windows.Forms.Padding(2);
			this.userButton6.Name = "userButton6";
			this.userButton6.Size = new System.Drawing.Size(116, 32);
			this.userButton6.TabIndex = 4;
			this.userButton6.Text = "COM6";
			this.userButton6.UseMnemonic = false;
			this.userButton6.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton4
			// 
			this.userButton4.AllowNarrowSetWidth = true;
			this.userButton4.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton4.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton4.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton4.Location = new System.Drawing.Point(126, 42);
			this.userButton4.Margin = new System.Windows.Forms.Padding(2);
			this.userButton4.Name = "userButton4";
			this.userButton4.Size = new System.Drawing.Size(116, 32);
			this.userButton4.TabIndex = 3;
			this.userButton4.Text = "COM4";
			this.userButton4.UseMnemonic = false;
			this.userButton4.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton3
			// 
			this.userButton3.AllowNarrowSetWidth = true;
			this.userButton3.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton3.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton3.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton3.Location = new System.Drawing.Point(6, 42);
			this.userButton3.Margin = new System.Windows.Forms.Padding(2);
			this.userButton3.Name = "userButton3";
			this.userButton3.Size = new System.Drawing.Size(116, 32);
			this.userButton3.TabIndex = 2;
			this.userButton3.Text = "COM3";
			this.userButton3.UseMnemonic = false;
			this.userButton3.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton2
			// 
			this.userButton2.AllowNarrowSetWidth = true;
			this.userButton2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton2.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton2.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton2.Location = new System.Drawing.Point(126, 6);
			this.userButton2.Margin = new System.Windows.Forms.Padding(2);
			this.userButton2.Name = "userButton2";
			this.userButton2.Size = new System.Drawing.Size(116, 32);
			this.userButton2.TabIndex = 1;
			this.userButton2.Text = "COM2";
			this.userButton2.UseMnemonic = false;
			this.userButton2.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton1
			// 
			this.userButton1.AllowNarrowSetWidth = true;
			this.userButton1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton1.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton1.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton1.Location = new System.Drawing.Point(6, 6);
			this.userButton1.Margin = new System.Windows.Forms.Padding(2);
			this.userButton1.Name = "userButton1";
			this.userButton1.Size = new System.Drawing.Size(116, 32);
			this.userButton1.TabIndex = 0;
			this.userButton1.Text = "COM1";
			this.userButton1.UseMnemonic = false;
			this.userButton1.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userShape1
			// 
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BorderCorner = 0;
			this.userShape1.CustomObject = null;
			this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
			this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
			this.userShape1.Location = new System.Drawing.Point(1, 1);
			this.userShape1.Name = "userShape1";
			this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.userShape1.Size = new System.Drawing.Size(248, 15);
			this.userShape1.TabIndex = 0;
			this.userShape1.Text = "Port Name";
			// 
			// userButton9
			// 
			this.userButton9.AllowNarrowSetWidth = true;
			this.userButton9.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton9.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton9.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton9.Location = new System.Drawing.Point(6, 150);
			this.userButton9.Margin = new System.Windows.Forms.Padding(2);
			this.userButton9.Name = "userButton9";
			this.userButton9.Size = new System.Drawing.Size(116, 32);
			this.userButton9.TabIndex = 7;
			this.userButton9.Text = "COM9";
			this.userButton9.UseMnemonic = false;
			this.userButton9.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// userButton10
			// 
			this.userButton10.AllowNarrowSetWidth = true;
			this.userButton10.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton10.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.userButton10.FontSub = new System.Drawing.Font("Segoe UI", 8F);
			this.userButton10.Location = new System.Drawing.Point(126, 150);
			this.userButton10.Margin = new System.Windows.Forms.Padding(2);
			this.userButton10.Name = "userButton10";
			this.userButton10.Size = new System.Drawing.Size(116, 32);
			this.userButton10.TabIndex = 7;
			this.userButton10.Text = "COM10";
			this.userButton10.UseMnemonic = false;
			this.userButton10.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// PopupPortName
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupPortName";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(250, 205);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserShape userShape1;
		private LanvoNix.Presentation.UserButton userButton8;
		private LanvoNix.Presentation.UserButton userButton7;
		private LanvoNix.Presentation.UserButton userButton5;
		private LanvoNix.Presentation.UserButton userButton6;
		private LanvoNix.Presentation.UserButton userButton4;
		private LanvoNix.Presentation.UserButton userButton3;
		private LanvoNix.Presentation.UserButton userButton2;
		private LanvoNix.Presentation.UserButton userButton1;
		private LanvoNix.Presentation.UserButton userButton10;
		private LanvoNix.Presentation.UserButton userButton9;
	}
}
