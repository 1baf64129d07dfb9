using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    partial class PopupSourceEventDCM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new System.Windows.Forms.Panel();
            usModeCurrent = new UserButton();
            usModeVoltage = new UserButton();
            userShape1 = new UserShape();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usModeCurrent);
            panel1.Controls.Add(usModeVoltage);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(166, 37);
            panel1.TabIndex = 0;
            // 
            // usModeCurrent
            // 
            usModeCurrent.AllowNarrowSetWidth = true;
            usModeCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
            usModeCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usModeCurrent.Location = new System.Drawing.Point(85, 6);
            usModeCurrent.Margin = new System.Windows.Forms.Padding(2);
            usModeCurrent.Name = "usModeCurrent";
            usModeCurrent.Size = new System.Drawing.Size(75, 25);
            usModeCurrent.TabIndex = 2;
            usModeCurrent.Text = "Current";
            usModeCurrent.UseMnemonic = false;
            usModeCurrent.Click += new global::System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltage
            // 
            usModeVoltage.AllowNarrowSetWidth = true;
            usModeVoltage.BackColor = System.Drawing.SystemColors.ButtonFace;
            usModeVoltage.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usModeVoltage.Location = new System.Drawing.Point(6, 6);
            usModeVoltage.Margin = new System.Windows.Forms.Padding(2);
            usModeVoltage.Name = "usModeVoltage";
            usModeVoltage.Size = new System.Drawing.Size(75, 25);
            usModeVoltage.TabIndex = 1;
            usModeVoltage.Text = "Voltage";
            usModeVoltage.UseMnemonic = false;
            usModeVoltage.Click += new global::System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            userShape1.ForeColor = System.Drawing.SystemColors.Window;
            userShape1.Location = new System.Drawing.Point(1, 1);
            userShape1.Name = "userShape1";
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new System.Drawing.Size(166, 15);
            userShape1.TabIndex = 1;
            userShape1.Text = "Source Selection (DCM)";
            // 
            // PopupSourceEventDCM
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(userShape1);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "PopupSourceEventDCM";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(168, 54);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserShape userShape1;
        private UserButton usModeCurrent;
        private UserButton usModeVoltage;
    }
}
