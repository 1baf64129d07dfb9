namespace LanvoNix.View.A2300.Popups {
    using System.ComponentModel;
    using System.Windows.Forms;
    using Modbus.A2300;
    using Presentation;

    partial class PopupUserExprDataType {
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
            this.usUInt8 = new UserButton();
            this.usUInt16 = new UserButton();
            this.usDouble64 = new UserButton();
            this.usFloat32 = new UserButton();
            this.usUInt64 = new UserButton();
            this.usUInt32 = new UserButton();
            this.usInt64 = new UserButton();
            this.usInt32 = new UserButton();
            this.usInt8 = new UserButton();
            this.usInt16 = new UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(usUInt8);
            this.panel1.Controls.Add(usUInt16);
            this.panel1.Controls.Add(usDouble64);
            this.panel1.Controls.Add(usFloat32);
            this.panel1.Controls.Add(usUInt64);
            this.panel1.Controls.Add(usUInt32);
            this.panel1.Controls.Add(usInt64);
            this.panel1.Controls.Add(usInt32);
            this.panel1.Controls.Add(usInt8);
            this.panel1.Controls.Add(usInt16);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(186, 143);
            this.panel1.TabIndex = 0;
            this.usUInt8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt8.Location = new System.Drawing.Point(95, 6);
            this.usUInt8.Margin = new Padding(2);
            this.usUInt8.Name = "usUInt8";
            this.usUInt8.Size = new System.Drawing.Size(85, 23);
            this.usUInt8.TabIndex = 1;
            this.usUInt8.Text = "UINT8";
            this.usUInt8.UseMnemonic = false;
            this.usUInt8.Click += new System.EventHandler(this.ubDefault_Click);
            this.usUInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt16.Location = new System.Drawing.Point(95, 33);
            this.usUInt16.Margin = new Padding(2);
            this.usUInt16.Name = "usUInt16";
            this.usUInt16.Size = new System.Drawing.Size(85, 23);
            this.usUInt16.TabIndex = 3;
            this.usUInt16.Text = "UINT16";
            this.usUInt16.UseMnemonic = false;
            this.usUInt16.Click += new System.EventHandler(this.ubDefault_Click);
            this.usDouble64.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDouble64.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDouble64.Location = new System.Drawing.Point(95, 114);
            this.usDouble64.Margin = new Padding(2);
            this.usDouble64.Name = "usDouble64";
            this.usDouble64.Size = new System.Drawing.Size(85, 23);
            this.usDouble64.TabIndex = 9;
            this.usDouble64.Text = "DOUBLE64";
            this.usDouble64.UseMnemonic = false;
            this.usDouble64.Click += new System.EventHandler(this.ubDefault_Click);
            this.usFloat32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFloat32.Location = new System.Drawing.Point(6, 114);
            this.usFloat32.Margin = new Padding(2);
            this.usFloat32.Name = "usFloat32";
            this.usFloat32.Size = new System.Drawing.Size(85, 23);
            this.usFloat32.TabIndex = 8;
            this.usFloat32.Text = "FLOAT32";
            this.usFloat32.UseMnemonic = false;
            this.usFloat32.Click += new System.EventHandler(this.ubDefault_Click);
            this.usUInt64.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt64.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt64.Location = new System.Drawing.Point(95, 87);
            this.usUInt64.Margin = new Padding(2);
            this.usUInt64.Name = "usUInt64";
            this.usUInt64.Size = new System.Drawing.Size(85, 23);
            this.usUInt64.TabIndex = 7;
            this.usUInt64.Text = "UINT64";
            this.usUInt64.UseMnemonic = false;
            this.usUInt64.Click += new System.EventHandler(this.ubDefault_Click);
            this.usUInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usUInt32.Location = new System.Drawing.Point(95, 60);
            this.usUInt32.Margin = new Padding(2);
            this.usUInt32.Name = "usUInt32";
            this.usUInt32.Size = new System.Drawing.Size(85, 23);
            this.usUInt32.TabIndex = 5;
            this.usUInt32.Text = "UINT32";
            this.usUInt32.UseMnemonic = false;
            this.usUInt32.Click += new System.EventHandler(this.ubDefault_Click);
            this.usInt64.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt64.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt64.Location = new System.Drawing.Point(6, 87);
            this.usInt64.Margin = new Padding(2);
            this.usInt64.Name = "usInt64";
            this.usInt64.Size = new System.Drawing.Size(85, 23);
            this.usInt64.TabIndex = 6;
            this.usInt64.Text = "INT64";
            this.usInt64.UseMnemonic = false;
            this.usInt64.Click += new System.EventHandler(this.ubDefault_Click);
            this.usInt32.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt32.Location = new System.Drawing.Point(6, 60);
            this.usInt32.Margin = new Padding(2);
            this.usInt32.Name = "usInt32";
            this.usInt32.Size = new System.Drawing.Size(85, 23);
            this.usInt32.TabIndex = 4;
            this.usInt32.Text = "INT32";
            this.usInt32.UseMnemonic = false;
            this.usInt32.Click += new System.EventHandler(this.ubDefault_Click);
            this.usInt8.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt8.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt8.Location = new System.Drawing.Point(6, 6);
            this.usInt8.Margin = new Padding(2);
            this.usInt8.Name = "usInt8";
            this.usInt8.Size = new System.Drawing.Size(85, 23);
            this.usInt8.TabIndex = 0;
            this.usInt8.Text = "INT8";
            this.usInt8.UseMnemonic = false;
            this.usInt8.Click += new System.EventHandler(this.ubDefault_Click);
            this.usInt16.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInt16.Location = new System.Drawing.Point(6, 33);
            this.usInt16.Margin = new Padding(2);
            this.usInt16.Name = "usInt16";
            this.usInt16.Size = new System.Drawing.Size(85, 23);
            this.usInt16.TabIndex = 2;
            this.usInt16.Text = "INT16";
            this.usInt16.UseMnemonic = false;
            this.usInt16.Click += new System.EventHandler(this.ubDefault_Click);
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(186, 15);
            this.userShape1.TabIndex = 1;
            this.userShape1.Text = "Data Type";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupUserExprDataType";
            this.Padding = new Padding(1);
            this.Size = new System.Drawing.Size(188, 160);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private UserButton usUInt16;
        private UserButton usInt16;
        private UserShape userShape1;
        private UserButton usFloat32;
        private UserButton usUInt32;
        private UserButton usInt32;
        private UserButton usDouble64;
        private UserButton usUInt8;
        private UserButton usUInt64;
        private UserButton usInt64;
        private UserButton usInt8;
    }
}
