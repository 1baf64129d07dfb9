namespace LanvoNix.View.A2300.Measured.Graph
{
    partial class ViewA2300TrendRmsCommon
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.cboSubunits = new System.Windows.Forms.ComboBox();
            this.timUpdate = new System.Windows.Forms.Timer(this.components);
            this.chtTime = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.userShape2 = new LanvoNix.Presentation.UserShape();
            this.userLabel5 = new LanvoNix.Presentation.UserLabelUnderline();
            this.ubClose = new LanvoNix.Presentation.UserButtonExit();
            this.usRight = new LanvoNix.Presentation.UserSideDock();
            this.usLeft = new LanvoNix.Presentation.UserSideDock();
            this.usTop = new LanvoNix.Presentation.UserMenuTitle();
            this.userShape3 = new LanvoNix.Presentation.UserShape();
            this.usCurrIPAddr = new LanvoNix.Presentation.UserTextBox();
            this.pBottom = new LanvoNix.Presentation.UserPanelTrail();
            this.usBottom = new LanvoNix.Presentation.UserLabelUnderline();
            this.cbAutoRefresh = new System.Windows.Forms.CheckBox();
            this.userLoading1 = new LanvoNix.Presentation.UserLoading();
            this.lblGrouped = new System.Windows.Forms.Label();
            this.usUnit = new LanvoNix.Presentation.UserShape();
            this.cboIScale = new System.Windows.Forms.ComboBox();
            this.cboVScale = new System.Windows.Forms.ComboBox();
            this.cbAutoScale = new System.Windows.Forms.CheckBox();
            this.cbIPhaseC = new System.Windows.Forms.CheckBox();
            this.cbVPhaseC = new System.Windows.Forms.CheckBox();
            this.cbIPhaseB = new System.Windows.Forms.CheckBox();
            this.cbVPhaseB = new System.Windows.Forms.CheckBox();
            this.cbIPhaseA = new System.Windows.Forms.CheckBox();
            this.cbVPhaseA = new System.Windows.Forms.CheckBox();
            this.cbITotal = new System.Windows.Forms.CheckBox();
            this.cbVTotal = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboSubunits
            // 
            this.cboSubunits.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSubunits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubunits.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboSubunits.FormattingEnabled = true;
            this.cboSubunits.ItemHeight = 17;
            this.cboSubunits.Location = new System.Drawing.Point(94, 57);
            this.cboSubunits.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cboSubunits.Name = "cboSubunits";
            this.cboSubunits.Size = new System.Drawing.Size(170, 23);
            this.cboSubunits.TabIndex = 7;
            this.cboSubunits.SelectedIndexChanged += new System.EventHandler(this.CboSubunits_SelectedIndexChanged);
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 250;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // chtTime
            // 
            this.chtTime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chtTime.BorderlineColor = System.Drawing.SystemColors.ActiveBorder;
            chartArea1.AxisX.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.AxisX2.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.Name = "ChartArea1";
            chartArea2.AlignmentStyle = System.Windows.Forms.DataVisualization.Charting.AreaAlignmentStyles.PlotPosition;
            chartArea2.AlignWithChartArea = "ChartArea1";
            chartArea2.AxisY.Title = "Current [A]";
            chartArea2.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
            chartArea2.AxisY.TitleFont = new System.Drawing.Font("Segoe UI", 9F);
            chartArea2.BackColor = System.Drawing.Color.Transparent;
            chartArea2.Name = "ChartArea2";
            this.chtTime.ChartAreas.Add(chartArea1);
            this.chtTime.ChartAreas.Add(chartArea2);
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Font = new System.Drawing.Font("Segoe UI", 8F);
            legend1.HeaderSeparator = System.Windows.Forms.DataVisualization.Charting.LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = System.Drawing.SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new System.Drawing.Font("Segoe UI", 8F);
            this.chtTime.Legends.Add(legend1);
            this.chtTime.Location = new System.Drawing.Point(2, 91);
            this.chtTime.Name = "chtTime";
            this.chtTime.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Font = new System.Drawing.Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.Name = "V A";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Font = new System.Drawing.Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.Name = "V B";
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Font = new System.Drawing.Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.Name = "V C";
            series4.BorderWidth = 3;
            series4.ChartArea = "ChartArea2";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Font = new System.Drawing.Font("Segoe UI", 8F);
            series4.Legend = "Legend1";
            series4.Name = "I A";
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea2";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Font = new System.Drawing.Font("Segoe UI", 8F);
            series5.Legend = "Legend1";
            series5.Name = "I B";
            series6.BorderWidth = 3;
            series6.ChartArea = "ChartArea2";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Font = new System.Drawing.Font("Segoe UI", 8F);
            series6.Legend = "Legend1";
            series6.Name = "I C";
            this.chtTime.Series.Add(series1);
            this.chtTime.Series.Add(series2);
            this.chtTime.Series.Add(series3);
            this.chtTime.Series.Add(series4);
            this.chtTime.Series.Add(series5);
            this.chtTime.Series.Add(series6);
            this.chtTime.Size = new System.Drawing.Size(696, 450);
            this.chtTime.TabIndex = 22;
            this.chtTime.Text = "chart1";
            title1.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title1.Font = new System.Drawing.Font("Segoe UI", 8F);
            title1.ForeColor = System.Drawing.Color.DimGray;
            title1.Name = "Title1";
            title1.Text = "[Module ID]";
            this.chtTime.Titles.Add(title1);
            // 
            // userShape2
            // 
            this.userShape2.Alignment = System.Drawing.StringAlignment.Far;
            this.userShape2.AllowNarrowSetWidth = true;
            this.userShape2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.userShape2.CustomObject = null;
            this.userShape2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.userShape2.Location = new System.Drawing.Point(590, 5);
            this.userShape2.Name = "userShape2";
            this.userShape2.Offset = new System.Drawing.Point(1, 0);
            this.userShape2.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape2.Size = new System.Drawing.Size(85, 16);
            this.userShape2.TabIndex = 36;
            this.userShape2.Text = "― Seperated";
            this.userShape2.UseGraphicPath = true;
            // 
            // userLabel5
            // 
            this.userLabel5.Alignment = System.Drawing.StringAlignment.Near;
            this.userLabel5.AllowNarrowSetWidth = true;
            this.userLabel5.BackColorAlternative = System.Drawing.SystemColors.Window;
            this.userLabel5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.userLabel5.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.userLabel5.IsSplit = true;
            this.userLabel5.Location = new System.Drawing.Point(13, 57);
            this.userLabel5.Margin = new System.Windows.Forms.Padding(9, 3, 3, 3);
            this.userLabel5.MaximumRatio = 0.9F;
            this.userLabel5.Name = "userLabel5";
            this.userLabel5.Offset = new System.Drawing.Point(1, 0);
            this.userLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.userLabel5.Size = new System.Drawing.Size(75, 25);
            this.userLabel5.TabIndex = 26;
            this.userLabel5.Text = "Module ID Selection";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubClose.BackColor = System.Drawing.Color.White;
            this.ubClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new System.Drawing.Point(681, 5);
            this.ubClose.Margin = new System.Windows.Forms.Padding(3, 1, 1, 1);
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
            this.usRight.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold);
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
            this.usTop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 7);
            this.usTop.MaximumRatio = 0.95F;
            this.usTop.Name = "usTop";
            this.usTop.Offset = new System.Drawing.Point(8, 0);
            this.usTop.Size = new System.Drawing.Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "RMS Data Trend [0.5s]";
            // 
            // userShape3
            // 
            this.userShape3.Alignment = System.Drawing.StringAlignment.Near;
            this.userShape3.AllowNarrowSetWidth = true;
            this.userShape3.CustomObject = null;
            this.userShape3.Location = new System.Drawing.Point(13, 30);
            this.userShape3.Name = "userShape3";
            this.userShape3.Offset = new System.Drawing.Point(1, 0);
            this.userShape3.Shape = LanvoNix.Presentation.UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape3.Size = new System.Drawing.Size(75, 23);
            this.userShape3.TabIndex = 4;
            this.userShape3.Text = "IP Address";
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = System.Drawing.SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new System.Drawing.Point(0, 1);
            this.usCurrIPAddr.Location = new System.Drawing.Point(94, 30);
            this.usCurrIPAddr.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = LanvoNix.Presentation.UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new System.Drawing.Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.userLoading1);
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 552);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new System.Windows.Forms.Padding(12, 1, 12, 1);
            this.pBottom.Size = new System.Drawing.Size(700, 48);
            this.pBottom.TabIndex = 23;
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
            this.usBottom.Size = new System.Drawing.Size(676, 15);
            this.usBottom.TabIndex = 2;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAutoRefresh.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = System.Drawing.Color.White;
            this.cbAutoRefresh.Location = new System.Drawing.Point(596, 7);
            this.cbAutoRefresh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new System.Drawing.Size(91, 23);
            this.cbAutoRefresh.TabIndex = 0;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // userLoading1
            // 
            this.userLoading1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.userLoading1.ForeColor = System.Drawing.Color.White;
            this.userLoading1.IsActive = true;
            this.userLoading1.Location = new System.Drawing.Point(568, 6);
            this.userLoading1.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.userLoading1.Name = "userLoading1";
            this.userLoading1.RadiusInner = 6;
            this.userLoading1.RadiusOuter = 8;
            this.userLoading1.Size = new System.Drawing.Size(25, 23);
            this.userLoading1.SpokeCount = 11;
            this.userLoading1.SpokeThickness = 3;
            this.userLoading1.TabIndex = 1;
            this.userLoading1.Text = "loadingCircle1";
            this.userLoading1.Visible = false;
            // 
            // lblGrouped
            // 
            this.lblGrouped.Image = global::LanvoNix.Properties.Resources._Tooltip;
            this.lblGrouped.Location = new System.Drawing.Point(70, 57);
            this.lblGrouped.Name = "lblGrouped";
            this.lblGrouped.Size = new System.Drawing.Size(23, 23);
            this.lblGrouped.TabIndex = 46;
            this.lblGrouped.Visible = false;
            // 
            // usUnit
            // 
            this.usUnit.Alignment = System.Drawing.StringAlignment.Near;
            this.usUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.usUnit.CustomObject = null;
            this.usUnit.Location = new System.Drawing.Point(652, 30);
            this.usUnit.Name = "usUnit";
            this.usUnit.Padding = new System.Windows.Forms.Padding(1);
            this.usUnit.Shape = LanvoNix.Presentation.UserShape.ShapeType.Label;
            this.usUnit.Size = new System.Drawing.Size(35, 23);
            this.usUnit.TabIndex = 50;
            this.usUnit.Text = "/ div";
            // 
            // cboIScale
            // 
            this.cboIScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboIScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboIScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIScale.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboIScale.FormattingEnabled = true;
            this.cboIScale.ItemHeight = 17;
            this.cboIScale.Location = new System.Drawing.Point(571, 30);
            this.cboIScale.Name = "cboIScale";
            this.cboIScale.Size = new System.Drawing.Size(75, 23);
            this.cboIScale.TabIndex = 49;
            this.cboIScale.SelectedIndexChanged += new System.EventHandler(this.CboIScale_SelectedIndexChanged);
            // 
            // cboVScale
            // 
            this.cboVScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboVScale.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboVScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVScale.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cboVScale.FormattingEnabled = true;
            this.cboVScale.ItemHeight = 17;
            this.cboVScale.Location = new System.Drawing.Point(490, 30);
            this.cboVScale.Name = "cboVScale";
            this.cboVScale.Size = new System.Drawing.Size(75, 23);
            this.cboVScale.TabIndex = 48;
            this.cboVScale.SelectedIndexChanged += new System.EventHandler(this.CboVScale_SelectedIndexChanged);
            // 
            // cbAutoScale
            // 
            this.cbAutoScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAutoScale.AutoSize = true;
            this.cbAutoScale.BackColor = System.Drawing.SystemColors.Window;
            this.cbAutoScale.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbAutoScale.Location = new System.Drawing.Point(401, 30);
            this.cbAutoScale.MaximumSize = new System.Drawing.Size(83, 23);
            this.cbAutoScale.MinimumSize = new System.Drawing.Size(83, 23);
            this.cbAutoScale.Name = "cbAutoScale";
            this.cbAutoScale.Size = new System.Drawing.Size(83, 23);
            this.cbAutoScale.TabIndex = 47;
            this.cbAutoScale.Text = "Auto Scale";
            this.cbAutoScale.UseVisualStyleBackColor = false;
            this.cbAutoScale.CheckedChanged += new System.EventHandler(this.CbAutoScale_CheckedChanged);
            // 
            // cbIPhaseC
            // 
            this.cbIPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseC.AutoSize = true;
            this.cbIPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseC.Checked = true;
            this.cbIPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseC.Location = new System.Drawing.Point(613, 74);
            this.cbIPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseC.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.Name = "cbIPhaseC";
            this.cbIPhaseC.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseC.TabIndex = 58;
            this.cbIPhaseC.Text = "I C";
            this.cbIPhaseC.UseVisualStyleBackColor = false;
            this.cbIPhaseC.CheckedChanged += new System.EventHandler(this.CbIPhaseC_CheckedChanged);
            // 
            // cbVPhaseC
            // 
            this.cbVPhaseC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseC.AutoSize = true;
            this.cbVPhaseC.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseC.Checked = true;
            this.cbVPhaseC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseC.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseC.Location = new System.Drawing.Point(613, 57);
            this.cbVPhaseC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseC.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.Name = "cbVPhaseC";
            this.cbVPhaseC.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseC.TabIndex = 54;
            this.cbVPhaseC.Text = "V C";
            this.cbVPhaseC.UseVisualStyleBackColor = false;
            this.cbVPhaseC.CheckedChanged += new System.EventHandler(this.CbVPhaseC_CheckedChanged);
            // 
            // cbIPhaseB
            // 
            this.cbIPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseB.AutoSize = true;
            this.cbIPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseB.Checked = true;
            this.cbIPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseB.Location = new System.Drawing.Point(552, 74);
            this.cbIPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseB.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.Name = "cbIPhaseB";
            this.cbIPhaseB.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseB.TabIndex = 57;
            this.cbIPhaseB.Text = "I B";
            this.cbIPhaseB.UseVisualStyleBackColor = false;
            this.cbIPhaseB.CheckedChanged += new System.EventHandler(this.CbIPhaseB_CheckedChanged);
            // 
            // cbVPhaseB
            // 
            this.cbVPhaseB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseB.AutoSize = true;
            this.cbVPhaseB.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseB.Checked = true;
            this.cbVPhaseB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseB.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseB.Location = new System.Drawing.Point(552, 57);
            this.cbVPhaseB.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseB.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.Name = "cbVPhaseB";
            this.cbVPhaseB.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseB.TabIndex = 53;
            this.cbVPhaseB.Text = "V B";
            this.cbVPhaseB.UseVisualStyleBackColor = false;
            this.cbVPhaseB.CheckedChanged += new System.EventHandler(this.CbVPhaseB_CheckedChanged);
            // 
            // cbIPhaseA
            // 
            this.cbIPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIPhaseA.AutoSize = true;
            this.cbIPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbIPhaseA.Checked = true;
            this.cbIPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbIPhaseA.Location = new System.Drawing.Point(491, 74);
            this.cbIPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbIPhaseA.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.Name = "cbIPhaseA";
            this.cbIPhaseA.Size = new System.Drawing.Size(55, 18);
            this.cbIPhaseA.TabIndex = 56;
            this.cbIPhaseA.Text = "I A";
            this.cbIPhaseA.UseVisualStyleBackColor = false;
            this.cbIPhaseA.CheckedChanged += new System.EventHandler(this.CbIPhaseA_CheckedChanged);
            // 
            // cbVPhaseA
            // 
            this.cbVPhaseA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVPhaseA.AutoSize = true;
            this.cbVPhaseA.BackColor = System.Drawing.SystemColors.Window;
            this.cbVPhaseA.Checked = true;
            this.cbVPhaseA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVPhaseA.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVPhaseA.Location = new System.Drawing.Point(491, 57);
            this.cbVPhaseA.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVPhaseA.MaximumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.MinimumSize = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.Name = "cbVPhaseA";
            this.cbVPhaseA.Size = new System.Drawing.Size(55, 18);
            this.cbVPhaseA.TabIndex = 52;
            this.cbVPhaseA.Text = "V A";
            this.cbVPhaseA.UseVisualStyleBackColor = false;
            this.cbVPhaseA.CheckedChanged += new System.EventHandler(this.CbVPhaseA_CheckedChanged);
            // 
            // cbITotal
            // 
            this.cbITotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbITotal.AutoSize = true;
            this.cbITotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbITotal.Checked = true;
            this.cbITotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbITotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbITotal.Location = new System.Drawing.Point(401, 74);
            this.cbITotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbITotal.MaximumSize = new System.Drawing.Size(83, 18);
            this.cbITotal.MinimumSize = new System.Drawing.Size(83, 18);
            this.cbITotal.Name = "cbITotal";
            this.cbITotal.Size = new System.Drawing.Size(83, 18);
            this.cbITotal.TabIndex = 55;
            this.cbITotal.Text = "Current All";
            this.cbITotal.UseVisualStyleBackColor = false;
            this.cbITotal.CheckedChanged += new System.EventHandler(this.CbITotal_CheckedChanged);
            // 
            // cbVTotal
            // 
            this.cbVTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbVTotal.AutoSize = true;
            this.cbVTotal.BackColor = System.Drawing.SystemColors.Window;
            this.cbVTotal.Checked = true;
            this.cbVTotal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbVTotal.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.cbVTotal.Location = new System.Drawing.Point(401, 57);
            this.cbVTotal.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.cbVTotal.MaximumSize = new System.Drawing.Size(83, 18);
            this.cbVTotal.MinimumSize = new System.Drawing.Size(83, 18);
            this.cbVTotal.Name = "cbVTotal";
            this.cbVTotal.Size = new System.Drawing.Size(83, 18);
            this.cbVTotal.TabIndex = 51;
            this.cbVTotal.Text = "Voltage All";
            this.cbVTotal.UseVisualStyleBackColor = false;
            this.cbVTotal.CheckedChanged += new System.EventHandler(this.CbVTotal_CheckedChanged);
            // 
            // ViewA2300TrendRmsCommon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.usUnit);
            this.Controls.Add(this.cboIScale);
            this.Controls.Add(this.cboVScale);
            this.Controls.Add(this.cbAutoScale);
            this.Controls.Add(this.cbIPhaseC);
            this.Controls.Add(this.cbVPhaseC);
            this.Controls.Add(this.cbIPhaseB);
            this.Controls.Add(this.cbVPhaseB);
            this.Controls.Add(this.cbIPhaseA);
            this.Controls.Add(this.cbVPhaseA);
            this.Controls.Add(this.cbITotal);
            this.Controls.Add(this.cbVTotal);
            this.Controls.Add(this.lblGrouped);
            this.Controls.Add(this.userShape2);
            this.Controls.Add(this.userLabel5);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.userShape3);
            this.Controls.Add(this.chtTime);
            this.Controls.Add(this.cboSubunits);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MaximumSize = new System.Drawing.Size(1200, 9999);
            this.MinimumSize = new System.Drawing.Size(700, 0);
            this.Name = "ViewA2300RmsTrend";
            this.Size = new System.Drawing.Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LanvoNix.Presentation.UserTextBox usCurrIPAddr;
        private System.Windows.Forms.ComboBox cboSubunits;
        private System.Windows.Forms.Timer timUpdate;
        private System.Windows.Forms.CheckBox cbAutoRefresh;
        private System.Windows.Forms.DataVisualization.Charting.Chart chtTime;
        private LanvoNix.Presentation.UserLoading userLoading1;
        private LanvoNix.Presentation.UserShape userShape3;
        private LanvoNix.Presentation.UserButtonExit ubClose;
        private LanvoNix.Presentation.UserSideDock usRight;
        private LanvoNix.Presentation.UserSideDock usLeft;
        private LanvoNix.Presentation.UserMenuTitle usTop;
        private LanvoNix.Presentation.UserPanelTrail pBottom;
        private LanvoNix.Presentation.UserLabelUnderline usBottom;
        private LanvoNix.Presentation.UserLabelUnderline userLabel5;
        private LanvoNix.Presentation.UserShape userShape2;
        private System.Windows.Forms.Label lblGrouped;
        private LanvoNix.Presentation.UserShape usUnit;
        private System.Windows.Forms.ComboBox cboIScale;
        private System.Windows.Forms.ComboBox cboVScale;
        private System.Windows.Forms.CheckBox cbAutoScale;
        private System.Windows.Forms.CheckBox cbIPhaseC;
        private System.Windows.Forms.CheckBox cbVPhaseC;
        private System.Windows.Forms.CheckBox cbIPhaseB;
        private System.Windows.Forms.CheckBox cbVPhaseB;
        private System.Windows.Forms.CheckBox cbIPhaseA;
        private System.Windows.Forms.CheckBox cbVPhaseA;
        private System.Windows.Forms.CheckBox cbITotal;
        private System.Windows.Forms.CheckBox cbVTotal;
    }
}
