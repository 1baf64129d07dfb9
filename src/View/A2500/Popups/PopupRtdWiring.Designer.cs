namespace LanvoNix.View.A2500.Popups
{
    partial class PopupRtdWiring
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
            this.us3Wire = new LanvoNix.Presentation.UserButton();
            this.us2Wire = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.us3Wire);
            this.panel1.Controls.Add(this.us2Wire);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // us3Wire
            // 
            this.us3Wire.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us3Wire.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us3Wire.Location = new System.Drawing.Point(6, 33);
            this.us3Wire.Margin = new System.Windows.Forms.Padding(2);
            this.us3Wire.Name = "us3Wiring";
            this.us3Wire.Size = new System.Drawing.Size(111, 23);
            this.us3Wire.TabIndex = 1;
            this.us3Wire.Text = "3-Wire";
            this.us3Wire.UseMnemonic = false;
            this.us3Wire.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // us2Wire
            // 
            this.us2Wire.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.us2Wire.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.us2Wire.Location = new System.Drawing.Point(6, 6);
            this.us2Wire.Margin = new System.Windows.Forms.Padding(2);
            this.us2Wire.Name = "us2Wiring";
            this.us2Wire.Size = new System.Drawing.Size(111, 23);
            this.us2Wire.TabIndex = 0;
            this.us2Wire.Text = "2-Wire";
            this.us2Wire.UseMnemonic = false;
            this.us2Wire.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "RTD Wiring Mode";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupRtdWiring
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupRtdWiring";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton us3Wire;
        private LanvoNix.Presentation.UserButton us2Wire;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
