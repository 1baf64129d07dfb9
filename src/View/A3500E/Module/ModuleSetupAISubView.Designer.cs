namespace LanvoNix.View.A3500E.Module
{
	partial class ModuleSetupAISubView
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pMain = new System.Windows.Forms.Panel();
			this.usTitle = new LanvoNix.Presentation.UserGroupPanel();
			this.dvAI = new System.Windows.Forms.DataGridView();
			this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAnalogType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colLow = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colHigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colSign = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colAverageSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ubClose = new LanvoNix.Presentation.UserButtonSide();
			this.usTop = new LanvoNix.Presentation.UserMenuTitle();
			this.pMain.SuspendLayout();
			this.usTitle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dvAI)).BeginInit();
			this.SuspendLayout();
			// 
			// pMain
			// 
			this.pMain.BackColor = System.Drawing.Color.White;
			this.pMain.Controls.Add(this.usTitle);
			this.pMain.Controls.Add(this.ubClose);
			this.pMain.Controls.Add(this.usTop);
			this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(59)))));
			this.pMain.Location = new System.Drawing.Point(1, 1);
			this.pMain.Name = "pMain";
			this.pMain.Padding = new System.Windows.Forms.Padding(5);
			this.pMain.Size = new System.Drawing.Size(862, 276);
			this.pMain.TabIndex = 0;
			// 
			// usTitle
			// 
			this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Controls.Add(this.dvAI);
			this.usTitle.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.usTitle.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
			this.usTitle.Location = new System.Drawing.Point(10, 30);
			this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
			this.usTitle.Name = "usTitle";
			this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
			this.usTitle.Size = new System.Drawing.Size(409, 236);
			this.usTitle.TabIndex = 2;
			this.usTitle.Title = "AI Channel Setup";
			// 
			// dvAI
			// 
			this.dvAI.AllowUserToAddRows = false;
			this.dvAI.AllowUserToDeleteRows = false;
			this.dvAI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.dvAI.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvAI.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dvAI.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dvAI.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dvAI.ColumnHeadersHeight = 35;
			this.dvAI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dvAI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colChannel,
			this.colAnalogType,
			this.colLow,
			this.colHigh,
			this.colSign,
			this.colAverageSize});
			this.dvAI.EnableHeadersVisualStyles = false;
			this.dvAI.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
			this.dvAI.Location = new System.Drawing.Point(9, 33);
			this.dvAI.Name = "dvAI";
			this.dvAI.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dvAI.RowHeadersVisible = false;
			this.dvAI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dvAI.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dvAI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dvAI.Size = new System.Drawing.Size(391, 194);
			this.dvAI.TabIndex = 0;
			this.dvAI.TabStop = false;
			this.dvAI.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvAI_CellBeginEdit);
			this.dvAI.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAI_CellEndEdit);
			this.dvAI.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAI_CellEnter);
			this.dvAI.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvAI_CellFormatting);
			this.dvAI.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvAI_CellLeave);
			this.dvAI.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvAI_CellMouseClick);
			this.dvAI.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvAI_CellMouseDoubleClick);
			this.dvAI.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvAI_CellPainting);
			// 
			// colChannel
			// 
			this.colChannel.HeaderText = "Channel ID";
			this.colChannel.Name = "colChannel";
			this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colChannel.Width = 60;
			// 
			// colAnalogType
			// 
			this.colAnalogType.HeaderText = "Type [mA]";
			this.colAnalogType.Name = "colAnalogType";
			this.colAnalogType.ReadOnly = true;
			this.colAnalogType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAnalogType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAnalogType.Width = 60;
			// 
			// colLow
			// 
			this.colLow.HeaderText = "Low Value";
			this.colLow.Name = "colLow";
			this.colLow.ReadOnly = true;
			this.colLow.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colLow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colLow.Width = 70;
			// 
			// colHigh
			// 
			this.colHigh.HeaderText = "High Value";
			this.colHigh.Name = "colHigh";
			this.colHigh.ReadOnly = true;
			this.colHigh.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colHigh.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colHigh.Width = 70;
			// 
			// colSign
			// 
			this.colSign.HeaderText = "Sign";
			this.colSign.Name = "colSign";
			this.colSign.ReadOnly = true;
			this.colSign.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colSign.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colSign.Width = 60;
			// 
			// colAverageSize
			// 
			this.colAverageSize.HeaderText = "Average Size [msec]";
			this.colAverageSize.Name = "colAverageSize";
			this.colAverageSize.ReadOnly = true;
			this.colAverageSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.colAverageSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.colAverageSize.Width = 70;
			// 
			// ubClose
			// 
			this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ubClose.BorderCorner = 0;
			this.ubClose.BorderWidth = 0;
			this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
			this.ubClose.Location = new System.Drawing.Point(840, 6);
			this.ubClose.Name = "ubClose";
			this.ubClose.Offset = new System.Drawing.Point(1, 0);
			this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
			this.ubClose.Size = new System.Drawing.Size(16, 16);
			this.ubClose.TabIndex = 1;
			this.ubClose.TabStop = false;
			this.ubClose.Text = "r";
			this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
			// 
			// usTop
			// 
			this.usTop.Alignment = System.Drawing.StringAlignment.Near;
			this.usTop.BackColor = System.Drawing.Color.White;
			this.usTop.BorderColor = System.Drawing.Color.White;
			this.usTop.BorderColorAlternative = System.Drawing.Color.White;
			this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.usTop.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
			this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
			this.usTop.Location = new System.Drawing.Point(5, 5);
			this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.usTop.Name = "usTop";
			this.usTop.Offset = new System.Drawing.Point(13, 0);
			this.usTop.Size = new System.Drawing.Size(852, 17);
			this.usTop.TabIndex = 0;
			this.usTop.Text = "[00] Daldadex 3700-AI";
			// 
			// ModuleSetupAISubView
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pMain);
			this.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
			this.Name = "ModuleSetupAISubView";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.Size = new System.Drawing.Size(864, 278);
			this.pMain.ResumeLayout(false);
			this.usTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dvAI)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel pMain;
		private LanvoNix.Presentation.UserMenuTitle usTop;
		private LanvoNix.Presentation.UserButtonSide ubClose;
		private LanvoNix.Presentation.UserGroupPanel usTitle;
		private System.Windows.Forms.DataGridView dvAI;
		private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogType;
		private System.Windows.Forms.DataGridViewTextBoxColumn colLow;
		private System.Windows.Forms.DataGridViewTextBoxColumn colHigh;
		private System.Windows.Forms.DataGridViewTextBoxColumn colSign;
		private System.Windows.Forms.DataGridViewTextBoxColumn colAverageSize;
	}
}
