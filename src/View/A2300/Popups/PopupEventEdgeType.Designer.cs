namespace LanvoNix.View.A2300.Popups
{
    partial class PopupEventEdgeType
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
            this.usOff = new LanvoNix.Presentation.UserButton();
            this.usUnder = new LanvoNix.Presentation.UserButton();
            this.usOver = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usOff);
            this.panel1.Controls.Add(this.usUnder);
            this.panel1.Controls.Add(this.usOver);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 89);
            this.panel1.TabIndex = 0;
            // 
            // usOff
            // 
            this.usOff.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOff.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOff.Location = new System.Drawing.Point(6, 6);
            this.usOff.Margin = new System.Windows.Forms.Padding(2);
            this.usOff.Name = "usNone";
            this.usOff.Size = new System.Drawing.Size(124, 23);
            this.usOff.TabIndex = 0;
            this.usOff.Text = "Off";
            this.usOff.UseMnemonic = false;
            this.usOff.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usUnder
            // 
            this.usUnder.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUnder.Location = new System.Drawing.Point(6, 60);
            this.usUnder.Margin = new System.Windows.Forms.Padding(2);
            this.usUnder.Name = "usUnder";
            this.usUnder.Size = new System.Drawing.Size(124, 23);
            this.usUnder.TabIndex = 2;
            this.usUnder.Text = "Under";
            this.usUnder.UseMnemonic = false;
            this.usUnder.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usOver
            // 
            this.usOver.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOver.Location = new System.Drawing.Point(6, 33);
            this.usOver.Margin = new System.Windows.Forms.Padding(2);
            this.usOver.Name = "usOver";
            this.usOver.Size = new System.Drawing.Size(124, 23);
            this.usOver.TabIndex = 1;
            this.usOver.Text = "Over";
            this.usOver.UseMnemonic = false;
            this.usOver.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "Event Type";
            // 
            // PopupEventEdgeType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupEventEdgeType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usOff;
        private LanvoNix.Presentation.UserButton usOver;
        private LanvoNix.Presentation.UserShape usTitle;
        private LanvoNix.Presentation.UserButton usUnder;
    }
}
