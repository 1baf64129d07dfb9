namespace LanvoNix.Util
{
    partial class PanelMessageBoxAbortRetryIgnore
    {
        private System.ComponentModel.IContainer components = null;

        private LanvoNix.Presentation.UserPanelTrail panel1;
        private LanvoNix.Presentation.UserButtonTrail btnAbort;
        private LanvoNix.Presentation.UserButtonTrail btnRetry;
        private LanvoNix.Presentation.UserButtonTrail btnIgnore;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lMessage;
        private System.Windows.Forms.Label userShape1;
        private System.Windows.Forms.TextBox tbDetails;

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
            this.btnAbort = new LanvoNix.Presentation.UserButtonTrail();
            this.btnRetry = new LanvoNix.Presentation.UserButtonTrail();
            this.btnIgnore = new LanvoNix.Presentation.UserButtonTrail();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lMessage = new System.Windows.Forms.Label();
            this.userShape1 = new System.Windows.Forms.Label();
            this.tbDetails = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.btnAbort);
            this.panel1.Controls.Add(this.btnRetry);
            this.panel1.Controls.Add(this.btnIgnore);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.panel1.Location = new System.Drawing.Point(0, 92);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(9);
            this.panel1.Size = new System.Drawing.Size(344, 49);
            this.panel1.TabIndex = 1;
            this.btnAbort.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnAbort.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnAbort.ForeColor = System.Drawing.Color.White;
            this.btnAbort.Location = new System.Drawing.Point(95, 12);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 25);
            this.btnAbort.TabIndex = 0;
            this.btnAbort.Text = "&Abort";
            this.btnAbort.UseFocusCues = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            this.btnRetry.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnRetry.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnRetry.ForeColor = System.Drawing.Color.White;
            this.btnRetry.Location = new System.Drawing.Point(176, 12);
            this.btnRetry.Name = "btnRetry";
            this.btnRetry.Size = new System.Drawing.Size(75, 25);
            this.btnRetry.TabIndex = 1;
            this.btnRetry.Text = "&Retry";
            this.btnRetry.UseFocusCues = true;
            this.btnRetry.Click += new System.EventHandler(this.btnRetry_Click);
            this.btnIgnore.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnIgnore.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnIgnore.ForeColor = System.Drawing.Color.White;
            this.btnIgnore.Location = new System.Drawing.Point(257, 12);
            this.btnIgnore.Name = "btnIgnore";
            this.btnIgnore.Size = new System.Drawing.Size(75, 25);
            this.btnIgnore.TabIndex = 2;
            this.btnIgnore.Text = "&Ignore";
            this.btnIgnore.UseFocusCues = true;
            this.btnIgnore.Click += new System.EventHandler(this.btnIgnore_Click);
            this.tbDetails.BackColor = System.Drawing.SystemColors.Window;
            this.tbDetails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbDetails.Font = new System.Drawing.Font("Consolas", 8F);
            this.tbDetails.Multiline = true;
            this.tbDetails.Name = "tbDetails";
            this.tbDetails.ReadOnly = true;
            this.tbDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbDetails.Size = new System.Drawing.Size(324, 150);
            this.tbDetails.TabIndex = 4;
            this.tbDetails.TabStop = false;
            this.tbDetails.Visible = false;
            this.tbDetails.WordWrap = false;
            this.panel2.Controls.Add(this.lMessage);
            this.panel2.Controls.Add(this.userShape1);
            this.panel2.Controls.Add(this.tbDetails);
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
            this.Name = "PanelMessageBoxAbortRetryIgnore";
            this.Size = new System.Drawing.Size(344, 141);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
