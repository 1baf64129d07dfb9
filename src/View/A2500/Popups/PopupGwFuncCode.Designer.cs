namespace LanvoNix.View.A2500.Popups {
    partial class PopupGwFuncCode {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usFunc01 = new LanvoNix.Presentation.UserButton();
            this.usFunc04 = new LanvoNix.Presentation.UserButton();
            this.usFunc03 = new LanvoNix.Presentation.UserButton();
            this.usFunc02 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usFunc01);
            this.panel1.Controls.Add(this.usFunc04);
            this.panel1.Controls.Add(this.usFunc03);
            this.panel1.Controls.Add(this.usFunc02);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(143, 176);
            this.panel1.TabIndex = 1;
            // 
            // usFunc01
            // 
            this.usFunc01.AllowNarrowSetWidth = true;
            this.usFunc01.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc01.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc01.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usFunc01.Location = new System.Drawing.Point(6, 6);
            this.usFunc01.Margin = new System.Windows.Forms.Padding(2);
            this.usFunc01.Name = "usFunc01";
            this.usFunc01.Size = new System.Drawing.Size(131, 38);
            this.usFunc01.TabIndex = 6;
            this.usFunc01.Text = "0x01";
            this.usFunc01.TextSub = "Read Coil Status";
            this.usFunc01.UseMnemonic = false;
            this.usFunc01.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usFunc04
            // 
            this.usFunc04.AllowNarrowSetWidth = true;
            this.usFunc04.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc04.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc04.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usFunc04.Location = new System.Drawing.Point(6, 132);
            this.usFunc04.Margin = new System.Windows.Forms.Padding(2);
            this.usFunc04.Name = "usFunc04";
            this.usFunc04.Size = new System.Drawing.Size(131, 38);
            this.usFunc04.TabIndex = 10;
            this.usFunc04.Text = "0x04";
            this.usFunc04.TextSub = "Read Input Registers";
            this.usFunc04.UseMnemonic = false;
            this.usFunc04.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usFunc03
            // 
            this.usFunc03.AllowNarrowSetWidth = true;
            this.usFunc03.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc03.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc03.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usFunc03.Location = new System.Drawing.Point(6, 90);
            this.usFunc03.Margin = new System.Windows.Forms.Padding(2);
            this.usFunc03.Name = "usFunc03";
            this.usFunc03.Size = new System.Drawing.Size(131, 38);
            this.usFunc03.TabIndex = 10;
            this.usFunc03.Text = "0x03";
            this.usFunc03.TextSub = "Read Holding Registers";
            this.usFunc03.UseMnemonic = false;
            this.usFunc03.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usFunc02
            // 
            this.usFunc02.AllowNarrowSetWidth = true;
            this.usFunc02.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc02.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc02.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usFunc02.Location = new System.Drawing.Point(6, 48);
            this.usFunc02.Margin = new System.Windows.Forms.Padding(2);
            this.usFunc02.Name = "usFunc02";
            this.usFunc02.Size = new System.Drawing.Size(131, 38);
            this.usFunc02.TabIndex = 7;
            this.usFunc02.Text = "0x02";
            this.usFunc02.TextSub = "Read Input Status";
            this.usFunc02.UseMnemonic = false;
            this.usFunc02.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(143, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Function Code";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupGwFuncCode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupGwFuncCode";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(145, 193);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usFunc01;
        private LanvoNix.Presentation.UserButton usFunc03;
        private LanvoNix.Presentation.UserButton usFunc02;
        private LanvoNix.Presentation.UserButton usFunc04;
    }
}
