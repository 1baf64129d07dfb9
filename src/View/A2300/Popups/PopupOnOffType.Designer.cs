namespace LanvoNix.View.A2300.Popups
{
    partial class PopupOnOffType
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
            this.usOn = new LanvoNix.Presentation.UserButton();
            this.usOff = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usOn);
            this.panel1.Controls.Add(this.usOff);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 0;
            // 
            // usOn
            // 
            this.usOn.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOn.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOn.Location = new System.Drawing.Point(6, 6);
            this.usOn.Margin = new System.Windows.Forms.Padding(2);
            this.usOn.Name = "usOn";
            this.usOn.Size = new System.Drawing.Size(70, 23);
            this.usOn.TabIndex = 1;
            this.usOn.Text = "On";
            this.usOn.UseMnemonic = false;
            this.usOn.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usOff
            // 
            this.usOff.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOff.Location = new System.Drawing.Point(80, 6);
            this.usOff.Margin = new System.Windows.Forms.Padding(2);
            this.usOff.Name = "usOff";
            this.usOff.Size = new System.Drawing.Size(70, 23);
            this.usOff.TabIndex = 0;
            this.usOff.Text = "Off";
            this.usOff.UseMnemonic = false;
            this.usOff.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "On/Off Type";
            // 
            // PopupOnOffType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupOnOffType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usOn;
        private LanvoNix.Presentation.UserButton usOff;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
