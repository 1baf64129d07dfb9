namespace LanvoNix.View.A3700.Popups
{
    partial class PopupPhaseDirection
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
            this.ubReverse = new LanvoNix.Presentation.UserButton();
            this.ubNormal = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ubReverse);
            this.panel1.Controls.Add(this.ubNormal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // ubReverse
            // 
            this.ubReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubReverse.Location = new System.Drawing.Point(80, 6);
            this.ubReverse.Margin = new System.Windows.Forms.Padding(2);
            this.ubReverse.Name = "ubReverse";
            this.ubReverse.Size = new System.Drawing.Size(70, 23);
            this.ubReverse.TabIndex = 1;
            this.ubReverse.Text = "Reverse";
            this.ubReverse.UseFocusCues = true;
            this.ubReverse.UseMnemonic = false;
            this.ubReverse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubNormal
            // 
            this.ubNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubNormal.Location = new System.Drawing.Point(6, 6);
            this.ubNormal.Margin = new System.Windows.Forms.Padding(2);
            this.ubNormal.Name = "ubNormal";
            this.ubNormal.Size = new System.Drawing.Size(70, 23);
            this.ubNormal.TabIndex = 0;
            this.ubNormal.Text = "Normal";
            this.ubNormal.UseFocusCues = true;
            this.ubNormal.UseMnemonic = false;
            this.ubNormal.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Polarity / Direction";
            // 
            // PopupPhaseDirection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseDirection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserShape usTitle;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton ubNormal;
        private LanvoNix.Presentation.UserButton ubReverse;
    }
}
