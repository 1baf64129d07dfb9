namespace LanvoNix.View.A3700.Popups
{
    partial class PopupMovingAverageSize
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
            this.usSize32 = new LanvoNix.Presentation.UserButton();
            this.usSize16 = new LanvoNix.Presentation.UserButton();
            this.usSize8 = new LanvoNix.Presentation.UserButton();
            this.usSize4 = new LanvoNix.Presentation.UserButton();
            this.usSize2 = new LanvoNix.Presentation.UserButton();
            this.usSize1 = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usSize32);
            this.panel1.Controls.Add(this.usSize16);
            this.panel1.Controls.Add(this.usSize8);
            this.panel1.Controls.Add(this.usSize4);
            this.panel1.Controls.Add(this.usSize2);
            this.panel1.Controls.Add(this.usSize1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(200, 35);
            this.panel1.TabIndex = 0;
            // 
            // usSize32
            // 
            this.usSize32.AllowNarrowSetWidth = true;
            this.usSize32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize32.Location = new System.Drawing.Point(166, 6);
            this.usSize32.Margin = new System.Windows.Forms.Padding(2);
            this.usSize32.Name = "usSize32";
            this.usSize32.Size = new System.Drawing.Size(28, 23);
            this.usSize32.TabIndex = 5;
            this.usSize32.Text = "32";
            this.usSize32.UseFocusCues = true;
            this.usSize32.UseMnemonic = false;
            this.usSize32.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSize16
            // 
            this.usSize16.AllowNarrowSetWidth = true;
            this.usSize16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize16.Location = new System.Drawing.Point(134, 6);
            this.usSize16.Margin = new System.Windows.Forms.Padding(2);
            this.usSize16.Name = "usSize16";
            this.usSize16.Size = new System.Drawing.Size(28, 23);
            this.usSize16.TabIndex = 4;
            this.usSize16.Text = "16";
            this.usSize16.UseFocusCues = true;
            this.usSize16.UseMnemonic = false;
            this.usSize16.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSize8
            // 
            this.usSize8.AllowNarrowSetWidth = true;
            this.usSize8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize8.Location = new System.Drawing.Point(102, 6);
            this.usSize8.Margin = new System.Windows.Forms.Padding(2);
            this.usSize8.Name = "usSize8";
            this.usSize8.Size = new System.Drawing.Size(28, 23);
            this.usSize8.TabIndex = 3;
            this.usSize8.Text = "8";
            this.usSize8.UseFocusCues = true;
            this.usSize8.UseMnemonic = false;
            this.usSize8.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSize4
            // 
            this.usSize4.AllowNarrowSetWidth = true;
            this.usSize4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize4.Location = new System.Drawing.Point(70, 6);
            this.usSize4.Margin = new System.Windows.Forms.Padding(2);
            this.usSize4.Name = "usSize4";
            this.usSize4.Size = new System.Drawing.Size(28, 23);
            this.usSize4.TabIndex = 2;
            this.usSize4.Text = "4";
            this.usSize4.UseFocusCues = true;
            this.usSize4.UseMnemonic = false;
            this.usSize4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSize2
            // 
            this.usSize2.AllowNarrowSetWidth = true;
            this.usSize2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize2.Location = new System.Drawing.Point(38, 6);
            this.usSize2.Margin = new System.Windows.Forms.Padding(2);
            this.usSize2.Name = "usSize2";
            this.usSize2.Size = new System.Drawing.Size(28, 23);
            this.usSize2.TabIndex = 1;
            this.usSize2.Text = "2";
            this.usSize2.UseFocusCues = true;
            this.usSize2.UseMnemonic = false;
            this.usSize2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usSize1
            // 
            this.usSize1.AllowNarrowSetWidth = true;
            this.usSize1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSize1.Location = new System.Drawing.Point(6, 6);
            this.usSize1.Margin = new System.Windows.Forms.Padding(2);
            this.usSize1.Name = "usSize1";
            this.usSize1.Size = new System.Drawing.Size(28, 23);
            this.usSize1.TabIndex = 0;
            this.usSize1.Text = "1";
            this.usSize1.UseFocusCues = true;
            this.usSize1.UseMnemonic = false;
            this.usSize1.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new System.Drawing.Size(200, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Moving Average";
            // 
            // PopupMovingAverageSize
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupMovingAverageSize";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(202, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usSize32;
        private LanvoNix.Presentation.UserButton usSize16;
        private LanvoNix.Presentation.UserButton usSize8;
        private LanvoNix.Presentation.UserButton usSize4;
        private LanvoNix.Presentation.UserButton usSize2;
        private LanvoNix.Presentation.UserButton usSize1;
        private LanvoNix.Presentation.UserShape userShape1;
    }
}
