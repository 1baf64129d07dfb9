namespace LanvoNix.View.A3700.Popups
{
    partial class PopupRmsType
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
            this.usHalfCycle = new LanvoNix.Presentation.UserButton();
            this.usFundamental = new LanvoNix.Presentation.UserButton();
            this.usOneCycle = new LanvoNix.Presentation.UserButton();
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
            this.usTitle.Text = "RMS Type";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usHalfCycle);
            this.panel1.Controls.Add(this.usFundamental);
            this.panel1.Controls.Add(this.usOneCycle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 89);
            this.panel1.TabIndex = 1;
            // 
            // usHalfCycle
            // 
            this.usHalfCycle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usHalfCycle.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usHalfCycle.Location = new System.Drawing.Point(6, 6);
            this.usHalfCycle.Margin = new System.Windows.Forms.Padding(2);
            this.usHalfCycle.Name = "usHalfCycle";
            this.usHalfCycle.Size = new System.Drawing.Size(124, 23);
            this.usHalfCycle.TabIndex = 0;
            this.usHalfCycle.Text = "Half-Cycle";
            this.usHalfCycle.UseFocusCues = true;
            this.usHalfCycle.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usFundamental
            // 
            this.usFundamental.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFundamental.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFundamental.Location = new System.Drawing.Point(6, 60);
            this.usFundamental.Margin = new System.Windows.Forms.Padding(2);
            this.usFundamental.Name = "usFundamental";
            this.usFundamental.Size = new System.Drawing.Size(124, 23);
            this.usFundamental.TabIndex = 2;
            this.usFundamental.Text = "Fundamental";
            this.usFundamental.UseFocusCues = true;
            this.usFundamental.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usOneCycle
            // 
            this.usOneCycle.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usOneCycle.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usOneCycle.Location = new System.Drawing.Point(6, 33);
            this.usOneCycle.Margin = new System.Windows.Forms.Padding(2);
            this.usOneCycle.Name = "usOneCycle";
            this.usOneCycle.Size = new System.Drawing.Size(124, 23);
            this.usOneCycle.TabIndex = 1;
            this.usOneCycle.Text = "One-Cycle";
            this.usOneCycle.UseFocusCues = true;
            this.usOneCycle.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // PopupRmsType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupRmsType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserShape usTitle;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usHalfCycle;
        private LanvoNix.Presentation.UserButton usOneCycle;
        private LanvoNix.Presentation.UserButton usFundamental;
    }
}
