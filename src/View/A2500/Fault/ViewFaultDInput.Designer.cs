namespace LanvoNix.View.A2500.Fault
{
    partial class ViewFaultDInput
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && _cts != null)
            {
                _cts.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbInputIndex = new System.Windows.Forms.TextBox();
            this.dvLog = new System.Windows.Forms.DataGridView();
            this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.usInputIndex = new LanvoNix.Presentation.UserLabelUnderline();
            this.userLabel2 = new LanvoNix.Presentation.UserLabelUnderline();
            this.userLabel1 = new LanvoNix.Presentation.UserLabelUnderline();
            this.utbCurrIndex = new LanvoNix.Presentation.UserTextBox();
            this.utbFetchedCount = new LanvoNix.Presentation.UserTextBox();
            this.utbCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.cbAutoIndex = new System.Windows.Forms.CheckBox();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.usApply = new LanvoNix.Presentation.UserButtonTrail();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            ((System.ComponentModel.ISupportInitialize)(this.dvLog)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbInputIndex
            // 
            this.tbInputIndex.Location = new System.Drawing.Point(496, 30);
            this.tbInputIndex.Name = "tbInputIndex";
            this.tbInputIndex.Size = new System.Drawing.Size(55, 23);
            this.tbInputIndex.TabIndex = 11;
            this.tbInputIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbInputIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbInputndex_KeyPress);
            // 
            // dvLog
            // 
            this.dvLog.AllowUserToAddRows = false;
            this.dvLog.AllowUserToDeleteRows = false;
            this.dvLog.AllowUserToResizeColumns = false;
            this.dvLog.AllowUserToResizeRows = false;
            this.dvLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dvLog.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvLog.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(223)))), ((int)(((byte)(236)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvLog.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvLog.ColumnHeadersHeight = 25;
            this.dvLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column0,
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dvLog.EnableHeadersVisualStyles = false;
            this.dvLog.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(240)))), ((int)(((byte)(247)))));
            this.dvLog.Location = new System.Drawing.Point(21, 92);
            this.dvLog.Name = "dvLog";
            this.dvLog.ReadOnly = true;
            this.dvLog.RowHeadersVisible = false;
            this.dvLog.RowHeadersWidth = 35;
            this.dvLog.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvLog.RowTemplate.Height = 25;
            this.dvLog.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvLog.Size = new System.Drawing.Size(533, 442);
            this.dvLog.TabIndex = 14;
            this.dvLog.TabStop = false;
            // 
            // Column0
            // 
            this.Column0.HeaderText = "Index";
            this.Column0.Name = "Column0";
            this.Column0.ReadOnly = true;
            this.Column0.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column0.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column0.Width = 45;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.HeaderText = "Date";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "IP Address";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 110;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Module ID";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 70;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Channel ID";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column4.Width = 70;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Status";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column5.Width = 70;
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
            this.usTitle.Margin = new System.Windows.Forms.Padding(6, 3, 6, 6);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(551, 484);
            this.usTitle.TabIndex = 13;
            this.usTitle.Text = "System Events";
            // 
            // usInputIndex
            // 
            this.usInputIndex.Alignment = System.Drawing.StringAlignment.Near;
            this.usInputIndex.AllowNarrowSetWidth = true;
            this.usInputIndex.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.usInputIndex.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.usInputIndex.IsSplit = true;
            this.usInputIndex.Location = new System.Drawing.Point(435, 30);
            this.usInputIndex.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.usInputIndex.Name = "usInputIndex";
            this.usInputIndex.Offset = new System.Drawing.Point(1, 0);
            this.usInputIndex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usInputIndex.Size = new System.Drawing.Size(55, 25);
            this.usInputIndex.TabIndex = 10;
            this.usInputIndex.Text = "Input Selection";
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userLabel2.IsSplit = true;
            this.userLabel2.Location = new System.Drawing.Point(216, 30);
            this.userLabel2.Margin = new System.Windows.Forms.Padding(9, 1, 3, 1);
            this.userLabel2.MaximumRatio = 0.9F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Offset = new System.Drawing.Point(1, 0);
            this.userLabel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel2.Size = new System.Drawing.Size(85, 25);
            this.userLabel2.TabIndex = 6;
            this.userLabel2.Text = "Current Index & Remain Count";
            // 
            // userLabel1
            // 
            this.userLabel1.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel1.AllowNarrowSetWidth = true;
            this.userLabel1.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userLabel1.Location = new System.Drawing.Point(13, 30);
            this.userLabel1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.userLabel1.MaximumRatio = 0.9F;
            this.userLabel1.Name = "userLabel1";
            this.userLabel1.Offset = new System.Drawing.Point(1, 0);
            this.userLabel1.Size = new System.Drawing.Size(75, 23);
            this.userLabel1.TabIndex = 4;
            this.userLabel1.Text = "IP Address";
            // 
            // utbCurrIndex
            // 
            this.utbCurrIndex.BackColor = System.Drawing.SystemColors.Window;
            this.utbCurrIndex.DefaultText = "";
            this.utbCurrIndex.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCurrIndex.Location = new System.Drawing.Point(307, 30);
            this.utbCurrIndex.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbCurrIndex.Name = "utbCurrIndex";
            this.utbCurrIndex.ReadOnly = true;
            this.utbCurrIndex.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbCurrIndex.Size = new System.Drawing.Size(55, 23);
            this.utbCurrIndex.TabIndex = 7;
            // 
            // utbFetchedCount
            // 
            this.utbFetchedCount.BackColor = System.Drawing.SystemColors.Window;
            this.utbFetchedCount.DefaultText = "";
            this.utbFetchedCount.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbFetchedCount.Location = new System.Drawing.Point(368, 30);
            this.utbFetchedCount.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbFetchedCount.Name = "utbFetchedCount";
            this.utbFetchedCount.ReadOnly = true;
            this.utbFetchedCount.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbFetchedCount.Size = new System.Drawing.Size(55, 23);
            this.utbFetchedCount.TabIndex = 8;
            // 
            // utbCurrIPAddr
            // 
            this.utbCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.utbCurrIPAddr.DefaultText = "";
            this.utbCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.utbCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.utbCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.utbCurrIPAddr.Name = "utbCurrIPAddr";
            this.utbCurrIPAddr.ReadOnly = true;
            this.utbCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.utbCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.utbCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(556, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.Location = new System.Drawing.Point(565, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usLeft.Location = new System.Drawing.Point(0, 24);
            this.usLeft.Margin = new System.Windows.Forms.Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new System.Drawing.Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.Location = new System.Drawing.Point(0, 0);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(575, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DI Fault Data";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.cbAutoIndex);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 4, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(575, 48);
            this.pBottom.TabIndex = 12;
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(399, 7);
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
            // cbAutoIndex
            // 
            this.cbAutoIndex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAutoIndex.AutoSize = true;
            this.cbAutoIndex.Checked = true;
            this.cbAutoIndex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoIndex.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoIndex.ForeColor = System.Drawing.Color.White;
            this.cbAutoIndex.Location = new System.Drawing.Point(15, 6);
            this.cbAutoIndex.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cbAutoIndex.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoIndex.Name = "cbAutoIndex";
            this.cbAutoIndex.Size = new System.Drawing.Size(158, 23);
            this.cbAutoIndex.TabIndex = 0;
            this.cbAutoIndex.Text = "Auto-Increment Ack index";
            this.cbAutoIndex.UseVisualStyleBackColor = true;
            this.cbAutoIndex.CheckedChanged += new System.EventHandler(this.cbAutoIndex_CheckedChanged);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(115)))), ((int)(((byte)(144)))));
            this.usBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.usBottom.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usBottom.ForeColor = System.Drawing.Color.White;
            this.usBottom.Location = new System.Drawing.Point(12, 32);
            this.usBottom.Margin = new System.Windows.Forms.Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new System.Drawing.Point(-1, 1);
            this.usBottom.Size = new System.Drawing.Size(551, 15);
            this.usBottom.TabIndex = 4;
            // 
            // usApply
            // 
            this.usApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usApply.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usApply.Image = null;
            this.usApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usApply.Location = new System.Drawing.Point(498, 7);
            this.usApply.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.usApply.Name = "usApply";
            this.usApply.Size = new System.Drawing.Size(65, 22);
            this.usApply.TabIndex = 3;
            this.usApply.Text = "Ack";
            this.usApply.UseMnemonic = false;
            this.usApply.Click += new System.EventHandler(this.usApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(427, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
            // 
            // ViewFaultDInput
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.dvLog);
            this.Controls.Add(this.usTitle);
            this.Controls.Add(this.usInputIndex);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.userLabel1);
            this.Controls.Add(this.utbCurrIndex);
            this.Controls.Add(this.tbInputIndex);
            this.Controls.Add(this.utbFetchedCount);
            this.Controls.Add(this.utbCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1750, 9999);
            this.Name = "ViewFaultDInput";
            this.Size = new System.Drawing.Size(575, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvLog)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserTextBox utbCurrIPAddr;
        private LanvoNix.Presentation.UserTextBox utbFetchedCount;
        private LanvoNix.Presentation.UserTextBox utbCurrIndex;
        private System.Windows.Forms.CheckBox cbAutoIndex;
        private System.Windows.Forms.TextBox tbInputIndex;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserButtonTrail usApply;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserLabelUnderline userLabel1;
        private LanvoNix.Presentation.UserLabelUnderline userLabel2;
        private System.Windows.Forms.DataGridView dvLog;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column0;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private LanvoNix.Presentation.UserLabelUnderline usInputIndex;
    }
}
