namespace LanvoNix.View.A2300.Popups {
	partial class PopupDigitalOutputParamDCM {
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
			this.usModeBoth = new LanvoNix.Presentation.UserButton();
			this.usModeCurrent = new LanvoNix.Presentation.UserButton();
			this.usModeVoltage = new LanvoNix.Presentation.UserButton();
			this.usModeNo = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usModeBoth);
			this.panel1.Controls.Add(this.usModeCurrent);
			this.panel1.Controls.Add(this.usModeVoltage);
			this.panel1.Controls.Add(this.usModeNo);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(245, 66);
			this.panel1.TabIndex = 0;
			// 
			// usModeBoth
			// 
			this.usModeBoth.AllowNarrowSetWidth = true;
			this.usModeBoth.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeBoth.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeBoth.Location = new System.Drawing.Point(164, 35);
			this.usModeBoth.Margin = new System.Windows.Forms.Padding(2);
			this.usModeBoth.Name = "usModeBoth";
			this.usModeBoth.Size = new System.Drawing.Size(75, 25);
			this.usModeBoth.TabIndex = 3;
			this.usModeBoth.Text = "All";
			this.usModeBoth.UseMnemonic = false;
			this.usModeBoth.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModeCurrent
			// 
			this.usModeCurrent.AllowNarrowSetWidth = true;
			this.usModeCurrent.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeCurrent.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeCurrent.Location = new System.Drawing.Point(85, 35);
			this.usModeCurrent.Margin = new System.Windows.Forms.Padding(2);
			this.usModeCurrent.Name = "usModeCurrent";
			this.usModeCurrent.Size = new System.Drawing.Size(75, 25);
			this.usModeCurrent.TabIndex = 2;
			this.usModeCurrent.Text = "Current";
			this.usModeCurrent.UseMnemonic = false;
			this.usModeCurrent.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModeVoltage
			// 
			this.usModeVoltage.AllowNarrowSetWidth = true;
			this.usModeVoltage.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeVoltage.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeVoltage.Location = new System.Drawing.Point(6, 35);
			this.usModeVoltage.Margin = new System.Windows.Forms.Padding(2);
			this.usModeVoltage.Name = "usModeVoltage";
			this.usModeVoltage.Size = new System.Drawing.Size(75, 25);
			this.usModeVoltage.TabIndex = 1;
			this.usModeVoltage.Text = "Voltage";
			this.usModeVoltage.UseMnemonic = false;
			this.usModeVoltage.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usModeNo
			// 
			this.usModeNo.AllowNarrowSetWidth = true;
			this.usModeNo.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeNo.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usModeNo.Location = new System.Drawing.Point(6, 6);
			this.usModeNo.Margin = new System.Windows.Forms.Padding(2);
			this.usModeNo.Name = "usModeNo";
			this.usModeNo.Size = new System.Drawing.Size(75, 25);
			this.usModeNo.TabIndex = 0;
			this.usModeNo.Text = "No";
			this.usModeNo.UseMnemonic = false;
			this.usModeNo.Click += new System.EventHandler(this.ubDefault_Click);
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
			this.userShape1.Size = new System.Drawing.Size(245, 15);
			this.userShape1.TabIndex = 1;
			this.userShape1.Text = "DO Event Type (DCM)";
			// 
			// PopupDigitalOutputParamDCM
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupDigitalOutputParamDCM";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(247, 83);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private Presentation.UserButton usModeBoth;
		private Presentation.UserButton usModeCurrent;
		private Presentation.UserButton usModeVoltage;
		private Presentation.UserButton usModeNo;
		private Presentation.UserShape userShape1;
	}
}
