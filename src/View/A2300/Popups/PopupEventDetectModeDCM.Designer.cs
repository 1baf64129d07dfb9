using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    partial class PopupEventDetectModeDCM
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
            usVI20ms = new UserButton();
            usI10ms = new UserButton();
            usV10ms = new UserButton();
            userShape1 = new UserShape();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usVI20ms);
            panel1.Controls.Add(usI10ms);
            panel1.Controls.Add(usV10ms);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(136, 89);
            panel1.TabIndex = 0;
            //
            // usVI20ms
            //
            usVI20ms.BackColor = System.Drawing.SystemColors.ButtonFace;
            usVI20ms.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usVI20ms.Location = new System.Drawing.Point(6, 6);
            usVI20ms.Margin = new System.Windows.Forms.Padding(2);
            usVI20ms.Name = "usVI20ms";
            usVI20ms.Size = new System.Drawing.Size(124, 23);
            usVI20ms.TabIndex = 2;
            usVI20ms.Text = "V/I 20ms";
            usVI20ms.UseMnemonic = false;
            usVI20ms.Click += new global::System.EventHandler(this.UbDefault_Click);
            //
            // usI10ms
            //
            usI10ms.BackColor = System.Drawing.SystemColors.ButtonFace;
            usI10ms.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usI10ms.Location = new System.Drawing.Point(6, 60);
            usI10ms.Margin = new System.Windows.Forms.Padding(2);
            usI10ms.Name = "usPower";
            usI10ms.Size = new System.Drawing.Size(124, 23);
            usI10ms.TabIndex = 1;
            usI10ms.Text = "I 10ms";
            usI10ms.UseMnemonic = false;
            usI10ms.Click += new global::System.EventHandler(this.UbDefault_Click);
            //
            // usV10ms
            //
            usV10ms.BackColor = System.Drawing.SystemColors.ButtonFace;
            usV10ms.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usV10ms.Location = new System.Drawing.Point(6, 33);
            usV10ms.Margin = new System.Windows.Forms.Padding(2);
            usV10ms.Name = "usCurrent";
            usV10ms.Size = new System.Drawing.Size(124, 23);
            usV10ms.TabIndex = 0;
            usV10ms.Text = "V 10ms";
            usV10ms.UseMnemonic = false;
            usV10ms.Click += new global::System.EventHandler(this.UbDefault_Click);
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
            userShape1.TabIndex = 3;
            userShape1.Text = "Event Detection Mode";
            //
            // PopupEventDetectModeDCM
            //
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(userShape1);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "PopupEventDetectModeDCM";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(138, 106);
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserButton usI10ms;
        private UserButton usV10ms;
        private UserShape userShape1;
        private UserButton usVI20ms;
    }
}
