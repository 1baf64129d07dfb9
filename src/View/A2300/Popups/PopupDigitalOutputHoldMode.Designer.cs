using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    partial class PopupDigitalOutputHoldMode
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
            usSelfResetting = new UserButton();
            usContinuous = new UserButton();
            userShape1 = new UserShape();
            usDefiniteTime = new UserButton();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usDefiniteTime);
            panel1.Controls.Add(usSelfResetting);
            panel1.Controls.Add(usContinuous);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(136, 89);
            panel1.TabIndex = 1;
            //
            // usSelfResetting
            //
            usSelfResetting.BackColor = System.Drawing.SystemColors.ButtonFace;
            usSelfResetting.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usSelfResetting.Location = new System.Drawing.Point(6, 33);
            usSelfResetting.Margin = new System.Windows.Forms.Padding(2);
            usSelfResetting.Name = "usSelfResetting";
            usSelfResetting.Size = new System.Drawing.Size(124, 23);
            usSelfResetting.TabIndex = 1;
            usSelfResetting.Text = "Self-Resetting";
            usSelfResetting.UseMnemonic = false;
            usSelfResetting.Click += new global::System.EventHandler(this.ubDefault_Click);
            //
            // usContinuous
            //
            usContinuous.BackColor = System.Drawing.SystemColors.ButtonFace;
            usContinuous.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usContinuous.Location = new System.Drawing.Point(6, 6);
            usContinuous.Margin = new System.Windows.Forms.Padding(2);
            usContinuous.Name = "usContinuous";
            usContinuous.Size = new System.Drawing.Size(124, 23);
            usContinuous.TabIndex = 0;
            usContinuous.Text = "Continuous";
            usContinuous.UseMnemonic = false;
            usContinuous.Click += new global::System.EventHandler(this.ubDefault_Click);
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
            userShape1.Size = new System.Drawing.Size(136, 15);
            userShape1.TabIndex = 0;
            userShape1.Text = "Hold Mode";
            //
            // usDefiniteTime
            //
            usDefiniteTime.BackColor = System.Drawing.SystemColors.ButtonFace;
            usDefiniteTime.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usDefiniteTime.Location = new System.Drawing.Point(6, 60);
            usDefiniteTime.Margin = new System.Windows.Forms.Padding(2);
            usDefiniteTime.Name = "usDefiniteTime";
            usDefiniteTime.Size = new System.Drawing.Size(124, 23);
            usDefiniteTime.TabIndex = 1;
            usDefiniteTime.Text = "Definite Time";
            usDefiniteTime.UseMnemonic = false;
            usDefiniteTime.Click += new global::System.EventHandler(this.ubDefault_Click);
            //
            // PopupDigitalOutputHoldMode
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(userShape1);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "PopupDigitalOutputHoldMode";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(138, 106);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserShape userShape1;
        private UserButton usSelfResetting;
        private UserButton usContinuous;
        private UserButton usDefiniteTime;
    }
}
