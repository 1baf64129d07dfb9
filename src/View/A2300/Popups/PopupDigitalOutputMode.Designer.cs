namespace LanvoNix.View.A2300.Popups
{
	partial class PopupDigitalOutputMode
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
			this.usCountablePulse = new LanvoNix.Presentation.UserButton();
			this.usUncountablePulse = new LanvoNix.Presentation.UserButton();
			this.usPeriodic = new LanvoNix.Presentation.UserButton();
			this.usLatch = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usCountablePulse);
			this.panel1.Controls.Add(this.usUncountablePulse);
			this.panel1.Controls.Add(this.usPeriodic);
			this.panel1.Controls.Add(this.usLatch);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 116);
			this.panel1.TabIndex = 0;
			// 
			// usCountablePulse
			// 
			this.usCountablePulse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usCountablePulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usCountablePulse.Location = new System.Drawing.Point(6, 87);
			this.usCountablePulse.Margin = new System.Windows.Forms.Padding(2);
			this.usCountablePulse.Name = "usCountablePulse";
			this.usCountablePulse.Size = new System.Drawing.Size(124, 23);
			this.usCountablePulse.TabIndex = 1;
			this.usCountablePulse.Text = "Countable Pulse";
			this.usCountablePulse.UseMnemonic = false;
			this.usCountablePulse.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usUncountablePulse
			// 
			this.usUncountablePulse.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usUncountablePulse.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usUncountablePulse.Location = new System.Drawing.Point(6, 60);
			this.usUncountablePulse.Margin = new System.Windows.Forms.Padding(2);
			this.usUncountablePulse.Name = "usUncountablePulse";
			this.usUncountablePulse.Size = new System.Drawing.Size(124, 23);
			this.usUncountablePulse.TabIndex = 1;
			this.usUncountablePulse.Text = "Uncountable Pulse";
			this.usUncountablePulse.UseMnemonic = false;
			this.usUncountablePulse.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPeriodic
			// 
			this.usPeriodic.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPeriodic.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPeriodic.Location = new System.Drawing.Point(6, 33);
			this.usPeriodic.Margin = new System.Windows.Forms.Padding(2);
			this.usPeriodic.Name = "usPeriodic";
			this.usPeriodic.Size = new System.Drawing.Size(124, 23);
			this.usPeriodic.TabIndex = 1;
			this.usPeriodic.Text = "Periodic Pulse";
			this.usPeriodic.UseMnemonic = false;
			this.usPeriodic.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usLatch
			// 
			this.usLatch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usLatch.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usLatch.Location = new System.Drawing.Point(6, 6);
			this.usLatch.Margin = new System.Windows.Forms.Padding(2);
			this.usLatch.Name = "usLatch";
			this.usLatch.Size = new System.Drawing.Size(124, 23);
			this.usLatch.TabIndex = 0;
			this.usLatch.Text = "Latch";
			this.usLatch.UseMnemonic = false;
			this.usLatch.Click += new System.EventHandler(this.ubDefault_Click);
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
			this.userShape1.Text = "DO Mode";
			// 
			// PopupDigitalOutputMode
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupDigitalOutputMode";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usPeriodic;
		private LanvoNix.Presentation.UserButton usLatch;
		private LanvoNix.Presentation.UserShape userShape1;
		private LanvoNix.Presentation.UserButton usCountablePulse;
		private LanvoNix.Presentation.UserButton usUncountablePulse;
	}
}
