using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Presentation;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Popups
{
    partial class PopupResetCommand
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
            this.usReset = new LanvoNix.Presentation.UserButton();
            this.usNone = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usReset);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(123, 62);
            this.panel1.TabIndex = 1;
            // 
            // usReset
            // 
            this.usReset.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usReset.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usReset.Location = new System.Drawing.Point(6, 33);
            this.usReset.Margin = new System.Windows.Forms.Padding(2);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(111, 23);
            this.usReset.TabIndex = 1;
            this.usReset.Text = "Reset";
            this.usReset.UseMnemonic = false;
            this.usReset.Click += new System.EventHandler(this.UbDefault_Click);
            // 
            // usNone
            // 
            this.usNone.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.Location = new System.Drawing.Point(6, 6);
            this.usNone.Margin = new System.Windows.Forms.Padding(2);
            this.usNone.Name = "usNone";
            this.usNone.Size = new System.Drawing.Size(111, 23);
            this.usNone.TabIndex = 0;
            this.usNone.Text = "None";
            this.usNone.UseMnemonic = false;
            this.usNone.Click += new System.EventHandler(this.UbDefault_Click);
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
            this.usTitle.Text = "Counter Reset";
            this.usTitle.UseGraphicPath = true;
            // 
            // PopupResetCommand
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PopupResetCommand";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(125, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        // ========================= variables =========================
        private System.Windows.Forms.Panel panel1;
        private UserButton usReset;
        private UserButton usNone;
        private UserShape usTitle;
    }
}
