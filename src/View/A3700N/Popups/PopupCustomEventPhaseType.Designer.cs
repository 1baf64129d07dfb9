namespace LanvoNix.View.A3700N.Popups {
	partial class PopupCustomEventPhaseType {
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
			this.usPhaseAll = new LanvoNix.Presentation.UserButton();
			this.usPhaseC = new LanvoNix.Presentation.UserButton();
			this.usPhaseB = new LanvoNix.Presentation.UserButton();
			this.usPhaseA = new LanvoNix.Presentation.UserButton();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usPhaseAll);
			this.panel1.Controls.Add(this.usPhaseC);
			this.panel1.Controls.Add(this.usPhaseB);
			this.panel1.Controls.Add(this.usPhaseA);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(123, 116);
			this.panel1.TabIndex = 1;
			// 
			// usPhaseAll
			// 
			this.usPhaseAll.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseAll.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseAll.Location = new System.Drawing.Point(6, 87);
			this.usPhaseAll.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseAll.Name = "usPhaseAll";
			this.usPhaseAll.Size = new System.Drawing.Size(111, 23);
			this.usPhaseAll.TabIndex = 3;
			this.usPhaseAll.Text = "Average / Total";
			this.usPhaseAll.UseMnemonic = false;
			this.usPhaseAll.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPhaseC
			// 
			this.usPhaseC.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseC.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseC.Location = new System.Drawing.Point(6, 60);
			this.usPhaseC.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseC.Name = "usPhaseC";
			this.usPhaseC.Size = new System.Drawing.Size(111, 23);
			this.usPhaseC.TabIndex = 2;
			this.usPhaseC.Text = "C";
			this.usPhaseC.UseMnemonic = false;
			this.usPhaseC.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPhaseB
			// 
			this.usPhaseB.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseB.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseB.Location = new System.Drawing.Point(6, 33);
			this.usPhaseB.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseB.Name = "usPhaseB";
			this.usPhaseB.Size = new System.Drawing.Size(111, 23);
			this.usPhaseB.TabIndex = 1;
			this.usPhaseB.Text = "B";
			this.usPhaseB.UseMnemonic = false;
			this.usPhaseB.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPhaseA
			// 
			this.usPhaseA.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseA.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseA.Location = new System.Drawing.Point(6, 6);
			this.usPhaseA.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseA.Name = "usPhaseA";
			this.usPhaseA.Size = new System.Drawing.Size(111, 23);
			this.usPhaseA.TabIndex = 0;
			this.usPhaseA.Text = "A";
			this.usPhaseA.UseMnemonic = false;
			this.usPhaseA.Click += new System.EventHandler(this.ubDefault_Click);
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
			this.usTitle.Text = "Data Details";
			this.usTitle.UseGraphicPath = true;
			// 
			// PopupCustomEventPhaseType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.usTitle);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "PopupCustomEventPhaseType";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(125, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private LanvoNix.Presentation.UserButton usPhaseB;
		private LanvoNix.Presentation.UserButton usPhaseA;
		private LanvoNix.Presentation.UserShape usTitle;
		private LanvoNix.Presentation.UserButton usPhaseC;
		private LanvoNix.Presentation.UserButton usPhaseAll;
	}
}
