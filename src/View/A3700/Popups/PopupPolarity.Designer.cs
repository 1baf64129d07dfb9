namespace LanvoNix.View.A3700.Popups
{
    partial class PopupPolarity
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usReverse = new LanvoNix.Presentation.UserButton();
            this.usNormal = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usReverse);
            this.panel1.Controls.Add(this.usNormal);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // usReverse
            // 
            this.usReverse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usReverse.Location = new System.Drawing.Point(80, 6);
            this.usReverse.Margin = new System.Windows.Forms.Padding(2);
            this.usReverse.Name = "usReverse";
            this.usReverse.Size = new System.Drawing.Size(70, 23);
            this.usReverse.TabIndex = 1;
            this.usReverse.Text = "Reverse";
            this.usReverse.UseFocusCues = true;
            this.usReverse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usNormal
            // 
            this.usNormal.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNormal.Location = new System.Drawing.Point(6, 6);
            this.usNormal.Margin = new System.Windows.Forms.Padding(2);
            this.usNormal.Name = "usNormal";
            this.usNormal.Size = new System.Drawing.Size(70, 23);
            this.usNormal.TabIndex = 0;
            this.usNormal.Text = "Normal";
            this.usNormal.UseFocusCues = true;
            this.usNormal.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "Polarity";
            // 
            // PopupPolarity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPolarity";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usReverse;
        private LanvoNix.Presentation.UserButton usNormal;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
