namespace LanvoNix.View.A2300.Popups
{
    partial class PopupVoltageReverseDCM
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usReverse;
        private LanvoNix.Presentation.UserButton usNormal;
        private LanvoNix.Presentation.UserShape userShape1;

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
            this.usReverse = new LanvoNix.Presentation.UserButton();
            this.usNormal = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usReverse);
            this.panel1.Controls.Add(this.usNormal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(166, 37);
            this.panel1.TabIndex = 0;
            this.usReverse.AllowNarrowSetWidth = true;
            this.usReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.Location = new System.Drawing.Point(85, 6);
            this.usReverse.Margin = new System.Windows.Forms.Padding(2);
            this.usReverse.Name = "usReverse";
            this.usReverse.Size = new System.Drawing.Size(75, 25);
            this.usReverse.TabIndex = 2;
            this.usReverse.Text = "Reverse";
            this.usReverse.UseMnemonic = false;
            this.usReverse.Click += new System.EventHandler(this.ubDefault_Click);
            this.usNormal.AllowNarrowSetWidth = true;
            this.usNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.Location = new System.Drawing.Point(6, 6);
            this.usNormal.Margin = new System.Windows.Forms.Padding(2);
            this.usNormal.Name = "usNormal";
            this.usNormal.Size = new System.Drawing.Size(75, 25);
            this.usNormal.TabIndex = 1;
            this.usNormal.Text = "Normal";
            this.usNormal.UseMnemonic = false;
            this.usNormal.Click += new System.EventHandler(this.ubDefault_Click);
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(166, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Voltage Polarity (DCM)";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupVoltageReverseDCM";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(168, 54);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
