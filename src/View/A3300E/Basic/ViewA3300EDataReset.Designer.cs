namespace LanvoNix.View.A3300E.Basic
{
    partial class ViewA3300EDataReset
    {
        private System.ComponentModel.IContainer components = null;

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
            this.ubRelease = new LanvoNix.Presentation.UserButton();
            this.usRandomID = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // ubRelease
            // 
            this.ubRelease.BorderCorner = 4;
            this.ubRelease.Location = new System.Drawing.Point(137, 30);
            this.ubRelease.Name = "ubRelease";
            this.ubRelease.Size = new System.Drawing.Size(120, 23);
            this.ubRelease.TabIndex = 5;
            this.ubRelease.Text = "Broadcast Reset";
            this.ubRelease.UseMnemonic = false;
            this.ubRelease.Click += new System.EventHandler(this.UbRelease_Click);
            // 
            // usRandomID
            // 
            this.usRandomID.Alignment = System.Drawing.StringAlignment.Near;
            this.usRandomID.AllowNarrowSetWidth = true;
            this.usRandomID.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usRandomID.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usRandomID.Location = new System.Drawing.Point(13, 30);
            this.usRandomID.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usRandomID.Name = "usRandomID";
            this.usRandomID.Offset = new System.Drawing.Point(1, 0);
            this.usRandomID.Size = new System.Drawing.Size(118, 23);
            this.usRandomID.TabIndex = 4;
            this.usRandomID.Text = "Update";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 39);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 39);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Data Reset";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 63);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 24);
            this.pBottom.TabIndex = 6;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 8);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 0;
            // 
            // ViewA3300EDataReset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubRelease);
            this.Controls.Add(this.usRandomID);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "ViewA3300EDataReset";
            this.Size = new System.Drawing.Size(270, 87);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserLabelUnderline usRandomID;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButton ubRelease;
    }
}
