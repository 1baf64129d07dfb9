namespace LanvoNix.View.A2300.Popups
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Presentation;

    public partial class PopupGatewayStopBits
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
            this.usDataBits2 = new LanvoNix.Presentation.UserButton();
            this.usDataBits1 = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usDataBits2);
            this.panel1.Controls.Add(this.usDataBits1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 62);
            this.panel1.TabIndex = 0;
            // 
            // usDataBits2
            // 
            this.usDataBits2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDataBits2.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDataBits2.Location = new System.Drawing.Point(6, 33);
            this.usDataBits2.Margin = new System.Windows.Forms.Padding(2);
            this.usDataBits2.Name = "usDataBits2";
            this.usDataBits2.Size = new System.Drawing.Size(124, 23);
            this.usDataBits2.TabIndex = 1;
            this.usDataBits2.Text = "2 Bits";
            this.usDataBits2.UseMnemonic = false;
            this.usDataBits2.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDataBits1
            // 
            this.usDataBits1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDataBits1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDataBits1.Location = new System.Drawing.Point(6, 6);
            this.usDataBits1.Margin = new System.Windows.Forms.Padding(2);
            this.usDataBits1.Name = "usDataBits1";
            this.usDataBits1.Size = new System.Drawing.Size(124, 23);
            this.usDataBits1.TabIndex = 0;
            this.usDataBits1.Text = "1 Bit";
            this.usDataBits1.UseMnemonic = false;
            this.usDataBits1.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Text = "Stop Bits";
            // 
            // PopupGatewayStopBits
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupGatewayStopBits";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usDataBits2;
        private Presentation.UserButton usDataBits1;
        private Presentation.UserShape userShape1;
    }
}
