namespace LanvoNix.View.A2300.Popups
{
    partial class PopupEventSetupValidityType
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
            this.usEmpty = new LanvoNix.Presentation.UserButton();
            this.usEnable = new LanvoNix.Presentation.UserButton();
            this.usDisable = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usEmpty);
            this.panel1.Controls.Add(this.usEnable);
            this.panel1.Controls.Add(this.usDisable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 89);
            this.panel1.TabIndex = 0;
            // 
            // usEmpty
            // 
            this.usEmpty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usEmpty.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usEmpty.Location = new System.Drawing.Point(6, 6);
            this.usEmpty.Margin = new System.Windows.Forms.Padding(2);
            this.usEmpty.Name = "usEmpty";
            this.usEmpty.Size = new System.Drawing.Size(124, 23);
            this.usEmpty.TabIndex = 2;
            this.usEmpty.Text = "Empty";
            this.usEmpty.UseMnemonic = false;
            this.usEmpty.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usEnable
            // 
            this.usEnable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usEnable.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usEnable.Location = new System.Drawing.Point(6, 60);
            this.usEnable.Margin = new System.Windows.Forms.Padding(2);
            this.usEnable.Name = "usEnable";
            this.usEnable.Size = new System.Drawing.Size(124, 23);
            this.usEnable.TabIndex = 1;
            this.usEnable.Text = "Enable";
            this.usEnable.UseMnemonic = false;
            this.usEnable.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDisable
            // 
            this.usDisable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.Location = new System.Drawing.Point(6, 33);
            this.usDisable.Margin = new System.Windows.Forms.Padding(2);
            this.usDisable.Name = "usDisable";
            this.usDisable.Size = new System.Drawing.Size(124, 23);
            this.usDisable.TabIndex = 0;
            this.usDisable.Text = "Disable";
            this.usDisable.UseMnemonic = false;
            this.usDisable.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Text = "Setup Validity";
            // 
            // PopupEventSetupValidityType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupEventSetupValidityType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usEnable;
        private LanvoNix.Presentation.UserButton usDisable;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserButton usEmpty;
    }
}
