namespace LanvoNix.View.A2700.Unit.Ctrl
{
    partial class UnitTestModeSubview
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cboDemoMode = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.usTimeout = new LanvoNix.Presentation.UserLabel();
            this.utbTimeout = new LanvoNix.Presentation.UserTextBox();
            this.usDemoMode = new LanvoNix.Presentation.UserLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboDemoMode
            // 
            this.cboDemoMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboDemoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDemoMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboDemoMode.FormattingEnabled = true;
            this.cboDemoMode.ItemHeight = 16;
            this.cboDemoMode.Location = new System.Drawing.Point(369, 38);
            this.cboDemoMode.Margin = new System.Windows.Forms.Padding(0);
            this.cboDemoMode.Name = "cboDemoMode";
            this.cboDemoMode.Size = new System.Drawing.Size(110, 22);
            this.cboDemoMode.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.usTimeout);
            this.panel1.Controls.Add(this.utbTimeout);
            this.panel1.Controls.Add(this.usDemoMode);
            this.panel1.Controls.Add(this.cboDemoMode);
            this.panel1.Controls.Add(this.usTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(498, 79);
            this.panel1.TabIndex = 2;
            // 
            // usTimeout
            // 
            this.usTimeout.Alignment = System.Drawing.StringAlignment.Near;
            this.usTimeout.AllowNarrowSetWidth = true;
            this.usTimeout.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usTimeout.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usTimeout.Location = new System.Drawing.Point(19, 38);
            this.usTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.usTimeout.Name = "usTimeout";
            this.usTimeout.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.usTimeout.Size = new System.Drawing.Size(100, 22);
            this.usTimeout.TabIndex = 1;
            this.usTimeout.Text = "Exit Timeout [min]";
            // 
            // utbTimeout
            // 
            this.utbTimeout.Alignment = System.Drawing.StringAlignment.Far;
            this.utbTimeout.BackColor = System.Drawing.SystemColors.Window;
            this.utbTimeout.DefaultText = "";
            this.utbTimeout.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbTimeout.Location = new System.Drawing.Point(119, 38);
            this.utbTimeout.Margin = new System.Windows.Forms.Padding(0);
            this.utbTimeout.Name = "utbTimeout";
            this.utbTimeout.ReadOnly = false;
            this.utbTimeout.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.utbTimeout.Size = new System.Drawing.Size(110, 22);
            this.utbTimeout.TabIndex = 2;
            // 
            // usDemoMode
            // 
            this.usDemoMode.Alignment = System.Drawing.StringAlignment.Near;
            this.usDemoMode.AllowNarrowSetWidth = true;
            this.usDemoMode.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usDemoMode.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.usDemoMode.Location = new System.Drawing.Point(269, 38);
            this.usDemoMode.Margin = new System.Windows.Forms.Padding(0);
            this.usDemoMode.MaximumRatio = 0.95f;
            this.usDemoMode.Name = "usDemoMode";
            this.usDemoMode.Padding = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.usDemoMode.Size = new System.Drawing.Size(100, 22);
            this.usDemoMode.TabIndex = 3;
            this.usDemoMode.Text = "Test Mode";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(10, 5);
            this.usTitle.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(478, 64);
            this.usTitle.TabIndex = 0;
            this.usTitle.Text = "Test Mode";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(479, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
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
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(498, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // UnitTestModeSubview
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "UnitTestModeSubview";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(500, 106);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.ComboBox cboDemoMode;
        private LanvoNix.Presentation.UserLabel usDemoMode;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private LanvoNix.Presentation.UserLabel usTimeout;
        private LanvoNix.Presentation.UserTextBox utbTimeout;
    }
}
