namespace LanvoNix.View.A2300.Popups
{
    partial class PopupTsenIDForDiff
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
            this.usTsenMaxMin = new LanvoNix.Presentation.UserButton();
            this.usTemp = new LanvoNix.Presentation.UserButton();
            this.usTsen5 = new LanvoNix.Presentation.UserButton();
            this.usTsen4 = new LanvoNix.Presentation.UserButton();
            this.usTsen3 = new LanvoNix.Presentation.UserButton();
            this.usTsen2 = new LanvoNix.Presentation.UserButton();
            this.usTsen1 = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usTsen6 = new LanvoNix.Presentation.UserButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usTsen6);
            this.panel1.Controls.Add(this.usTsenMaxMin);
            this.panel1.Controls.Add(this.usTemp);
            this.panel1.Controls.Add(this.usTsen5);
            this.panel1.Controls.Add(this.usTsen4);
            this.panel1.Controls.Add(this.usTsen3);
            this.panel1.Controls.Add(this.usTsen2);
            this.panel1.Controls.Add(this.usTsen1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 143);
            this.panel1.TabIndex = 0;
            // 
            // usTsenMaxMin
            // 
            this.usTsenMaxMin.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsenMaxMin.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsenMaxMin.Location = new System.Drawing.Point(80, 114);
            this.usTsenMaxMin.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usTsenMaxMin.Name = "usTsenMaxMin";
            this.usTsenMaxMin.Size = new System.Drawing.Size(70, 23);
            this.usTsenMaxMin.TabIndex = 7;
            this.usTsenMaxMin.Text = "Max/Min";
            this.usTsenMaxMin.UseMnemonic = false;
            this.usTsenMaxMin.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTemp
            // 
            this.usTemp.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTemp.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTemp.Location = new System.Drawing.Point(6, 6);
            this.usTemp.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usTemp.Name = "usTemp";
            this.usTemp.Size = new System.Drawing.Size(70, 23);
            this.usTemp.TabIndex = 0;
            this.usTemp.Text = "TEMP";
            this.usTemp.UseMnemonic = false;
            this.usTemp.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTsen5
            // 
            this.usTsen5.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen5.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen5.Location = new System.Drawing.Point(6, 87);
            this.usTsen5.Margin = new System.Windows.Forms.Padding(2);
            this.usTsen5.Name = "usTsen5";
            this.usTsen5.Size = new System.Drawing.Size(70, 23);
            this.usTsen5.TabIndex = 5;
            this.usTsen5.Text = "TSEN 5";
            this.usTsen5.UseMnemonic = false;
            this.usTsen5.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTsen4
            // 
            this.usTsen4.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen4.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen4.Location = new System.Drawing.Point(80, 60);
            this.usTsen4.Margin = new System.Windows.Forms.Padding(2);
            this.usTsen4.Name = "usTsen4";
            this.usTsen4.Size = new System.Drawing.Size(70, 23);
            this.usTsen4.TabIndex = 4;
            this.usTsen4.Text = "TSEN 4";
            this.usTsen4.UseMnemonic = false;
            this.usTsen4.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTsen3
            // 
            this.usTsen3.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen3.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen3.Location = new System.Drawing.Point(6, 60);
            this.usTsen3.Margin = new System.Windows.Forms.Padding(2);
            this.usTsen3.Name = "usTsen3";
            this.usTsen3.Size = new System.Drawing.Size(70, 23);
            this.usTsen3.TabIndex = 3;
            this.usTsen3.Text = "TSEN 3";
            this.usTsen3.UseMnemonic = false;
            this.usTsen3.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTsen2
            // 
            this.usTsen2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen2.Location = new System.Drawing.Point(80, 33);
            this.usTsen2.Margin = new System.Windows.Forms.Padding(2);
            this.usTsen2.Name = "usTsen2";
            this.usTsen2.Size = new System.Drawing.Size(70, 23);
            this.usTsen2.TabIndex = 2;
            this.usTsen2.Text = "TSEN 2";
            this.usTsen2.UseMnemonic = false;
            this.usTsen2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTsen1
            // 
            this.usTsen1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen1.Location = new System.Drawing.Point(6, 33);
            this.usTsen1.Margin = new System.Windows.Forms.Padding(2);
            this.usTsen1.Name = "usTsen1";
            this.usTsen1.Size = new System.Drawing.Size(70, 23);
            this.usTsen1.TabIndex = 1;
            this.usTsen1.Text = "TSEN 1";
            this.usTsen1.UseMnemonic = false;
            this.usTsen1.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(156, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "TSEN ID Selection (TEMP)";
            // 
            // usTsen6
            // 
            this.usTsen6.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen6.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usTsen6.Location = new System.Drawing.Point(80, 87);
            this.usTsen6.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usTsen6.Name = "usTsen6";
            this.usTsen6.Size = new System.Drawing.Size(70, 23);
            this.usTsen6.TabIndex = 6;
            this.usTsen6.Text = "TSEN 6";
            this.usTsen6.UseMnemonic = false;
            this.usTsen6.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // PopupTsenIDForDiff
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupTsenIDForDiff";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserButton usTsen5;
        private LanvoNix.Presentation.UserButton usTsen4;
        private LanvoNix.Presentation.UserButton usTsen3;
        private LanvoNix.Presentation.UserButton usTsen2;
        private LanvoNix.Presentation.UserButton usTsen1;
        private LanvoNix.Presentation.UserButton usTemp;
        private LanvoNix.Presentation.UserButton usTsenMaxMin;
        private LanvoNix.Presentation.UserButton usTsen6;
    }
}
