namespace LanvoNix.View.A2300.Popups
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Presentation;

    public partial class PopupGatewayParity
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
            this.usParityEven = new LanvoNix.Presentation.UserButton();
            this.usParityOdd = new LanvoNix.Presentation.UserButton();
            this.usParityNone = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usParityEven);
            this.panel1.Controls.Add(this.usParityOdd);
            this.panel1.Controls.Add(this.usParityNone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 89);
            this.panel1.TabIndex = 0;
            // 
            // usParityEven
            // 
            this.usParityEven.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usParityEven.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usParityEven.Location = new System.Drawing.Point(6, 33);
            this.usParityEven.Margin = new System.Windows.Forms.Padding(2);
            this.usParityEven.Name = "usParityEven";
            this.usParityEven.Size = new System.Drawing.Size(124, 23);
            this.usParityEven.TabIndex = 1;
            this.usParityEven.Text = "Even";
            this.usParityEven.UseMnemonic = false;
            this.usParityEven.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usParityOdd
            // 
            this.usParityOdd.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usParityOdd.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usParityOdd.Location = new System.Drawing.Point(6, 60);
            this.usParityOdd.Margin = new System.Windows.Forms.Padding(2);
            this.usParityOdd.Name = "usParityOdd";
            this.usParityOdd.Size = new System.Drawing.Size(124, 23);
            this.usParityOdd.TabIndex = 2;
            this.usParityOdd.Text = "Odd";
            this.usParityOdd.UseMnemonic = false;
            this.usParityOdd.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usParityNone
            // 
            this.usParityNone.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usParityNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usParityNone.Location = new System.Drawing.Point(6, 6);
            this.usParityNone.Margin = new System.Windows.Forms.Padding(2);
            this.usParityNone.Name = "usParityNone";
            this.usParityNone.Size = new System.Drawing.Size(124, 23);
            this.usParityNone.TabIndex = 0;
            this.usParityNone.Text = "None";
            this.usParityNone.UseMnemonic = false;
            this.usParityNone.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Text = "Parity";
            // 
            // PopupGatewayParity
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupGatewayParity";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usParityEven;
        private Presentation.UserButton usParityNone;
        private Presentation.UserShape userShape1;
        private Presentation.UserButton usParityOdd;
    }
}
