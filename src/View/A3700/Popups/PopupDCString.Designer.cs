namespace LanvoNix.View.A3700.Popups
{
    partial class PopupDCString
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usModeNo = new LanvoNix.Presentation.UserButton();
            this.usModeCharge = new LanvoNix.Presentation.UserButton();
            this.usModeDischarge = new LanvoNix.Presentation.UserButton();
            this.usModeFuse = new LanvoNix.Presentation.UserButton();
            this.usModeVoltageRelay = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usModeNo);
            this.panel1.Controls.Add(this.usModeCharge);
            this.panel1.Controls.Add(this.usModeFuse);
            this.panel1.Controls.Add(this.usModeDischarge);
            this.panel1.Controls.Add(this.usModeVoltageRelay);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 143);
            this.panel1.TabIndex = 0;
            // 
            // usModeNo
            // 
            this.usModeNo.AllowNarrowSetWidth = true;
            this.usModeNo.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeNo.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeNo.Location = new System.Drawing.Point(6, 6);
            this.usModeNo.Margin = new System.Windows.Forms.Padding(2);
            this.usModeNo.Name = "usModeNo";
            this.usModeNo.Size = new System.Drawing.Size(124, 23);
            this.usModeNo.TabIndex = 0;
            this.usModeNo.Text = "No";
            this.usModeNo.UseFocusCues = true;
            this.usModeNo.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeCharge
            // 
            this.usModeCharge.AllowNarrowSetWidth = true;
            this.usModeCharge.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCharge.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeCharge.Location = new System.Drawing.Point(6, 114);
            this.usModeCharge.Margin = new System.Windows.Forms.Padding(2);
            this.usModeCharge.Name = "usModeCharge";
            this.usModeCharge.Size = new System.Drawing.Size(124, 23);
            this.usModeCharge.TabIndex = 4;
            this.usModeCharge.Text = "Charge";
            this.usModeCharge.UseFocusCues = true;
            this.usModeCharge.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeDischarge
            // 
            this.usModeDischarge.AllowNarrowSetWidth = true;
            this.usModeDischarge.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDischarge.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeDischarge.Location = new System.Drawing.Point(6, 87);
            this.usModeDischarge.Margin = new System.Windows.Forms.Padding(2);
            this.usModeDischarge.Name = "usModeDischarge";
            this.usModeDischarge.Size = new System.Drawing.Size(124, 23);
            this.usModeDischarge.TabIndex = 3;
            this.usModeDischarge.Text = "Discharge";
            this.usModeDischarge.UseFocusCues = true;
            this.usModeDischarge.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeFuse
            // 
            this.usModeFuse.AllowNarrowSetWidth = true;
            this.usModeFuse.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFuse.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeFuse.Location = new System.Drawing.Point(6, 60);
            this.usModeFuse.Margin = new System.Windows.Forms.Padding(2);
            this.usModeFuse.Name = "usModeFuse";
            this.usModeFuse.Size = new System.Drawing.Size(124, 23);
            this.usModeFuse.TabIndex = 2;
            this.usModeFuse.Text = "Fuse";
            this.usModeFuse.UseFocusCues = true;
            this.usModeFuse.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeVoltageRelay
            // 
            this.usModeVoltageRelay.AllowNarrowSetWidth = true;
            this.usModeVoltageRelay.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageRelay.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeVoltageRelay.Location = new System.Drawing.Point(6, 33);
            this.usModeVoltageRelay.Margin = new System.Windows.Forms.Padding(2);
            this.usModeVoltageRelay.Name = "usModeVoltageRelay";
            this.usModeVoltageRelay.Size = new System.Drawing.Size(124, 23);
            this.usModeVoltageRelay.TabIndex = 1;
            this.usModeVoltageRelay.Text = "Voltage Relay";
            this.usModeVoltageRelay.UseFocusCues = true;
            this.usModeVoltageRelay.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelTopDown;
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "DC String";
            // 
            // PopupDCString
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupDCString";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usModeCharge;
        private Presentation.UserButton usModeDischarge;
        private Presentation.UserButton usModeFuse;
        private Presentation.UserButton usModeVoltageRelay;
        private Presentation.UserButton usModeNo;
        private Presentation.UserShape userShape1;
    }
}
