using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanvoNix.View.A2700.Common.Measure {
    partial class SupercapSubviewUnitPC {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent() {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usValueLateP = new LanvoNix.Presentation.UserShapeMulti();
            this.usValueInitP = new LanvoNix.Presentation.UserShapeMulti();
            this.userShape18 = new LanvoNix.Presentation.UserLabel();
            this.userShape16 = new LanvoNix.Presentation.UserLabel();
            this.userShapeSplit19 = new LanvoNix.Presentation.UserLabel();
            this.usOperTimeLateP = new LanvoNix.Presentation.UserShapeMulti();
            this.usOperTimeInitP = new LanvoNix.Presentation.UserShapeMulti();
            this.userShapeSplit17 = new LanvoNix.Presentation.UserLabel();
            this.usTitleSupercapPC = new LanvoNix.Presentation.UserGroupLabel();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usValueLateP);
            this.panel1.Controls.Add(this.usValueInitP);
            this.panel1.Controls.Add(this.userShape18);
            this.panel1.Controls.Add(this.userShape16);
            this.panel1.Controls.Add(this.userShapeSplit19);
            this.panel1.Controls.Add(this.usOperTimeLateP);
            this.panel1.Controls.Add(this.usOperTimeInitP);
            this.panel1.Controls.Add(this.userShapeSplit17);
            this.panel1.Controls.Add(this.usTitleSupercapPC);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.panel1.Location = new System.Drawing.Point(1, 26);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.panel1.Size = new System.Drawing.Size(313, 125);
            this.panel1.TabIndex = 2;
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
            // SupercapSubviewUnitPC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(213, 222, 235);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "SupercapSubviewUnitPC";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(315, 152);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserLabel userShapeSplit17;
        private UserGroupLabel usTitleSupercapPC;
        private UserShapeMulti usValueLateP;
        private UserShapeMulti usValueInitP;
        private UserLabel userShape18;
        private UserLabel userShape16;
        private UserLabel userShapeSplit19;
        private UserShapeMulti usOperTimeLateP;
        private UserShapeMulti usOperTimeInitP;
    }
}
