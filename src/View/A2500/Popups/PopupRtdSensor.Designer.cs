namespace LanvoNix.View.A2500.Popups
{
    partial class PopupRtdSensor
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
            this.usPT1000 = new LanvoNix.Presentation.UserButton();
            this.usPT100 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPT1000);
            this.panel1.Controls.Add(this.usPT100);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usPT1000
            // 
            this.usPT1000.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPT1000.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPT1000.Location = new System.Drawing.Point(6, 33);
            this.usPT1000.Margin = new System.Windows.Forms.Padding(2);
            this.usPT1000.Name = "usPT1000";
            this.usPT1000.Size = new System.Drawing.Size(111, 23);
            this.usPT1000.TabIndex = 1;
            this.usPT1000.Text = "PT1000";
            this.usPT1000.UseMnemonic = false;
            this.usPT1000.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usPT100
            // 
            this.usPT100.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPT100.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPT100.Location = new System.Drawing.Point(6, 6);
            this.usPT100.Margin = new System.Windows.Forms.Padding(2);
            this.usPT100.Name = "usPT100";
            this.usPT100.Size = new System.Drawing.Size(111, 23);
            this.usPT100.TabIndex = 0;
            this.usPT100.Text = "PT100";
            this.usPT100.UseMnemonic = false;
            this.usPT100.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "RTD Sensor Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupRtdSensor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupRtdSensor";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usPT1000;
        private LanvoNix.Presentation.UserButton usPT100;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
