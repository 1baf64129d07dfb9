namespace LanvoNix.View.A3500E.Module {
    partial class ModuleSetupRTDSubView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pMain = new System.Windows.Forms.Panel();
            this.usTitle2 = new LanvoNix.Presentation.UserGroupPanel();
            this.cboSenseType = new System.Windows.Forms.ComboBox();
            this.uslSenseType = new LanvoNix.Presentation.UserLabel();
            this.usTitle1 = new LanvoNix.Presentation.UserGroupPanel();
            this.dvRTD = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWireType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitle2.SuspendLayout();
            this.usTitle1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD)).BeginInit();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = System.Drawing.Color.White;
            this.pMain.Controls.Add(this.usTitle2);
            this.pMain.Controls.Add(this.usTitle1);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.usTop);
            this.pMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMain.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.pMain.Location = new System.Drawing.Point(1, 1);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new System.Windows.Forms.Padding(5);
            this.pMain.Size = new System.Drawing.Size(862, 186);
            this.pMain.TabIndex = 0;
            // 
            // usTitle2
            // 
            this.usTitle2.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Controls.Add(this.cboSenseType);
            this.usTitle2.Controls.Add(this.uslSenseType);
            this.usTitle2.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle2.Location = new System.Drawing.Point(170, 30);
            this.usTitle2.Margin = new System.Windows.Forms.Padding(5);
            this.usTitle2.Name = "usTitle2";
            this.usTitle2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle2.Size = new System.Drawing.Size(220, 64);
            this.usTitle2.TabIndex = 3;
            this.usTitle2.Title = "RTD Sensor Type";
            // 
            // cboSenseType
            // 
            this.cboSenseType.BackColor = System.Drawing.SystemColors.Window;
            this.cboSenseType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSenseType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSenseType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSenseType.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.cboSenseType.FormattingEnabled = true;
            this.cboSenseType.ItemHeight = 16;
            this.cboSenseType.Location = new System.Drawing.Point(119, 33);
            this.cboSenseType.Margin = new System.Windows.Forms.Padding(0);
            this.cboSenseType.Name = "cboSenseType";
            this.cboSenseType.Size = new System.Drawing.Size(92, 22);
            this.cboSenseType.TabIndex = 1;
            // 
            // uslSenseType
            // 
            this.uslSenseType.Alignment = System.Drawing.StringAlignment.Near;
            this.uslSenseType.AllowNarrowSetWidth = true;
            this.uslSenseType.BackColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSenseType.BackColorAlternative = System.Drawing.Color.FromArgb(235, 240, 247);
            this.uslSenseType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uslSenseType.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.uslSenseType.Location = new System.Drawing.Point(9, 33);
            this.uslSenseType.Margin = new System.Windows.Forms.Padding(0);
            this.uslSenseType.MaximumRatio = 0.95F;
            this.uslSenseType.Name = "uslSenseType";
            this.uslSenseType.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.uslSenseType.Size = new System.Drawing.Size(199, 22);
            this.uslSenseType.TabIndex = 0;
            this.uslSenseType.Text = "Sensor Type";
            // 
            // usTitle1
            // 
            this.usTitle1.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Controls.Add(this.dvRTD);
            this.usTitle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.usTitle1.FontTitle = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle1.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle1.Location = new System.Drawing.Point(10, 30);
            this.usTitle1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle1.Name = "usTitle1";
            this.usTitle1.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle1.Size = new System.Drawing.Size(150, 146);
            this.usTitle1.TabIndex = 2;
            this.usTitle1.Title = "RTD Channel Setup";
            // 
            // dvRTD
            // 
            this.dvRTD.AllowUserToAddRows = false;
            this.dvRTD.AllowUserToDeleteRows = false;
            this.dvRTD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dvRTD.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvRTD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRTD.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRTD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvRTD.ColumnHeadersHeight = 35;
            this.dvRTD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRTD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWireType});
            this.dvRTD.EnableHeadersVisualStyles = false;
            this.dvRTD.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvRTD.Location = new System.Drawing.Point(9, 33);
            this.dvRTD.Name = "dvRTD";
            this.dvRTD.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dvRTD.RowHeadersVisible = false;
            this.dvRTD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRTD.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRTD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRTD.Size = new System.Drawing.Size(130, 104);
            this.dvRTD.TabIndex = 0;
            this.dvRTD.TabStop = false;
            this.dvRTD.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DvRTD_CellBeginEdit);
            this.dvRTD.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvRTD_CellEndEdit);
            this.dvRTD.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvRTD_CellEnter);
            this.dvRTD.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvRTD_CellFormatting);
            this.dvRTD.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvRTD_CellLeave);
            this.dvRTD.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvRTD_CellMouseClick);
            this.dvRTD.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvRTD_CellMouseDoubleClick);
            this.dvRTD.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvRTD_CellPainting);
            // 
            // colChannel
            // 
            this.colChannel.Frozen = true;
            this.colChannel.HeaderText = "Channel ID";
            this.colChannel.Name = "colChannel";
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colWireType
            // 
            this.colWireType.Frozen = true;
            this.colWireType.HeaderText = "Wire Type";
            this.colWireType.Name = "colWireType";
            this.colWireType.ReadOnly = true;
            this.colWireType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWireType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWireType.Width = 70;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(5, 5);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(13, 0);
            this.usTop.Size = new System.Drawing.Size(852, 17);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "[00] Daldadex 3700-RTD";
            // 
            // ModuleSetupRTDSubView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pMain);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.Name = "ModuleSetupRTDSubView";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(864, 188);
            this.pMain.ResumeLayout(false);
            this.usTitle2.ResumeLayout(false);
            this.usTitle1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pMain;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private LanvoNix.Presentation.UserGroupPanel usTitle1;
        private System.Windows.Forms.DataGridView dvRTD;
        private LanvoNix.Presentation.UserGroupPanel usTitle2;
        private LanvoNix.Presentation.UserLabel uslSenseType;
        private System.Windows.Forms.ComboBox cboSenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWireType;
    }
}
