namespace LanvoNix.View.A3700.Popups
{
    partial class PopupSenseType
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
            this.usP100 = new LanvoNix.Presentation.UserButton();
            this.usP1000 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usP100);
            this.panel1.Controls.Add(this.usP1000);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 1;
            // 
            // usP100
            // 
            this.usP100.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usP100.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usP100.Location = new System.Drawing.Point(6, 6);
            this.usP100.Margin = new System.Windows.Forms.Padding(2);
            this.usP100.Name = "usP100";
            this.usP100.Size = new System.Drawing.Size(70, 23);
            this.usP100.TabIndex = 0;
            this.usP100.Text = "P100";
            this.usP100.UseFocusCues = true;
            this.usP100.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usP1000
            // 
            this.usP1000.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usP1000.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usP1000.Location = new System.Drawing.Point(80, 6);
            this.usP1000.Margin = new System.Windows.Forms.Padding(2);
            this.usP1000.Name = "usP1000";
            this.usP1000.Size = new System.Drawing.Size(70, 23);
            this.usP1000.TabIndex = 1;
            this.usP1000.Text = "P1000";
            this.usP1000.UseFocusCues = true;
            this.usP1000.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "Sense Type";
            // 
            // PopupSenseType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupSenseType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usP100;
        private LanvoNix.Presentation.UserButton usP1000;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
