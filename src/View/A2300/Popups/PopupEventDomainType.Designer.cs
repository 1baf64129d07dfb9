namespace LanvoNix.View.A2300.Popups
{
    partial class PopupEventDomainType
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
            this.usAddressOffset = new LanvoNix.Presentation.UserButton();
            this.usPower = new LanvoNix.Presentation.UserButton();
            this.usCurrent = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usAddressOffset);
            this.panel1.Controls.Add(this.usPower);
            this.panel1.Controls.Add(this.usCurrent);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 89);
            this.panel1.TabIndex = 0;
            // 
            // usAddressOffset
            // 
            this.usAddressOffset.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAddressOffset.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAddressOffset.Location = new System.Drawing.Point(6, 6);
            this.usAddressOffset.Margin = new System.Windows.Forms.Padding(2);
            this.usAddressOffset.Name = "usAddressOffset";
            this.usAddressOffset.Size = new System.Drawing.Size(124, 23);
            this.usAddressOffset.TabIndex = 2;
            this.usAddressOffset.Text = "Address Offset";
            this.usAddressOffset.UseMnemonic = false;
            this.usAddressOffset.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPower
            // 
            this.usPower.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPower.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPower.Location = new System.Drawing.Point(6, 60);
            this.usPower.Margin = new System.Windows.Forms.Padding(2);
            this.usPower.Name = "usPower";
            this.usPower.Size = new System.Drawing.Size(124, 23);
            this.usPower.TabIndex = 1;
            this.usPower.Text = "Power";
            this.usPower.UseMnemonic = false;
            this.usPower.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usCurrent
            // 
            this.usCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCurrent.Location = new System.Drawing.Point(6, 33);
            this.usCurrent.Margin = new System.Windows.Forms.Padding(2);
            this.usCurrent.Name = "usCurrent";
            this.usCurrent.Size = new System.Drawing.Size(124, 23);
            this.usCurrent.TabIndex = 0;
            this.usCurrent.Text = "Current";
            this.usCurrent.UseMnemonic = false;
            this.usCurrent.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Text = "Source Type";
            // 
            // PopupEventDomainType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupEventDomainType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usPower;
        private LanvoNix.Presentation.UserButton usCurrent;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserButton usAddressOffset;
    }
}
