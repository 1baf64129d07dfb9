namespace LanvoNix.View.A2700.Common.Measure
{
    partial class SupercapSubviewUnitPCINV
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.usValueLateINV = new LanvoNix.Presentation.UserShapeMulti();
            this.usValueLateP = new LanvoNix.Presentation.UserShapeMulti();
            this.usValueInitINV = new LanvoNix.Presentation.UserShapeMulti();
            this.usValueInitP = new LanvoNix.Presentation.UserShapeMulti();
            this.userLabel6 = new LanvoNix.Presentation.UserLabel();
            this.userShape18 = new LanvoNix.Presentation.UserLabel();
            this.userLabel5 = new LanvoNix.Presentation.UserLabel();
            this.userShape16 = new LanvoNix.Presentation.UserLabel();
            this.userLabel4 = new LanvoNix.Presentation.UserLabel();
            this.usOperTimeLateINV = new LanvoNix.Presentation.UserShapeMulti();
            this.userShapeSplit19 = new LanvoNix.Presentation.UserLabel();
            this.usOperTimeInitINV = new LanvoNix.Presentation.UserShapeMulti();
            this.usOperTimeLateP = new LanvoNix.Presentation.UserShapeMulti();
            this.usOperTimeInitP = new LanvoNix.Presentation.UserShapeMulti();
            this.userLabel1 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit17 = new LanvoNix.Presentation.UserLabel();
            this.usTitleSupercapPC = new LanvoNix.Presentation.UserGroupLabel();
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
            this.panel1.Controls.Add(this.usValueLateP);
            this.panel1.Controls.Add(this.usValueInitINV);
            this.panel1.Controls.Add(this.usValueInitP);
            this.panel1.Controls.Add(this.userLabel6);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userLabel5);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userLabel4);
            this.panel1.Controls.Add(this.usOperTimeLateINV);
            this.panel1.Controls.Add(this.userShapeSplit19);
            this.panel1.Controls.Add(this.usOperTimeInitINV);
            this.panel1.Controls.Add(this.usOperTimeLateP);
            this.panel1.Controls.Add(this.usOperTimeInitP);
            this.panel1.Controls.Add(this.userLabel1);
            this.panel1.Controls.Add(this.userShapeSplit17);
            this.panel1.Controls.Add(this.usTitleSupercapPC);
            this.panel1.Controls.Add(this.usTitleSupercapINV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(313, 245);
            this.panel1.TabIndex = 2;
            // 
            // usValueLateINV
            // 
            this.usValueLateINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueLateINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueLateINV.BorderCorner = 0;
            this.usValueLateINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueLateINV.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usValueLateINV.Location = new System.Drawing.Point(214, 169);
            this.usValueLateINV.Margin = new System.Windows.Forms.Padding(1);
            this.usValueLateINV.Name = "usValueLateINV";
            this.usValueLateINV.Offset = new System.Drawing.Point(0, 1);
            this.usValueLateINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueLateINV.PortionArea = 0.5F;
            this.usValueLateINV.PortionDistance = 0F;
            this.usValueLateINV.Size = new System.Drawing.Size(80, 27);
            this.usValueLateINV.TabIndex = 14;
            // 
            // usValueLateP
            // 
            this.usValueLateP.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueLateP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueLateP.BorderCorner = 0;
            this.usValueLateP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueLateP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usValueLateP.Location = new System.Drawing.Point(214, 49);
            this.usValueLateP.Margin = new System.Windows.Forms.Padding(1);
            this.usValueLateP.Name = "usValueLateP";
            this.usValueLateP.Offset = new System.Drawing.Point(0, 1);
            this.usValueLateP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueLateP.PortionArea = 0.5F;
            this.usValueLateP.PortionDistance = 0F;
            this.usValueLateP.Size = new System.Drawing.Size(80, 27);
            this.usValueLateP.TabIndex = 5;
            // 
            // usValueInitINV
            // 
            this.usValueInitINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueInitINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueInitINV.BorderCorner = 0;
            this.usValueInitINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueInitINV.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usValueInitINV.Location = new System.Drawing.Point(131, 169);
            this.usValueInitINV.Margin = new System.Windows.Forms.Padding(1);
            this.usValueInitINV.Name = "usValueInitINV";
            this.usValueInitINV.Offset = new System.Drawing.Point(0, 1);
            this.usValueInitINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueInitINV.PortionArea = 0.5F;
            this.usValueInitINV.PortionDistance = 0F;
            this.usValueInitINV.Size = new System.Drawing.Size(80, 27);
            this.usValueInitINV.TabIndex = 13;
            // 
            // usValueInitP
            // 
            this.usValueInitP.Alignment = System.Drawing.StringAlignment.Far;
            this.usValueInitP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usValueInitP.BorderCorner = 0;
            this.usValueInitP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usValueInitP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usValueInitP.Location = new System.Drawing.Point(131, 49);
            this.usValueInitP.Margin = new System.Windows.Forms.Padding(1);
            this.usValueInitP.Name = "usValueInitP";
            this.usValueInitP.Offset = new System.Drawing.Point(0, 1);
            this.usValueInitP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usValueInitP.PortionArea = 0.5F;
            this.usValueInitP.PortionDistance = 0F;
            this.usValueInitP.Size = new System.Drawing.Size(80, 27);
            this.usValueInitP.TabIndex = 4;
            // 
            // userLabel6
            // 
            this.userLabel6.AllowNarrowSetWidth = true;
            this.userLabel6.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabel6.BackColorAlternative = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabel6.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabel6.Location = new System.Drawing.Point(131, 158);
            this.userLabel6.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userLabel6.Name = "userLabel6";
            this.userLabel6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userLabel6.Size = new System.Drawing.Size(80, 11);
            this.userLabel6.TabIndex = 10;
            this.userLabel6.Text = "Initial";
            // 
            // userShape18
            // 
            this.userShape18.AllowNarrowSetWidth = true;
            this.userShape18.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape18.BackColorAlternative = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape18.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape18.Location = new System.Drawing.Point(131, 38);
            this.userShape18.Margin = new System.Windows.Forms.Padding(1, 5, 0, 0);
            this.userShape18.Name = "userShape18";
            this.userShape18.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape18.Size = new System.Drawing.Size(80, 11);
            this.userShape18.TabIndex = 1;
            this.userShape18.Text = "Initial";
            // 
            // userLabel5
            // 
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabel5.BackColorAlternative = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userLabel5.Location = new System.Drawing.Point(214, 158);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userLabel5.Size = new System.Drawing.Size(80, 11);
            this.userLabel5.TabIndex = 11;
            this.userLabel5.Text = "Latest";
            // 
            // userShape16
            // 
            this.userShape16.AllowNarrowSetWidth = true;
            this.userShape16.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape16.BackColorAlternative = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape16.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.userShape16.Location = new System.Drawing.Point(214, 38);
            this.userShape16.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.userShape16.Name = "userShape16";
            this.userShape16.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.userShape16.Size = new System.Drawing.Size(80, 11);
            this.userShape16.TabIndex = 2;
            this.userShape16.Text = "Latest";
            // 
            // userLabel4
            // 
            this.userLabel4.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel4.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel4.IsSplit = true;
            this.userLabel4.Location = new System.Drawing.Point(19, 169);
            this.userLabel4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userLabel4.MaximumRatio = 0.95F;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userLabel4.Size = new System.Drawing.Size(109, 27);
            this.userLabel4.TabIndex = 12;
            this.userLabel4.Text = "Capacitance [F] (40%~80%)    ";
            // 
            // usOperTimeLateINV
            // 
            this.usOperTimeLateINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateINV.BorderCorner = 0;
            this.usOperTimeLateINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeLateINV.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usOperTimeLateINV.Location = new System.Drawing.Point(214, 199);
            this.usOperTimeLateINV.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeLateINV.Name = "usOperTimeLateINV";
            this.usOperTimeLateINV.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeLateINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeLateINV.PortionArea = 0.5F;
            this.usOperTimeLateINV.PortionDistance = 0F;
            this.usOperTimeLateINV.Size = new System.Drawing.Size(80, 27);
            this.usOperTimeLateINV.TabIndex = 17;
            // 
            // userShapeSplit19
            // 
            this.userShapeSplit19.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit19.AllowNarrowSetWidth = true;
            this.userShapeSplit19.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit19.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit19.IsSplit = true;
            this.userShapeSplit19.Location = new System.Drawing.Point(19, 49);
            this.userShapeSplit19.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit19.MaximumRatio = 0.95F;
            this.userShapeSplit19.Name = "userShapeSplit19";
            this.userShapeSplit19.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userShapeSplit19.Size = new System.Drawing.Size(109, 27);
            this.userShapeSplit19.TabIndex = 3;
            this.userShapeSplit19.Text = "Capacitance [F] (40%~80%)    ";
            // 
            // usOperTimeInitINV
            // 
            this.usOperTimeInitINV.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitINV.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitINV.BorderCorner = 0;
            this.usOperTimeInitINV.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeInitINV.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usOperTimeInitINV.Location = new System.Drawing.Point(131, 199);
            this.usOperTimeInitINV.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeInitINV.Name = "usOperTimeInitINV";
            this.usOperTimeInitINV.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeInitINV.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeInitINV.PortionArea = 0.5F;
            this.usOperTimeInitINV.PortionDistance = 0F;
            this.usOperTimeInitINV.Size = new System.Drawing.Size(80, 27);
            this.usOperTimeInitINV.TabIndex = 16;
            // 
            // usOperTimeLateP
            // 
            this.usOperTimeLateP.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeLateP.BorderCorner = 0;
            this.usOperTimeLateP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeLateP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usOperTimeLateP.Location = new System.Drawing.Point(214, 79);
            this.usOperTimeLateP.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeLateP.Name = "usOperTimeLateP";
            this.usOperTimeLateP.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeLateP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeLateP.PortionArea = 0.5F;
            this.usOperTimeLateP.PortionDistance = 0F;
            this.usOperTimeLateP.Size = new System.Drawing.Size(80, 27);
            this.usOperTimeLateP.TabIndex = 8;
            // 
            // usOperTimeInitP
            // 
            this.usOperTimeInitP.Alignment = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitP.AlignmentSub = System.Drawing.StringAlignment.Far;
            this.usOperTimeInitP.BorderCorner = 0;
            this.usOperTimeInitP.FontSub = new System.Drawing.Font("Segoe UI", 8F);
            this.usOperTimeInitP.ForeColorSub = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usOperTimeInitP.Location = new System.Drawing.Point(131, 79);
            this.usOperTimeInitP.Margin = new System.Windows.Forms.Padding(1);
            this.usOperTimeInitP.Name = "usOperTimeInitP";
            this.usOperTimeInitP.Offset = new System.Drawing.Point(0, 1);
            this.usOperTimeInitP.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.usOperTimeInitP.PortionArea = 0.5F;
            this.usOperTimeInitP.PortionDistance = 0F;
            this.usOperTimeInitP.Size = new System.Drawing.Size(80, 27);
            this.usOperTimeInitP.TabIndex = 7;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel1.Location = new System.Drawing.Point(19, 199);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userLabel1.MaximumRatio = 0.95F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userLabel1.Size = new System.Drawing.Size(109, 27);
            this.userLabel1.TabIndex = 15;
            this.userLabel1.Text = "Operation Time [sec]";
            // 
            // userShapeSplit17
            // 
            this.userShapeSplit17.Alignment = System.Drawing.StringAlignment.Near;
            this.userShapeSplit17.AllowNarrowSetWidth = true;
            this.userShapeSplit17.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.userShapeSplit17.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShapeSplit17.Location = new System.Drawing.Point(19, 79);
            this.userShapeSplit17.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.userShapeSplit17.MaximumRatio = 0.95F;
            this.userShapeSplit17.Name = "userShapeSplit17";
            this.userShapeSplit17.Padding = new System.Windows.Forms.Padding(1, 3, 0, 3);
            this.userShapeSplit17.Size = new System.Drawing.Size(109, 27);
            this.userShapeSplit17.TabIndex = 6;
            this.userShapeSplit17.Text = "Operation Time [sec]";
            // 
            // usTitleSupercapPC
            // 
            this.usTitleSupercapPC.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapPC.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSupercapPC.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapPC.Location = new System.Drawing.Point(10, 5);
            this.usTitleSupercapPC.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSupercapPC.Name = "usTitleSupercapPC";
            this.usTitleSupercapPC.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSupercapPC.Size = new System.Drawing.Size(293, 110);
            this.usTitleSupercapPC.TabIndex = 0;
            this.usTitleSupercapPC.Text = "A2750PC Super Capacitor";
            // 
            // usTitleSupercapINV
            // 
            this.usTitleSupercapINV.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapINV.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleSupercapINV.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleSupercapINV.Location = new System.Drawing.Point(10, 125);
            this.usTitleSupercapINV.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleSupercapINV.Name = "usTitleSupercapINV";
            this.usTitleSupercapINV.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleSupercapINV.Size = new System.Drawing.Size(293, 110);
            this.usTitleSupercapINV.TabIndex = 9;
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(18, 1);
            this.usTop.Size = new System.Drawing.Size(313, 25);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Accura 2750";
            // 
            // SupercapSubviewUnitPCINV
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SupercapSubviewUnitPCINV";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(315, 272);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserLabel userShapeSplit17;
        private LanvoNix.Presentation.UserLabel userShapeSplit19;
        private LanvoNix.Presentation.UserShapeMulti usValueLateP;
        private LanvoNix.Presentation.UserShapeMulti usValueInitP;
        private LanvoNix.Presentation.UserLabel userShape18;
        private LanvoNix.Presentation.UserLabel userShape16;
        private LanvoNix.Presentation.UserShapeMulti usOperTimeLateP;
        private LanvoNix.Presentation.UserShapeMulti usOperTimeInitP;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserGroupLabel usTitleSupercapPC;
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
