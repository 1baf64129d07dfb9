namespace LanvoNix.Util
{
    partial class PanelMessageBoxSaveSetting
    {
        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserPanelTrail panel1;
        private LanvoNix.Presentation.UserButtonTrail btnYes;
        private LanvoNix.Presentation.UserButtonTrail btnNo;
        private LanvoNix.Presentation.UserButtonTrail btnCancel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Label userShape1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new LanvoNix.Presentation.UserPanelTrail();
            this.btnYes = new LanvoNix.Presentation.UserButtonTrail();
            this.btnNo = new LanvoNix.Presentation.UserButtonTrail();
            this.btnCancel = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lMessage = new System.Windows.Forms.Label();
            this.userShape1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.btnYes);
            this.panel1.Controls.Add(this.btnNo);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(344, 49);
            this.panel1.TabIndex = 1;
            this.btnYes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnYes.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnYes.ForeColor = System.Drawing.Color.White;
            this.btnYes.Location = new System.Drawing.Point(95, 12);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(75, 25);
            this.btnYes.TabIndex = 0;
            this.btnYes.Text = "&Save";
            this.btnYes.UseFocusCues = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            this.btnNo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnNo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.Location = new System.Drawing.Point(176, 12);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(75, 25);
            this.btnNo.TabIndex = 1;
            this.btnNo.Text = "Do&n't Save";
            this.btnNo.UseFocusCues = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(257, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseFocusCues = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.panel2.Size = new System.Drawing.Size(344, 92);
            this.panel2.TabIndex = 2;
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMessage.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lMessage.Location = new System.Drawing.Point(65, 5);
            this.lMessage.Margin = new System.Windows.Forms.Padding(3);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(269, 82);
            this.lMessage.TabIndex = 1;
            this.lMessage.Text = "Sample Message";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Left;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold);
            this.userShape1.Image = global::LanvoNix.Properties.Resources.Mbox_Exclamation;
            this.userShape1.Location = new System.Drawing.Point(10, 5);
            this.userShape1.Name = "userShape1";
            this.userShape1.Size = new System.Drawing.Size(55, 82);
            this.userShape1.TabIndex = 3;
            this.userShape1.Tag = "";
            this.userShape1.Visible = false;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "PanelMessageBoxSaveSetting";
            this.Size = new System.Drawing.Size(344, 141);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
