namespace LanvoNix.Main.Biz.Setup
{
	partial class PopupPortDataBits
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
			this.usDataBits8 = new LanvoNix.Presentation.UserButton();
			this.usDataBits7 = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usDataBits8);
			this.panel1.Controls.Add(this.usDataBits7);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 62);
			this.panel1.TabIndex = 0;
			// 
			// usDataBits8
			// 
			this.usDataBits8.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDataBits8.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDataBits8.Location = new System.Drawing.Point(6, 33);
			this.usDataBits8.Margin = new System.Windows.Forms.Padding(2);
			this.usDataBits8.Name = "usDataBits8";
			this.usDataBits8.Size = new System.Drawing.Size(124, 23);
			this.usDataBits8.TabIndex = 1;
			this.usDataBits8.Text = "8 Bits";
			this.usDataBits8.UseMnemonic = false;
			this.usDataBits8.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// usDataBits7
			// 
			this.usDataBits7.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usDataBits7.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usDataBits7.Location = new System.Drawing.Point(6, 6);
			this.usDataBits7.Margin = new System.Windows.Forms.Padding(2);
			this.usDataBits7.Name = "usDataBits7";
			this.usDataBits7.Size = new System.Drawing.Size(124, 23);
			this.usDataBits7.TabIndex = 0;
			this.usDataBits7.Text = "7 Bits";
			this.usDataBits7.UseMnemonic = false;
			this.usDataBits7.Click += new System.EventHandler(this.UbDefault_Click);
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
			this.userShape1.Text = "Data Bits";
			// 
			// PopupPortDataBits
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupGatewayDataBits";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 79);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usDataBits8;
		private LanvoNix.Presentation.UserButton usDataBits7;
		private LanvoNix.Presentation.UserShape userShape1;
	}
}
