namespace LanvoNix.View.A2300.Popups
{
    partial class PopupBuzzerEnableTEMPV2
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
            this.usBoth = new LanvoNix.Presentation.UserButton();
            this.usAlarm = new LanvoNix.Presentation.UserButton();
            this.usButton = new LanvoNix.Presentation.UserButton();
            this.usDisable = new LanvoNix.Presentation.UserButton();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.usBoth);
            this.panel1.Controls.Add(this.usAlarm);
            this.panel1.Controls.Add(this.usButton);
            this.panel1.Controls.Add(this.usDisable);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(1, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(136, 116);
            this.panel1.TabIndex = 1;
            // 
            // usBoth
            // 
            this.usBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usBoth.Location = new System.Drawing.Point(6, 87);
            this.usBoth.Margin = new System.Windows.Forms.Padding(2);
            this.usBoth.Name = "usBoth";
            this.usBoth.Size = new System.Drawing.Size(124, 23);
            this.usBoth.TabIndex = 3;
            this.usBoth.Text = "Both";
            this.usBoth.UseMnemonic = false;
            this.usBoth.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usAlarm
            // 
            this.usAlarm.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usAlarm.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usAlarm.Location = new System.Drawing.Point(6, 60);
            this.usAlarm.Margin = new System.Windows.Forms.Padding(2);
            this.usAlarm.Name = "usAlarm";
            this.usAlarm.Size = new System.Drawing.Size(124, 23);
            this.usAlarm.TabIndex = 2;
            this.usAlarm.Text = "Alarm";
            this.usAlarm.UseMnemonic = false;
            this.usAlarm.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usButton
            // 
            this.usButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usButton.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usButton.Location = new System.Drawing.Point(6, 33);
            this.usButton.Margin = new System.Windows.Forms.Padding(2);
            this.usButton.Name = "usButton";
            this.usButton.Size = new System.Drawing.Size(124, 23);
            this.usButton.TabIndex = 1;
            this.usButton.Text = "Button";
            this.usButton.UseMnemonic = false;
            this.usButton.Click += new System.EventHandler(this.ubDefault_Click);
            // 
            // usDisable
            // 
            this.usDisable.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.BorderColor = System.Drawing.SystemColors.ButtonFace;
            this.usDisable.Location = new System.Drawing.Point(6, 6);
            this.usDisable.Margin = new System.Windows.Forms.Padding(2);
            this.usDisable.Name = "usDisable";
            this.usDisable.Size = new System.Drawing.Size(124, 23);
            this.usDisable.TabIndex = 0;
            this.usDisable.Text = "Disable";
            this.usDisable.UseMnemonic = false;
            this.usDisable.Click += new System.EventHandler(this.ubDefault_Click);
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
            this.userShape1.TabIndex = 0;
            this.userShape1.Text = "Buzzer Interface";
            // 
            // PopupBuzzerEnableTEMPV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userShape1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Name = "PopupBuzzerEnableTEMPV2";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(138, 133);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserButton usBoth;
        private LanvoNix.Presentation.UserButton usAlarm;
        private LanvoNix.Presentation.UserButton usButton;
        private LanvoNix.Presentation.UserButton usDisable;
    }
}
