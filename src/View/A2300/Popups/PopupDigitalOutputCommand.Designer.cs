namespace LanvoNix.View.A2300.Popups
{
	partial class PopupDigitalOutputCommand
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
			this.usHigh1 = new LanvoNix.Presentation.UserButton();
			this.usLow0 = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usHigh1);
			this.panel1.Controls.Add(this.usLow0);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(156, 35);
			this.panel1.TabIndex = 0;
			// 
			// usHigh1
			// 
			this.usHigh1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usHigh1.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usHigh1.Location = new System.Drawing.Point(80, 6);
			this.usHigh1.Margin = new System.Windows.Forms.Padding(2);
			this.usHigh1.Name = "usHigh1";
			this.usHigh1.Size = new System.Drawing.Size(70, 23);
			this.usHigh1.TabIndex = 1;
			this.usHigh1.Text = "1 (High)";
			this.usHigh1.UseMnemonic = false;
			this.usHigh1.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usLow0
			// 
			this.usLow0.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usLow0.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usLow0.Location = new System.Drawing.Point(6, 6);
			this.usLow0.Margin = new System.Windows.Forms.Padding(2);
			this.usLow0.Name = "usLow0";
			this.usLow0.Size = new System.Drawing.Size(70, 23);
			this.usLow0.TabIndex = 0;
			this.usLow0.Text = "0 (Low)";
			this.usLow0.UseMnemonic = false;
			this.usLow0.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usTitle
			// 
			this.usTitle.AllowNarrowSetWidth = true;
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
			this.usTitle.Location = new System.Drawing.Point(1, 1);
			this.usTitle.Name = "usTitle";
			this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle.Size = new System.Drawing.Size(156, 15);
			this.usTitle.TabIndex = 3;
			this.usTitle.Text = "DO ― Command";
			// 
			// PopupDigitalOutputCommand
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupDigitalOutputCommand";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(158, 52);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usHigh1;
		private LanvoNix.Presentation.UserButton usLow0;
		private LanvoNix.Presentation.UserShape usTitle;
	}
}
