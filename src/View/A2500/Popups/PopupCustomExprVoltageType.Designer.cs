namespace LanvoNix.View.A2500.Popups
{
    partial class PopupCustomExprVoltageType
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
            this.usDC = new LanvoNix.Presentation.UserButton();
            this.usAC = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usDC);
            this.panel1.Controls.Add(this.usAC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usDC
            // 
            this.usDC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDC.Location = new System.Drawing.Point(6, 33);
            this.usDC.Margin = new System.Windows.Forms.Padding(2);
            this.usDC.Name = "usDC";
            this.usDC.Size = new System.Drawing.Size(111, 23);
            this.usDC.TabIndex = 1;
            this.usDC.Text = "DC";
            this.usDC.UseMnemonic = false;
            this.usDC.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usAC
            // 
            this.usAC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAC.Location = new System.Drawing.Point(6, 6);
            this.usAC.Margin = new System.Windows.Forms.Padding(2);
            this.usAC.Name = "usAC";
            this.usAC.Size = new System.Drawing.Size(111, 23);
            this.usAC.TabIndex = 0;
            this.usAC.Text = "AC";
            this.usAC.UseMnemonic = false;
            this.usAC.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "Voltage Type";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupCustomExprVoltageType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "PopupCustomExprVoltageType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usDC;
        private LanvoNix.Presentation.UserButton usAC;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
