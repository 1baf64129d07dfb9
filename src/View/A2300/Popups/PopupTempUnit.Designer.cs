namespace LanvoNix.View.A2300.Popups
{
    partial class PopupTempUnit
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
            this.usFahrenheit = new LanvoNix.Presentation.UserButton();
            this.usCelsius = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usFahrenheit);
            this.panel1.Controls.Add(this.usCelsius);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 0;
            // 
            // usFahrenheit
            // 
            this.usFahrenheit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFahrenheit.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFahrenheit.Location = new System.Drawing.Point(80, 6);
            this.usFahrenheit.Margin = new System.Windows.Forms.Padding(2);
            this.usFahrenheit.Name = "usFahrenheit";
            this.usFahrenheit.Size = new System.Drawing.Size(70, 23);
            this.usFahrenheit.TabIndex = 1;
            this.usFahrenheit.Text = "Fahrenheit";
            this.usFahrenheit.UseMnemonic = false;
            this.usFahrenheit.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usCelsius
            // 
            this.usCelsius.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCelsius.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCelsius.Location = new System.Drawing.Point(6, 6);
            this.usCelsius.Margin = new System.Windows.Forms.Padding(2);
            this.usCelsius.Name = "usCelsius";
            this.usCelsius.Size = new System.Drawing.Size(70, 23);
            this.usCelsius.TabIndex = 0;
            this.usCelsius.Text = "Celsius";
            this.usCelsius.UseMnemonic = false;
            this.usCelsius.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "Temperature Unit";
            // 
            // PopupTempUnit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupTempUnit";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usFahrenheit;
        private LanvoNix.Presentation.UserButton usCelsius;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
