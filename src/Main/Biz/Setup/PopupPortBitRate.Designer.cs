namespace LanvoNix.Main.Biz.Setup
{
	partial class PopupPortBitRate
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
			this.us115200 = new LanvoNix.Presentation.UserButton();
			this.us57600 = new LanvoNix.Presentation.UserButton();
			this.us38400 = new LanvoNix.Presentation.UserButton();
			this.us4800 = new LanvoNix.Presentation.UserButton();
			this.us19200 = new LanvoNix.Presentation.UserButton();
			this.us9600 = new LanvoNix.Presentation.UserButton();
			this.us2400 = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.us1200 = new LanvoNix.Presentation.UserButton();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.us1200);
			this.panel1.Controls.Add(this.us115200);
			this.panel1.Controls.Add(this.us57600);
			this.panel1.Controls.Add(this.us38400);
			this.panel1.Controls.Add(this.us4800);
			this.panel1.Controls.Add(this.us19200);
			this.panel1.Controls.Add(this.us9600);
			this.panel1.Controls.Add(this.us2400);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 224);
			this.panel1.TabIndex = 1;
			// 
			// us115200
			// 
			this.us115200.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us115200.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us115200.Location = new System.Drawing.Point(6, 195);
			this.us115200.Margin = new System.Windows.Forms.Padding(2);
			this.us115200.Name = "us115200";
			this.us115200.Size = new System.Drawing.Size(124, 23);
			this.us115200.TabIndex = 7;
			this.us115200.Text = "115,200 bps";
			this.us115200.UseMnemonic = false;
			this.us115200.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// us57600
			// 
			this.us57600.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us57600.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us57600.Location = new System.Drawing.Point(6, 168);
			this.us57600.Margin = new System.Windows.Forms.Padding(2);
			this.us57600.Name = "us57600";
			this.us57600.Size = new System.Drawing.Size(124, 23);
			this.us57600.TabIndex = 6;
			this.us57600.Text = "57,600 bps";
			this.us57600.UseMnemonic = false;
			this.us57600.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// us38400
			// 
			this.us38400.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us38400.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us38400.Location = new System.Drawing.Point(6, 141);
			this.us38400.Margin = new System.Windows.Forms.Padding(2);
			this.us38400.Name = "us38400";
			this.us38400.Size = new System.Drawing.Size(124, 23);
			this.us38400.TabIndex = 5;
			this.us38400.Text = "38,400 bps";
			this.us38400.UseMnemonic = false;
			this.us38400.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// us4800
			// 
			this.us4800.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us4800.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us4800.Location = new System.Drawing.Point(6, 60);
			this.us4800.Margin = new System.Windows.Forms.Padding(2);
			this.us4800.Name = "us4800";
			this.us4800.Size = new System.Drawing.Size(124, 23);
			this.us4800.TabIndex = 2;
			this.us4800.Text = "4,800 bps";
			this.us4800.UseMnemonic = false;
			this.us4800.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// us19200
			// 
			this.us19200.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us19200.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us19200.Location = new System.Drawing.Point(6, 114);
			this.us19200.Margin = new System.Windows.Forms.Padding(2);
			this.us19200.Name = "us19200";
			this.us19200.Size = new System.Drawing.Size(124, 23);
			this.us19200.TabIndex = 4;
			this.us19200.Text = "19,200 bps";
			this.us19200.UseMnemonic = false;
			this.us19200.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// us9600
			// 
			this.us9600.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us9600.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us9600.Location = new System.Drawing.Point(6, 87);
			this.us9600.Margin = new System.Windows.Forms.Padding(2);
			this.us9600.Name = "us9600";
			this.us9600.Size = new System.Drawing.Size(124, 23);
			this.us9600.TabIndex = 3;
			this.us9600.Text = "9,600 bps";
			this.us9600.UseMnemonic = false;
			this.us9600.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// us2400
			// 
			this.us2400.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us2400.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us2400.Location = new System.Drawing.Point(6, 33);
			this.us2400.Margin = new System.Windows.Forms.Padding(2);
			this.us2400.Name = "us2400";
			this.us2400.Size = new System.Drawing.Size(124, 23);
			this.us2400.TabIndex = 1;
			this.us2400.Text = "2,400 bps";
			this.us2400.UseMnemonic = false;
			this.us2400.Click += new System.EventHandler(this.UbDefault_Click);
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
			this.userShape1.TabIndex = 0;
			this.userShape1.Text = "Bit Rate";
			// 
			// us1200
			// 
			this.us1200.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.us1200.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.us1200.Location = new System.Drawing.Point(6, 6);
			this.us1200.Margin = new System.Windows.Forms.Padding(2);
			this.us1200.Name = "us1200";
			this.us1200.Size = new System.Drawing.Size(124, 23);
			this.us1200.TabIndex = 0;
			this.us1200.Text = "1,200 bps";
			this.us1200.UseMnemonic = false;
			this.us1200.Click += new System.EventHandler(this.UbDefault_Click);
			// 
			// PopupPortBitRate
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupPortBaudRate";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 241);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton us4800;
		private LanvoNix.Presentation.UserButton us2400;
		private LanvoNix.Presentation.UserShape userShape1;
		private LanvoNix.Presentation.UserButton us19200;
		private LanvoNix.Presentation.UserButton us9600;
		private LanvoNix.Presentation.UserButton us38400;
		private LanvoNix.Presentation.UserButton us115200;
		private LanvoNix.Presentation.UserButton us57600;
		private LanvoNix.Presentation.UserButton us1200;
	}
}
