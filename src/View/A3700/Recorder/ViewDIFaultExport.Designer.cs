namespace LanvoNix.View.A3700.Recorder
{
    partial class ViewDIFaultExport
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.tbDevice = new LanvoNix.Presentation.UserTextBox();
            this.userLabel1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.btnExport = new LanvoNix.Presentation.UserButtonSide();
            this.usRecordPath = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.userLoading.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(184)))));
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(164, 79);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 20);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 19;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // tbDevice
            // 
            this.tbDevice.BackColor = System.Drawing.SystemColors.Window;
            this.tbDevice.DefaultText = "";
            this.tbDevice.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.tbDevice.Enabled = false;
            this.tbDevice.ForeColor = System.Drawing.SystemColors.GrayText;
            this.tbDevice.Location = new System.Drawing.Point(192, 30);
            this.tbDevice.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbDevice.Name = "tbDevice";
            this.tbDevice.ReadOnly = false;
            this.tbDevice.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.tbDevice.Size = new System.Drawing.Size(65, 23);
            this.tbDevice.TabIndex = 18;
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.userLabel1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.userLabel1.Location = new System.Drawing.Point(13, 30);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userLabel1.MaximumRatio = 0.9F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Offset = new System.Drawing.Point(1, 0);
            this.userLabel1.Size = new System.Drawing.Size(173, 23);
            this.userLabel1.TabIndex = 17;
            this.userLabel1.Text = "Number of Device";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnExport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(185)))), ((int)(((byte)(184)))));
            this.btnExport.BorderCorner = 0;
            this.btnExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(140)))), ((int)(((byte)(56)))), ((int)(((byte)(54)))));
            this.btnExport.Location = new System.Drawing.Point(192, 79);
            this.btnExport.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.btnExport.Name = "btnExport";
            this.btnExport.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.btnExport.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.btnExport.Size = new System.Drawing.Size(65, 20);
            this.btnExport.TabIndex = 16;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // usRecordPath
            // 
            this.usRecordPath.Alignment = System.Drawing.StringAlignment.Near;
            this.usRecordPath.CustomObject = null;
            this.usRecordPath.ForeColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 140 ) ) ) ), ( (int)( ( (byte)( 56 ) ) ) ), ( (int)( ( (byte)( 54 ) ) ) ));
            this.usRecordPath.Location = new System.Drawing.Point(110, 59);
            this.usRecordPath.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usRecordPath.MaximumRatio = 0.9F;
            this.usRecordPath.Name = "usRecordPath";
            this.usRecordPath.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usRecordPath.Size = new System.Drawing.Size(148, 18);
            this.usRecordPath.TabIndex = 15;
            this.usRecordPath.Text = "filename.csv";
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.CustomObject = null;
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 140 ) ) ) ), ( (int)( ( (byte)( 56 ) ) ) ), ( (int)( ( (byte)( 54 ) ) ) ));
            this.userShape2.Location = new System.Drawing.Point(14, 59);
            this.userShape2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userShape2.MaximumRatio = 0.9F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(90, 18);
            this.userShape2.TabIndex = 14;
            this.userShape2.Text = "File Name";
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(260, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 83);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 83);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(251, 5);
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
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(270, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Export ― DI Fault Data";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 107);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(270, 20);
            this.pBottom.TabIndex = 13;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(( (int)( ( (byte)( 88 ) ) ) ), ( (int)( ( (byte)( 115 ) ) ) ), ( (int)( ( (byte)( 144 ) ) ) ));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 4);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(246, 15);
            this.usBottom.TabIndex = 4;
            // 
            // ViewDIFaultExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userLoading);
            this.Controls.Add(this.tbDevice);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.usRecordPath);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ));
            this.Name = "ViewDIFaultExport";
            this.Size = new System.Drawing.Size(270, 127);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Presentation.UserButtonExit ubClose;
        private Presentation.UserMenuTitle usTop;
        private Presentation.UserSideDock usRight;
        private Presentation.UserSideDock usLeft;
        private Presentation.UserShape userShape2;
        private Presentation.UserShape usRecordPath;
        private Presentation.UserButtonSide btnExport;
        private Presentation.UserTextBox tbDevice;
        private Presentation.UserLabelUnderline userLabel1;
        private Presentation.UserPanelTrail pBottom;
        private Presentation.UserLabelUnderline usBottom;
        private System.Windows.Forms.SaveFileDialog sfd;
        private Presentation.UserLoading userLoading;

    }
}
