namespace LanvoNix.View.A3700N.Popups {
	partial class PopupCustomEventSourceType {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent() {
			this.panel1 = new System.Windows.Forms.Panel();
			this.usPower = new LanvoNix.Presentation.UserButton();
			this.usVoltage = new LanvoNix.Presentation.UserButton();
			this.usCurrent = new LanvoNix.Presentation.UserButton();
			this.usCustom = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usPower);
			this.panel1.Controls.Add(this.usVoltage);
			this.panel1.Controls.Add(this.usCurrent);
			this.panel1.Controls.Add(this.usCustom);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 116);
			this.panel1.TabIndex = 1;
			// 
			// usPower
			// 
			this.usPower.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPower.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPower.Location = new System.Drawing.Point(6, 60);
			this.usPower.Margin = new System.Windows.Forms.Padding(2);
			this.usPower.Name = "usPower";
			this.usPower.Size = new System.Drawing.Size(111, 23);
			this.usPower.TabIndex = 2;
			this.usPower.Text = "Power";
			this.usPower.UseMnemonic = false;
			this.usPower.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usVoltage
			// 
			this.usVoltage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usVoltage.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usVoltage.Location = new System.Drawing.Point(6, 6);
			this.usVoltage.Margin = new System.Windows.Forms.Padding(2);
			this.usVoltage.Name = "usVoltage";
			this.usVoltage.Size = new System.Drawing.Size(111, 23);
			this.usVoltage.TabIndex = 0;
			this.usVoltage.Text = "Voltage";
			this.usVoltage.UseMnemonic = false;
			this.usVoltage.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usCurrent
			// 
			this.usCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usCurrent.Location = new System.Drawing.Point(6, 33);
			this.usCurrent.Margin = new System.Windows.Forms.Padding(2);
			this.usCurrent.Name = "usCurrent";
			this.usCurrent.Size = new System.Drawing.Size(111, 23);
			this.usCurrent.TabIndex = 1;
			this.usCurrent.Text = "Current";
			this.usCurrent.UseMnemonic = false;
			this.usCurrent.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usCustom
			// 
			this.usCustom.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usCustom.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usCustom.Location = new System.Drawing.Point(6, 87);
			this.usCustom.Margin = new System.Windows.Forms.Padding(2);
			this.usCustom.Name = "usCustom";
			this.usCustom.Size = new System.Drawing.Size(111, 23);
			this.usCustom.TabIndex = 3;
			this.usCustom.Text = "Etc.";
			this.usCustom.UseMnemonic = false;
			this.usCustom.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
			this.usTitle.Location = new System.Drawing.Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle.Size = new System.Drawing.Size(123, 15);
			this.usTitle.TabIndex = 0;
			this.usTitle.Text = "Data Category";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupCustomEventSourceType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupCustomEventSourceType";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(125, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usVoltage;
		private LanvoNix.Presentation.UserButton usCustom;
		private LanvoNix.Presentation.UserShape usTitle;
		private LanvoNix.Presentation.UserButton usCurrent;
		private LanvoNix.Presentation.UserButton usPower;
	}
}
