namespace LanvoNix.View.A2300.Popups
{
	partial class PopupDigitalInputEvent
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
			this.usDIBoth = new LanvoNix.Presentation.UserButton();
			this.usDIOpen = new LanvoNix.Presentation.UserButton();
			this.usDIClose = new LanvoNix.Presentation.UserButton();
			this.usDIOff = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usDIBoth);
			this.panel1.Controls.Add(this.usDIOpen);
			this.panel1.Controls.Add(this.usDIClose);
			this.panel1.Controls.Add(this.usDIOff);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 116);
			this.panel1.TabIndex = 0;
			// 
			// usDIBoth
			// 
			this.usDIBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIBoth.Location = new System.Drawing.Point(6, 87);
			this.usDIBoth.Margin = new System.Windows.Forms.Padding(2);
			this.usDIBoth.Name = "usDIBoth";
			this.usDIBoth.Size = new System.Drawing.Size(124, 23);
			this.usDIBoth.TabIndex = 1;
			this.usDIBoth.Text = "Both";
			this.usDIBoth.UseMnemonic = false;
			this.usDIBoth.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usDIOpen
			// 
			this.usDIOpen.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIOpen.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIOpen.Location = new System.Drawing.Point(6, 60);
			this.usDIOpen.Margin = new System.Windows.Forms.Padding(2);
			this.usDIOpen.Name = "usDIOpen";
			this.usDIOpen.Size = new System.Drawing.Size(124, 23);
			this.usDIOpen.TabIndex = 1;
			this.usDIOpen.Text = "Open";
			this.usDIOpen.UseMnemonic = false;
			this.usDIOpen.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usDIClose
			// 
			this.usDIClose.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIClose.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIClose.Location = new System.Drawing.Point(6, 33);
			this.usDIClose.Margin = new System.Windows.Forms.Padding(2);
			this.usDIClose.Name = "usDIClose";
			this.usDIClose.Size = new System.Drawing.Size(124, 23);
			this.usDIClose.TabIndex = 1;
			this.usDIClose.Text = "Close";
			this.usDIClose.UseMnemonic = false;
			this.usDIClose.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usDIOff
			// 
			this.usDIOff.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDIOff.Location = new System.Drawing.Point(6, 6);
			this.usDIOff.Margin = new System.Windows.Forms.Padding(2);
			this.usDIOff.Name = "usDIOff";
			this.usDIOff.Size = new System.Drawing.Size(124, 23);
			this.usDIOff.TabIndex = 0;
			this.usDIOff.Text = "Off";
			this.usDIOff.UseMnemonic = false;
			this.usDIOff.Click += new System.EventHandler(this.ubDefault_Click);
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
			this.userShape1.Size = new System.Drawing.Size(136, 15);
			this.userShape1.TabIndex = 3;
			this.userShape1.Text = "DI Event Alarm";
			// 
			// PopupDigitalInputEvent
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupDigitalInputEvent";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usDIClose;
		private LanvoNix.Presentation.UserButton usDIOff;
		private LanvoNix.Presentation.UserShape userShape1;
		private LanvoNix.Presentation.UserButton usDIBoth;
		private LanvoNix.Presentation.UserButton usDIOpen;
	}
}
