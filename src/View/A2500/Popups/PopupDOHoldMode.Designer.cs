namespace LanvoNix.View.A2500.Popups {
    partial class PopupDOHoldMode {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usSelfResetting = new LanvoNix.Presentation.UserButton();
            this.usDefiniteTime = new LanvoNix.Presentation.UserButton();
            this.usContinuous = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usSelfResetting);
            this.panel1.Controls.Add(this.usDefiniteTime);
            this.panel1.Controls.Add(this.usContinuous);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 89);
            this.panel1.TabIndex = 1;
            // 
            // usSelfResetting
            // 
            this.usSelfResetting.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usSelfResetting.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usSelfResetting.Location = new System.Drawing.Point(6, 33);
            this.usSelfResetting.Margin = new System.Windows.Forms.Padding(2);
            this.usSelfResetting.Name = "usSelfResetting";
            this.usSelfResetting.Size = new System.Drawing.Size(111, 23);
            this.usSelfResetting.TabIndex = 6;
            this.usSelfResetting.Text = "Self-Resetting";
            this.usSelfResetting.UseMnemonic = false;
            this.usSelfResetting.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDefiniteTime
            // 
            this.usDefiniteTime.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefiniteTime.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDefiniteTime.Location = new System.Drawing.Point(6, 60);
            this.usDefiniteTime.Margin = new System.Windows.Forms.Padding(2);
            this.usDefiniteTime.Name = "usDefiniteTime";
            this.usDefiniteTime.Size = new System.Drawing.Size(111, 23);
            this.usDefiniteTime.TabIndex = 7;
            this.usDefiniteTime.Text = "Definite Time";
            this.usDefiniteTime.UseMnemonic = false;
            this.usDefiniteTime.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usContinuous
            // 
            this.usContinuous.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usContinuous.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usContinuous.Location = new System.Drawing.Point(6, 6);
            this.usContinuous.Margin = new System.Windows.Forms.Padding(2);
            this.usContinuous.Name = "usContinuous";
            this.usContinuous.Size = new System.Drawing.Size(111, 23);
            this.usContinuous.TabIndex = 0;
            this.usContinuous.Text = "Continuous";
            this.usContinuous.UseMnemonic = false;
            this.usContinuous.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Text = "DO Hold Mode";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupDOHoldMode
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupDOHoldMode";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usSelfResetting;
        private LanvoNix.Presentation.UserButton usDefiniteTime;
        private LanvoNix.Presentation.UserButton usContinuous;
    }
}
