using System.Drawing;
using System.Windows.Forms;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2300.Wide
{
    partial class ViewA2300DOControl
    {
        private System.ComponentModel.IContainer components = null;

        private DataGridView dvSetup;
        private ContextMenuStrip cmsEmpty;
        private Panel panel1;
        private Panel panel5;
        private DataGridView dvHeaderA;
        private DataGridViewTextBoxColumn colIPAddr;
        private DataGridViewTextBoxColumn colSubunitID;
        private DataGridViewTextBoxColumn colChannel;
        private DataGridViewTextBoxColumn colCommand;
        private DataGridViewTextBoxColumn colTotalPulseReset;
        private DataGridViewTextBoxColumn colhBase;
        private DataGridViewTextBoxColumn colhDO;
        private UserSideDock usLeft;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserButtonTrail usApply;
        private UserButtonTrail usReset;
        private UserLoading userLoading;
        private UserMenuTitle usTop;

        /// <summary>
        /// Releases the resources used by this control.
        /// </summary>
        /// <param name="disposing"><see langword="true"/> to release managed resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dvSetup = new DataGridView();
            this.colIPAddr = new DataGridViewTextBoxColumn();
            this.colSubunitID = new DataGridViewTextBoxColumn();
            this.colChannel = new DataGridViewTextBoxColumn();
            this.colCommand = new DataGridViewTextBoxColumn();
            this.colTotalPulseReset = new DataGridViewTextBoxColumn();
            this.cmsEmpty = new ContextMenuStrip(this.components);
            this.panel1 = new Panel();
            this.panel5 = new Panel();
            this.dvHeaderA = new DataGridView();
            this.colhBase = new DataGridViewTextBoxColumn();
            this.colhDO = new DataGridViewTextBoxColumn();
            this.usLeft = new UserSideDock();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.usApply = new UserButtonTrail();
            this.usReset = new UserButtonTrail();
            this.userLoading = new UserLoading();
            this.usTop = new UserMenuTitle();
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvSetup
            // 
            this.dvSetup.AllowUserToAddRows = false;
            this.dvSetup.AllowUserToDeleteRows = false;
            this.dvSetup.BackgroundColor = SystemColors.Window;
            this.dvSetup.BorderStyle = BorderStyle.None;
            this.dvSetup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvSetup.Columns.AddRange(new DataGridViewColumn[] {
                this.colIPAddr,
                this.colSubunitID,
                this.colChannel,
                this.colCommand,
                this.colTotalPulseReset});
            this.dvSetup.Dock = DockStyle.Fill;
            this.dvSetup.Location = new Point(1, 25);
            this.dvSetup.Name = "dvSetup";
            this.dvSetup.RowHeadersVisible = false;
            this.dvSetup.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvSetup.RowTemplate.Height = 25;
            this.dvSetup.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvSetup.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dvSetup.Size = new Size(332, 482);
            this.dvSetup.TabIndex = 2;
            this.dvSetup.TabStop = false;
            this.dvSetup.DataSourceChanged += new System.EventHandler(this.DvSetup_DataSourceChanged);
            this.dvSetup.CellFormatting += new DataGridViewCellFormattingEventHandler(this.DvSetup_CellFormatting);
            this.dvSetup.CellMouseClick += new DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseClick);
            this.dvSetup.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.DvSetup_CellMouseDoubleClick);
            this.dvSetup.CellPainting += new DataGridViewCellPaintingEventHandler(this.DvSetup_CellPainting);
            this.dvSetup.CellParsing += new DataGridViewCellParsingEventHandler(this.DvSetup_CellParsing);
            this.dvSetup.RaiseCellParsingUnderMono();
            this.dvSetup.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.DvSetup_EditingControlShowing);
            // 
            // colIPAddr
            // 
            this.colIPAddr.HeaderText = "IP address";
            this.colIPAddr.Name = "colIPAddr";
            this.colIPAddr.ReadOnly = true;
            this.colIPAddr.Resizable = DataGridViewTriState.False;
            this.colIPAddr.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colIPAddr.Width = 105;
            // 
            // colSubunitID
            // 
            this.colSubunitID.HeaderText = "ID";
            this.colSubunitID.Name = "colSubunitID";
            this.colSubunitID.ReadOnly = true;
            this.colSubunitID.Resizable = DataGridViewTriState.False;
            this.colSubunitID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colSubunitID.Width = 35;
            // 
            // colChannel
            // 
            this.colChannel.HeaderText = "Chnl";
            this.colChannel.Name = "colChannel";
            this.colChannel.Resizable = DataGridViewTriState.False;
            this.colChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colChannel.Width = 35;
            // 
            // colCommand
            // 
            this.colCommand.HeaderText = "Command";
            this.colCommand.Name = "colCommand";
            this.colCommand.Resizable = DataGridViewTriState.False;
            this.colCommand.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colCommand.Width = 75;
            // 
            // colTotalPulseReset
            // 
            this.colTotalPulseReset.HeaderText = "Counter Clear";
            this.colTotalPulseReset.Name = "colTotalPulseReset";
            this.colTotalPulseReset.Resizable = DataGridViewTriState.False;
            this.colTotalPulseReset.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colTotalPulseReset.Width = 65;
            // 
            // cmsEmpty
            // 
            this.cmsEmpty.Name = "cmsEmpty";
            this.cmsEmpty.Size = new Size(61, 4);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BackColor = SystemColors.AppWorkspace;
            this.panel1.Controls.Add(this.dvSetup);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.dvHeaderA);
            this.panel1.Location = new Point(13, 34);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(1);
            this.panel1.Size = new Size(334, 508);
            this.panel1.TabIndex = 4;
            // 
            // panel5
            // 
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(1, 24);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(332, 1);
            this.panel5.TabIndex = 1;
            // 
            // dvHeaderA
            // 
            this.dvHeaderA.AllowUserToAddRows = false;
            this.dvHeaderA.AllowUserToDeleteRows = false;
            this.dvHeaderA.BackgroundColor = SystemColors.Window;
            this.dvHeaderA.BorderStyle = BorderStyle.None;
            this.dvHeaderA.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.dvHeaderA.ColumnHeadersHeight = 24;
            this.dvHeaderA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvHeaderA.Columns.AddRange(new DataGridViewColumn[] {
                this.colhBase,
                this.colhDO});
            this.dvHeaderA.Dock = DockStyle.Top;
            this.dvHeaderA.Location = new Point(1, 1);
            this.dvHeaderA.Name = "dvHeaderA";
            this.dvHeaderA.ReadOnly = true;
            this.dvHeaderA.RowHeadersVisible = false;
            this.dvHeaderA.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvHeaderA.RowTemplate.Height = 25;
            this.dvHeaderA.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dvHeaderA.ScrollBars = ScrollBars.None;
            this.dvHeaderA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvHeaderA.Size = new Size(332, 23);
            this.dvHeaderA.TabIndex = 0;
            // 
            // colhBase
            // 
            this.colhBase.HeaderText = "Base Information";
            this.colhBase.Name = "colhBase";
            this.colhBase.ReadOnly = true;
            this.colhBase.Resizable = DataGridViewTriState.False;
            this.colhBase.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhBase.Width = 175;
            // 
            // colhDO
            // 
            this.colhDO.HeaderText = "Digital Output";
            this.colhDO.Name = "colhDO";
            this.colhDO.ReadOnly = true;
            this.colhDO.Resizable = DataGridViewTriState.False;
            this.colhDO.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colhDO.Width = 140;
            // 
            // usLeft
            // 
            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usLeft.Location = new Point(0, 24);
            this.usLeft.Margin = new Padding(0);
            this.usLeft.Name = "usLeft";
            this.usLeft.Size = new Size(10, 528);
            this.usLeft.TabIndex = 2;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(341, 5);
            this.ubClose.Margin = new Padding(3, 1, 1, 1);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.TabStop = false;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Font = new Font("Segoe UI", 15F, FontStyle.Bold);
            this.usRight.Location = new Point(350, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.usApply);
            this.pBottom.Controls.Add(this.usReset);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(360, 48);
            this.pBottom.TabIndex = 5;
            // 
            // usBottom
            // 
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.Location = new Point(12, 32);
            this.usBottom.Margin = new Padding(0);
            this.usBottom.Name = "usBottom";
            this.usBottom.Offset = new Point(-1, 1);
            this.usBottom.Size = new Size(336, 15);
            this.usBottom.TabIndex = 3;
            // 
            // usApply
            // 
            this.usApply.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usApply.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usApply.ForeColor = Color.FromArgb(255, 255, 255);
            this.usApply.Image = null;
            this.usApply.ImagePadding = new Padding(0);
            this.usApply.Location = new Point(211, 7);
            this.usApply.Name = "usApply";
            this.usApply.Size = new Size(65, 22);
            this.usApply.TabIndex = 1;
            this.usApply.Text = "Apply";
            this.usApply.Click += new System.EventHandler(this.UsApply_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(282, 7);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 2;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.userLoading.ForeColor = Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new Point(183, 7);
            this.userLoading.Margin = new Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // usTop
            // 
            this.usTop.Alignment = StringAlignment.Near;
            this.usTop.BackColor = Color.White;
            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Location = new Point(0, 0);
            this.usTop.Margin = new Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(360, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "DO Control [A2350]";
            // 
            // ViewA2300DOControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.panel1);
            this.Font = new Font("Segoe UI", 9F);
            this.Name = "ViewA2300DOControl";
            this.Size = new Size(360, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvSetup)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvHeaderA)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
