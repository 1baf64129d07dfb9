namespace LanvoNix.View.A2300.Popups
{
    partial class PopupModeCT3P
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
            this.usMode1P2F = new LanvoNix.Presentation.UserButton();
            this.usMode1PLL = new LanvoNix.Presentation.UserButton();
            this.usMode1PLN = new LanvoNix.Presentation.UserButton();
            this.usMode2P = new LanvoNix.Presentation.UserButton();
            this.usMode3P = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usMode1P2F);
            this.panel1.Controls.Add(this.usMode1PLL);
            this.panel1.Controls.Add(this.usMode1PLN);
            this.panel1.Controls.Add(this.usMode2P);
            this.panel1.Controls.Add(this.usMode3P);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(215, 62);
            this.panel1.TabIndex = 0;
            // 
            // usMode1P2F
            // 
            this.usMode1P2F.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2F.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1P2F.Location = new System.Drawing.Point(144, 33);
            this.usMode1P2F.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1P2F.Name = "usMode1P2F";
            this.usMode1P2F.Size = new System.Drawing.Size(65, 23);
            this.usMode1P2F.TabIndex = 10;
            this.usMode1P2F.Text = "1P2F";
            this.usMode1P2F.UseMnemonic = false;
            this.usMode1P2F.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLL
            // 
            this.usMode1PLL.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLL.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLL.Location = new System.Drawing.Point(75, 33);
            this.usMode1PLL.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLL.Name = "usMode1PLL";
            this.usMode1PLL.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLL.TabIndex = 9;
            this.usMode1PLL.Text = "1Load LL";
            this.usMode1PLL.UseMnemonic = false;
            this.usMode1PLL.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode1PLN
            // 
            this.usMode1PLN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode1PLN.Location = new System.Drawing.Point(6, 33);
            this.usMode1PLN.Margin = new System.Windows.Forms.Padding(2);
            this.usMode1PLN.Name = "usMode1PLN";
            this.usMode1PLN.Size = new System.Drawing.Size(65, 23);
            this.usMode1PLN.TabIndex = 6;
            this.usMode1PLN.Text = "1Load LN";
            this.usMode1PLN.UseMnemonic = false;
            this.usMode1PLN.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode2P
            // 
            this.usMode2P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode2P.Location = new System.Drawing.Point(75, 6);
            this.usMode2P.Margin = new System.Windows.Forms.Padding(2);
            this.usMode2P.Name = "usMode2P";
            this.usMode2P.Size = new System.Drawing.Size(65, 23);
            this.usMode2P.TabIndex = 3;
            this.usMode2P.Text = "2Load";
            this.usMode2P.UseMnemonic = false;
            this.usMode2P.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usMode3P
            // 
            this.usMode3P.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode3P.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usMode3P.Location = new System.Drawing.Point(6, 6);
            this.usMode3P.Margin = new System.Windows.Forms.Padding(2);
            this.usMode3P.Name = "usMode3P";
            this.usMode3P.Size = new System.Drawing.Size(65, 23);
            this.usMode3P.TabIndex = 0;
            this.usMode3P.Text = "3Load";
            this.usMode3P.UseMnemonic = false;
            this.usMode3P.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(215, 15);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "3P Mode";
            // 
            // PopupModeCT3P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupModeCT3P";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(217, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usMode1P2F;
        private LanvoNix.Presentation.UserButton usMode1PLL;
        private LanvoNix.Presentation.UserButton usMode1PLN;
        private LanvoNix.Presentation.UserButton usMode2P;
        private LanvoNix.Presentation.UserButton usMode3P;
        private LanvoNix.Presentation.UserShape userShape1;
    }
}
