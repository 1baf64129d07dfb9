namespace LanvoNix.View.A3700.Module.Setup {
  partial class ViewSubSetupAI {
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
      this.pnlAI = new System.Windows.Forms.Panel();
      this.dvAI = new System.Windows.Forms.DataGridView();
      this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colEventEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAnalogRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colLowValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colHighValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colMovingAverageSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colAbsoluteEnabe = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colThreshold = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.colHysteresis = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.usTop = new LanvoNix.Presentation.UserMenuTitle();
      this.ubClose = new LanvoNix.Presentation.UserButtonSide();
      this.ubApply = new LanvoNix.Presentation.UserButton();
      this.ubRefresh = new LanvoNix.Presentation.UserButton();
      this.pnlAI.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dvAI)).BeginInit();
      this.SuspendLayout();
      // 
      // pnlAI
      // 
      this.pnlAI.BackColor = System.Drawing.SystemColors.AppWorkspace;
      this.pnlAI.Controls.Add(this.dvAI);
      this.pnlAI.Location = new System.Drawing.Point(7, 27);
      this.pnlAI.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
      this.pnlAI.Name = "pnlAI";
      this.pnlAI.Padding = new System.Windows.Forms.Padding(1);
      this.pnlAI.Size = new System.Drawing.Size(751, 189);
      this.pnlAI.TabIndex = 2;
      // 
      // dvAI
      // 
      this.dvAI.AllowUserToAddRows = false;
      this.dvAI.AllowUserToDeleteRows = false;
      this.dvAI.BackgroundColor = System.Drawing.SystemColors.Window;
      this.dvAI.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvAI.ColumnHeadersHeight = 38;
      this.dvAI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvAI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colEventEnable,
            this.colAnalogRange,
            this.colLowValue,
            this.colHighValue,
            this.colMovingAverageSize,
            this.colAbsoluteEnabe,
            this.colThreshold,
            this.colHysteresis});
      this.dvAI.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dvAI.Location = new System.Drawing.Point(1, 1);
      this.dvAI.Name = "dvAI";
      this.dvAI.RowHeadersVisible = false;
      this.dvAI.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      this.dvAI.RowTemplate.Height = 25;
      this.dvAI.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.dvAI.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.dvAI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dvAI.Size = new System.Drawing.Size(749, 187);
      this.dvAI.TabIndex = 0;
      this.dvAI.TabStop = false;
      // 
      // colChannel
      // 
      this.colChannel.Frozen = true;
      this.colChannel.HeaderText = "AI Channel";
      this.colChannel.Name = "colChannel";
      this.colChannel.ReadOnly = true;
      this.colChannel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colChannel.Width = 60;
      // 
      // colEventEnable
      // 
      this.colEventEnable.Frozen = true;
      this.colEventEnable.HeaderText = "Event Enable";
      this.colEventEnable.Name = "colEventEnable";
      this.colEventEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colEventEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colEventEnable.Width = 95;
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
      // colMovingAverageSize
      // 
      this.colMovingAverageSize.Frozen = true;
      this.colMovingAverageSize.HeaderText = "Moving Average";
      this.colMovingAverageSize.Name = "colMovingAverageSize";
      this.colMovingAverageSize.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colMovingAverageSize.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colMovingAverageSize.Width = 85;
      // 
      // colAbsoluteEnabe
      // 
      this.colAbsoluteEnabe.Frozen = true;
      this.colAbsoluteEnabe.HeaderText = "Absolute Enable";
      this.colAbsoluteEnabe.Name = "colAbsoluteEnabe";
      this.colAbsoluteEnabe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colAbsoluteEnabe.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colAbsoluteEnabe.Width = 85;
      // 
      // colThreshold
      // 
      this.colThreshold.Frozen = true;
      this.colThreshold.HeaderText = "Threshold";
      this.colThreshold.Name = "colThreshold";
      this.colThreshold.Resizable = System.Windows.Forms.DataGridViewTriState.False;
      this.colThreshold.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.colThreshold.Width = 85;
      // 
      // colHysteresis
      // 
      this.colHysteresis.Frozen = true;
      this.colHysteresis.HeaderText = "Hysteresis";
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
      this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
      this.usTop.Location = new System.Drawing.Point(1, 1);
      this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
      this.usTop.Name = "usTop";
      this.usTop.Offset = new System.Drawing.Point(4, 0);
      this.usTop.Size = new System.Drawing.Size(924, 20);
      this.usTop.TabIndex = 0;
      this.usTop.Text = "AI Module";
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
      // ViewSubSetupAI
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.Controls.Add(this.ubApply);
      this.Controls.Add(this.ubRefresh);
      this.Controls.Add(this.ubClose);
      this.Controls.Add(this.pnlAI);
      this.Controls.Add(this.usTop);
      this.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
      this.Name = "ViewSubSetupAI";
      this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
      this.Size = new System.Drawing.Size(926, 222);
      this.pnlAI.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dvAI)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private LanvoNix.Presentation.UserMenuTitle usTop;
    private System.Windows.Forms.Panel pnlAI;
    private System.Windows.Forms.DataGridView dvAI;
    private System.Windows.Forms.ContextMenuStrip cmsEmpty;
    private LanvoNix.Presentation.UserButtonSide ubClose;
    private LanvoNix.Presentation.UserButton ubApply;
    private LanvoNix.Presentation.UserButton ubRefresh;
    private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
    private System.Windows.Forms.DataGridViewTextBoxColumn colEventEnable;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAnalogRange;
    private System.Windows.Forms.DataGridViewTextBoxColumn colLowValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colHighValue;
    private System.Windows.Forms.DataGridViewTextBoxColumn colMovingAverageSize;
    private System.Windows.Forms.DataGridViewTextBoxColumn colAbsoluteEnabe;
    private System.Windows.Forms.DataGridViewTextBoxColumn colThreshold;
    private System.Windows.Forms.DataGridViewTextBoxColumn colHysteresis;
  }
}
