namespace LanvoNix.View.A2300.Popups
{
    partial class PopupCurrentRangeType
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.usZeroToTwenty = new LanvoNix.Presentation.UserButton();
            this.usFourToTwenty = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usZeroToTwenty);
            this.panel1.Controls.Add(this.usFourToTwenty);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(186, 35);
            this.panel1.TabIndex = 0;
            // 
            // usZeroToTwenty
            // 
            this.usZeroToTwenty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usZeroToTwenty.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usZeroToTwenty.Location = new System.Drawing.Point(95, 6);
            this.usZeroToTwenty.Margin = new System.Windows.Forms.Padding(2);
            this.usZeroToTwenty.Name = "usZeroToTwenty";
            this.usZeroToTwenty.PortionArea = 0.5F;
            this.usZeroToTwenty.Size = new System.Drawing.Size(85, 23);
            this.usZeroToTwenty.TabIndex = 1;
            this.usZeroToTwenty.Text = "0 - 20 [mA]";
            this.usZeroToTwenty.UseMnemonic = false;
            this.usZeroToTwenty.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usFourToTwenty
            // 
            this.usFourToTwenty.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usFourToTwenty.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usFourToTwenty.Location = new System.Drawing.Point(6, 6);
            this.usFourToTwenty.Margin = new System.Windows.Forms.Padding(2);
            this.usFourToTwenty.Name = "usFourToTwenty";
            this.usFourToTwenty.PortionArea = 0.5F;
            this.usFourToTwenty.Size = new System.Drawing.Size(85, 23);
            this.usFourToTwenty.TabIndex = 0;
            this.usFourToTwenty.Text = "4 - 20 [mA]";
            this.usFourToTwenty.UseMnemonic = false;
            this.usFourToTwenty.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usTitle
            // 
            this.usTitle.AllowNarrowSetWidth = true;
            this.usTitle.BorderCorner = 0;
            this.usTitle.CustomObject = null;
            this.usTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.usTitle.Location = new System.Drawing.Point(1, 1);
            this.usTitle.Name = "usTitle";
            this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usTitle.Size = new System.Drawing.Size(186, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "Range Type";
            // 
            // PopupCurrentRangeType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupCurrentRangeType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(188, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usZeroToTwenty;
        private LanvoNix.Presentation.UserButton usFourToTwenty;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
