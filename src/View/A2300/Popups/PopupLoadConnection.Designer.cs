namespace LanvoNix.View.A2300.Popups
{
    partial class PopupLoadConnection
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usVoltageLN = new LanvoNix.Presentation.UserButton();
            this.usVoltageLL = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usVoltageLN);
            this.panel1.Controls.Add(this.usVoltageLL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 62);
            this.panel1.TabIndex = 0;
            // 
            // usVoltageLN
            // 
            this.usVoltageLN.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usVoltageLN.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usVoltageLN.Location = new System.Drawing.Point(6, 6);
            this.usVoltageLN.Margin = new System.Windows.Forms.Padding(2);
            this.usVoltageLN.Name = "usVoltageLN";
            this.usVoltageLN.Size = new System.Drawing.Size(124, 23);
            this.usVoltageLN.TabIndex = 1;
            this.usVoltageLN.Text = "Voltage LN";
            this.usVoltageLN.UseMnemonic = false;
            this.usVoltageLN.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usVoltageLL
            // 
            this.usVoltageLL.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usVoltageLL.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usVoltageLL.Location = new System.Drawing.Point(6, 33);
            this.usVoltageLL.Margin = new System.Windows.Forms.Padding(2);
            this.usVoltageLL.Name = "usVoltageLL";
            this.usVoltageLL.Size = new System.Drawing.Size(124, 23);
            this.usVoltageLL.TabIndex = 0;
            this.usVoltageLL.Text = "Voltage LL";
            this.usVoltageLL.UseMnemonic = false;
            this.usVoltageLL.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Load Connection";
            // 
            // PopupLoadConnection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupLoadConnection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usVoltageLN;
        private LanvoNix.Presentation.UserButton usVoltageLL;
        private LanvoNix.Presentation.UserShape userShape1;
    }
}
