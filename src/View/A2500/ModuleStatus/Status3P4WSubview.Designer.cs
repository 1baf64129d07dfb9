namespace LanvoNix.View.A2500.ModuleStatus
{
	partial class Status3P4WSubview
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

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
			this.usExclamation = new LanvoNix.Presentation.UserShape();
			this.usDisconn = new LanvoNix.Presentation.UserShape();
			this.usUnit = new LanvoNix.Presentation.UserShape();
			this.usLeakage = new LanvoNix.Presentation.UserShape();
			this.usMccb = new LanvoNix.Presentation.UserShape();
			this.usName = new LanvoNix.Presentation.UserShape();
			this.usTitle = new LanvoNix.Presentation.UserShape();
			this.usModuleID = new LanvoNix.Presentation.UserShape();
			this.usTrailer = new LanvoNix.Presentation.UserShape();
			this.SuspendLayout();
			// 
			// usExclamation
			// 
			this.usExclamation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usExclamation.BorderCorner = 0;
			this.usExclamation.CustomObject = null;
			this.usExclamation.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
			this.usExclamation.ForeColor = System.Drawing.Color.DarkRed;
			this.usExclamation.Location = new System.Drawing.Point(180, 57);
			this.usExclamation.MaximumRatio = 0.95F;
			this.usExclamation.Name = "usExclamation";
			this.usExclamation.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usExclamation.Size = new System.Drawing.Size(16, 16);
			this.usExclamation.TabIndex = 11;
			this.usExclamation.Text = "▲";
			this.usExclamation.UseGraphicPath = true;
			// 
			// usDisconn
			// 
			this.usDisconn.Alignment = System.Drawing.StringAlignment.Near;
			this.usDisconn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usDisconn.BorderCorner = 0;
			this.usDisconn.CustomObject = null;
			this.usDisconn.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usDisconn.Location = new System.Drawing.Point(196, 57);
			this.usDisconn.MaximumRatio = 0.9F;
			this.usDisconn.Name = "usDisconn";
			this.usDisconn.Padding = new System.Windows.Forms.Padding(3, 1, 0, 1);
			this.usDisconn.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usDisconn.Size = new System.Drawing.Size(120, 16);
			this.usDisconn.TabIndex = 10;
			this.usDisconn.Text = "ZM Disconnected";
			this.usDisconn.UseGraphicPath = true;
			// 
			// usUnit
			// 
			this.usUnit.Alignment = System.Drawing.StringAlignment.Far;
			this.usUnit.AllowNarrowSetWidth = true;
			this.usUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usUnit.BorderCorner = 0;
			this.usUnit.CustomObject = null;
			this.usUnit.DefaultText = "";
			this.usUnit.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usUnit.Location = new System.Drawing.Point(283, 30);
			this.usUnit.MaximumRatio = 0.95F;
			this.usUnit.Name = "usUnit";
			this.usUnit.Padding = new System.Windows.Forms.Padding(2);
			this.usUnit.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usUnit.Size = new System.Drawing.Size(30, 16);
			this.usUnit.TabIndex = 7;
			this.usUnit.Text = "mA";
			this.usUnit.UseGraphicPath = true;
			// 
			// usLeakage
			// 
			this.usLeakage.Alignment = System.Drawing.StringAlignment.Far;
			this.usLeakage.AllowNarrowSetWidth = true;
			this.usLeakage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usLeakage.BorderCorner = 0;
			this.usLeakage.CustomObject = null;
			this.usLeakage.DefaultText = "";
			this.usLeakage.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usLeakage.Location = new System.Drawing.Point(243, 30);
			this.usLeakage.MaximumRatio = 0.95F;
			this.usLeakage.Name = "usLeakage";
			this.usLeakage.Padding = new System.Windows.Forms.Padding(2);
			this.usLeakage.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usLeakage.Size = new System.Drawing.Size(40, 16);
			this.usLeakage.TabIndex = 4;
			this.usLeakage.Text = "0000 ";
			this.usLeakage.UseGraphicPath = true;
			// 
			// usMccb
			// 
			this.usMccb.AllowNarrowSetWidth = true;
			this.usMccb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usMccb.BorderCorner = 0;
			this.usMccb.CustomObject = null;
			this.usMccb.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usMccb.Location = new System.Drawing.Point(189, 28);
			this.usMccb.MaximumRatio = 0.95F;
			this.usMccb.Name = "usMccb";
			this.usMccb.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
			this.usMccb.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usMccb.Size = new System.Drawing.Size(48, 20);
			this.usMccb.TabIndex = 4;
			this.usMccb.Text = "mccb";
			this.usMccb.UseGraphicPath = true;
			// 
			// usName
			// 
			this.usName.Alignment = System.Drawing.StringAlignment.Near;
			this.usName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usName.BorderCorner = 0;
			this.usName.CustomObject = null;
			this.usName.DefaultText = "";
			this.usName.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usName.Location = new System.Drawing.Point(43, 30);
			this.usName.MaximumRatio = 0.95F;
			this.usName.Name = "usName";
			this.usName.Padding = new System.Windows.Forms.Padding(2);
			this.usName.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usName.Size = new System.Drawing.Size(140, 16);
			this.usName.TabIndex = 4;
			this.usName.Text = "3P";
			this.usName.UseGraphicPath = true;
			// 
			// usTitle
			// 
			this.usTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(66)))), ((int)(((byte)(106)))));
			this.usTitle.BorderCorner = 0;
			this.usTitle.CustomObject = null;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usTitle.ForeColor = System.Drawing.Color.White;
			this.usTitle.Location = new System.Drawing.Point(2, 2);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new System.Windows.Forms.Padding(2, 15, 0, 0);
			this.usTitle.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTitle.Size = new System.Drawing.Size(35, 36);
			this.usTitle.TabIndex = 1;
			this.usTitle.Text = "ID";
			this.usTitle.UseGraphicPath = true;
			// 
			// usModuleID
			// 
			this.usModuleID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(66)))), ((int)(((byte)(106)))));
			this.usModuleID.BorderCorner = 0;
			this.usModuleID.CustomObject = null;
			this.usModuleID.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
			this.usModuleID.ForeColor = System.Drawing.Color.White;
			this.usModuleID.Location = new System.Drawing.Point(2, 38);
			this.usModuleID.Name = "usModuleID";
			this.usModuleID.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
			this.usModuleID.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usModuleID.Size = new System.Drawing.Size(35, 36);
			this.usModuleID.TabIndex = 1;
			this.usModuleID.Text = "00";
			this.usModuleID.UseGraphicPath = true;
			// 
			// usTrailer
			// 
			this.usTrailer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.usTrailer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(183)))), ((int)(((byte)(206)))), ((int)(((byte)(226)))));
			this.usTrailer.BorderCorner = 0;
			this.usTrailer.CustomObject = null;
			this.usTrailer.DefaultText = "";
			this.usTrailer.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
			this.usTrailer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.usTrailer.Location = new System.Drawing.Point(37, 2);
			this.usTrailer.Name = "usTrailer";
			this.usTrailer.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usTrailer.Size = new System.Drawing.Size(283, 72);
			this.usTrailer.TabIndex = 5;
			this.usTrailer.UseGraphicPath = true;
			// 
			// Status3P4WSubview
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.usExclamation);
			this.Controls.Add(this.usDisconn);
			this.Controls.Add(this.usUnit);
			this.Controls.Add(this.usLeakage);
			this.Controls.Add(this.usMccb);
			this.Controls.Add(this.usName);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.usModuleID);
			this.Controls.Add(this.usTrailer);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "Status3P4WSubview";
			this.Padding = new System.Windows.Forms.Padding(2);
			this.Size = new System.Drawing.Size(322, 76);
			this.ResumeLayout(false);

		}

		#endregion

		private LanvoNix.Presentation.UserShape usExclamation;
		private LanvoNix.Presentation.UserShape usDisconn;
		private LanvoNix.Presentation.UserShape usUnit;
		private LanvoNix.Presentation.UserShape usLeakage;
		private LanvoNix.Presentation.UserShape usMccb;
		private LanvoNix.Presentation.UserShape usName;
		private LanvoNix.Presentation.UserShape usTitle;
		private LanvoNix.Presentation.UserShape usModuleID;
		private LanvoNix.Presentation.UserShape usTrailer;
	}
}
