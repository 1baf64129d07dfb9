namespace LanvoNix.View.A2300.Popups
{
	partial class PopupDcmClearCycle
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
			this.usNone = new LanvoNix.Presentation.UserButton();
			this.usClearAll = new LanvoNix.Presentation.UserButton();
			this.usClearValues = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usNone);
			this.panel1.Controls.Add(this.usClearAll);
			this.panel1.Controls.Add(this.usClearValues);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 89);
			this.panel1.TabIndex = 0;
			// 
			// usNone
			// 
			this.usNone.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usNone.Location = new System.Drawing.Point(6, 6);
			this.usNone.Margin = new System.Windows.Forms.Padding(2);
			this.usNone.Name = "usNone";
			this.usNone.Size = new System.Drawing.Size(124, 23);
			this.usNone.TabIndex = 0;
			this.usNone.Text = "None";
			this.usNone.UseMnemonic = false;
			this.usNone.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usClearAll
			// 
			this.usClearAll.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usClearAll.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usClearAll.Location = new System.Drawing.Point(6, 60);
			this.usClearAll.Margin = new System.Windows.Forms.Padding(2);
			this.usClearAll.Name = "usClearAll";
			this.usClearAll.Size = new System.Drawing.Size(124, 23);
			this.usClearAll.TabIndex = 2;
			this.usClearAll.Text = "Voltage End";
			this.usClearAll.UseMnemonic = false;
			this.usClearAll.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usClearValues
			// 
			this.usClearValues.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usClearValues.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usClearValues.Location = new System.Drawing.Point(6, 33);
			this.usClearValues.Margin = new System.Windows.Forms.Padding(2);
			this.usClearValues.Name = "usClearValues";
			this.usClearValues.Size = new System.Drawing.Size(124, 23);
			this.usClearValues.TabIndex = 1;
			this.usClearValues.Text = "Voltage Start";
			this.usClearValues.UseMnemonic = false;
			this.usClearValues.Click += new System.EventHandler(this.ubDefault_Click);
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
			this.userShape1.Text = "DCM Clear Cycle";
			// 
			// PopupDcmClearCycle
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupDcmClearCycle";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 106);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usNone;
		private LanvoNix.Presentation.UserButton usClearValues;
		private LanvoNix.Presentation.UserShape userShape1;
		private LanvoNix.Presentation.UserButton usClearAll;
	}
}
