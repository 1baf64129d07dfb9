namespace LanvoNix.View.A3700.Module.Setup
{
    partial class ViewSubSetupRTD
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRTD = new System.Windows.Forms.Panel();
            this.dvRTD2 = new System.Windows.Forms.DataGridView();
            this.colSenseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pSplit = new System.Windows.Forms.Panel();
            this.dvRTD1 = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWiringMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOpenEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.ubApply = new LanvoNix.Presentation.UserButton();
            this.ubRefresh = new LanvoNix.Presentation.UserButton();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.pnlRTD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRTD
            // 
            this.pnlRTD.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pnlRTD.Controls.Add(this.dvRTD2);
            this.pnlRTD.Controls.Add(this.pSplit);
            this.pnlRTD.Controls.Add(this.dvRTD1);
            this.pnlRTD.Location = new System.Drawing.Point(7, 27);
            this.pnlRTD.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.pnlRTD.Name = "pnlRTD";
            this.pnlRTD.Padding = new System.Windows.Forms.Padding(1);
            this.pnlRTD.Size = new System.Drawing.Size(571, 112);
            this.pnlRTD.TabIndex = 2;
            // 
            // dvRTD2
            // 
            this.dvRTD2.AllowUserToAddRows = false;
            this.dvRTD2.AllowUserToDeleteRows = false;
            this.dvRTD2.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvRTD2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRTD2.ColumnHeadersHeight = 38;
            this.dvRTD2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRTD2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSenseType});
            this.dvRTD2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvRTD2.Location = new System.Drawing.Point(486, 1);
            this.dvRTD2.Name = "dvRTD2";
            this.dvRTD2.RowHeadersVisible = false;
            this.dvRTD2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRTD2.RowTemplate.Height = 25;
            this.dvRTD2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRTD2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvRTD2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRTD2.Size = new System.Drawing.Size(84, 110);
            this.dvRTD2.TabIndex = 2;
            this.dvRTD2.TabStop = false;
            // 
            // colSenseType
            // 
            this.colSenseType.Frozen = true;
            this.colSenseType.HeaderText = "Sense Type";
            this.colSenseType.Name = "colSenseType";
            this.colSenseType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSenseType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSenseType.Width = 85;
            // 
            // pSplit
            // 
            this.pSplit.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.pSplit.Dock = System.Windows.Forms.DockStyle.Left;
            this.pSplit.Location = new System.Drawing.Point(485, 1);
            this.pSplit.Name = "pSplit";
            this.pSplit.Size = new System.Drawing.Size(1, 110);
            this.pSplit.TabIndex = 1;
            // 
            // dvRTD1
            // 
            this.dvRTD1.AllowUserToAddRows = false;
            this.dvRTD1.AllowUserToDeleteRows = false;
            this.dvRTD1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvRTD1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvRTD1.ColumnHeadersHeight = 38;
            this.dvRTD1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvRTD1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colWiringMode,
            this.colOpenEvent,
            this.colEventEnable,
            this.colThreshold,
            this.colHysteresis});
            this.dvRTD1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dvRTD1.Location = new System.Drawing.Point(1, 1);
            this.dvRTD1.Name = "dvRTD1";
            this.dvRTD1.RowHeadersVisible = false;
            this.dvRTD1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvRTD1.RowTemplate.Height = 25;
            this.dvRTD1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvRTD1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvRTD1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvRTD1.Size = new System.Drawing.Size(484, 110);
            this.dvRTD1.TabIndex = 0;
            this.dvRTD1.TabStop = false;
            // 
            // colChannel
            // 
            this.colChannel.Frozen = true;
            this.colChannel.HeaderText = "RTD Channel";
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 60;
            // 
            // colWiringMode
            // 
            this.colWiringMode.Frozen = true;
            this.colWiringMode.HeaderText = "Wiring Mode";
            this.colWiringMode.Name = "colWiringMode";
            this.colWiringMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colWiringMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colWiringMode.Width = 85;
            // 
            // colOpenEvent
            // 
            this.colOpenEvent.Frozen = true;
            this.colOpenEvent.HeaderText = "Open Event";
            this.colOpenEvent.Name = "colOpenEvent";
            this.colOpenEvent.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOpenEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colOpenEvent.Width = 85;
            // 
            // colEventEnable
            // 
            this.colEventEnable.Frozen = true;
            this.colEventEnable.HeaderText = "Event Enable";
            this.colEventEnable.Name = "colEventEnable";
            this.colEventEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colEventEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colEventEnable.Width = 85;
            // 
            // colThreshold
            // 
            this.colThreshold.Frozen = true;
            this.colThreshold.HeaderText = "Threshold [℃]";
            this.colThreshold.Name = "colThreshold";
            this.colThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colThreshold.Width = 85;
            // 
            // colHysteresis
            // 
            this.colHysteresis.Frozen = true;
            this.colHysteresis.HeaderText = "Hysteresis [℃]";
            this.colHysteresis.Name = "colHysteresis";
            this.colHysteresis.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colHysteresis.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colHysteresis.Width = 85;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(101)))), ((int)(((byte)(180)))));
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(4, 0);
            this.usTop.Size = new System.Drawing.Size(924, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RTD Module";
            // 
            // ubApply
            // 
            this.ubApply.BorderCorner = 4;
            this.ubApply.Location = new System.Drawing.Point(783, 116);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 23);
            this.ubApply.TabIndex = 4;
            this.ubApply.Text = "Apply";
            this.ubApply.UseMnemonic = false;
            this.ubApply.Click += new System.EventHandler(this.ubApply_Click);
            // 
            // ubRefresh
            // 
            this.ubRefresh.BorderCorner = 4;
            this.ubRefresh.Location = new System.Drawing.Point(854, 116);
            this.ubRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.ubRefresh.Name = "ubRefresh";
            this.ubRefresh.Size = new System.Drawing.Size(65, 23);
            this.ubRefresh.TabIndex = 3;
            this.ubRefresh.Text = "Refresh";
            this.ubRefresh.UseMnemonic = false;
            this.ubRefresh.Click += new System.EventHandler(this.ubRefresh_Click);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(210)))), ((int)(((byte)(229)))));
            this.ubClose.Location = new System.Drawing.Point(906, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // ViewSubSetupRTD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.ubApply);
            this.Controls.Add(this.ubRefresh);
            this.Controls.Add(this.pnlRTD);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.Name = "ViewSubSetupRTD";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(926, 145);
            this.pnlRTD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvRTD1)).EndInit();
            this.ResumeLayout(false);
        }

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.Panel pnlRTD;
        private System.Windows.Forms.DataGridView dvRTD1;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.DataGridView dvRTD2;
        private System.Windows.Forms.Panel pSplit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSenseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWiringMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOpenEvent;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
        private LanvoNix.Presentation.UserButton ubApply;
        private LanvoNix.Presentation.UserButton ubRefresh;
        private LanvoNix.Presentation.UserButtonSide ubClose;
    }
}
