namespace LanvoNix.View.A2300.Popups
{
    partial class PopupPhaseOrderCT1P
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usPhaseAC = new LanvoNix.Presentation.UserButton();
            this.usPhaseCB = new LanvoNix.Presentation.UserButton();
            this.usPhaseBA = new LanvoNix.Presentation.UserButton();
            this.usPhaseCA = new LanvoNix.Presentation.UserButton();
            this.usPhaseBC = new LanvoNix.Presentation.UserButton();
            this.usPhaseAB = new LanvoNix.Presentation.UserButton();
            this.usPhaseNC = new LanvoNix.Presentation.UserButton();
            this.usPhaseNB = new LanvoNix.Presentation.UserButton();
            this.usPhaseNA = new LanvoNix.Presentation.UserButton();
            this.usPhaseCN = new LanvoNix.Presentation.UserButton();
            this.usPhaseBN = new LanvoNix.Presentation.UserButton();
            this.usPhaseAN = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usPhaseAC);
            this.panel1.Controls.Add(this.usPhaseCB);
            this.panel1.Controls.Add(this.usPhaseBA);
            this.panel1.Controls.Add(this.usPhaseCA);
            this.panel1.Controls.Add(this.usPhaseBC);
            this.panel1.Controls.Add(this.usPhaseAB);
            this.panel1.Controls.Add(this.usPhaseNC);
            this.panel1.Controls.Add(this.usPhaseNB);
            this.panel1.Controls.Add(this.usPhaseNA);
            this.panel1.Controls.Add(this.usPhaseCN);
            this.panel1.Controls.Add(this.usPhaseBN);
            this.panel1.Controls.Add(this.usPhaseAN);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(155, 121);
            this.panel1.TabIndex = 0;
            // 
            // usPhaseAC
            // 
            this.usPhaseAC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAC.Location = new System.Drawing.Point(104, 92);
            this.usPhaseAC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseAC.Name = "usPhaseAC";
            this.usPhaseAC.Size = new System.Drawing.Size(45, 23);
            this.usPhaseAC.TabIndex = 11;
            this.usPhaseAC.Text = "A-C";
            this.usPhaseAC.UseMnemonic = false;
            this.usPhaseAC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseCB
            // 
            this.usPhaseCB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCB.Location = new System.Drawing.Point(55, 92);
            this.usPhaseCB.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCB.Name = "usPhaseCB";
            this.usPhaseCB.Size = new System.Drawing.Size(45, 23);
            this.usPhaseCB.TabIndex = 10;
            this.usPhaseCB.Text = "C-B";
            this.usPhaseCB.UseMnemonic = false;
            this.usPhaseCB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseBA
            // 
            this.usPhaseBA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBA.Location = new System.Drawing.Point(6, 92);
            this.usPhaseBA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseBA.Name = "usPhaseBA";
            this.usPhaseBA.Size = new System.Drawing.Size(45, 23);
            this.usPhaseBA.TabIndex = 9;
            this.usPhaseBA.Text = "B-A";
            this.usPhaseBA.UseMnemonic = false;
            this.usPhaseBA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseCA
            // 
            this.usPhaseCA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCA.Location = new System.Drawing.Point(104, 65);
            this.usPhaseCA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCA.Name = "usPhaseCA";
            this.usPhaseCA.Size = new System.Drawing.Size(45, 23);
            this.usPhaseCA.TabIndex = 8;
            this.usPhaseCA.Text = "C-A";
            this.usPhaseCA.UseMnemonic = false;
            this.usPhaseCA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseBC
            // 
            this.usPhaseBC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBC.Location = new System.Drawing.Point(55, 65);
            this.usPhaseBC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseBC.Name = "usPhaseBC";
            this.usPhaseBC.Size = new System.Drawing.Size(45, 23);
            this.usPhaseBC.TabIndex = 7;
            this.usPhaseBC.Text = "B-C";
            this.usPhaseBC.UseMnemonic = false;
            this.usPhaseBC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseAB
            // 
            this.usPhaseAB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAB.Location = new System.Drawing.Point(6, 65);
            this.usPhaseAB.Margin = new System.Windows.Forms.Padding(2, 7, 2, 2);
            this.usPhaseAB.Name = "usPhaseAB";
            this.usPhaseAB.Size = new System.Drawing.Size(45, 23);
            this.usPhaseAB.TabIndex = 6;
            this.usPhaseAB.Text = "A-B";
            this.usPhaseAB.UseMnemonic = false;
            this.usPhaseAB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseNC
            // 
            this.usPhaseNC.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNC.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNC.Location = new System.Drawing.Point(104, 33);
            this.usPhaseNC.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseNC.Name = "usPhaseNC";
            this.usPhaseNC.Size = new System.Drawing.Size(45, 23);
            this.usPhaseNC.TabIndex = 5;
            this.usPhaseNC.Text = "N-C";
            this.usPhaseNC.UseMnemonic = false;
            this.usPhaseNC.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseNB
            // 
            this.usPhaseNB.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNB.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNB.Location = new System.Drawing.Point(55, 33);
            this.usPhaseNB.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseNB.Name = "usPhaseNB";
            this.usPhaseNB.Size = new System.Drawing.Size(45, 23);
            this.usPhaseNB.TabIndex = 4;
            this.usPhaseNB.Text = "N-B";
            this.usPhaseNB.UseMnemonic = false;
            this.usPhaseNB.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseNA
            // 
            this.usPhaseNA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseNA.Location = new System.Drawing.Point(6, 33);
            this.usPhaseNA.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseNA.Name = "usPhaseNA";
            this.usPhaseNA.Size = new System.Drawing.Size(45, 23);
            this.usPhaseNA.TabIndex = 3;
            this.usPhaseNA.Text = "N-A";
            this.usPhaseNA.UseMnemonic = false;
            this.usPhaseNA.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseCN
            // 
            this.usPhaseCN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseCN.Location = new System.Drawing.Point(104, 6);
            this.usPhaseCN.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseCN.Name = "usPhaseCN";
            this.usPhaseCN.Size = new System.Drawing.Size(45, 23);
            this.usPhaseCN.TabIndex = 2;
            this.usPhaseCN.Text = "C-N";
            this.usPhaseCN.UseMnemonic = false;
            this.usPhaseCN.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseBN
            // 
            this.usPhaseBN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseBN.Location = new System.Drawing.Point(55, 6);
            this.usPhaseBN.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseBN.Name = "usPhaseBN";
            this.usPhaseBN.Size = new System.Drawing.Size(45, 23);
            this.usPhaseBN.TabIndex = 1;
            this.usPhaseBN.Text = "B-N";
            this.usPhaseBN.UseMnemonic = false;
            this.usPhaseBN.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usPhaseAN
            // 
            this.usPhaseAN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPhaseAN.Location = new System.Drawing.Point(6, 6);
            this.usPhaseAN.Margin = new System.Windows.Forms.Padding(2);
            this.usPhaseAN.Name = "usPhaseAN";
            this.usPhaseAN.Size = new System.Drawing.Size(45, 23);
            this.usPhaseAN.TabIndex = 0;
            this.usPhaseAN.Text = "A-N";
            this.usPhaseAN.UseMnemonic = false;
            this.usPhaseAN.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(155, 15);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "1P Phase Sequence";
            // 
            // PopupPhaseOrderCT1P
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupPhaseOrderCT1P";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(157, 138);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usPhaseAC;
        private Presentation.UserButton usPhaseCB;
        private Presentation.UserButton usPhaseBA;
        private Presentation.UserButton usPhaseCA;
        private Presentation.UserButton usPhaseBC;
        private Presentation.UserButton usPhaseAB;
        private Presentation.UserButton usPhaseNC;
        private Presentation.UserButton usPhaseNB;
        private Presentation.UserButton usPhaseNA;
        private Presentation.UserButton usPhaseCN;
        private Presentation.UserButton usPhaseBN;
        private Presentation.UserButton usPhaseAN;
        private Presentation.UserShape userShape1;
    }
}
