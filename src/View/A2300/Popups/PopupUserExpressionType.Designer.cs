namespace LanvoNix.View.A2300.Popups {
    using System.ComponentModel;
    using System.Windows.Forms;
    using Modbus.A2300;
    using Presentation;

    partial class PopupUserExpressionType {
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
            this.usInfixOther = new UserButton();
            this.usInfix = new UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usInfixOther);
            this.panel1.Controls.Add(this.usInfix);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 62);
            this.panel1.TabIndex = 0;
            this.usInfixOther.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInfixOther.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInfixOther.Location = new System.Drawing.Point(6, 33);
            this.usInfixOther.Margin = new Padding(2);
            this.usInfixOther.Name = "usInfixOther";
            this.usInfixOther.Size = new System.Drawing.Size(124, 23);
            this.usInfixOther.TabIndex = 1;
            this.usInfixOther.Text = "Infix with Final Scale";
            this.usInfixOther.UseMnemonic = false;
            this.usInfixOther.Click += new System.EventHandler(this.ubDefault_Click);
            this.usInfix.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usInfix.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usInfix.Location = new System.Drawing.Point(6, 6);
            this.usInfix.Margin = new Padding(2);
            this.usInfix.Name = "usInfix";
            this.usInfix.Size = new System.Drawing.Size(124, 23);
            this.usInfix.TabIndex = 0;
            this.usInfix.Text = "Infix";
            this.usInfix.UseMnemonic = false;
            this.usInfix.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.Text = "Expression Type";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupUserExpressionType";
            this.Padding = new Padding(1);
            this.Size = new System.Drawing.Size(138, 79);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Panel panel1;
        private UserButton usInfixOther;
        private UserButton usInfix;
        private UserShape userShape1;
    }
}
