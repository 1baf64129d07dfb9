namespace LanvoNix.View.A2300.Popups {
    using System.ComponentModel;
    using System.Windows.Forms;
    using Modbus.A2300;
    using Presentation;

    partial class PopupUserExprFlowType {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new Panel();
            this.usGN = new UserButton();
            this.usPN = new UserButton();
            this.usDI = new UserButton();
            this.usCDA = new UserButton();
            this.usPCW = new UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usGN);
            this.panel1.Controls.Add(this.usPN);
            this.panel1.Controls.Add(this.usDI);
            this.panel1.Controls.Add(this.usCDA);
            this.panel1.Controls.Add(this.usPCW);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 143);
            this.panel1.TabIndex = 0;
            this.usGN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usGN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usGN.Location = new System.Drawing.Point(6, 114);
            this.usGN.Margin = new Padding(2);
            this.usGN.Name = "usGN";
            this.usGN.Size = new System.Drawing.Size(124, 23);
            this.usGN.TabIndex = 1;
            this.usGN.Text = "GN";
            this.usGN.UseMnemonic = false;
            this.usGN.Click += new System.EventHandler(this.ubDefault_Click);
            this.usPN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPN.Location = new System.Drawing.Point(6, 87);
            this.usPN.Margin = new Padding(2);
            this.usPN.Name = "usPN";
            this.usPN.Size = new System.Drawing.Size(124, 23);
            this.usPN.TabIndex = 1;
            this.usPN.Text = "PN";
            this.usPN.UseMnemonic = false;
            this.usPN.Click += new System.EventHandler(this.ubDefault_Click);
            this.usDI.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDI.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDI.Location = new System.Drawing.Point(6, 60);
            this.usDI.Margin = new Padding(2);
            this.usDI.Name = "usDI";
            this.usDI.Size = new System.Drawing.Size(124, 23);
            this.usDI.TabIndex = 1;
            this.usDI.Text = "DI";
            this.usDI.UseMnemonic = false;
            this.usDI.Click += new System.EventHandler(this.ubDefault_Click);
            this.usCDA.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usCDA.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usCDA.Location = new System.Drawing.Point(6, 33);
            this.usCDA.Margin = new Padding(2);
            this.usCDA.Name = "usCDA";
            this.usCDA.Size = new System.Drawing.Size(124, 23);
            this.usCDA.TabIndex = 1;
            this.usCDA.Text = "CDA";
            this.usCDA.UseMnemonic = false;
            this.usCDA.Click += new System.EventHandler(this.ubDefault_Click);
            this.usPCW.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usPCW.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usPCW.Location = new System.Drawing.Point(6, 6);
            this.usPCW.Margin = new Padding(2);
            this.usPCW.Name = "usPCW";
            this.usPCW.Size = new System.Drawing.Size(124, 23);
            this.usPCW.TabIndex = 0;
            this.usPCW.Text = "PCW";
            this.usPCW.UseMnemonic = false;
            this.usPCW.Click += new System.EventHandler(this.ubDefault_Click);
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Flow Type";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupUserExprFlowType";
            this.Padding = new Padding(1);
            this.Size = new System.Drawing.Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private UserButton usCDA;
        private UserButton usPCW;
        private UserShape userShape1;
        private UserButton usGN;
        private UserButton usPN;
        private UserButton usDI;
    }
}
