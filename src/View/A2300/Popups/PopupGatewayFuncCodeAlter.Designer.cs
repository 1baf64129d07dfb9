namespace LanvoNix.View.A2300.Popups
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Presentation;

    public partial class PopupGatewayFuncCodeAlter
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usFunc04 = new LanvoNix.Presentation.UserButton();
            this.usFunc03 = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usFunc04);
            this.panel1.Controls.Add(this.usFunc03);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(143, 92);
            this.panel1.TabIndex = 0;
            // 
            // usFunc04
            // 
            this.usFunc04.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc04.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc04.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usFunc04.Location = new System.Drawing.Point(6, 48);
            this.usFunc04.Margin = new System.Windows.Forms.Padding(2);
            this.usFunc04.Name = "usFunc04";
            this.usFunc04.Size = new System.Drawing.Size(131, 38);
            this.usFunc04.TabIndex = 3;
            this.usFunc04.Text = "0x04";
            this.usFunc04.TextSub = "Read Input Registers";
            this.usFunc04.UseMnemonic = false;
            this.usFunc04.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usFunc03
            // 
            this.usFunc03.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc03.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFunc03.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usFunc03.Location = new System.Drawing.Point(6, 6);
            this.usFunc03.Margin = new System.Windows.Forms.Padding(2);
            this.usFunc03.Name = "usFunc03";
            this.usFunc03.Size = new System.Drawing.Size(131, 38);
            this.usFunc03.TabIndex = 2;
            this.usFunc03.Text = "0x03";
            this.usFunc03.TextSub = "Read Holding Registers";
            this.usFunc03.UseMnemonic = false;
            this.usFunc03.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(143, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Function Code";
            // 
            // PopupGatewayFuncCodeAlter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupGatewayFuncCodeAlter";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(145, 109);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserShape userShape1;
        private Presentation.UserButton usFunc04;
        private Presentation.UserButton usFunc03;
    }
}
