namespace LanvoNix.View.A2300.Popups
{
    partial class PopupZctImpedance
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usKyongbo;
        private LanvoNix.Presentation.UserButton usDefault;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usWoonyoung;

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
            this.usKyongbo = new LanvoNix.Presentation.UserButton();
            this.usWoonyoung = new LanvoNix.Presentation.UserButton();
            this.usDefault = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usKyongbo);
            this.panel1.Controls.Add(this.usWoonyoung);
            this.panel1.Controls.Add(this.usDefault);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(132, 123);
            this.panel1.TabIndex = 0;
            this.usKyongbo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usKyongbo.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usKyongbo.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usKyongbo.Location = new System.Drawing.Point(6, 33);
            this.usKyongbo.Margin = new System.Windows.Forms.Padding(2);
            this.usKyongbo.Name = "usKyongbo";
            this.usKyongbo.PortionArea = 0.5F;
            this.usKyongbo.Size = new System.Drawing.Size(120, 40);
            this.usKyongbo.TabIndex = 1;
            this.usKyongbo.Text = "KyongBo ZCT";
            this.usKyongbo.TextSub = "Rs= 1.0㏀, Rb= 1.2㏀";
            this.usKyongbo.UseMnemonic = false;
            this.usKyongbo.Click += new System.EventHandler(this.ubDefault_Click);
            this.usWoonyoung.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usWoonyoung.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usWoonyoung.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usWoonyoung.Location = new System.Drawing.Point(6, 77);
            this.usWoonyoung.Margin = new System.Windows.Forms.Padding(2);
            this.usWoonyoung.Name = "usWoonyoung";
            this.usWoonyoung.PortionArea = 0.5F;
            this.usWoonyoung.Size = new System.Drawing.Size(120, 40);
            this.usWoonyoung.TabIndex = 0;
            this.usWoonyoung.Text = "Woonyoung ZCT";
            this.usWoonyoung.TextSub = "Rs= 0.7㏀, Rb= 2.0㏀";
            this.usWoonyoung.UseMnemonic = false;
            this.usWoonyoung.Click += new System.EventHandler(this.ubDefault_Click);
            this.usDefault.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefault.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefault.Location = new System.Drawing.Point(6, 6);
            this.usDefault.Margin = new System.Windows.Forms.Padding(2);
            this.usDefault.Name = "usDefault";
            this.usDefault.Size = new System.Drawing.Size(120, 23);
            this.usDefault.TabIndex = 0;
            this.usDefault.Text = "(A2300 Setup)";
            this.usDefault.UseMnemonic = false;
            this.usDefault.Click += new System.EventHandler(this.ubDefault_Click);
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(132, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "ZCT Selection";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupZctImpedance";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(134, 140);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
