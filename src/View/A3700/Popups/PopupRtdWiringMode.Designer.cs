namespace LanvoNix.View.A3700.Popups
{
    partial class PopupRtdWiringMode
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
            this.components = new System.ComponentModel.Container();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1 = new System.Windows.Forms.Panel();
            this.us2Wiring = new LanvoNix.Presentation.UserButton();
            this.us4Wiring = new LanvoNix.Presentation.UserButton();
            this.us3Wiring = new LanvoNix.Presentation.UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Wiring Mode";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.us2Wiring);
            this.panel1.Controls.Add(this.us4Wiring);
            this.panel1.Controls.Add(this.us3Wiring);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 89);
            this.panel1.TabIndex = 1;
            // 
            // us2Wiring
            // 
            this.us2Wiring.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us2Wiring.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us2Wiring.Location = new System.Drawing.Point(6, 6);
            this.us2Wiring.Margin = new System.Windows.Forms.Padding(2);
            this.us2Wiring.Name = "us2Wiring";
            this.us2Wiring.Size = new System.Drawing.Size(124, 23);
            this.us2Wiring.TabIndex = 0;
            this.us2Wiring.Text = "Wiring 2";
            this.us2Wiring.UseFocusCues = true;
            this.us2Wiring.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // us4Wiring
            // 
            this.us4Wiring.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us4Wiring.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us4Wiring.Location = new System.Drawing.Point(6, 60);
            this.us4Wiring.Margin = new System.Windows.Forms.Padding(2);
            this.us4Wiring.Name = "us4Wiring";
            this.us4Wiring.Size = new System.Drawing.Size(124, 23);
            this.us4Wiring.TabIndex = 2;
            this.us4Wiring.Text = "Wiring 4";
            this.us4Wiring.UseFocusCues = true;
            this.us4Wiring.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // us3Wiring
            // 
            this.us3Wiring.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us3Wiring.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us3Wiring.Location = new System.Drawing.Point(6, 33);
            this.us3Wiring.Margin = new System.Windows.Forms.Padding(2);
            this.us3Wiring.Name = "us3Wiring";
            this.us3Wiring.Size = new System.Drawing.Size(124, 23);
            this.us3Wiring.TabIndex = 1;
            this.us3Wiring.Text = "Wiring 3";
            this.us3Wiring.UseFocusCues = true;
            this.us3Wiring.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // PopupRtdWiringMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupRtdWiringMode";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserShape usTitle;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton us2Wiring;
        private LanvoNix.Presentation.UserButton us3Wiring;
        private LanvoNix.Presentation.UserButton us4Wiring;
    }
}
