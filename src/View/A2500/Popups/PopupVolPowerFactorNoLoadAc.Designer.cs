using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Presentation;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    partial class PopupVolPowerFactorNoLoadAc
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the control.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.usDisplay0 = new LanvoNix.Presentation.UserButton();
            this.usDisplay1 = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usDisplay0);
            this.panel1.Controls.Add(this.usDisplay1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usDisplay0
            // 
            this.usDisplay0.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisplay0.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisplay0.Location = new System.Drawing.Point(6, 6);
            this.usDisplay0.Margin = new System.Windows.Forms.Padding(2);
            this.usDisplay0.Name = "usDisplay0";
            this.usDisplay0.Size = new System.Drawing.Size(111, 23);
            this.usDisplay0.TabIndex = 0;
            this.usDisplay0.Text = "PF=0";
            this.usDisplay0.UseMnemonic = false;
            this.usDisplay0.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usDisplay1
            // 
            this.usDisplay1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisplay1.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisplay1.Location = new System.Drawing.Point(6, 33);
            this.usDisplay1.Margin = new System.Windows.Forms.Padding(2);
            this.usDisplay1.Name = "usDisplay1";
            this.usDisplay1.Size = new System.Drawing.Size(111, 23);
            this.usDisplay1.TabIndex = 1;
            this.usDisplay1.Text = "PF=1";
            this.usDisplay1.UseMnemonic = false;
            this.usDisplay1.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "PF Value at No-Load";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupVolPowerFactorNoLoadAc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupVolPowerFactorNoLoadAc";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // ========================= variables =========================
        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        private UserButton usDisplay1;
        private UserButton usDisplay0;
    }
}
