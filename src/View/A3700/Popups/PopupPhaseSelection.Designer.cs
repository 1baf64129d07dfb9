namespace LanvoNix.View.A3700.Popups
{
    partial class PopupPhaseSelection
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
            this.ub321 = new LanvoNix.Presentation.UserButton();
            this.ub312 = new LanvoNix.Presentation.UserButton();
            this.ub231 = new LanvoNix.Presentation.UserButton();
            this.ub213 = new LanvoNix.Presentation.UserButton();
            this.ub132 = new LanvoNix.Presentation.UserButton();
            this.ub123 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ub321);
            this.panel1.Controls.Add(this.ub312);
            this.panel1.Controls.Add(this.ub231);
            this.panel1.Controls.Add(this.ub213);
            this.panel1.Controls.Add(this.ub132);
            this.panel1.Controls.Add(this.ub123);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(168, 80);
            this.panel1.TabIndex = 1;
            // 
            // ub321
            // 
            this.ub321.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ub321.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ub321.Location = new System.Drawing.Point(141, 6);
            this.ub321.Margin = new System.Windows.Forms.Padding(2);
            this.ub321.Name = "ub321";
            this.ub321.Size = new System.Drawing.Size(23, 70);
            this.ub321.TabIndex = 5;
            this.ub321.Text = "3\r\n2\r\n1";
            this.ub321.UseFocusCues = true;
            this.ub321.UseMnemonic = false;
            this.ub321.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ub312
            // 
            this.ub312.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ub312.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ub312.Location = new System.Drawing.Point(114, 6);
            this.ub312.Margin = new System.Windows.Forms.Padding(2);
            this.ub312.Name = "ub312";
            this.ub312.Size = new System.Drawing.Size(23, 70);
            this.ub312.TabIndex = 4;
            this.ub312.Text = "3\r\n1\r\n2";
            this.ub312.UseFocusCues = true;
            this.ub312.UseMnemonic = false;
            this.ub312.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ub231
            // 
            this.ub231.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ub231.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ub231.Location = new System.Drawing.Point(87, 6);
            this.ub231.Margin = new System.Windows.Forms.Padding(2);
            this.ub231.Name = "ub231";
            this.ub231.Size = new System.Drawing.Size(23, 70);
            this.ub231.TabIndex = 3;
            this.ub231.Text = "2\r\n3\r\n1";
            this.ub231.UseFocusCues = true;
            this.ub231.UseMnemonic = false;
            this.ub231.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ub213
            // 
            this.ub213.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ub213.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ub213.Location = new System.Drawing.Point(60, 6);
            this.ub213.Margin = new System.Windows.Forms.Padding(2);
            this.ub213.Name = "ub213";
            this.ub213.Size = new System.Drawing.Size(23, 70);
            this.ub213.TabIndex = 2;
            this.ub213.Text = "2\r\n1\r\n3";
            this.ub213.UseFocusCues = true;
            this.ub213.UseMnemonic = false;
            this.ub213.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ub132
            // 
            this.ub132.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ub132.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ub132.Location = new System.Drawing.Point(33, 6);
            this.ub132.Margin = new System.Windows.Forms.Padding(2);
            this.ub132.Name = "ub132";
            this.ub132.Size = new System.Drawing.Size(23, 70);
            this.ub132.TabIndex = 1;
            this.ub132.Text = "1\r\n3\r\n2";
            this.ub132.UseFocusCues = true;
            this.ub132.UseMnemonic = false;
            this.ub132.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ub123
            // 
            this.ub123.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ub123.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ub123.Location = new System.Drawing.Point(6, 6);
            this.ub123.Margin = new System.Windows.Forms.Padding(2);
            this.ub123.Name = "ub123";
            this.ub123.Size = new System.Drawing.Size(23, 70);
            this.ub123.TabIndex = 0;
            this.ub123.Text = "1\r\n2\r\n3";
            this.ub123.UseFocusCues = true;
            this.ub123.UseMnemonic = false;
            this.ub123.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.usTitle.Size = new System.Drawing.Size(168, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Phase Selection";
            // 
            // PopupPhaseSelection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseSequence";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(170, 97);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserShape usTitle;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton ub123;
        private LanvoNix.Presentation.UserButton ub321;
        private LanvoNix.Presentation.UserButton ub312;
        private LanvoNix.Presentation.UserButton ub231;
        private LanvoNix.Presentation.UserButton ub213;
        private LanvoNix.Presentation.UserButton ub132;
    }
}
