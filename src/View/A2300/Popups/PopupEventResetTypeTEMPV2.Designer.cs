namespace LanvoNix.View.A2300.Popups
{
    partial class PopupEventResetTypeTEMPV2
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
            this.usBoth = new LanvoNix.Presentation.UserButton();
            this.usDO = new LanvoNix.Presentation.UserButton();
            this.usLed = new LanvoNix.Presentation.UserButton();
            this.usDisable = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usBoth);
            this.panel1.Controls.Add(this.usDO);
            this.panel1.Controls.Add(this.usLed);
            this.panel1.Controls.Add(this.usDisable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 116);
            this.panel1.TabIndex = 1;
            // 
            // usBoth
            // 
            this.usBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.Location = new System.Drawing.Point(6, 87);
            this.usBoth.Margin = new System.Windows.Forms.Padding(2);
            this.usBoth.Name = "usBoth";
            this.usBoth.Size = new System.Drawing.Size(124, 23);
            this.usBoth.TabIndex = 3;
            this.usBoth.Text = "Both";
            this.usBoth.UseMnemonic = false;
            this.usBoth.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDO
            // 
            this.usDO.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDO.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDO.Location = new System.Drawing.Point(6, 60);
            this.usDO.Margin = new System.Windows.Forms.Padding(2);
            this.usDO.Name = "usDO";
            this.usDO.Size = new System.Drawing.Size(124, 23);
            this.usDO.TabIndex = 2;
            this.usDO.Text = "DO";
            this.usDO.UseMnemonic = false;
            this.usDO.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usLed
            // 
            this.usLed.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usLed.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usLed.Location = new System.Drawing.Point(6, 33);
            this.usLed.Margin = new System.Windows.Forms.Padding(2);
            this.usLed.Name = "usLed";
            this.usLed.Size = new System.Drawing.Size(124, 23);
            this.usLed.TabIndex = 1;
            this.usLed.Text = "Event LED";
            this.usLed.UseMnemonic = false;
            this.usLed.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDisable
            // 
            this.usDisable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.Location = new System.Drawing.Point(6, 6);
            this.usDisable.Margin = new System.Windows.Forms.Padding(2);
            this.usDisable.Name = "usDisable";
            this.usDisable.Size = new System.Drawing.Size(124, 23);
            this.usDisable.TabIndex = 0;
            this.usDisable.Text = "Disable";
            this.usDisable.UseMnemonic = false;
            this.usDisable.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(136, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Event Reset (TEMP)";
            // 
            // PopupEventResetTypeTEMPV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupEventResetTypeTEMPV2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usBoth;
        private LanvoNix.Presentation.UserButton usDO;
        private LanvoNix.Presentation.UserButton usLed;
        private LanvoNix.Presentation.UserButton usDisable;
    }
}
