namespace LanvoNix.View.A2700.Common.Measure
{
    partial class SupercapSubviewUnitINV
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usValueLateINV = new LanvoNix.Presentation.UserShapeMulti();
            this.usValueInitINV = new LanvoNix.Presentation.UserShapeMulti();
            this.userLabel6 = new LanvoNix.Presentation.UserLabel();
            this.userLabel5 = new LanvoNix.Presentation.UserLabel();
            this.userLabel4 = new LanvoNix.Presentation.UserLabel();
            this.usOperTimeLateINV = new LanvoNix.Presentation.UserShapeMulti();
            this.usOperTimeInitINV = new LanvoNix.Presentation.UserShapeMulti();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.usTitleSupercapINV = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usValueLateINV);
            this.panel1.Controls.Add(this.usValueInitINV);
            this.panel1.Controls.Add(this.userLabel6);
            this.panel1.Controls.Add(this.userLabel5);
            this.panel1.Controls.Add(this.userLabel4);
            this.panel1.Controls.Add(this.usOperTimeLateINV);
            this.panel1.Controls.Add(this.usOperTimeInitINV);
            this.panel1.Controls.Add(this.userLabel1);
            this.panel1.Controls.Add(this.usTitleSupercapINV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(313, 125);
            this.panel1.TabIndex = 2;
            // 
            // usValueLateINV
            // 
            this.usValueLateINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueLateINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueLateINV.BorderCorner = 0;
            this.usValueLateINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueLateINV.ForeColorSub = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usValueLateINV.Location = new System.Drawing.Point(214, 49);
            this.usValueLateINV.Margin = new System.Windows.Forms.Padding(1);
            this.usValueLateINV.Name = "usValueLateINV";
            this.usValueLateINV.Offset = new System.Drawing.Point(0, 1);
            this.usValueLateINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueLateINV.PortionArea = 0.5F;
            this.usValueLateINV.PortionDistance = 0F;
            this.usValueLateINV.Size = new System.Drawing.Size(80, 27);
            this.usValueLateINV.TabIndex = 5;
            // 
            // usValueInitINV
            // 
            this.usValueInitINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueInitINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueInitINV.BorderCorner = 0;
            this.usValueInitINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueInitINV.ForeColorSub = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usValueInitINV.Location = new System.Drawing.Point(131, 49);
            this.usValueInitINV.Margin = new System.Windows.Forms.Padding(1);
            this.usValueInitINV.Name = "usValueInitINV";
            this.usValueInitINV.Offset = new System.Drawing.Point(0, 1);
            this.usValueInitINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueInitINV.PortionArea = 0.5F;
            this.usValueInitINV.PortionDistance = 0F;
            this.usValueInitINV.Size = new System.Drawing.Size(80, 27);
            this.usValueInitINV.TabIndex = 4;
            // 
            // userLabel6
            // 
            this.userLabel6.AllowNarrowSetWidth = true;
            this.userLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabel6.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabel6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabel6.Location = new System.Drawing.Point(131, 38);
            this.userLabel6.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userLabel6.Name = "userLabel6";
            this.userLabel6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userLabel6.Size = new System.Drawing.Size(80, 11);
            this.userLabel6.TabIndex = 1;
            this.userLabel6.Text = "Initial";
            // 
            // userLabel5
            // 
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabel5.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(225)))), ((int)(((byte)(238)))));
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabel5.Location = new System.Drawing.Point(214, 38);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userLabel5.Size = new System.Drawing.Size(80, 11);
            this.userLabel5.TabIndex = 2;
            this.userLabel5.Text = "Latest";
            // 
            // userLabel4
            // 
            this.userLabel4.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel4.IsSplit = true;
            this.userLabel4.Location = new System.Drawing.Point(19, 49);
            this.userLabel4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userLabel4.MaximumRatio = 0.95F;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userLabel4.Size = new System.Drawing.Size(109, 27);
            this.userLabel4.TabIndex = 3;
            this.userLabel4.Text = "Capacitance [F] (40%~80%)    ";
            // 
            // usOperTimeLateINV
            // 
            this.usOperTimeLateINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateINV.BorderCorner = 0;
            this.usOperTimeLateINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeLateINV.ForeColorSub = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usOperTimeLateINV.Location = new System.Drawing.Point(214, 79);
            this.usOperTimeLateINV.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeLateINV.Name = "usOperTimeLateINV";
            this.usOperTimeLateINV.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeLateINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeLateINV.PortionArea = 0.5F;
            this.usOperTimeLateINV.PortionDistance = 0F;
            this.usOperTimeLateINV.Size = new System.Drawing.Size(80, 27);
            this.usOperTimeLateINV.TabIndex = 8;
            // 
            // usOperTimeInitINV
            // 
            this.usOperTimeInitINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitINV.BorderCorner = 0;
            this.usOperTimeInitINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeInitINV.ForeColorSub = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usOperTimeInitINV.Location = new System.Drawing.Point(131, 79);
            this.usOperTimeInitINV.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeInitINV.Name = "usOperTimeInitINV";
            this.usOperTimeInitINV.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeInitINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeInitINV.PortionArea = 0.5F;
            this.usOperTimeInitINV.PortionDistance = 0F;
            this.usOperTimeInitINV.Size = new System.Drawing.Size(80, 27);
            this.usOperTimeInitINV.TabIndex = 7;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel1.Location = new System.Drawing.Point(19, 79);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userLabel1.Size = new System.Drawing.Size(109, 27);
            this.userLabel1.TabIndex = 6;
            this.userLabel1.Text = "Operation Time [sec]";
            // 
            // usTitleSupercapINV
            // 
            this.usTitleSupercapINV.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapINV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSupercapINV.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapINV.Location = new System.Drawing.Point(10, 5);
            this.usTitleSupercapINV.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSupercapINV.Name = "usTitleSupercapINV";
            this.usTitleSupercapINV.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSupercapINV.Size = new System.Drawing.Size(293, 110);
            this.usTitleSupercapINV.TabIndex = 0;
            this.usTitleSupercapINV.Text = "A2750INV/VOL Super Capacitor";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(294, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(313, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // SupercapSubviewUnitINV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(235)))));
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SupercapSubviewUnitINV";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(315, 152);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserShapeMulti usValueLateINV;
        private LanvoNix.Presentation.UserShapeMulti usValueInitINV;
        private LanvoNix.Presentation.UserLabel userLabel6;
        private LanvoNix.Presentation.UserLabel userLabel5;
        private LanvoNix.Presentation.UserLabel userLabel4;
        private LanvoNix.Presentation.UserShapeMulti usOperTimeLateINV;
        private LanvoNix.Presentation.UserShapeMulti usOperTimeInitINV;
        private LanvoNix.Presentation.UserLabel userLabel1;
        private LanvoNix.Presentation.UserGroupLabel usTitleSupercapINV;
    }
}
