namespace LanvoNix.View.A3700N.Module
{
    partial class ModuleSetupTempSubView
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
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.utbOnTime = new LanvoNix.Presentation.UserTextBox();
            this.uslOnTime = new LanvoNix.Presentation.UserLabel();
            this.utbPeriod = new LanvoNix.Presentation.UserTextBox();
            this.uslPeriod = new LanvoNix.Presentation.UserLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(1109, 129);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.utbOnTime);
            this.usTitle2.Controls.Add(this.uslOnTime);
            this.usTitle2.Controls.Add(this.utbPeriod);
            this.usTitle2.Controls.Add(this.uslPeriod);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(10, 30);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(317, 89);
            this.usTitle2.TabIndex = 2;
            this.usTitle2.Title = "Sensor Common Setup";
            // 
            // utbOnTime
            // 
            this.utbOnTime.Alignment = System.Drawing.StringAlignment.Far;
            this.utbOnTime.BackColor = System.Drawing.SystemColors.Window;
            this.utbOnTime.DefaultText = "";
            this.utbOnTime.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbOnTime.Location = new System.Drawing.Point(213, 58);
            this.utbOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.utbOnTime.Name = "utbOnTime";
            this.utbOnTime.ReadOnly = false;
            this.utbOnTime.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbOnTime.Size = new System.Drawing.Size(95, 22);
            this.utbOnTime.TabIndex = 3;
            // 
            // uslOnTime
            // 
            this.uslOnTime.Alignment = System.Drawing.StringAlignment.Near;
            this.uslOnTime.AllowNarrowSetWidth = true;
            this.uslOnTime.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslOnTime.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslOnTime.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslOnTime.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.uslOnTime.Location = new System.Drawing.Point(9, 58);
            this.uslOnTime.Margin = new System.Windows.Forms.Padding(0);
            this.uslOnTime.MaximumRatio = 0.95F;
            this.uslOnTime.Name = "uslOnTime";
            this.uslOnTime.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslOnTime.Size = new System.Drawing.Size(204, 22);
            this.uslOnTime.TabIndex = 2;
            this.uslOnTime.Text = "LED On Time [sec]";
            // 
            // utbPeriod
            // 
            this.utbPeriod.Alignment = System.Drawing.StringAlignment.Far;
            this.utbPeriod.BackColor = System.Drawing.SystemColors.Window;
            this.utbPeriod.DefaultText = "";
            this.utbPeriod.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbPeriod.Location = new System.Drawing.Point(213, 33);
            this.utbPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.utbPeriod.Name = "utbPeriod";
            this.utbPeriod.ReadOnly = false;
            this.utbPeriod.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbPeriod.Size = new System.Drawing.Size(95, 22);
            this.utbPeriod.TabIndex = 1;
            // 
            // uslPeriod
            // 
            this.uslPeriod.Alignment = System.Drawing.StringAlignment.Near;
            this.uslPeriod.AllowNarrowSetWidth = true;
            this.uslPeriod.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslPeriod.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslPeriod.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslPeriod.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.uslPeriod.Location = new System.Drawing.Point(9, 33);
            this.uslPeriod.Margin = new System.Windows.Forms.Padding(0);
            this.uslPeriod.MaximumRatio = 0.95F;
            this.uslPeriod.Name = "uslPeriod";
            this.uslPeriod.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslPeriod.Size = new System.Drawing.Size(204, 22);
            this.uslPeriod.TabIndex = 0;
            this.uslPeriod.Text = "LED Period [sec]";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(1087, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(5, 5);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(13, 0);
            this.usTop.Size = new System.Drawing.Size(1099, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-TEMP";
            // 
            // ModuleSetupTempSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupTempSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(1111, 131);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserGroupPanel usTitle2;
        private LanvoNix.Presentation.UserLabel uslPeriod;
        private LanvoNix.Presentation.UserTextBox utbPeriod;
        private LanvoNix.Presentation.UserTextBox utbOnTime;
        private LanvoNix.Presentation.UserLabel uslOnTime;
    }
}
