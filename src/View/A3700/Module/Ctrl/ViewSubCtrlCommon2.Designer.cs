namespace LanvoNix.View.A3700.Module.Ctrl
{
    partial class ViewSubCtrlCommon2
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
            this.components = new System.ComponentModel.Container();
            this.cmsEmpty = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.dvValue = new System.Windows.Forms.DataGridView();
            this.ubClose = new LanvoNix.Presentation.UserButtonSide();
            this.userButton2 = new LanvoNix.Presentation.UserButton();
            this.userButton1 = new LanvoNix.Presentation.UserButton();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCommand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvValue)).BeginInit();
            this.SuspendLayout();
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new System.Drawing.Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvValue);
            this.panel1.Location = new System.Drawing.Point(7, 27);
            this.panel1.Margin = new System.Windows.Forms.Padding(10);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(266, 189);
            this.panel1.TabIndex = 2;
            // 
            // dvValue
            // 
            this.dvValue.AllowUserToAddRows = false;
            this.dvValue.AllowUserToDeleteRows = false;
            this.dvValue.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dvValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvValue.ColumnHeadersHeight = 38;
            this.dvValue.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvValue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colType,
            this.colID,
            this.colCommand,
            this.colValue});
            this.dvValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvValue.Location = new System.Drawing.Point(1, 1);
            this.dvValue.Name = "dvValue";
            this.dvValue.RowHeadersVisible = false;
            this.dvValue.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvValue.RowTemplate.Height = 25;
            this.dvValue.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dvValue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvValue.Size = new System.Drawing.Size(264, 187);
            this.dvValue.TabIndex = 0;
            this.dvValue.TabStop = false;
            this.dvValue.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvValue_CellEndEdit);
            this.dvValue.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvValue_CellEnter);
            this.dvValue.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dvValue_CellFormatting);
            this.dvValue.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvValue_CellMouseClick);
            this.dvValue.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvValue_CellMouseDoubleClick);
            this.dvValue.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dvValue_CellPainting);
            this.dvValue.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dvValue_CellParsing);
            this.dvValue.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvValue_CellValueChanged);
            this.dvValue.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dvValue_EditingControlShowing);
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new System.Drawing.Font("Marlett", 9F);
            this.ubClose.ForeColor = System.Drawing.Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new System.Drawing.Point(260, 4);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new System.Drawing.Point(1, 0);
            this.ubClose.Shape = LanvoNix.Presentation.UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // userButton2
            // 
            this.userButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userButton2.BorderCorner = 4;
            this.userButton2.Location = new System.Drawing.Point(137, 222);
            this.userButton2.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.userButton2.Name = "userButton2";
            this.userButton2.Size = new System.Drawing.Size(65, 23);
            this.userButton2.TabIndex = 4;
            this.userButton2.Text = "Apply";
            this.userButton2.UseMnemonic = false;
            this.userButton2.Click += new System.EventHandler(this.usApply_Click);
            // 
            // userButton1
            // 
            this.userButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userButton1.BorderCorner = 4;
            this.userButton1.Location = new System.Drawing.Point(208, 222);
            this.userButton1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 6);
            this.userButton1.Name = "userButton1";
            this.userButton1.Size = new System.Drawing.Size(65, 23);
            this.userButton1.TabIndex = 3;
            this.userButton1.Text = "Refresh";
            this.userButton1.UseMnemonic = false;
            this.userButton1.Click += new System.EventHandler(this.usReset_Click);
            // 
            // usTop
            // 
            this.usTop.Alignment = System.Drawing.StringAlignment.Near;
            this.usTop.BackColor = System.Drawing.Color.White;
            this.usTop.BorderColor = System.Drawing.Color.White;
            this.usTop.BorderColorAlternative = System.Drawing.Color.White;
            this.usTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.usTop.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold);
            this.usTop.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
            this.usTop.Location = new System.Drawing.Point(1, 1);
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(278, 20);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Common Module";
            // 
            // colType
            // 
            this.colType.Frozen = true;
            this.colType.HeaderText = "Channel Type";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colType.Width = 55;
            // 
            // colID
            // 
            this.colID.Frozen = true;
            this.colID.HeaderText = "Channel ID";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            this.colID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID.Width = 55;
            // 
            // colCommand
            // 
            this.colCommand.Frozen = true;
            this.colCommand.HeaderText = "Mask";
            this.colCommand.Name = "colCommand";
            this.colCommand.ReadOnly = true;
            this.colCommand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colCommand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCommand.Width = 78;
            // 
            // colValue
            // 
            this.colValue.Frozen = true;
            this.colValue.HeaderText = "Value";
            this.colValue.Name = "colValue";
            this.colValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValue.Width = 77;
            // 
            // ViewSubCtrlCommon2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.userButton2);
            this.Controls.Add(this.userButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usTop);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.MaximumSize = new System.Drawing.Size(288, 260);
            this.MinimumSize = new System.Drawing.Size(0, 101);
            this.Name = "ViewSubCtrlCommon2";
            this.Padding = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.Size = new System.Drawing.Size(280, 251);
            this.Load += new System.EventHandler(this.ViewSubCtrlCommon2_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private System.Windows.Forms.ContextMenuStrip cmsEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dvValue;
        private LanvoNix.Presentation.UserButton userButton1;
        private LanvoNix.Presentation.UserButton userButton2;
        private LanvoNix.Presentation.UserButtonSide ubClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
    }
}
