namespace LanvoNix.View.A2300.Popups
{
    partial class PopupClearType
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
            this.usClear = new LanvoNix.Presentation.UserButton();
            this.usNone = new LanvoNix.Presentation.UserButton();
            this.usTitle = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usClear);
            this.panel1.Controls.Add(this.usNone);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(156, 35);
            this.panel1.TabIndex = 0;
            // 
            // usClear
            // 
            this.usClear.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usClear.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usClear.Location = new System.Drawing.Point(80, 6);
            this.usClear.Margin = new System.Windows.Forms.Padding(2);
            this.usClear.Name = "usClear";
            this.usClear.Size = new System.Drawing.Size(70, 23);
            this.usClear.TabIndex = 1;
            this.usClear.Text = "Clear";
            this.usClear.UseMnemonic = false;
            this.usClear.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usNone
            // 
            this.usNone.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usNone.Location = new System.Drawing.Point(6, 6);
            this.usNone.Margin = new System.Windows.Forms.Padding(2);
            this.usNone.Name = "usNone";
            this.usNone.Size = new System.Drawing.Size(70, 23);
            this.usNone.TabIndex = 0;
            this.usNone.Text = "None";
            this.usNone.UseMnemonic = false;
            this.usNone.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.usTitle.Size = new System.Drawing.Size(156, 15);
            this.usTitle.TabIndex = 3;
            this.usTitle.Text = "DO ― Clear Type";
            // 
            // PopupClearType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupClearType";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(158, 52);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserButton usClear;
        private LanvoNix.Presentation.UserButton usNone;
        private LanvoNix.Presentation.UserShape usTitle;
    }
}
