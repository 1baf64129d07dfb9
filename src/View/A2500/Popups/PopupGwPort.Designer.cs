namespace LanvoNix.View.A2500.Popups
{
    partial class PopupGwPort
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usPort4 = new LanvoNix.Presentation.UserButton();
            this.usPort3 = new LanvoNix.Presentation.UserButton();
            this.usPort1 = new LanvoNix.Presentation.UserButton();
            this.usPort2 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPort4);
            this.panel1.Controls.Add(this.usPort3);
            this.panel1.Controls.Add(this.usPort1);
            this.panel1.Controls.Add(this.usPort2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 116);
            this.panel1.TabIndex = 1;
            // 
            // usPort4
            // 
            this.usPort4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort4.Location = new System.Drawing.Point(6, 87);
            this.usPort4.Margin = new System.Windows.Forms.Padding(2);
            this.usPort4.Name = "usPort4";
            this.usPort4.Size = new System.Drawing.Size(111, 23);
            this.usPort4.TabIndex = 3;
            this.usPort4.Text = "Port 4";
            this.usPort4.UseMnemonic = false;
            this.usPort4.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usPort3
            // 
            this.usPort3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort3.Location = new System.Drawing.Point(6, 60);
            this.usPort3.Margin = new System.Windows.Forms.Padding(2);
            this.usPort3.Name = "usPort3";
            this.usPort3.Size = new System.Drawing.Size(111, 23);
            this.usPort3.TabIndex = 2;
            this.usPort3.Text = "Port 3";
            this.usPort3.UseMnemonic = false;
            this.usPort3.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usPort1
            // 
            this.usPort1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort1.Location = new System.Drawing.Point(6, 6);
            this.usPort1.Margin = new System.Windows.Forms.Padding(2);
            this.usPort1.Name = "usPort1";
            this.usPort1.Size = new System.Drawing.Size(111, 23);
            this.usPort1.TabIndex = 0;
            this.usPort1.Text = "Port 1";
            this.usPort1.UseMnemonic = false;
            this.usPort1.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usPort2
            // 
            this.usPort2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPort2.Location = new System.Drawing.Point(6, 33);
            this.usPort2.Margin = new System.Windows.Forms.Padding(2);
            this.usPort2.Name = "usPort2";
            this.usPort2.Size = new System.Drawing.Size(111, 23);
            this.usPort2.TabIndex = 1;
            this.usPort2.Text = "Port 2";
            this.usPort2.UseMnemonic = false;
            this.usPort2.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(123, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Port";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupGwPort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupGwPort";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usPort4;
        private LanvoNix.Presentation.UserButton usPort3;
        private LanvoNix.Presentation.UserButton usPort2;
        private LanvoNix.Presentation.UserButton usPort1;
    }
}
