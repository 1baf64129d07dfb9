namespace LanvoNix.View.A2300.Popups
{
    partial class PopupCurrentDirection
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
            this.usToLeft = new LanvoNix.Presentation.UserButton();
            this.usToRight = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usToLeft);
            this.panel1.Controls.Add(this.usToRight);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 35);
            this.panel1.TabIndex = 0;
            // 
            // usToLeft
            // 
            this.usToLeft.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usToLeft.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usToLeft.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usToLeft.Location = new System.Drawing.Point(6, 6);
            this.usToLeft.Margin = new System.Windows.Forms.Padding(2);
            this.usToLeft.Name = "usToLeft";
            this.usToLeft.Size = new System.Drawing.Size(60, 23);
            this.usToLeft.TabIndex = 1;
            this.usToLeft.Text = "◀◁◁";
            this.usToLeft.UseMnemonic = false;
            this.usToLeft.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usToRight
            // 
            this.usToRight.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usToRight.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usToRight.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usToRight.Location = new System.Drawing.Point(70, 6);
            this.usToRight.Margin = new System.Windows.Forms.Padding(2);
            this.usToRight.Name = "usToRight";
            this.usToRight.Size = new System.Drawing.Size(60, 23);
            this.usToRight.TabIndex = 0;
            this.usToRight.Text = "▷▷▶";
            this.usToRight.UseMnemonic = false;
            this.usToRight.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // userShape1
            // 
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userShape1.ForeColor = System.Drawing.SystemColors.Window;
            this.userShape1.Location = new System.Drawing.Point(1, 1);
            this.userShape1.Name = "userShape1";
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(136, 15);
            this.userShape1.TabIndex = 3;
            this.userShape1.Text = "Current Direction";
            // 
            // PopupCurrentDirection
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupCurrentDirection";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usToLeft;
        private LanvoNix.Presentation.UserButton usToRight;
        private LanvoNix.Presentation.UserShape userShape1;
    }
}
