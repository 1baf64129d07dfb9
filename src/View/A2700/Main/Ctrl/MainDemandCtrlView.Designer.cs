namespace LanvoNix.View.A2700.Main.Ctrl
{
	partial class MainDemandCtrlView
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

		#region 구성요소 디자이너에서 생성한 코드

		/// <summary> 
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.usBottom = new LanvoNix.Presentation.UserShape();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.cbCurrentSync = new System.Windows.Forms.CheckBox();
			this.cbCurrentReset = new System.Windows.Forms.CheckBox();
			this.cbPowerSync = new System.Windows.Forms.CheckBox();
			this.cbPowerReset = new System.Windows.Forms.CheckBox();
			this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 134);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(600, 48);
			this.pBottom.TabIndex = 9;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(495, 7);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 0;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BorderCorner = 0;
			this.usBottom.CustomObject = null;
			this.usBottom.DefaultText = "";
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
			this.usBottom.Size = new System.Drawing.Size(576, 15);
			this.usBottom.TabIndex = 2;
			// 
			// usApply
			// 
			this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usApply.Image = null;
			this.usApply.ImagePadding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.usApply.Location = new System.Drawing.Point(523, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(65, 22);
			this.usApply.TabIndex = 1;
			this.usApply.Text = "Apply";
			this.usApply.Click += new System.EventHandler(this.UsApply_Click);
			// 
			// cbCurrentSync
			// 
			this.cbCurrentSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.cbCurrentSync.Location = new System.Drawing.Point(21, 67);
			this.cbCurrentSync.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.cbCurrentSync.Name = "cbCurrentSync";
			this.cbCurrentSync.Size = new System.Drawing.Size(265, 23);
			this.cbCurrentSync.TabIndex = 5;
			this.cbCurrentSync.Text = "Current Sub-demand Sync";
			this.cbCurrentSync.UseVisualStyleBackColor = false;
			// 
			// cbCurrentReset
			// 
			this.cbCurrentReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.cbCurrentReset.Location = new System.Drawing.Point(21, 92);
			this.cbCurrentReset.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.cbCurrentReset.Name = "cbCurrentReset";
			this.cbCurrentReset.Size = new System.Drawing.Size(265, 23);
			this.cbCurrentReset.TabIndex = 7;
			this.cbCurrentReset.Text = "Demand Current Reset";
			this.cbCurrentReset.UseVisualStyleBackColor = false;
			// 
			// cbPowerSync
			// 
			this.cbPowerSync.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.cbPowerSync.Location = new System.Drawing.Point(314, 67);
			this.cbPowerSync.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.cbPowerSync.Name = "cbPowerSync";
			this.cbPowerSync.Size = new System.Drawing.Size(265, 23);
			this.cbPowerSync.TabIndex = 6;
			this.cbPowerSync.Text = "Power Sub-demand Sync";
			this.cbPowerSync.UseVisualStyleBackColor = false;
			// 
			// cbPowerReset
			// 
			this.cbPowerReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.cbPowerReset.Location = new System.Drawing.Point(314, 92);
			this.cbPowerReset.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
			this.cbPowerReset.Name = "cbPowerReset";
			this.cbPowerReset.Size = new System.Drawing.Size(265, 23);
			this.cbPowerReset.TabIndex = 8;
			this.cbPowerReset.Text = "Demand Power Reset";
			this.cbPowerReset.UseVisualStyleBackColor = false;
			// 
			// usTitle
			// 
			this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Location = new System.Drawing.Point(12, 34);
			this.usTitle.Margin = new System.Windows.Forms.Padding(5);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle.Size = new System.Drawing.Size(576, 90);
			this.usTitle.TabIndex = 4;
			this.usTitle.Text = "Demand Clear";
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usRight.Location = new System.Drawing.Point(590, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 110);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 110);
			this.usLeft.TabIndex = 2;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BackColor = System.Drawing.Color.White;
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(581, 4);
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
			this.usTop.Size = new System.Drawing.Size(600, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Demand Clear — Incoming Unit";
			// 
			// MainDemandCtrlView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.cbPowerReset);
			this.Controls.Add(this.cbCurrentReset);
			this.Controls.Add(this.cbPowerSync);
			this.Controls.Add(this.cbCurrentSync);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.pBottom);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Name = "MainDemandCtrlView";
			this.Size = new System.Drawing.Size(600, 182);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.A2700.PanelTrail pBottom;
		private LanvoNix.Presentation.UserButtonTrail usApply;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserShape usBottom;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private System.Windows.Forms.CheckBox cbCurrentSync;
		private System.Windows.Forms.CheckBox cbCurrentReset;
		private System.Windows.Forms.CheckBox cbPowerSync;
		private System.Windows.Forms.CheckBox cbPowerReset;
		private LanvoNix.Presentation.UserGroupLabel usTitle;
	}
}
