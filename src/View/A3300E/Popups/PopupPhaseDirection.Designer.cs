namespace LanvoNix.View.A3300E.Popups
{
    partial class PopupPhaseDirection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubNegative = new LanvoNix.Presentation.UserButton();
            this.ubPositive = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.ubNegative);
            this.panel1.Controls.Add(this.ubPositive);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 5;
            // 
            // ubNegative
            // 
            this.ubNegative.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubNegative.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubNegative.Location = new System.Drawing.Point(80, 6);
            this.ubNegative.Margin = new System.Windows.Forms.Padding(2);
            this.ubNegative.Name = "ubNegative";
            this.ubNegative.Size = new System.Drawing.Size(70, 23);
            this.ubNegative.TabIndex = 1;
            this.ubNegative.Text = "Reverse";
            this.ubNegative.UseMnemonic = false;
            this.ubNegative.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // ubPositive
            // 
            this.ubPositive.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ubPositive.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.ubPositive.Location = new System.Drawing.Point(6, 6);
            this.ubPositive.Margin = new System.Windows.Forms.Padding(2);
            this.ubPositive.Name = "ubPositive";
            this.ubPositive.Size = new System.Drawing.Size(70, 23);
            this.ubPositive.TabIndex = 0;
            this.ubPositive.Text = "Normal";
            this.ubPositive.UseMnemonic = false;
            this.ubPositive.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Phase Direction";
            // 
            // PopupPhaseDirection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseDirection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private LanvoNix.Presentation.UserShape usTitle;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton ubPositive;
        private LanvoNix.Presentation.UserButton ubNegative;
    }
}
