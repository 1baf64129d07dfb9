namespace LanvoNix.View.A2300.Popups
{
    partial class PopupLoadDirection
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usToLeft = new LanvoNix.Presentation.UserButton();
            this.usToRight = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usToLeft);
            this.panel1.Controls.Add(this.usToRight);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 35);
            this.panel1.TabIndex = 0;
            // 
            // usToLeft
            // 
            this.usToLeft.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usToLeft.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usToLeft.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usToLeft.Location = new System.Drawing.Point(70, 6);
            this.usToLeft.Margin = new System.Windows.Forms.Padding(2);
            this.usToLeft.Name = "usToLeft";
            this.usToLeft.Size = new System.Drawing.Size(60, 23);
            this.usToLeft.TabIndex = 1;
            this.usToLeft.Text = "◀◁◁";
            this.usToLeft.UseMnemonic = false;
            this.usToLeft.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usToRight
            // 
            this.usToRight.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usToRight.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usToRight.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usToRight.Location = new System.Drawing.Point(6, 6);
            this.usToRight.Margin = new System.Windows.Forms.Padding(2);
            this.usToRight.Name = "usToRight";
            this.usToRight.Size = new System.Drawing.Size(60, 23);
            this.usToRight.TabIndex = 0;
            this.usToRight.Text = "▷▷▶";
            this.usToRight.UseMnemonic = false;
            this.usToRight.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Load Direction";
            // 
            // PopupLoadDirection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupLoadDirection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usToLeft;
        private LanvoNix.Presentation.UserButton usToRight;
        private LanvoNix.Presentation.UserShape userShape1;
    }
}
