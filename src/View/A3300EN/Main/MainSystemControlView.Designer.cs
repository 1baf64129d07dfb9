using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3300EN.Main
{
    partial class MainSystemControlView
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check is what lets Dispose
            // reach the base call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.usTitleClear = new LanvoNix.Presentation.UserGroupPanel();
            this.ubReset = new LanvoNix.Presentation.UserButton();
            this.ubReboot = new LanvoNix.Presentation.UserButton();
            this.uslClearBacklight = new LanvoNix.Presentation.UserLabel();
            this.uslClearLED = new LanvoNix.Presentation.UserLabel();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.usBottom = new LanvoNix.Presentation.UserLabel();
            this.usTitleClear.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // usTitleClear
            // 
            this.usTitleClear.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitleClear.Controls.Add(this.ubReset);
            this.usTitleClear.Controls.Add(this.ubReboot);
            this.usTitleClear.Controls.Add(this.uslClearBacklight);
            this.usTitleClear.Controls.Add(this.uslClearLED);
            this.usTitleClear.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitleClear.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitleClear.Location = new System.Drawing.Point(12, 34);
            this.usTitleClear.Margin = new System.Windows.Forms.Padding(5);
            this.usTitleClear.Name = "usTitleClear";
            this.usTitleClear.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitleClear.Size = new System.Drawing.Size(516, 64);
            this.usTitleClear.TabIndex = 5;
            this.usTitleClear.Title = "System Control";
            // 
            // ubReset
            // 
            this.ubReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubReset.BackColor = System.Drawing.Color.White;
            this.ubReset.BorderCorner = 8;
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReset.Location = new System.Drawing.Point(388, 33);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(120, 22);
            this.ubReset.TabIndex = 3;
            this.ubReset.TabStop = false;
            this.ubReset.Text = "Broadcast Reset";
            this.ubReset.UseMnemonic = false;
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // ubReboot
            // 
            this.ubReboot.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubReboot.BackColor = System.Drawing.Color.White;
            this.ubReboot.BorderCorner = 8;
            this.ubReboot.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubReboot.Location = new System.Drawing.Point(131, 33);
            this.ubReboot.Name = "ubReboot";
            this.ubReboot.Size = new System.Drawing.Size(120, 22);
            this.ubReboot.TabIndex = 1;
            this.ubReboot.TabStop = false;
            this.ubReboot.Text = "Broadcast Reboot";
            this.ubReboot.UseMnemonic = false;
            this.ubReboot.Click += new System.EventHandler(this.UbReboot_Click);
            // 
            // uslClearBacklight
            // 
            this.uslClearBacklight.Alignment = System.Drawing.StringAlignment.Near;
            this.uslClearBacklight.AllowNarrowSetWidth = true;
            this.uslClearBacklight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearBacklight.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearBacklight.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslClearBacklight.Location = new System.Drawing.Point(267, 33);
            this.uslClearBacklight.Margin = new System.Windows.Forms.Padding(0);
            this.uslClearBacklight.MaximumRatio = 0.95F;
            this.uslClearBacklight.Name = "uslClearBacklight";
            this.uslClearBacklight.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslClearBacklight.Size = new System.Drawing.Size(118, 22);
            this.uslClearBacklight.TabIndex = 2;
            this.uslClearBacklight.Text = "Update Data";
            // 
            // uslClearLED
            // 
            this.uslClearLED.Alignment = System.Drawing.StringAlignment.Near;
            this.uslClearLED.AllowNarrowSetWidth = true;
            this.uslClearLED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearLED.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.uslClearLED.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uslClearLED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.uslClearLED.Location = new System.Drawing.Point(9, 33);
            this.uslClearLED.Margin = new System.Windows.Forms.Padding(0);
            this.uslClearLED.MaximumRatio = 0.95F;
            this.uslClearLED.Name = "uslClearLED";
            this.uslClearLED.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.uslClearLED.Size = new System.Drawing.Size(119, 22);
            this.uslClearLED.TabIndex = 0;
            this.uslClearLED.Text = "Reboot Command";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(530, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 85);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 85);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(521, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(540, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "System Control";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 109);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(540, 48);
            this.pBottom.TabIndex = 6;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(503, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 1;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(516, 15);
            this.usBottom.TabIndex = 4;
            // 
            // MainSystemControlView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usTitleClear);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
            this.Name = "MainSystemControlView";
            this.Size = new System.Drawing.Size(540, 157);
            this.usTitleClear.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private UserGroupPanel usTitleClear;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        /// <summary>
        /// Hidden at start; IsUserDisposable sets its visibility.
        /// </summary>
        private UserButtonExit ubClose;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserButton ubReset;
        private UserButton ubReboot;
        private UserLabel uslClearBacklight;
        private UserLabel uslClearLED;
        private UserLoading userLoading;
        /// <summary>
        /// Status line rewritten after every broadcast.
        /// </summary>
        private UserLabel usBottom;
    }
}
