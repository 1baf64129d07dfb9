namespace LanvoNix.View.A3300E.Graph
{
    partial class ViewA3300EPhasorV2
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
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn1 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn2 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn3 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn4 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem1 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem2 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem3 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn5 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn6 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn7 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendCellColumn legendCellColumn8 = new System.Windows.Forms.DataVisualization.Charting.LegendCellColumn();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem4 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem5 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            System.Windows.Forms.DataVisualization.Charting.LegendItem legendItem6 = new System.Windows.Forms.DataVisualization.Charting.LegendItem();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.cbVTotal = new System.Windows.Forms.CheckBox();
            this.cbVPhaseA = new System.Windows.Forms.CheckBox();
            this.cbVPhaseB = new System.Windows.Forms.CheckBox();
            this.cbVPhaseC = new System.Windows.Forms.CheckBox();
            this.cbShowLabel = new System.Windows.Forms.CheckBox();
            this.cbIPhaseC = new System.Windows.Forms.CheckBox();
            this.cbIPhaseB = new System.Windows.Forms.CheckBox();
            this.cbIPhaseA = new System.Windows.Forms.CheckBox();
            this.cbITotal = new System.Windows.Forms.CheckBox();
            this.chtLegend = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.usWiring = new LanvoNix.Presentation.UserTextBox();
            this.usCurrDevAddr = new LanvoNix.Presentation.UserTextBox();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.pAuto = new System.Windows.Forms.Panel();
            this.usReset = new LanvoNix.Presentation.UserButtonTrail();
            this.usBottom = new LanvoNix.Presentation.UserShape();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userPhasor1 = new LanvoNix.Presentation.UserPhasor();
            ((System.ComponentModel.ISupportInitialize)(this.chtLegend)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 1000;
            this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
            // 
            // cbVTotal
            // 
            this.cbVTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVTotal.AutoSize = true;
            this.cbVTotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbVTotal.Checked = true;
            this.cbVTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVTotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVTotal.Location = new System.Drawing.Point(421, 30);
            this.cbVTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVTotal.MaximumSize = new System.Drawing.Size(83, 18);
            this.cbVTotal.MinimumSize = new System.Drawing.Size(83, 18);
            this.cbVTotal.Name = "cbVTotal";
            this.cbVTotal.Size = new System.Drawing.Size(83, 18);
            this.cbVTotal.TabIndex = 11;
            this.cbVTotal.Text = "Voltage All";
            this.cbVTotal.UseVisualStyleBackColor = false;
            this.cbVTotal.CheckedChanged += new System.EventHandler(this.cbVTotal_CheckedChanged);
            // 
            // cbVPhaseA
            // 
            this.cbVPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseA.AutoSize = true;
            this.cbVPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseA.Checked = true;
            this.cbVPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVPhaseA.Location = new System.Drawing.Point(511, 30);
            this.cbVPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseA.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.Name = "cbVPhaseA";
            this.cbVPhaseA.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.TabIndex = 12;
            this.cbVPhaseA.Text = "V AB";
            this.cbVPhaseA.UseVisualStyleBackColor = false;
            this.cbVPhaseA.CheckedChanged += new System.EventHandler(this.cbVPhaseA_CheckedChanged);
            // 
            // cbVPhaseB
            // 
            this.cbVPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseB.AutoSize = true;
            this.cbVPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseB.Checked = true;
            this.cbVPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVPhaseB.Location = new System.Drawing.Point(572, 30);
            this.cbVPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseB.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.Name = "cbVPhaseB";
            this.cbVPhaseB.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.TabIndex = 13;
            this.cbVPhaseB.Text = "V BC";
            this.cbVPhaseB.UseVisualStyleBackColor = false;
            this.cbVPhaseB.CheckedChanged += new System.EventHandler(this.cbVPhaseB_CheckedChanged);
            // 
            // cbVPhaseC
            // 
            this.cbVPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseC.AutoSize = true;
            this.cbVPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseC.Checked = true;
            this.cbVPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbVPhaseC.Location = new System.Drawing.Point(633, 30);
            this.cbVPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseC.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.Name = "cbVPhaseC";
            this.cbVPhaseC.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.TabIndex = 14;
            this.cbVPhaseC.Text = "V CA";
            this.cbVPhaseC.UseVisualStyleBackColor = false;
            this.cbVPhaseC.CheckedChanged += new System.EventHandler(this.cbVPhaseC_CheckedChanged);
            // 
            // cbShowLabel
            // 
            this.cbShowLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbShowLabel.BackColor = System.Drawing.SystemColors.Window;
            this.cbShowLabel.Checked = true;
            this.cbShowLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowLabel.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbShowLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbShowLabel.Location = new System.Drawing.Point(572, 69);
            this.cbShowLabel.MaximumSize = new System.Drawing.Size(0, 18);
            this.cbShowLabel.MinimumSize = new System.Drawing.Size(60, 18);
            this.cbShowLabel.Name = "cbShowLabel";
            this.cbShowLabel.Size = new System.Drawing.Size(85, 18);
            this.cbShowLabel.TabIndex = 27;
            this.cbShowLabel.Text = "Show Label";
            this.cbShowLabel.UseVisualStyleBackColor = false;
            this.cbShowLabel.CheckedChanged += new System.EventHandler(this.cbShowLabel_CheckedChanged);
            // 
            // cbIPhaseC
            // 
            this.cbIPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseC.AutoSize = true;
            this.cbIPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseC.Checked = true;
            this.cbIPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIPhaseC.Location = new System.Drawing.Point(633, 47);
            this.cbIPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseC.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.Name = "cbIPhaseC";
            this.cbIPhaseC.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.TabIndex = 30;
            this.cbIPhaseC.Text = "I C";
            this.cbIPhaseC.UseVisualStyleBackColor = false;
            this.cbIPhaseC.CheckedChanged += new System.EventHandler(this.cbIPhaseC_CheckedChanged);
            // 
            // cbIPhaseB
            // 
            this.cbIPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseB.AutoSize = true;
            this.cbIPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseB.Checked = true;
            this.cbIPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIPhaseB.Location = new System.Drawing.Point(572, 47);
            this.cbIPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseB.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.Name = "cbIPhaseB";
            this.cbIPhaseB.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.TabIndex = 29;
            this.cbIPhaseB.Text = "I B";
            this.cbIPhaseB.UseVisualStyleBackColor = false;
            this.cbIPhaseB.CheckedChanged += new System.EventHandler(this.cbIPhaseB_CheckedChanged);
            // 
            // cbIPhaseA
            // 
            this.cbIPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseA.AutoSize = true;
            this.cbIPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseA.Checked = true;
            this.cbIPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIPhaseA.Location = new System.Drawing.Point(511, 47);
            this.cbIPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseA.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.Name = "cbIPhaseA";
            this.cbIPhaseA.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.TabIndex = 28;
            this.cbIPhaseA.Text = "I A";
            this.cbIPhaseA.UseVisualStyleBackColor = false;
            this.cbIPhaseA.CheckedChanged += new System.EventHandler(this.cbIPhaseA_CheckedChanged);
            // 
            // cbITotal
            // 
            this.cbITotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbITotal.AutoSize = true;
            this.cbITotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbITotal.Checked = true;
            this.cbITotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbITotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbITotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbITotal.Location = new System.Drawing.Point(421, 47);
            this.cbITotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbITotal.MaximumSize = new System.Drawing.Size(83, 18);
            this.cbITotal.MinimumSize = new System.Drawing.Size(83, 18);
            this.cbITotal.Name = "cbITotal";
            this.cbITotal.Size = new System.Drawing.Size(83, 18);
            this.cbITotal.TabIndex = 27;
            this.cbITotal.Text = "Current All";
            this.cbITotal.UseVisualStyleBackColor = false;
            this.cbITotal.CheckedChanged += new System.EventHandler(this.cbITotal_CheckedChanged);
            // 
            // chtLegend
            // 
            this.chtLegend.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            legend1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            legendCellColumn1.ColumnType = System.Windows.Forms.DataVisualization.Charting.LegendCellColumnType.SeriesSymbol;
            legendCellColumn1.Name = "Column1";
            legendCellColumn2.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            legendCellColumn2.MinimumWidth = 320;
            legendCellColumn2.Name = "Column2";
            legendCellColumn3.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            legendCellColumn3.HeaderAlignment = System.Drawing.StringAlignment.Far;
            legendCellColumn3.HeaderFont = new System.Drawing.Font("Segoe UI", 8F);
            legendCellColumn3.HeaderText = "Magnitude\n[V]";
            legendCellColumn3.MinimumWidth = 450;
            legendCellColumn3.Name = "Column3";
            legendCellColumn4.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            legendCellColumn4.HeaderAlignment = System.Drawing.StringAlignment.Far;
            legendCellColumn4.HeaderFont = new System.Drawing.Font("Segoe UI", 8F);
            legendCellColumn4.HeaderText = "Angle\n[deg]";
            legendCellColumn4.MinimumWidth = 350;
            legendCellColumn4.Name = "Column4";
            legend1.CellColumns.Add(legendCellColumn1);
            legend1.CellColumns.Add(legendCellColumn2);
            legend1.CellColumns.Add(legendCellColumn3);
            legend1.CellColumns.Add(legendCellColumn4);
            legendItem1.Name = "V A";
            legendItem2.Name = "V B";
            legendItem3.Name = "V C";
            legend1.CustomItems.Add(legendItem1);
            legend1.CustomItems.Add(legendItem2);
            legend1.CustomItems.Add(legendItem3);
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend1.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.MaximumAutoSize = 100F;
            legend1.Name = "Legend1";
            legend1.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Tall;
            legend2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            legendCellColumn5.ColumnType = System.Windows.Forms.DataVisualization.Charting.LegendCellColumnType.SeriesSymbol;
            legendCellColumn5.Name = "Column1";
            legendCellColumn6.MinimumWidth = 320;
            legendCellColumn6.Name = "Column2";
            legendCellColumn7.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            legendCellColumn7.HeaderAlignment = System.Drawing.StringAlignment.Far;
            legendCellColumn7.HeaderFont = new System.Drawing.Font("Segoe UI", 8F);
            legendCellColumn7.HeaderText = "Magnitude\n[A]";
            legendCellColumn7.MinimumWidth = 450;
            legendCellColumn7.Name = "Column3";
            legendCellColumn8.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            legendCellColumn8.HeaderAlignment = System.Drawing.StringAlignment.Far;
            legendCellColumn8.HeaderFont = new System.Drawing.Font("Segoe UI", 8F);
            legendCellColumn8.HeaderText = "Angle\n[deg]";
            legendCellColumn8.MinimumWidth = 350;
            legendCellColumn8.Name = "Column4";
            legend2.CellColumns.Add(legendCellColumn5);
            legend2.CellColumns.Add(legendCellColumn6);
            legend2.CellColumns.Add(legendCellColumn7);
            legend2.CellColumns.Add(legendCellColumn8);
            legendItem4.Name = "I A";
            legendItem5.Name = "I B";
            legendItem6.Name = "I C";
            legend2.CustomItems.Add(legendItem4);
            legend2.CustomItems.Add(legendItem5);
            legend2.CustomItems.Add(legendItem6);
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend2.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend2.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend2.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend2.IsTextAutoFit = false;
            legend2.MaximumAutoSize = 100F;
            legend2.Name = "Legend2";
            legend2.TableStyle = System.Windows.Forms.DataVisualization.Charting.LegendTableStyle.Tall;
            this.chtLegend.Legends.Add(legend1);
            this.chtLegend.Legends.Add(legend2);
            this.chtLegend.Location = new System.Drawing.Point(2, 63);
            this.chtLegend.Margin = new System.Windows.Forms.Padding(2, 2, 2, 8);
            this.chtLegend.Name = "chtLegend";
            this.chtLegend.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            this.chtLegend.Size = new System.Drawing.Size(696, 100);
            this.chtLegend.TabIndex = 45;
            this.chtLegend.Text = "chart1";
            // 
            // usWiring
            // 
            this.usWiring.BackColor = System.Drawing.SystemColors.Window;
            this.usWiring.DefaultText = "";
            this.usWiring.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usWiring.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usWiring.Location = new System.Drawing.Point(165, 30);
            this.usWiring.Name = "usWiring";
            this.usWiring.ReadOnly = true;
            this.usWiring.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usWiring.Size = new System.Drawing.Size(54, 23);
            this.usWiring.TabIndex = 5;
            // 
            // usCurrDevAddr
            // 
            this.usCurrDevAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrDevAddr.DefaultText = "";
            this.usCurrDevAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrDevAddr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(98)))), ((int)(((byte)(107)))), ((int)(((byte)(122)))));
            this.usCurrDevAddr.Location = new System.Drawing.Point(109, 30);
            this.usCurrDevAddr.Name = "usCurrDevAddr";
            this.usCurrDevAddr.ReadOnly = true;
            this.usCurrDevAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.Solid;
            this.usCurrDevAddr.Size = new System.Drawing.Size(50, 23);
            this.usCurrDevAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(681, 4);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ubClose.Name = "ubClose";
            this.ubClose.Size = new System.Drawing.Size(16, 16);
            this.ubClose.TabIndex = 1;
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.ubClose_Click);
            // 
            // usRight
            // 
            this.usRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
            this.usRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(52)))), ((int)(((byte)(61)))));
            this.usRight.Location = new System.Drawing.Point(690, 24);
            this.usRight.Margin = new System.Windows.Forms.Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new System.Drawing.Size(10, 528);
            this.usRight.TabIndex = 3;
            // 
            // usLeft
            // 
            this.usLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.usLeft.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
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
            this.userShape3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(90, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "Device Address";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(700, 48);
            this.pBottom.TabIndex = 16;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(12, 6);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.cbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pAuto.Location = new System.Drawing.Point(588, 1);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new System.Drawing.Size(100, 31);
            this.pAuto.TabIndex = 1;
            // 
            // usReset
            // 
            this.usReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usReset.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.usReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.usReset.Image = null;
            this.usReset.ImagePadding = new System.Windows.Forms.Padding(0);
            this.usReset.Location = new System.Drawing.Point(35, 6);
            this.usReset.Name = "usReset";
            this.usReset.Size = new System.Drawing.Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.usReset_Click);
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
            this.usBottom.Size = new System.Drawing.Size(676, 15);
            this.usBottom.TabIndex = 2;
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
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Phasor Data";
            // 
            // userPhasor1
            // 
            this.userPhasor1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.userPhasor1.Location = new System.Drawing.Point(2, 161);
            this.userPhasor1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 8);
            this.userPhasor1.MinimumLineLength = 0F;
            this.userPhasor1.Name = "userPhasor1";
            this.userPhasor1.Padding = new System.Windows.Forms.Padding(30, 10, 30, 10);
            this.userPhasor1.Size = new System.Drawing.Size(696, 380);
            this.userPhasor1.TabIndex = 0;
            this.userPhasor1.Text = "userPhasor1";
            // 
            // ViewA3300EPhasorV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.cbShowLabel);
            this.Controls.Add(this.cbIPhaseC);
            this.Controls.Add(this.cbIPhaseB);
            this.Controls.Add(this.cbIPhaseA);
            this.Controls.Add(this.cbITotal);
            this.Controls.Add(this.cbVPhaseC);
            this.Controls.Add(this.cbVPhaseB);
            this.Controls.Add(this.cbVPhaseA);
            this.Controls.Add(this.cbVTotal);
            this.Controls.Add(this.chtLegend);
            this.Controls.Add(this.usWiring);
            this.Controls.Add(this.usCurrDevAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userPhasor1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1150, 9999);
            this.MinimumSize = new System.Drawing.Size(650, 0);
            this.Name = "ViewA3300EPhasorV2";
            this.Size = new System.Drawing.Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)(this.chtLegend)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private System.Windows.Forms.Timer timUpdate;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserTextBox usCurrDevAddr;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.Panel pAuto;
        private LanvoNix.Presentation.UserButtonTrail usReset;
        private LanvoNix.Presentation.UserShape usBottom;
        private LanvoNix.Presentation.UserPhasor userPhasor1;
        private System.Windows.Forms.CheckBox cbVTotal;
        private System.Windows.Forms.CheckBox cbVPhaseA;
        private System.Windows.Forms.CheckBox cbVPhaseB;
        private System.Windows.Forms.CheckBox cbVPhaseC;
        private System.Windows.Forms.CheckBox cbShowLabel;
        private System.Windows.Forms.CheckBox cbIPhaseC;
        private System.Windows.Forms.CheckBox cbIPhaseB;
        private System.Windows.Forms.CheckBox cbIPhaseA;
        private System.Windows.Forms.CheckBox cbITotal;
        private LanvoNix.Presentation.UserTextBox usWiring;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtLegend;
    }
}
