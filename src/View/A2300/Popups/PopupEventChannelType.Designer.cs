namespace LanvoNix.View.A2300.Popups {
	partial class PopupEventChannelType {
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
			this.usTotal = new LanvoNix.Presentation.UserButton();
			this.usPhaseC = new LanvoNix.Presentation.UserButton();
			this.usPhaseB = new LanvoNix.Presentation.UserButton();
			this.usPhaseA = new LanvoNix.Presentation.UserButton();
			this.userShape1 = new LanvoNix.Presentation.UserShape();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.Window;
			this.panel1.Controls.Add(this.usTotal);
			this.panel1.Controls.Add(this.usPhaseC);
			this.panel1.Controls.Add(this.usPhaseB);
			this.panel1.Controls.Add(this.usPhaseA);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(1, 16);
			this.panel1.Name = "panel1";
			this.panel1.Padding = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(136, 116);
			this.panel1.TabIndex = 0;
			// 
			// usTotal
			// 
			this.usTotal.AllowNarrowSetWidth = true;
			this.usTotal.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usTotal.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usTotal.Location = new System.Drawing.Point(6, 87);
			this.usTotal.Margin = new System.Windows.Forms.Padding(2);
			this.usTotal.Name = "usTotal";
			this.usTotal.Size = new System.Drawing.Size(124, 23);
			this.usTotal.TabIndex = 1;
			this.usTotal.Text = "Total (Average)";
			this.usTotal.UseMnemonic = false;
			this.usTotal.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPhaseC
			// 
			this.usPhaseC.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseC.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseC.Location = new System.Drawing.Point(6, 60);
			this.usPhaseC.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseC.Name = "usPhaseC";
			this.usPhaseC.Size = new System.Drawing.Size(124, 23);
			this.usPhaseC.TabIndex = 1;
			this.usPhaseC.Text = "C (Fd.3)";
			this.usPhaseC.UseMnemonic = false;
			this.usPhaseC.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPhaseB
			// 
			this.usPhaseB.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseB.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseB.Location = new System.Drawing.Point(6, 33);
			this.usPhaseB.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseB.Name = "usPhaseB";
			this.usPhaseB.Size = new System.Drawing.Size(124, 23);
			this.usPhaseB.TabIndex = 1;
			this.usPhaseB.Text = "B (Fd.2)";
			this.usPhaseB.UseMnemonic = false;
			this.usPhaseB.Click += new System.EventHandler(this.ubDefault_Click);
			// 
			// usPhaseA
			// 
			this.usPhaseA.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseA.BorderColor = System.Drawing.SystemColors.ButtonFace;
			this.usPhaseA.Location = new System.Drawing.Point(6, 6);
			this.usPhaseA.Margin = new System.Windows.Forms.Padding(2);
			this.usPhaseA.Name = "usPhaseA";
			this.usPhaseA.Size = new System.Drawing.Size(124, 23);
			this.usPhaseA.TabIndex = 0;
			this.usPhaseA.Text = "A (Fd.1)";
			this.usPhaseA.UseMnemonic = false;
			this.usPhaseA.Click += new System.EventHandler(this.ubDefault_Click);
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
			this.userShape1.Text = "Channel Type";
			// 
			// PopupEventChannelType
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.userShape1);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "PopupEventChannelType";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(138, 133);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private Presentation.UserButton usPhaseB;
		private Presentation.UserButton usPhaseA;
		private Presentation.UserShape userShape1;
		private Presentation.UserButton usTotal;
		private Presentation.UserButton usPhaseC;
	}
}
