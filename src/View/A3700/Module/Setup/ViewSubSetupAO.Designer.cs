namespace LanvoNix.View.A3700.Module.Setup {
  partial class ViewSubSetupAO {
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

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.pnlAO = new System.Windows.Forms.Panel();
      this.dvAO = new System.Windows.Forms.DataGridView();
      this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogOutputParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colLowValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colHighValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogOutputModuleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogOutputModuleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogOutputOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogOutputDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.ubClose = new LanvoNix.Presentation.UserButtonSide();
      this.ubApply = new LanvoNix.Presentation.UserButton();
      this.ubRefresh = new LanvoNix.Presentation.UserButton();
      this.pnlAO.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvAO)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlAO
      // 
      this.pnlAO.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.pnlAO.Controls.Add(this.dvAO);
      this.pnlAO.Location = new System.Drawing.Point(7, 27);
      this.pnlAO.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.pnlAO.Name = "pnlAO";
      this.pnlAO.Padding = new System.Windows.Forms.Padding(1);
      this.pnlAO.Size = new System.Drawing.Size(751, 189);
      this.pnlAO.TabIndex = 2;
      // 
      // dvAO
      // 
      this.dvAO.AllowUserToAddRows = false;
      this.dvAO.AllowUserToDeleteRows = false;
      this.dvAO.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dvAO.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvAO.ColumnHeadersHeight = 38;
      this.dvAO.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvAO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colAnalogOutputParam,
            this.colAnalogRange,
            this.colLowValue,
            this.colHighValue,
            this.colAnalogOutputModuleID,
            this.colAnalogOutputModuleType,
            this.colAnalogOutputOffset,
            this.colAnalogOutputDataType});
      this.dvAO.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dvAO.Location = new System.Drawing.Point(1, 1);
      this.dvAO.Name = "dvAO";
      this.dvAO.RowHeadersVisible = false;
      this.dvAO.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dvAO.RowTemplate.Height = 25;
      this.dvAO.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dvAO.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.dvAO.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dvAO.Size = new System.Drawing.Size(749, 187);
      this.dvAO.TabIndex = 0;
      this.dvAO.TabStop = false;
      // 
      // colChannel
      // 
      this.colChannel.Frozen = true;
      this.colChannel.HeaderText = "AO Channel";
      this.colChannel.Name = "colChannel";
      this.colChannel.ReadOnly = true;
      this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colChannel.Width = 60;
      // 
      // colAnalogOutputParam
      // 
      this.colAnalogOutputParam.Frozen = true;
      this.colAnalogOutputParam.HeaderText = "Parameter";
      this.colAnalogOutputParam.Name = "colAnalogOutputParam";
      this.colAnalogOutputParam.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAnalogOutputParam.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAnalogOutputParam.Width = 95;
      // 
      // colAnalogRange
      // 
      this.colAnalogRange.Frozen = true;
      this.colAnalogRange.HeaderText = "Analog Range";
      this.colAnalogRange.Name = "colAnalogRange";
      this.colAnalogRange.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAnalogRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAnalogRange.Width = 85;
      // 
      // colLowValue
      // 
      this.colLowValue.Frozen = true;
      this.colLowValue.HeaderText = "Low Value";
      this.colLowValue.Name = "colLowValue";
      this.colLowValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colLowValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colLowValue.Width = 85;
      // 
      // colHighValue
      // 
      this.colHighValue.Frozen = true;
      this.colHighValue.HeaderText = "High Value";
      this.colHighValue.Name = "colHighValue";
      this.colHighValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colHighValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colHighValue.Width = 85;
      // 
      // colAnalogOutputModuleID
      // 
      this.colAnalogOutputModuleID.Frozen = true;
      this.colAnalogOutputModuleID.HeaderText = "Module ID";
      this.colAnalogOutputModuleID.Name = "colAnalogOutputModuleID";
      this.colAnalogOutputModuleID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAnalogOutputModuleID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAnalogOutputModuleID.Width = 85;
      // 
      // colAnalogOutputModuleType
      // 
      this.colAnalogOutputModuleType.Frozen = true;
      this.colAnalogOutputModuleType.HeaderText = "Module Type";
      this.colAnalogOutputModuleType.Name = "colAnalogOutputModuleType";
      this.colAnalogOutputModuleType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAnalogOutputModuleType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAnalogOutputModuleType.Width = 85;
      // 
      // colAnalogOutputOffset
      // 
      this.colAnalogOutputOffset.Frozen = true;
      this.colAnalogOutputOffset.HeaderText = "Offset";
      this.colAnalogOutputOffset.Name = "colAnalogOutputOffset";
      this.colAnalogOutputOffset.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAnalogOutputOffset.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAnalogOutputOffset.Width = 85;
      // 
      // colAnalogOutputDataType
      // 
      this.colAnalogOutputDataType.Frozen = true;
      this.colAnalogOutputDataType.HeaderText = "Data Type";
      this.colAnalogOutputDataType.Name = "colAnalogOutputDataType";
      this.colAnalogOutputDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAnalogOutputDataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAnalogOutputDataType.Width = 85;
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
      this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
      this.usTop.Location = new System.Drawing.Point(1, 1);
      this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(4, 0);
      this.usTop.Size = new System.Drawing.Size(924, 20);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "AO Module";
      // 
      // ubClose
      // 
      this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.ubClose.BorderCorner = 0;
      this.ubClose.BorderWidth = 0;
      this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
      this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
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
      // ubApply
      // 
      this.ubApply.BorderCorner = 4;
      this.ubApply.Location = new System.Drawing.Point(783, 193);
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
      this.ubRefresh.Location = new System.Drawing.Point(854, 193);
      this.ubRefresh.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
      this.ubRefresh.Name = "ubRefresh";
      this.ubRefresh.Size = new System.Drawing.Size(65, 23);
      this.ubRefresh.TabIndex = 3;
      this.ubRefresh.Text = "Refresh";
      this.ubRefresh.UseMnemonic = false;
      this.ubRefresh.Click += new System.EventHandler(this.ubRefresh_Click);
      // 
      // ViewSubSetupAO
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.ubApply);
      this.Controls.Add(this.ubRefresh);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.pnlAO);
      this.Controls.Add(this.usTop);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Name = "ViewSubSetupAO";
      this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
      this.Size = new System.Drawing.Size(926, 222);
      this.pnlAO.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dvAO)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private LanvoNix.Presentation.UserMenuTitle usTop;
    private System.Windows.Forms.Panel pnlAO;
    private System.Windows.Forms.DataGridView dvAO;
    private System.Windows.Forms.ContextMenuStrip cmsEmpty;
    private LanvoNix.Presentation.UserButtonSide ubClose;
    private LanvoNix.Presentation.UserButton ubApply;
    private LanvoNix.Presentation.UserButton ubRefresh;
    private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogOutputParam;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogRange;
    private System.Windows.Forms.DataGridViewTextBoxColumn colLowValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colHighValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogOutputModuleID;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogOutputModuleType;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogOutputOffset;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogOutputDataType;
  }
}
