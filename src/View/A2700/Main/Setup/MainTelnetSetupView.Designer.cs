namespace LanvoNix.View.A2700.Main.Setup
{
	partial class MainTelnetSetupView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pBottom = new LanvoNix.Presentation.A2700.PanelTrail();
			this.usApply = new LanvoNix.Presentation.UserButtonTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.ubCompare = new LanvoNix.Presentation.UserButtonTrail();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserLabel();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.userShape1 = new LanvoNix.Presentation.UserLabel();
			this.usTitleTimezone = new LanvoNix.Presentation.UserGroupLabel();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.usApply);
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.ubCompare);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 108);
			this.pBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(600, 48);
			this.pBottom.TabIndex = 28;
			// 
			// usApply
			// 
			this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.usApply.Image = null;
			this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usApply.Location = new System.Drawing.Point(452, 7);
			this.usApply.Name = "usApply";
			this.usApply.Size = new System.Drawing.Size(65, 22);
			this.usApply.TabIndex = 2;
			this.usApply.Text = "Apply";
			this.usApply.Click += new System.EventHandler(this.UsApply_Click);
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(424, 7);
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
			// ubCompare
			// 
			this.ubCompare.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ubCompare.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.ubCompare.Image = null;
			this.ubCompare.ImagePadding = new System.Windows.Forms.Padding(0);
			this.ubCompare.Location = new System.Drawing.Point(12, 7);
			this.ubCompare.Name = "ubCompare";
			this.ubCompare.Size = new System.Drawing.Size(65, 22);
			this.ubCompare.TabIndex = 0;
			this.ubCompare.Text = "Compare";
			this.ubCompare.Click += new System.EventHandler(this.UbCompare_Click);
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(523, 7);
			this.usReset.Name = "usReset";
			this.usReset.Size = new System.Drawing.Size(65, 22);
			this.usReset.TabIndex = 3;
			this.usReset.Text = "Refresh";
			this.usReset.Click += new System.EventHandler(this.UsReset_Click);
			// 
			// usBottom
			// 
			this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
			this.usBottom.AllowNarrowSetWidth = true;
			this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(88, 115, 144);
			this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usBottom.ForeColor = System.Drawing.Color.White;
			this.usBottom.Location = new System.Drawing.Point(12, 32);
			this.usBottom.Margin = new System.Windows.Forms.Padding(0);
			this.usBottom.Name = "usBottom";
			this.usBottom.Offset = new System.Drawing.Point(-1, 1);
			this.usBottom.Size = new System.Drawing.Size(576, 15);
			this.usBottom.TabIndex = 4;
			// 
			// comboBox1
			// 
			this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.ItemHeight = 16;
			this.comboBox1.Location = new System.Drawing.Point(166, 67);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(0);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(120, 22);
			this.comboBox1.TabIndex = 9;
			// 
			// userShape1
			// 
			this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape1.AllowNarrowSetWidth = true;
			this.userShape1.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
			this.userShape1.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
			this.userShape1.Location = new System.Drawing.Point(21, 67);
			this.userShape1.Margin = new System.Windows.Forms.Padding(0);
			this.userShape1.MaximumRatio = 0.95F;
			this.userShape1.Name = "userShape1";
			this.userShape1.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.userShape1.Size = new System.Drawing.Size(145, 22);
			this.userShape1.TabIndex = 8;
			this.userShape1.Text = "Telnet Enable";
			// 
			// usTitleTimezone
			// 
			this.usTitleTimezone.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitleTimezone.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitleTimezone.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitleTimezone.Location = new System.Drawing.Point(12, 34);
			this.usTitleTimezone.Margin = new System.Windows.Forms.Padding(5);
			this.usTitleTimezone.Name = "usTitleTimezone";
			this.usTitleTimezone.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitleTimezone.Size = new System.Drawing.Size(576, 64);
			this.usTitleTimezone.TabIndex = 4;
			this.usTitleTimezone.Text = "Telnet Setup";
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usRight.Location = new System.Drawing.Point(590, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 84);
			this.usRight.TabIndex = 3;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 84);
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
			this.usTop.Text = "Telnet Setup — Incoming Unit";
			// 
			// MainTelnetSetupView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.userShape1);
			this.Controls.Add(this.usTitleTimezone);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
			this.Name = "MainTelnetSetupView";
			this.Size = new System.Drawing.Size(600, 156);
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private LanvoNix.Presentation.UserSideDock usLeft;
		private LanvoNix.Presentation.UserSideDock usRight;
		private LanvoNix.Presentation.UserButtonExit ubClose;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.A2700.PanelTrail pBottom;
		private LanvoNix.Presentation.UserButtonTrail usApply;
		private LanvoNix.Presentation.UserLoading userLoading;
		private LanvoNix.Presentation.UserButtonTrail ubCompare;
		private LanvoNix.Presentation.UserButtonTrail usReset;
		private LanvoNix.Presentation.UserLabel usBottom;
		private LanvoNix.Presentation.UserLabel userShape1;
		private System.Windows.Forms.ComboBox comboBox1;
		private LanvoNix.Presentation.UserGroupLabel usTitleTimezone;
	}
}
