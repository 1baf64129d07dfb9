namespace LanvoNix.View.A3700.Popups
{
    partial class PopupCountablePulseParam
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
            this.usModeKVARhDelivery = new LanvoNix.Presentation.UserButton();
            this.usModeKVARhReceive = new LanvoNix.Presentation.UserButton();
            this.usModeKWhDelivery = new LanvoNix.Presentation.UserButton();
            this.usModeKWhReceive = new LanvoNix.Presentation.UserButton();
            this.usModeNo = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usModeKVARhDelivery);
            this.panel1.Controls.Add(this.usModeKVARhReceive);
            this.panel1.Controls.Add(this.usModeKWhDelivery);
            this.panel1.Controls.Add(this.usModeKWhReceive);
            this.panel1.Controls.Add(this.usModeNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 144);
            this.panel1.TabIndex = 1;
            // 
            // usModeKVARhDelivery
            // 
            this.usModeKVARhDelivery.AllowNarrowSetWidth = true;
            this.usModeKVARhDelivery.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVARhDelivery.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVARhDelivery.Location = new System.Drawing.Point(6, 114);
            this.usModeKVARhDelivery.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKVARhDelivery.Name = "usModeKVARhDelivery";
            this.usModeKVARhDelivery.Size = new System.Drawing.Size(124, 23);
            this.usModeKVARhDelivery.TabIndex = 5;
            this.usModeKVARhDelivery.Text = "kVARh Delivered";
            this.usModeKVARhDelivery.UseFocusCues = true;
            this.usModeKVARhDelivery.UseMnemonic = false;
            this.usModeKVARhDelivery.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeKVARhReceive
            // 
            this.usModeKVARhReceive.AllowNarrowSetWidth = true;
            this.usModeKVARhReceive.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVARhReceive.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKVARhReceive.Location = new System.Drawing.Point(6, 87);
            this.usModeKVARhReceive.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKVARhReceive.Name = "usModeKVARhReceive";
            this.usModeKVARhReceive.Size = new System.Drawing.Size(124, 23);
            this.usModeKVARhReceive.TabIndex = 4;
            this.usModeKVARhReceive.Text = "kVARh Received";
            this.usModeKVARhReceive.UseFocusCues = true;
            this.usModeKVARhReceive.UseMnemonic = false;
            this.usModeKVARhReceive.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeKWhDelivery
            // 
            this.usModeKWhDelivery.AllowNarrowSetWidth = true;
            this.usModeKWhDelivery.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKWhDelivery.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKWhDelivery.Location = new System.Drawing.Point(6, 60);
            this.usModeKWhDelivery.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKWhDelivery.Name = "usModeKWhDelivery";
            this.usModeKWhDelivery.Size = new System.Drawing.Size(124, 23);
            this.usModeKWhDelivery.TabIndex = 2;
            this.usModeKWhDelivery.Text = "kWh Delivered";
            this.usModeKWhDelivery.UseFocusCues = true;
            this.usModeKWhDelivery.UseMnemonic = false;
            this.usModeKWhDelivery.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usModeKWhReceive
            // 
            this.usModeKWhReceive.AllowNarrowSetWidth = true;
            this.usModeKWhReceive.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKWhReceive.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usModeKWhReceive.Location = new System.Drawing.Point(6, 33);
            this.usModeKWhReceive.Margin = new System.Windows.Forms.Padding(2);
            this.usModeKWhReceive.Name = "usModeKWhReceive";
            this.usModeKWhReceive.Size = new System.Drawing.Size(124, 23);
            this.usModeKWhReceive.TabIndex = 1;
            this.usModeKWhReceive.Text = "kWh Received";
            this.usModeKWhReceive.UseFocusCues = true;
            this.usModeKWhReceive.UseMnemonic = false;
            this.usModeKWhReceive.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usModeNo.UseMnemonic = false;
            this.usModeNo.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Countable Pulse Param";
            // 
            // PopupCountablePulseParam
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupCountablePulseParam";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 161);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Presentation.UserButton usModeKVARhDelivery;
        private Presentation.UserButton usModeKVARhReceive;
        private Presentation.UserButton usModeKWhDelivery;
        private Presentation.UserButton usModeKWhReceive;
        private Presentation.UserButton usModeNo;
        private Presentation.UserShape userShape1;
    }
}
