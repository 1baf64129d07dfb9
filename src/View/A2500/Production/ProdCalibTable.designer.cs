namespace LanvoNix.View.A2500.Production {
	partial class ProdCalibTable {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.dvMain = new System.Windows.Forms.DataGridView();
			this.colIPAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCalibDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
			this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
			this.ubClose = new LanvoNix.Presentation.UserButtonExit();
			this.usRight = new LanvoNix.Presentation.UserSideDock();
			this.usLeft = new LanvoNix.Presentation.UserSideDock();
			this.userShape3 = new LanvoNix.Presentation.UserShape();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
			this.userLoading = new LanvoNix.Presentation.UserLoading();
			this.usReset = new LanvoNix.Presentation.UserButtonTrail();
			this.usBottom = new LanvoNix.Presentation.UserShape();
			((System.ComponentModel.ISupportInitialize)(this.dvMain)).BeginInit();
			this.pBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// dvMain
			// 
			this.dvMain.AllowUserToAddRows = false;
			this.dvMain.AllowUserToDeleteRows = false;
			this.dvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dvMain.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dvMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dvMain.ColumnHeadersHeight = 25;
			this.dvMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIPAddr,
            this.colModuleID,
            this.colModel,
            this.colCalibDate,
            this.colTag});
			this.dvMain.EnableHeadersVisualStyles = false;
			this.dvMain.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvMain.Location = new System.Drawing.Point(21, 92);
			this.dvMain.Name = "dvMain";
			this.dvMain.ReadOnly = true;
			this.dvMain.RowHeadersVisible = false;
			this.dvMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvMain.RowTemplate.Height = 25;
			this.dvMain.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dvMain.Size = new System.Drawing.Size(678, 440);
			this.dvMain.TabIndex = 8;
			this.dvMain.TabStop = false;
			// 
			// colIPAddr
			// 
			this.colIPAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colIPAddr.HeaderText = "IP Address";
			this.colIPAddr.Name = "colIPAddr";
			this.colIPAddr.ReadOnly = true;
			this.colIPAddr.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colIPAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// colModuleID
			// 
			this.colModuleID.HeaderText = "ID";
			this.colModuleID.Name = "colModuleID";
			this.colModuleID.ReadOnly = true;
			this.colModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colModuleID.Width = 55;
			// 
			// colModel
			// 
			this.colModel.HeaderText = "Model";
			this.colModel.Name = "colModel";
			this.colModel.ReadOnly = true;
			this.colModel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colModel.Width = 110;
			// 
			// colCalibDate
			// 
			this.colCalibDate.HeaderText = "Calib Date";
			this.colCalibDate.Name = "colCalibDate";
			this.colCalibDate.ReadOnly = true;
			this.colCalibDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colCalibDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colCalibDate.Width = 85;
			// 
			// colTag
			// 
			this.colTag.HeaderText = "Tag ― Hexadecimal";
			this.colTag.Name = "colTag";
			this.colTag.ReadOnly = true;
			this.colTag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colTag.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colTag.Width = 310;
			// 
			// usTitle
			// 
			this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Location = new System.Drawing.Point(12, 59);
			this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle.Size = new System.Drawing.Size(696, 482);
			this.usTitle.TabIndex = 10;
			this.usTitle.Text = "Production Data";
			// 
			// usCurrIPAddr
			// 
			this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
			this.usCurrIPAddr.DefaultText = "";
			this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
			this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
			this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
			this.usCurrIPAddr.Name = "usCurrIPAddr";
			this.usCurrIPAddr.ReadOnly = true;
			this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
			this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
			this.usCurrIPAddr.TabIndex = 4;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
			this.ubClose.IsContents = true;
			this.ubClose.Location = new System.Drawing.Point(701, 4);
			this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.ubClose.Name = "ubClose";
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Visible = false;
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usRight
			// 
			this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usRight.Location = new System.Drawing.Point(710, 24);
			this.usRight.Margin = new System.Windows.Forms.Padding(0);
			this.usRight.Name = "usRight";
			this.usRight.Size = new System.Drawing.Size(10, 528);
			this.usRight.TabIndex = 5;
			// 
			// usLeft
			// 
			this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.usLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
			this.usLeft.Location = new System.Drawing.Point(0, 24);
			this.usLeft.Margin = new System.Windows.Forms.Padding(0);
			this.usLeft.Name = "usLeft";
			this.usLeft.Size = new System.Drawing.Size(10, 528);
			this.usLeft.TabIndex = 2;
			// 
			// userShape3
			// 
			this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
			this.userShape3.AllowNarrowSetWidth = true;
			this.userShape3.CustomObject = null;
			this.userShape3.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.userShape3.Location = new System.Drawing.Point(13, 30);
			this.userShape3.Name = "userShape3";
			this.userShape3.Offset = new System.Drawing.Point(1, 0);
			this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
			this.userShape3.Size = new System.Drawing.Size(75, 23);
			this.userShape3.TabIndex = 3;
			this.userShape3.Text = "IP Address";
			this.userShape3.UseGraphicPath = true;
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
			this.usTop.Location = new System.Drawing.Point(0, 0);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.MaximumRatio = 0.95F;
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(12, 0);
			this.usTop.Size = new System.Drawing.Size(720, 24);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "Production Data";
			// 
			// pBottom
			// 
			this.pBottom.Controls.Add(this.userLoading);
			this.pBottom.Controls.Add(this.usReset);
			this.pBottom.Controls.Add(this.usBottom);
			this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pBottom.Location = new System.Drawing.Point(0, 552);
			this.pBottom.Name = "pBottom";
			this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
			this.pBottom.Size = new System.Drawing.Size(720, 48);
			this.pBottom.TabIndex = 7;
			// 
			// userLoading
			// 
			this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userLoading.ForeColor = System.Drawing.Color.White;
			this.userLoading.IsActive = true;
			this.userLoading.Location = new System.Drawing.Point(615, 7);
			this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.userLoading.Name = "userLoading";
			this.userLoading.RadiusInner = 6;
			this.userLoading.RadiusOuter = 8;
			this.userLoading.Size = new System.Drawing.Size(25, 22);
			this.userLoading.SpokeCount = 11;
			this.userLoading.SpokeThickness = 3;
			this.userLoading.TabIndex = 2;
			this.userLoading.Text = "loadingCircle1";
			this.userLoading.Visible = false;
			// 
			// usReset
			// 
			this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			this.usReset.Image = null;
			this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
			this.usReset.Location = new System.Drawing.Point(643, 7);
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
			this.usBottom.BorderCorner = ((byte)(0));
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
			this.usBottom.Size = new System.Drawing.Size(696, 15);
			this.usBottom.TabIndex = 4;
			// 
			// ProdCalibTable
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.dvMain);
			this.Controls.Add(this.usTitle);
			this.Controls.Add(this.usCurrIPAddr);
			this.Controls.Add(this.ubClose);
			this.Controls.Add(this.usRight);
			this.Controls.Add(this.usLeft);
			this.Controls.Add(this.userShape3);
			this.Controls.Add(this.usTop);
			this.Controls.Add(this.pBottom);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.Name = "UnitProdTable";
			this.Size = new System.Drawing.Size(720, 600);
			((System.ComponentModel.ISupportInitialize)(this.dvMain)).EndInit();
			this.pBottom.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private Presentation.UserSideDock usLeft;
		private Presentation.UserSideDock usRight;
		private Presentation.UserButtonExit ubClose;
		private Presentation.UserTextBox usCurrIPAddr;
		private Presentation.UserMenuTitle usTop;
		private Presentation.UserPanelTrail pBottom;
		private Presentation.UserLoading userLoading;
		private Presentation.UserButtonTrail usReset;
		private Presentation.UserShape usBottom;
		private System.Windows.Forms.DataGridView dvMain;
		private Presentation.UserGroupLabel usTitle;
		private Presentation.UserShape userShape3;
		private System.Windows.Forms.DataGridViewTextBoxColumn colIPAddr;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModuleID;
		private System.Windows.Forms.DataGridViewTextBoxColumn colModel;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCalibDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn colTag;
	}
}
