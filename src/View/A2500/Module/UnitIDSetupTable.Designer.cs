namespace LanvoNix.View.A2500.Module
{
    partial class UnitIDSetupTable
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvPort1 = new System.Windows.Forms.DataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dvPort2 = new System.Windows.Forms.DataGridView();
            this.dvPort3 = new System.Windows.Forms.DataGridView();
            this.dvPort4 = new System.Windows.Forms.DataGridView();
            this.userShape4 = new LanvoNix.Presentation.UserShape();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userShape1 = new LanvoNix.Presentation.UserShape();
            this.usSubAcVoltage = new LanvoNix.Presentation.UserShape();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.ubApply = new LanvoNix.Presentation.UserButtonTrail();
            this.userLoading = new LanvoNix.Presentation.UserLoading();
            this.ubReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.userGroupLabel2 = new LanvoNix.Presentation.UserGroupLabel();
            this.usTitle = new LanvoNix.Presentation.UserGroupLabel();
            this.colOrder1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModel4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colID4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort4)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dvPort1
            // 
            this.dvPort1.AllowUserToAddRows = false;
            this.dvPort1.AllowUserToDeleteRows = false;
            this.dvPort1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dvPort1.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPort1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvPort1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvPort1.ColumnHeadersHeight = 22;
            this.dvPort1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvPort1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder1,
            this.colModel1,
            this.colID1});
            this.dvPort1.EnableHeadersVisualStyles = false;
            this.dvPort1.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort1.Location = new System.Drawing.Point(21, 106);
            this.dvPort1.Name = "dvPort1";
            this.dvPort1.RowHeadersVisible = false;
            this.dvPort1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvPort1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvPort1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvPort1.Size = new System.Drawing.Size(176, 426);
            this.dvPort1.TabIndex = 6;
            this.dvPort1.TabStop = false;
            this.dvPort1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvPort1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvPort1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvPort1.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvPort1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvPort1.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            // 
            // dvPort2
            // 
            this.dvPort2.AllowUserToAddRows = false;
            this.dvPort2.AllowUserToDeleteRows = false;
            this.dvPort2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dvPort2.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPort2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvPort2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvPort2.ColumnHeadersHeight = 22;
            this.dvPort2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvPort2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder2,
            this.colModel2,
            this.colID2});
            this.dvPort2.EnableHeadersVisualStyles = false;
            this.dvPort2.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort2.Location = new System.Drawing.Point(215, 106);
            this.dvPort2.Name = "dvPort2";
            this.dvPort2.RowHeadersVisible = false;
            this.dvPort2.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvPort2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvPort2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvPort2.Size = new System.Drawing.Size(176, 426);
            this.dvPort2.TabIndex = 6;
            this.dvPort2.TabStop = false;
            this.dvPort2.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvPort2.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvPort2.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvPort2.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvPort2.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvPort2.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            // 
            // dvPort3
            // 
            this.dvPort3.AllowUserToAddRows = false;
            this.dvPort3.AllowUserToDeleteRows = false;
            this.dvPort3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dvPort3.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPort3.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvPort3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvPort3.ColumnHeadersHeight = 22;
            this.dvPort3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvPort3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder3,
            this.colModel3,
            this.colID3});
            this.dvPort3.EnableHeadersVisualStyles = false;
            this.dvPort3.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort3.Location = new System.Drawing.Point(419, 106);
            this.dvPort3.Name = "dvPort3";
            this.dvPort3.RowHeadersVisible = false;
            this.dvPort3.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvPort3.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvPort3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvPort3.Size = new System.Drawing.Size(176, 426);
            this.dvPort3.TabIndex = 6;
            this.dvPort3.TabStop = false;
            this.dvPort3.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvPort3.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvPort3.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvPort3.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvPort3.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvPort3.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            // 
            // dvPort4
            // 
            this.dvPort4.AllowUserToAddRows = false;
            this.dvPort4.AllowUserToDeleteRows = false;
            this.dvPort4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.dvPort4.BackgroundColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvPort4.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(214, 223, 236);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvPort4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvPort4.ColumnHeadersHeight = 22;
            this.dvPort4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvPort4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOrder4,
            this.colModel4,
            this.colID4});
            this.dvPort4.EnableHeadersVisualStyles = false;
            this.dvPort4.GridColor = System.Drawing.Color.FromArgb(235, 240, 247);
            this.dvPort4.Location = new System.Drawing.Point(613, 106);
            this.dvPort4.Name = "dvPort4";
            this.dvPort4.RowHeadersVisible = false;
            this.dvPort4.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dvPort4.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dvPort4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dvPort4.Size = new System.Drawing.Size(176, 426);
            this.dvPort4.TabIndex = 6;
            this.dvPort4.TabStop = false;
            this.dvPort4.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellEnter);
            this.dvPort4.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DvMain_CellFormatting);
            this.dvPort4.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMain_CellLeave);
            this.dvPort4.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseClick);
            this.dvPort4.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvMain_CellMouseDoubleClick);
            this.dvPort4.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DvMain_CellPainting);
            // 
            // userShape4
            // 
            this.userShape4.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape4.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape4.BorderCorner = 0;
            this.userShape4.CustomObject = null;
            this.userShape4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape4.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape4.Location = new System.Drawing.Point(613, 92);
            this.userShape4.Margin = new System.Windows.Forms.Padding(5);
            this.userShape4.MaximumRatio = 0.95F;
            this.userShape4.Name = "userShape4";
            this.userShape4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape4.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape4.Size = new System.Drawing.Size(175, 13);
            this.userShape4.TabIndex = 14;
            this.userShape4.Text = "RJ45-4";
            this.userShape4.UseGraphicPath = true;
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape2.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape2.BorderCorner = 0;
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape2.Location = new System.Drawing.Point(419, 92);
            this.userShape2.Margin = new System.Windows.Forms.Padding(5);
            this.userShape2.MaximumRatio = 0.95F;
            this.userShape2.Name = "userShape2";
            this.userShape2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape2.Size = new System.Drawing.Size(175, 13);
            this.userShape2.TabIndex = 14;
            this.userShape2.Text = "RJ45-3";
            this.userShape2.UseGraphicPath = true;
            // 
            // userShape1
            // 
            this.userShape1.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape1.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.userShape1.BorderCorner = 0;
            this.userShape1.CustomObject = null;
            this.userShape1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape1.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.userShape1.Location = new System.Drawing.Point(215, 92);
            this.userShape1.Margin = new System.Windows.Forms.Padding(5);
            this.userShape1.MaximumRatio = 0.95F;
            this.userShape1.Name = "userShape1";
            this.userShape1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.userShape1.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.userShape1.Size = new System.Drawing.Size(175, 13);
            this.userShape1.TabIndex = 14;
            this.userShape1.Text = "RJ45-2";
            this.userShape1.UseGraphicPath = true;
            // 
            // usSubAcVoltage
            // 
            this.usSubAcVoltage.Alignment = System.Drawing.StringAlignment.Near;
            this.usSubAcVoltage.BackColor = System.Drawing.Color.FromArgb(216, 225, 238);
            this.usSubAcVoltage.BorderCorner = 0;
            this.usSubAcVoltage.CustomObject = null;
            this.usSubAcVoltage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usSubAcVoltage.ForeColor = System.Drawing.Color.FromArgb(14, 38, 62);
            this.usSubAcVoltage.Location = new System.Drawing.Point(21, 92);
            this.usSubAcVoltage.Margin = new System.Windows.Forms.Padding(5);
            this.usSubAcVoltage.MaximumRatio = 0.95F;
            this.usSubAcVoltage.Name = "usSubAcVoltage";
            this.usSubAcVoltage.Padding = new System.Windows.Forms.Padding(2, 2, 2, 3);
            this.usSubAcVoltage.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usSubAcVoltage.Size = new System.Drawing.Size(175, 13);
            this.usSubAcVoltage.TabIndex = 14;
            this.usSubAcVoltage.Text = "RJ45-1";
            this.usSubAcVoltage.UseGraphicPath = true;
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 13;
            this.userShape3.Text = "IP Address";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.usCurrIPAddr.ForeColor = System.Drawing.Color.FromArgb(98, 107, 122);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 12;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(791, 4);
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
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
            this.usRight.Location = new System.Drawing.Point(800, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.ForeColor = System.Drawing.Color.FromArgb(42, 52, 61);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(12, 0);
            this.usTop.Size = new System.Drawing.Size(810, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Module ID Setup — Module";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.ubApply);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.ubReset);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(810, 48);
            this.pBottom.TabIndex = 7;
            // 
            // ubApply
            // 
            this.ubApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubApply.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubApply.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubApply.Image = null;
            this.ubApply.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubApply.Location = new System.Drawing.Point(662, 7);
            this.ubApply.Name = "ubApply";
            this.ubApply.Size = new System.Drawing.Size(65, 22);
            this.ubApply.TabIndex = 1;
            this.ubApply.Text = "Apply";
            this.ubApply.Click += new System.EventHandler(this.UbApply_Click);
            // 
            // userLoading
            // 
            this.userLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading.ForeColor = System.Drawing.Color.White;
            this.userLoading.IsActive = true;
            this.userLoading.Location = new System.Drawing.Point(634, 7);
            this.userLoading.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading.Name = "userLoading";
            this.userLoading.RadiusInner = 6;
            this.userLoading.RadiusOuter = 8;
            this.userLoading.Size = new System.Drawing.Size(25, 22);
            this.userLoading.SpokeCount = 11;
            this.userLoading.SpokeThickness = 3;
            this.userLoading.TabIndex = 0;
            this.userLoading.Text = "loadingCircle1";
            this.userLoading.Visible = false;
            // 
            // ubReset
            // 
            this.ubReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubReset.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.ubReset.Image = null;
            this.ubReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.ubReset.Location = new System.Drawing.Point(733, 7);
            this.ubReset.Name = "ubReset";
            this.ubReset.Size = new System.Drawing.Size(65, 22);
            this.ubReset.TabIndex = 2;
            this.ubReset.Text = "Refresh";
            this.ubReset.Click += new System.EventHandler(this.UbReset_Click);
            // 
            // usBottom
            // 
            this.usBottom.Alignment = System.Drawing.StringAlignment.Far;
            this.usBottom.AllowNarrowSetWidth = true;
            this.usBottom.BorderCorner = 0;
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
            this.usBottom.Size = new System.Drawing.Size(786, 15);
            this.usBottom.TabIndex = 3;
            // 
            // userGroupLabel2
            // 
            this.userGroupLabel2.Alignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.userGroupLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userGroupLabel2.LineAlignment = System.Drawing.StringAlignment.Near;
            this.userGroupLabel2.Location = new System.Drawing.Point(410, 59);
            this.userGroupLabel2.Margin = new System.Windows.Forms.Padding(8, 3, 2, 8);
            this.userGroupLabel2.Name = "userGroupLabel2";
            this.userGroupLabel2.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.userGroupLabel2.Size = new System.Drawing.Size(388, 482);
            this.userGroupLabel2.TabIndex = 4;
            this.userGroupLabel2.Text = "Group 2";
            // 
            // usTitle
            // 
            this.usTitle.Alignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.usTitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usTitle.LineAlignment = System.Drawing.StringAlignment.Near;
            this.usTitle.Location = new System.Drawing.Point(12, 59);
            this.usTitle.Margin = new System.Windows.Forms.Padding(2, 3, 2, 8);
            this.usTitle.Name = "usTitle";
            this.usTitle.Padding = new System.Windows.Forms.Padding(9, 7, 5, 0);
            this.usTitle.Size = new System.Drawing.Size(388, 482);
            this.usTitle.TabIndex = 4;
            this.usTitle.Text = "Group 1";
            // 
            // colOrder1
            // 
            this.colOrder1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOrder1.HeaderText = "#";
            this.colOrder1.Name = "colOrder1";
            this.colOrder1.ReadOnly = true;
            this.colOrder1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrder1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModel1
            // 
            this.colModel1.HeaderText = "Model";
            this.colModel1.Name = "colModel1";
            this.colModel1.ReadOnly = true;
            this.colModel1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel1.Width = 80;
            // 
            // colID1
            // 
            this.colID1.HeaderText = "ID";
            this.colID1.Name = "colID1";
            this.colID1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID1.Width = 60;
            // 
            // colOrder2
            // 
            this.colOrder2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOrder2.HeaderText = "#";
            this.colOrder2.Name = "colOrder2";
            this.colOrder2.ReadOnly = true;
            this.colOrder2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrder2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModel2
            // 
            this.colModel2.HeaderText = "Model";
            this.colModel2.Name = "colModel2";
            this.colModel2.ReadOnly = true;
            this.colModel2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel2.Width = 80;
            // 
            // colID2
            // 
            this.colID2.HeaderText = "ID";
            this.colID2.Name = "colID2";
            this.colID2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID2.Width = 60;
            // 
            // colOrder3
            // 
            this.colOrder3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOrder3.HeaderText = "#";
            this.colOrder3.Name = "colOrder3";
            this.colOrder3.ReadOnly = true;
            this.colOrder3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrder3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModel3
            // 
            this.colModel3.HeaderText = "Model";
            this.colModel3.Name = "colModel3";
            this.colModel3.ReadOnly = true;
            this.colModel3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel3.Width = 80;
            // 
            // colID3
            // 
            this.colID3.HeaderText = "ID";
            this.colID3.Name = "colID3";
            this.colID3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID3.Width = 60;
            // 
            // colOrder4
            // 
            this.colOrder4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOrder4.HeaderText = "#";
            this.colOrder4.Name = "colOrder4";
            this.colOrder4.ReadOnly = true;
            this.colOrder4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colOrder4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colModel4
            // 
            this.colModel4.HeaderText = "Model";
            this.colModel4.Name = "colModel4";
            this.colModel4.ReadOnly = true;
            this.colModel4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colModel4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colModel4.Width = 80;
            // 
            // colID4
            // 
            this.colID4.HeaderText = "ID";
            this.colID4.Name = "colID4";
            this.colID4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colID4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colID4.Width = 60;
            // 
            // UnitIDSetupTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.userShape4);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userShape1);
            this.Controls.Add(this.usSubAcVoltage);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.dvPort4);
            this.Controls.Add(this.dvPort2);
            this.Controls.Add(this.dvPort3);
            this.Controls.Add(this.dvPort1);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.userGroupLabel2);
            this.Controls.Add(this.usTitle);
            this.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.ForeColor = System.Drawing.Color.FromArgb(34, 41, 59);
            this.Name = "UnitIDSetupTable";
            this.Size = new System.Drawing.Size(810, 600);
            ((System.ComponentModel.ISupportInitialize)(this.dvPort1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvPort4)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLoading userLoading;
        private LanvoNix.Presentation.UserButtonTrail ubReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private System.Windows.Forms.DataGridView dvPort1;
        private LanvoNix.Presentation.UserGroupLabel usTitle;
        private System.Windows.Forms.ToolTip toolTip1;
        private LanvoNix.Presentation.UserButtonTrail ubApply;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private LanvoNix.Presentation.UserGroupLabel userGroupLabel2;
        private System.Windows.Forms.DataGridView dvPort2;
        private LanvoNix.Presentation.UserShape usSubAcVoltage;
        private LanvoNix.Presentation.UserShape userShape1;
        private LanvoNix.Presentation.UserShape userShape2;
        private LanvoNix.Presentation.UserShape userShape4;
        private System.Windows.Forms.DataGridView dvPort3;
        private System.Windows.Forms.DataGridView dvPort4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrder4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID4;
    }
}
