using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    partial class PopupAnalogOutputModuleID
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new global::System.Windows.Forms.Panel();
            userButton9 = new global::LanvoNix.Presentation.UserButton();
            userButton7 = new global::LanvoNix.Presentation.UserButton();
            userButton8 = new global::LanvoNix.Presentation.UserButton();
            userButton6 = new global::LanvoNix.Presentation.UserButton();
            userButton5 = new global::LanvoNix.Presentation.UserButton();
            userButton4 = new global::LanvoNix.Presentation.UserButton();
            userButton3 = new global::LanvoNix.Presentation.UserButton();
            userButton2 = new global::LanvoNix.Presentation.UserButton();
            userButton1 = new global::LanvoNix.Presentation.UserButton();
            userButton0 = new global::LanvoNix.Presentation.UserButton();
            userShape1 = new global::LanvoNix.Presentation.UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = global::System.Drawing.SystemColors.Window;
            panel1.Controls.Add(userButton9);
            panel1.Controls.Add(userButton7);
            panel1.Controls.Add(userButton8);
            panel1.Controls.Add(userButton6);
            panel1.Controls.Add(userButton5);
            panel1.Controls.Add(userButton4);
            panel1.Controls.Add(userButton3);
            panel1.Controls.Add(userButton2);
            panel1.Controls.Add(userButton1);
            panel1.Controls.Add(userButton0);
            panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new global::System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new global::System.Windows.Forms.Padding(4);
            panel1.Size = new global::System.Drawing.Size(278, 89);
            panel1.TabIndex = 0;
            // 
            // userButton9
            // 
            userButton9.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton9.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton9.Location = new global::System.Drawing.Point(168, 60);
            userButton9.Margin = new global::System.Windows.Forms.Padding(2);
            userButton9.Name = "userButton9";
            userButton9.Size = new global::System.Drawing.Size(50, 23);
            userButton9.TabIndex = 9;
            userButton9.Text = "9";
            userButton9.UseFocusCues = true;
            userButton9.UseMnemonic = false;
            userButton9.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton7
            // 
            userButton7.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton7.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton7.Location = new global::System.Drawing.Point(60, 60);
            userButton7.Margin = new global::System.Windows.Forms.Padding(2);
            userButton7.Name = "userButton7";
            userButton7.Size = new global::System.Drawing.Size(50, 23);
            userButton7.TabIndex = 7;
            userButton7.Text = "7";
            userButton7.UseFocusCues = true;
            userButton7.UseMnemonic = false;
            userButton7.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton8
            // 
            userButton8.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton8.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton8.Location = new global::System.Drawing.Point(114, 60);
            userButton8.Margin = new global::System.Windows.Forms.Padding(2);
            userButton8.Name = "userButton8";
            userButton8.Size = new global::System.Drawing.Size(50, 23);
            userButton8.TabIndex = 8;
            userButton8.Text = "8";
            userButton8.UseFocusCues = true;
            userButton8.UseMnemonic = false;
            userButton8.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton6
            // 
            userButton6.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton6.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton6.Location = new global::System.Drawing.Point(6, 60);
            userButton6.Margin = new global::System.Windows.Forms.Padding(2);
            userButton6.Name = "userButton6";
            userButton6.Size = new global::System.Drawing.Size(50, 23);
            userButton6.TabIndex = 6;
            userButton6.Text = "6";
            userButton6.UseFocusCues = true;
            userButton6.UseMnemonic = false;
            userButton6.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton5
            // 
            userButton5.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton5.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton5.Location = new global::System.Drawing.Point(222, 33);
            userButton5.Margin = new global::System.Windows.Forms.Padding(2);
            userButton5.Name = "userButton5";
            userButton5.Size = new global::System.Drawing.Size(50, 23);
            userButton5.TabIndex = 5;
            userButton5.Text = "5";
            userButton5.UseFocusCues = true;
            userButton5.UseMnemonic = false;
            userButton5.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton4
            // 
            userButton4.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton4.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton4.Location = new global::System.Drawing.Point(168, 33);
            userButton4.Margin = new global::System.Windows.Forms.Padding(2);
            userButton4.Name = "userButton4";
            userButton4.Size = new global::System.Drawing.Size(50, 23);
            userButton4.TabIndex = 4;
            userButton4.Text = "4";
            userButton4.UseFocusCues = true;
            userButton4.UseMnemonic = false;
            userButton4.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton3
            // 
            userButton3.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton3.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton3.Location = new global::System.Drawing.Point(114, 33);
            userButton3.Margin = new global::System.Windows.Forms.Padding(2);
            userButton3.Name = "userButton3";
            userButton3.Size = new global::System.Drawing.Size(50, 23);
            userButton3.TabIndex = 3;
            userButton3.Text = "3";
            userButton3.UseFocusCues = true;
            userButton3.UseMnemonic = false;
            userButton3.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton2
            // 
            userButton2.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton2.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton2.Location = new global::System.Drawing.Point(60, 33);
            userButton2.Margin = new global::System.Windows.Forms.Padding(2);
            userButton2.Name = "userButton2";
            userButton2.Size = new global::System.Drawing.Size(50, 23);
            userButton2.TabIndex = 2;
            userButton2.Text = "2";
            userButton2.UseFocusCues = true;
            userButton2.UseMnemonic = false;
            userButton2.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton1
            // 
            userButton1.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton1.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton1.Location = new global::System.Drawing.Point(6, 33);
            userButton1.Margin = new global::System.Windows.Forms.Padding(2);
            userButton1.Name = "userButton1";
            userButton1.Size = new global::System.Drawing.Size(50, 23);
            userButton1.TabIndex = 1;
            userButton1.Text = "1";
            userButton1.UseFocusCues = true;
            userButton1.UseMnemonic = false;
            userButton1.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userButton0
            // 
            userButton0.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton0.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            userButton0.FontSub = new global::System.Drawing.Font("Segoe UI", 9F);
            userButton0.Location = new global::System.Drawing.Point(6, 6);
            userButton0.Margin = new global::System.Windows.Forms.Padding(2, 4, 2, 2);
            userButton0.Name = "userButton0";
            userButton0.PortionArea = 0.5F;
            userButton0.Size = new global::System.Drawing.Size(50, 23);
            userButton0.TabIndex = 0;
            userButton0.Text = "MCU";
            userButton0.UseFocusCues = true;
            userButton0.UseMnemonic = false;
            userButton0.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // userShape1
            // 
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Dock = global::System.Windows.Forms.DockStyle.Top;
            userShape1.Font = new global::System.Drawing.Font("Segoe UI", 9F, global::System.Drawing.FontStyle.Bold);
            userShape1.ForeColor = global::System.Drawing.SystemColors.Window;
            userShape1.Location = new global::System.Drawing.Point(1, 1);
            userShape1.Name = "userShape1";
            userShape1.Shape = UserShape.ShapeType.LabelTopDown;
            userShape1.Size = new global::System.Drawing.Size(278, 15);
            userShape1.TabIndex = 1;
            userShape1.Text = "Module ID";
            userShape1.UseGraphicPath = true;
            // 
            // PopupAnalogOutputModuleID
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            BackColor = global::System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(userShape1);
            Font = new global::System.Drawing.Font("Segoe UI", 9F);
            Name = "PopupAnalogOutputModuleID";
            Padding = new global::System.Windows.Forms.Padding(1);
            Size = new global::System.Drawing.Size(280, 106);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserButton userButton9;
        private UserButton userButton7;
        private UserButton userButton8;
        private UserButton userButton6;
        private UserButton userButton5;
        private UserButton userButton4;
        private UserButton userButton3;
        private UserButton userButton2;
        private UserButton userButton1;
        private UserButton userButton0;
        private UserShape userShape1;
    }
}
