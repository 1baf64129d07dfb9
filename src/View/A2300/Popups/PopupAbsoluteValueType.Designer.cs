using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Popups
{
    partial class PopupAbsoluteValueType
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
            usEnabled = new UserButton();
            usDisabled = new UserButton();
            usTitle = new UserShape();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.SystemColors.Window;
            panel1.Controls.Add(usEnabled);
            panel1.Controls.Add(usDisabled);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(1, 16);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(4);
            panel1.Size = new System.Drawing.Size(186, 47);
            panel1.TabIndex = 0;
            // 
            // usEnabled
            // 
            usEnabled.BackColor = System.Drawing.SystemColors.ButtonFace;
            usEnabled.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usEnabled.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            usEnabled.Location = new System.Drawing.Point(95, 6);
            usEnabled.Margin = new System.Windows.Forms.Padding(2);
            usEnabled.Name = "usEnabled";
            usEnabled.PortionArea = 0.5F;
            usEnabled.Size = new System.Drawing.Size(85, 35);
            usEnabled.TabIndex = 1;
            usEnabled.Text = "Enable";
            usEnabled.TextSub = "0 to 20 [mA]";
            usEnabled.UseMnemonic = false;
            usEnabled.Click += new global::System.EventHandler(this.ubDefault_Click);
            // 
            // usDisabled
            // 
            usDisabled.BackColor = System.Drawing.SystemColors.ButtonFace;
            usDisabled.BorderColor = System.Drawing.SystemColors.ButtonFace;
            usDisabled.FontSub = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic);
            usDisabled.Location = new System.Drawing.Point(6, 6);
            usDisabled.Margin = new System.Windows.Forms.Padding(2);
            usDisabled.Name = "usDisabled";
            usDisabled.PortionArea = 0.5F;
            usDisabled.Size = new System.Drawing.Size(85, 35);
            usDisabled.TabIndex = 0;
            usDisabled.Text = "Disable";
            usDisabled.TextSub = "-20 to 20 [mA]";
            usDisabled.UseMnemonic = false;
            usDisabled.Click += new global::System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            usTitle.AllowNarrowSetWidth = true;
            usTitle.BorderCorner = 0;
            usTitle.CustomObject = null;
            usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            usTitle.ForeColor = System.Drawing.SystemColors.Window;
            usTitle.Location = new System.Drawing.Point(1, 1);
            usTitle.Name = "usTitle";
            usTitle.Shape = UserShape.ShapeType.Label;
            usTitle.Size = new System.Drawing.Size(186, 15);
            usTitle.TabIndex = 3;
            usTitle.Text = "Sign-off Type";
            // 
            // PopupAbsoluteValueType
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.SystemColors.AppWorkspace;
            Controls.Add(panel1);
            Controls.Add(usTitle);
            Font = new System.Drawing.Font("Segoe UI", 9F);
            Name = "PopupAbsoluteValueType";
            Padding = new System.Windows.Forms.Padding(1);
            Size = new System.Drawing.Size(188, 64);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserShape usTitle;
        internal UserButton usEnabled;
        internal UserButton usDisabled;
    }
}
