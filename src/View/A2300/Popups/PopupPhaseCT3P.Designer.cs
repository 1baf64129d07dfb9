namespace LanvoNix.View.A2300.Popups
{
    partial class PopupPhaseCT3P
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usPhaseC = new LanvoNix.Presentation.UserButton();
            this.usPhaseB = new LanvoNix.Presentation.UserButton();
            this.usPhaseA = new LanvoNix.Presentation.UserButton();
            this.usHeader = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPhaseC);
            this.panel1.Controls.Add(this.usPhaseB);
            this.panel1.Controls.Add(this.usPhaseA);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(215, 35);
            this.panel1.TabIndex = 0;
            // 
            // usPhaseC
            // 
            this.usPhaseC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseC.Location = new System.Drawing.Point(144, 6);
            this.usPhaseC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseC.Name = "usPhaseC";
            this.usPhaseC.Size = new System.Drawing.Size(65, 23);
            this.usPhaseC.TabIndex = 6;
            this.usPhaseC.Text = "3";
            this.usPhaseC.UseMnemonic = false;
            this.usPhaseC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseB
            // 
            this.usPhaseB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseB.Location = new System.Drawing.Point(75, 6);
            this.usPhaseB.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseB.Name = "usPhaseB";
            this.usPhaseB.Size = new System.Drawing.Size(65, 23);
            this.usPhaseB.TabIndex = 3;
            this.usPhaseB.Text = "2";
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
            this.usPhaseA.Size = new System.Drawing.Size(65, 23);
            this.usPhaseA.TabIndex = 0;
            this.usPhaseA.Text = "1";
            this.usPhaseA.UseMnemonic = false;
            this.usPhaseA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usHeader
            // 
            this.usHeader.AllowNarrowSetWidth = true;
            this.usHeader.BorderCorner = 0;
            this.usHeader.CustomObject = null;
            this.usHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.usHeader.ForeColor = System.Drawing.SystemColors.Window;
            this.usHeader.Location = new System.Drawing.Point(1, 1);
            this.usHeader.Name = "usHeader";
            this.usHeader.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usHeader.Size = new System.Drawing.Size(215, 15);
            this.usHeader.TabIndex = 4;
            this.usHeader.Text = "3P Phase";
            // 
            // PopupPhaseCT3P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usHeader);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseCT3P";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(217, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usPhaseC;
        private LanvoNix.Presentation.UserButton usPhaseB;
        private LanvoNix.Presentation.UserButton usPhaseA;
        private LanvoNix.Presentation.UserShape usHeader;
    }
}
