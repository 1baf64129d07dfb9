using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Popups
{
    partial class PopupAnalogOutputModuleType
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
            usModuleELD = new global::LanvoNix.Presentation.UserButton();
            usModuleRTD = new global::LanvoNix.Presentation.UserButton();
            usModuleA2D4 = new global::LanvoNix.Presentation.UserButton();
            usModuleDC = new global::LanvoNix.Presentation.UserButton();
            usModuleA4D2 = new global::LanvoNix.Presentation.UserButton();
            usModuleAO = new global::LanvoNix.Presentation.UserButton();
            usModuleAI = new global::LanvoNix.Presentation.UserButton();
            usModuleDO = new global::LanvoNix.Presentation.UserButton();
            usModuleDI = new global::LanvoNix.Presentation.UserButton();
            usModuleDIO = new global::LanvoNix.Presentation.UserButton();
            usModuleMCU = new global::LanvoNix.Presentation.UserButton();
            userShape1 = new global::LanvoNix.Presentation.UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = global::System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usModuleELD);
            panel1.Controls.Add(usModuleRTD);
            panel1.Controls.Add(usModuleA2D4);
            panel1.Controls.Add(usModuleDC);
            panel1.Controls.Add(usModuleA4D2);
            panel1.Controls.Add(usModuleAO);
            panel1.Controls.Add(usModuleAI);
            panel1.Controls.Add(usModuleDO);
            panel1.Controls.Add(usModuleDI);
            panel1.Controls.Add(usModuleDIO);
            panel1.Controls.Add(usModuleMCU);
            panel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new global::System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new global::System.Windows.Forms.Padding(4);
            panel1.Size = new global::System.Drawing.Size(278, 89);
            panel1.TabIndex = 0;
            // 
            // usModuleELD
            // 
            usModuleELD.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleELD.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleELD.Location = new global::System.Drawing.Point(222, 60);
            usModuleELD.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleELD.Name = "usModuleELD";
            usModuleELD.Size = new global::System.Drawing.Size(50, 23);
            usModuleELD.TabIndex = 10;
            usModuleELD.Text = "ELD";
            usModuleELD.UseFocusCues = true;
            usModuleELD.UseMnemonic = false;
            usModuleELD.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleRTD
            // 
            usModuleRTD.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleRTD.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleRTD.Location = new global::System.Drawing.Point(168, 60);
            usModuleRTD.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleRTD.Name = "usModuleRTD";
            usModuleRTD.Size = new global::System.Drawing.Size(50, 23);
            usModuleRTD.TabIndex = 9;
            usModuleRTD.Text = "RTD";
            usModuleRTD.UseFocusCues = true;
            usModuleRTD.UseMnemonic = false;
            usModuleRTD.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleA2D4
            // 
            usModuleA2D4.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleA2D4.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleA2D4.Location = new global::System.Drawing.Point(60, 60);
            usModuleA2D4.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleA2D4.Name = "usModuleA2D4";
            usModuleA2D4.Size = new global::System.Drawing.Size(50, 23);
            usModuleA2D4.TabIndex = 7;
            usModuleA2D4.Text = "A2D4";
            usModuleA2D4.UseFocusCues = true;
            usModuleA2D4.UseMnemonic = false;
            usModuleA2D4.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleDC
            // 
            usModuleDC.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDC.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDC.Location = new global::System.Drawing.Point(114, 60);
            usModuleDC.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleDC.Name = "usModuleDC";
            usModuleDC.Size = new global::System.Drawing.Size(50, 23);
            usModuleDC.TabIndex = 8;
            usModuleDC.Text = "DC";
            usModuleDC.UseFocusCues = true;
            usModuleDC.UseMnemonic = false;
            usModuleDC.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleA4D2
            // 
            usModuleA4D2.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleA4D2.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleA4D2.Location = new global::System.Drawing.Point(6, 60);
            usModuleA4D2.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleA4D2.Name = "usModuleA4D2";
            usModuleA4D2.Size = new global::System.Drawing.Size(50, 23);
            usModuleA4D2.TabIndex = 6;
            usModuleA4D2.Text = "A4D2";
            usModuleA4D2.UseFocusCues = true;
            usModuleA4D2.UseMnemonic = false;
            usModuleA4D2.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleAO
            // 
            usModuleAO.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleAO.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleAO.Location = new global::System.Drawing.Point(222, 33);
            usModuleAO.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleAO.Name = "usModuleAO";
            usModuleAO.Size = new global::System.Drawing.Size(50, 23);
            usModuleAO.TabIndex = 5;
            usModuleAO.Text = "AO";
            usModuleAO.UseFocusCues = true;
            usModuleAO.UseMnemonic = false;
            usModuleAO.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleAI
            // 
            usModuleAI.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleAI.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleAI.Location = new global::System.Drawing.Point(168, 33);
            usModuleAI.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleAI.Name = "usModuleAI";
            usModuleAI.Size = new global::System.Drawing.Size(50, 23);
            usModuleAI.TabIndex = 4;
            usModuleAI.Text = "AI";
            usModuleAI.UseFocusCues = true;
            usModuleAI.UseMnemonic = false;
            usModuleAI.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleDO
            // 
            usModuleDO.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDO.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDO.Location = new global::System.Drawing.Point(114, 33);
            usModuleDO.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleDO.Name = "usModuleDO";
            usModuleDO.Size = new global::System.Drawing.Size(50, 23);
            usModuleDO.TabIndex = 3;
            usModuleDO.Text = "DO";
            usModuleDO.UseFocusCues = true;
            usModuleDO.UseMnemonic = false;
            usModuleDO.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleDI
            // 
            usModuleDI.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDI.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDI.Location = new global::System.Drawing.Point(60, 33);
            usModuleDI.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleDI.Name = "usModuleDI";
            usModuleDI.Size = new global::System.Drawing.Size(50, 23);
            usModuleDI.TabIndex = 2;
            usModuleDI.Text = "DI";
            usModuleDI.UseFocusCues = true;
            usModuleDI.UseMnemonic = false;
            usModuleDI.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleDIO
            // 
            usModuleDIO.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDIO.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleDIO.Location = new global::System.Drawing.Point(6, 33);
            usModuleDIO.Margin = new global::System.Windows.Forms.Padding(2);
            usModuleDIO.Name = "usModuleDIO";
            usModuleDIO.Size = new global::System.Drawing.Size(50, 23);
            usModuleDIO.TabIndex = 1;
            usModuleDIO.Text = "DIO";
            usModuleDIO.UseFocusCues = true;
            usModuleDIO.UseMnemonic = false;
            usModuleDIO.Click += new global::System.EventHandler(ubDefault_Click);
            // 
            // usModuleMCU
            // 
            usModuleMCU.BackColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleMCU.BorderColor = global::System.Drawing.SystemColors.ButtonFace;
            usModuleMCU.FontSub = new global::System.Drawing.Font("Segoe UI", 9F);
            usModuleMCU.Location = new global::System.Drawing.Point(6, 6);
            usModuleMCU.Margin = new global::System.Windows.Forms.Padding(2, 4, 2, 2);
            usModuleMCU.Name = "usModuleMCU";
            usModuleMCU.PortionArea = 0.5F;
            usModuleMCU.Size = new global::System.Drawing.Size(50, 23);
            usModuleMCU.TabIndex = 0;
            usModuleMCU.Text = "MCU";
            usModuleMCU.UseFocusCues = true;
            usModuleMCU.UseMnemonic = false;
            usModuleMCU.Click += new global::System.EventHandler(ubDefault_Click);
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
            userShape1.Text = "Module Type";
            userShape1.UseGraphicPath = true;
            // 
            // PopupAnalogOutputModuleType
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            BackColor = global::System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(userShape1);
            Font = new global::System.Drawing.Font("Segoe UI", 9F);
            Name = "PopupAnalogOutputModuleType";
            Padding = new global::System.Windows.Forms.Padding(1);
            Size = new global::System.Drawing.Size(280, 106);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserButton usModuleRTD;
        private UserButton usModuleA2D4;
        private UserButton usModuleDC;
        private UserButton usModuleA4D2;
        private UserButton usModuleAO;
        private UserButton usModuleAI;
        private UserButton usModuleDO;
        private UserButton usModuleDI;
        private UserButton usModuleDIO;
        private UserButton usModuleMCU;
        private UserShape userShape1;
        private UserButton usModuleELD;
    }
}
