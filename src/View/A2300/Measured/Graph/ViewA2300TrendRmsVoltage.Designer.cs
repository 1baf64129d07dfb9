using LanvoNix.Presentation;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2300.Measured.Graph
{
    partial class ViewA2300TrendRmsVoltage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            this.chtTime = new Chart();
            this.timUpdate = new Timer(this.components);
            this.ttDetail = new ToolTip(this.components);
            this.cboVScale = new ComboBox();
            this.cbAutoScale = new CheckBox();
            this.cbVPhaseC = new CheckBox();
            this.cbVPhaseB = new CheckBox();
            this.cbVPhaseA = new CheckBox();
            this.cbVTotal = new CheckBox();
            this.usScaleUnit = new UserShape();
            this.userLabel4 = new UserLabelUnderline();
            this.userLabel2 = new UserLabelUnderline();
            this.utbIndex = new UserTextBox();
            this.utbFrameStart = new UserTextBox();
            this.utbFrameEnd = new UserTextBox();
            this.utbAggr = new UserTextBox();
            this.usCurrIPAddr = new UserTextBox();
            this.ubClose = new UserButtonExit();
            this.usRight = new UserSideDock();
            this.usLeft = new UserSideDock();
            this.usTop = new UserMenuTitle();
            this.pBottom = new UserPanelTrail();
            this.usBottom = new UserLabelUnderline();
            this.cbAutoRefresh = new CheckBox();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.userShape1 = new UserShape();
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).BeginInit();
            this.pBottom.SuspendLayout();
            this.pAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // chtTime
            // 
            this.chtTime.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chtTime.BorderlineColor = SystemColors.ActiveBorder;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 9F);
            chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.BackColor = Color.Transparent;
            chartArea1.Name = "ChartArea1";
            this.chtTime.ChartAreas.Add(chartArea1);
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new Font("Segoe UI", 8F);
            this.chtTime.Legends.Add(legend1);
            this.chtTime.Location = new Point(2, 86);
            this.chtTime.Name = "chtTime";
            this.chtTime.Palette = ChartColorPalette.None;
            this.chtTime.PaletteCustomColors = new Color[]
            {
                Color.FromArgb(79, 129, 189),
                Color.FromArgb(192, 80, 77),
                Color.FromArgb(155, 187, 89),
                Color.FromArgb(128, 100, 162),
                Color.FromArgb(75, 172, 198),
                Color.FromArgb(247, 150, 70)
            };
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Font = new Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "V A rms";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Font = new Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "V B rms";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Font = new Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.MarkerBorderWidth = 2;
            series3.Name = "V C rms";
            this.chtTime.Series.Add(series1);
            this.chtTime.Series.Add(series2);
            this.chtTime.Series.Add(series3);
            this.chtTime.Size = new Size(696, 455);
            this.chtTime.TabIndex = 15;
            this.chtTime.Text = "chart1";
            // 
            // timUpdate
            // 
            this.timUpdate.Interval = 250;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            // 
            // cboVScale
            // 
            this.cboVScale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboVScale.DrawMode = DrawMode.OwnerDrawFixed;
            this.cboVScale.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVScale.FlatStyle = FlatStyle.System;
            this.cboVScale.FormattingEnabled = true;
            this.cboVScale.ItemHeight = 17;
            this.cboVScale.Location = new Point(577, 30);
            this.cboVScale.Name = "cboVScale";
            this.cboVScale.Size = new Size(75, 23);
            this.cboVScale.TabIndex = 18;
            this.cboVScale.SelectedIndexChanged += new System.EventHandler(this.CboVScale_SelectedIndexChanged);
            // 
            // cbAutoScale
            // 
            this.cbAutoScale.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbAutoScale.AutoSize = true;
            this.cbAutoScale.BackColor = SystemColors.Window;
            this.cbAutoScale.Font = new Font("Segoe UI", 8F);
            this.cbAutoScale.Location = new Point(488, 30);
            this.cbAutoScale.MaximumSize = new Size(83, 23);
            this.cbAutoScale.MinimumSize = new Size(83, 23);
            this.cbAutoScale.Name = "cbAutoScale";
            this.cbAutoScale.Size = new Size(83, 23);
            this.cbAutoScale.TabIndex = 17;
            this.cbAutoScale.Text = "Auto Scale";
            this.cbAutoScale.UseVisualStyleBackColor = false;
            this.cbAutoScale.CheckedChanged += new System.EventHandler(this.CbAutoScale_CheckedChanged);
            // 
            // cbVPhaseC
            // 
            this.cbVPhaseC.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVPhaseC.AutoSize = true;
            this.cbVPhaseC.BackColor = SystemColors.Window;
            this.cbVPhaseC.Checked = true;
            this.cbVPhaseC.CheckState = CheckState.Checked;
            this.cbVPhaseC.Font = new Font("Segoe UI", 8F);
            this.cbVPhaseC.Location = new Point(642, 57);
            this.cbVPhaseC.Margin = new Padding(3, 1, 3, 1);
            this.cbVPhaseC.MaximumSize = new Size(43, 18);
            this.cbVPhaseC.MinimumSize = new Size(43, 18);
            this.cbVPhaseC.Name = "cbVPhaseC";
            this.cbVPhaseC.Size = new Size(43, 18);
            this.cbVPhaseC.TabIndex = 22;
            this.cbVPhaseC.Text = "V C";
            this.cbVPhaseC.UseVisualStyleBackColor = false;
            this.cbVPhaseC.CheckedChanged += new System.EventHandler(this.CbVPhaseC_CheckedChanged);
            // 
            // cbVPhaseB
            // 
            this.cbVPhaseB.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVPhaseB.AutoSize = true;
            this.cbVPhaseB.BackColor = SystemColors.Window;
            this.cbVPhaseB.Checked = true;
            this.cbVPhaseB.CheckState = CheckState.Checked;
            this.cbVPhaseB.Font = new Font("Segoe UI", 8F);
            this.cbVPhaseB.Location = new Point(593, 57);
            this.cbVPhaseB.Margin = new Padding(3, 1, 3, 1);
            this.cbVPhaseB.MaximumSize = new Size(43, 18);
            this.cbVPhaseB.MinimumSize = new Size(43, 18);
            this.cbVPhaseB.Name = "cbVPhaseB";
            this.cbVPhaseB.Size = new Size(43, 18);
            this.cbVPhaseB.TabIndex = 21;
            this.cbVPhaseB.Text = "V B";
            this.cbVPhaseB.UseVisualStyleBackColor = false;
            this.cbVPhaseB.CheckedChanged += new System.EventHandler(this.CbVPhaseB_CheckedChanged);
            // 
            // cbVPhaseA
            // 
            this.cbVPhaseA.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVPhaseA.AutoSize = true;
            this.cbVPhaseA.BackColor = SystemColors.Window;
            this.cbVPhaseA.Checked = true;
            this.cbVPhaseA.CheckState = CheckState.Checked;
            this.cbVPhaseA.Font = new Font("Segoe UI", 8F);
            this.cbVPhaseA.Location = new Point(544, 57);
            this.cbVPhaseA.Margin = new Padding(3, 1, 3, 1);
            this.cbVPhaseA.MaximumSize = new Size(43, 18);
            this.cbVPhaseA.MinimumSize = new Size(43, 18);
            this.cbVPhaseA.Name = "cbVPhaseA";
            this.cbVPhaseA.Size = new Size(43, 18);
            this.cbVPhaseA.TabIndex = 20;
            this.cbVPhaseA.Text = "V A";
            this.cbVPhaseA.UseVisualStyleBackColor = false;
            this.cbVPhaseA.CheckedChanged += new System.EventHandler(this.CbVPhaseA_CheckedChanged);
            // 
            // cbVTotal
            // 
            this.cbVTotal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbVTotal.AutoSize = true;
            this.cbVTotal.BackColor = SystemColors.Window;
            this.cbVTotal.Checked = true;
            this.cbVTotal.CheckState = CheckState.Checked;
            this.cbVTotal.Font = new Font("Segoe UI", 8F);
            this.cbVTotal.Location = new Point(488, 57);
            this.cbVTotal.Margin = new Padding(3, 1, 3, 1);
            this.cbVTotal.MaximumSize = new Size(50, 18);
            this.cbVTotal.MinimumSize = new Size(50, 18);
            this.cbVTotal.Name = "cbVTotal";
            this.cbVTotal.Size = new Size(50, 18);
            this.cbVTotal.TabIndex = 19;
            this.cbVTotal.Text = "V All";
            this.cbVTotal.UseVisualStyleBackColor = false;
            this.cbVTotal.CheckedChanged += new System.EventHandler(this.CbVTotal_CheckedChanged);
            // 
            // usScaleUnit
            // 
            this.usScaleUnit.Alignment = StringAlignment.Near;
            this.usScaleUnit.AllowGrayscaleWhenDisabled = true;
            this.usScaleUnit.AllowNarrowSetWidth = true;
            this.usScaleUnit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usScaleUnit.CustomObject = null;
            this.usScaleUnit.Location = new Point(658, 30);
            this.usScaleUnit.Margin = new Padding(3, 1, 3, 1);
            this.usScaleUnit.Name = "usScaleUnit";
            this.usScaleUnit.Offset = new Point(1, 0);
            this.usScaleUnit.Shape = UserShape.ShapeType.Label;
            this.usScaleUnit.Size = new Size(30, 22);
            this.usScaleUnit.TabIndex = 14;
            this.usScaleUnit.Text = "/ div";
            // 
            // userLabel4
            // 
            this.userLabel4.Alignment = StringAlignment.Near;
            this.userLabel4.AllowNarrowSetWidth = true;
            this.userLabel4.BackColorAlternative = SystemColors.Window;
            this.userLabel4.Font = new Font("Segoe UI", 9F);
            this.userLabel4.ForeColor = SystemColors.ActiveCaptionText;
            this.userLabel4.IsSplit = true;
            this.userLabel4.Location = new Point(216, 55);
            this.userLabel4.Margin = new Padding(9, 3, 3, 3);
            this.userLabel4.MaximumRatio = 0.9F;
            this.userLabel4.Name = "userLabel4";
            this.userLabel4.Offset = new Point(1, 0);
            this.userLabel4.Padding = new Padding(0, 0, 0, 3);
            this.userLabel4.Size = new Size(70, 25);
            this.userLabel4.TabIndex = 9;
            this.userLabel4.Text = "Frame Start ~ End Time";
            // 
            // userLabel2
            // 
            this.userLabel2.Alignment = StringAlignment.Near;
            this.userLabel2.AllowNarrowSetWidth = true;
            this.userLabel2.BackColorAlternative = SystemColors.Window;
            this.userLabel2.Font = new Font("Segoe UI", 9F);
            this.userLabel2.ForeColor = SystemColors.ActiveCaptionText;
            this.userLabel2.IsSplit = true;
            this.userLabel2.Location = new Point(216, 30);
            this.userLabel2.Margin = new Padding(9, 3, 3, 3);
            this.userLabel2.MaximumRatio = 0.9F;
            this.userLabel2.Name = "userLabel2";
            this.userLabel2.Offset = new Point(1, 0);
            this.userLabel2.Padding = new Padding(0, 0, 0, 3);
            this.userLabel2.Size = new Size(70, 25);
            this.userLabel2.TabIndex = 6;
            this.userLabel2.Text = "Index & Aggregation";
            // 
            // utbIndex
            // 
            this.utbIndex.BackColor = SystemColors.Window;
            this.utbIndex.DefaultText = "";
            this.utbIndex.EditingTextBoxOffset = new Point(0, 1);
            this.utbIndex.Location = new Point(292, 30);
            this.utbIndex.Margin = new Padding(3, 1, 3, 1);
            this.utbIndex.Name = "utbIndex";
            this.utbIndex.ReadOnly = true;
            this.utbIndex.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbIndex.Size = new Size(45, 23);
            this.utbIndex.TabIndex = 7;
            // 
            // utbFrameStart
            // 
            this.utbFrameStart.BackColor = SystemColors.Window;
            this.utbFrameStart.DefaultText = "";
            this.utbFrameStart.EditingTextBoxOffset = new Point(0, 1);
            this.utbFrameStart.Location = new Point(292, 55);
            this.utbFrameStart.Margin = new Padding(3, 1, 3, 1);
            this.utbFrameStart.Name = "utbFrameStart";
            this.utbFrameStart.ReadOnly = true;
            this.utbFrameStart.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbFrameStart.Size = new Size(80, 23);
            this.utbFrameStart.TabIndex = 10;
            // 
            // utbFrameEnd
            // 
            this.utbFrameEnd.BackColor = SystemColors.Window;
            this.utbFrameEnd.DefaultText = "";
            this.utbFrameEnd.EditingTextBoxOffset = new Point(0, 1);
            this.utbFrameEnd.Location = new Point(375, 55);
            this.utbFrameEnd.Margin = new Padding(3, 1, 3, 1);
            this.utbFrameEnd.Name = "utbFrameEnd";
            this.utbFrameEnd.ReadOnly = true;
            this.utbFrameEnd.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbFrameEnd.Size = new Size(80, 23);
            this.utbFrameEnd.TabIndex = 11;
            // 
            // utbAggr
            // 
            this.utbAggr.BackColor = SystemColors.Window;
            this.utbAggr.DefaultText = "";
            this.utbAggr.EditingTextBoxOffset = new Point(0, 1);
            this.utbAggr.Location = new Point(340, 30);
            this.utbAggr.Margin = new Padding(3, 1, 3, 1);
            this.utbAggr.Name = "utbAggr";
            this.utbAggr.ReadOnly = true;
            this.utbAggr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.utbAggr.Size = new Size(115, 23);
            this.utbAggr.TabIndex = 8;
            // 
            // usCurrIPAddr
            // 
            this.usCurrIPAddr.BackColor = SystemColors.Window;
            this.usCurrIPAddr.DefaultText = "";
            this.usCurrIPAddr.EditingTextBoxOffset = new Point(0, 1);
            this.usCurrIPAddr.Location = new Point(94, 30);
            this.usCurrIPAddr.Margin = new Padding(3, 1, 3, 1);
            this.usCurrIPAddr.Name = "usCurrIPAddr";
            this.usCurrIPAddr.ReadOnly = true;
            this.usCurrIPAddr.Shape = UserTextBox.ShapeType.InnerShadow;
            this.usCurrIPAddr.Size = new Size(110, 23);
            this.usCurrIPAddr.TabIndex = 5;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BackColor = Color.White;
            this.ubClose.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.ubClose.IsContents = true;
            this.ubClose.Location = new Point(681, 5);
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
            this.usRight.Location = new Point(690, 24);
            this.usRight.Margin = new Padding(0);
            this.usRight.Name = "usRight";
            this.usRight.Size = new Size(10, 528);
            this.usRight.TabIndex = 3;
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
            this.usTop.Size = new Size(700, 24);
            this.usTop.TabIndex = 0;
            this.usTop.Text = "Voltage RMS Data [1-cycle]";
            // 
            // pBottom
            // 
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Location = new Point(0, 552);
            this.pBottom.Margin = new Padding(3, 7, 3, 3);
            this.pBottom.Name = "pBottom";
            this.pBottom.Padding = new Padding(12, 1, 12, 1);
            this.pBottom.Size = new Size(700, 48);
            this.pBottom.TabIndex = 16;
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
            this.usBottom.Size = new Size(676, 15);
            this.usBottom.TabIndex = 2;
            // 
            // cbAutoRefresh
            // 
            this.cbAutoRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.Checked = true;
            this.cbAutoRefresh.CheckState = CheckState.Checked;
            this.cbAutoRefresh.Font = new Font("Segoe UI", 8F);
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.Location = new Point(13, 6);
            this.cbAutoRefresh.Margin = new Padding(3, 5, 3, 3);
            this.cbAutoRefresh.MinimumSize = new Size(0, 23);
            this.cbAutoRefresh.Name = "cbAutoRefresh";
            this.cbAutoRefresh.Size = new Size(91, 23);
            this.cbAutoRefresh.TabIndex = 1;
            this.cbAutoRefresh.Text = "Auto-Polling";
            this.cbAutoRefresh.UseVisualStyleBackColor = true;
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            // 
            // pAuto
            // 
            this.pAuto.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Location = new Point(587, 7);
            this.pAuto.Name = "pAuto";
            this.pAuto.Size = new Size(100, 22);
            this.pAuto.TabIndex = 0;
            this.pAuto.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // usReset
            // 
            this.usReset.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.usReset.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.usReset.ForeColor = Color.FromArgb(255, 255, 255);
            this.usReset.Image = null;
            this.usReset.ImagePadding = new Padding(0);
            this.usReset.Location = new Point(35, 0);
            this.usReset.Name = "usReset";
            this.usReset.Size = new Size(65, 22);
            this.usReset.TabIndex = 0;
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            // 
            // userShape1
            // 
            this.userShape1.Alignment = StringAlignment.Near;
            this.userShape1.AllowNarrowSetWidth = true;
            this.userShape1.CustomObject = null;
            this.userShape1.Location = new Point(13, 30);
            this.userShape1.Name = "userShape1";
            this.userShape1.Offset = new Point(1, 0);
            this.userShape1.Shape = UserShape.ShapeType.LabelEmptyBackColor;
            this.userShape1.Size = new Size(75, 23);
            this.userShape1.TabIndex = 4;
            this.userShape1.Text = "IP Address";
            // 
            // ViewA2300TrendRmsVoltage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.cboVScale);
            this.Controls.Add(this.cbAutoScale);
            this.Controls.Add(this.cbVPhaseC);
            this.Controls.Add(this.cbVPhaseB);
            this.Controls.Add(this.cbVPhaseA);
            this.Controls.Add(this.cbVTotal);
            this.Controls.Add(this.usScaleUnit);
            this.Controls.Add(this.userLabel4);
            this.Controls.Add(this.userLabel2);
            this.Controls.Add(this.chtTime);
            this.Controls.Add(this.utbIndex);
            this.Controls.Add(this.utbFrameStart);
            this.Controls.Add(this.utbFrameEnd);
            this.Controls.Add(this.utbAggr);
            this.Controls.Add(this.usCurrIPAddr);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usRight);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.userShape1);
            this.Font = new Font("Segoe UI", 9F);
            this.MaximumSize = new Size(1200, 9999);
            this.MinimumSize = new Size(700, 0);
            this.Name = "ViewA2300TrendRmsVoltage";
            this.Size = new Size(700, 600);
            ((System.ComponentModel.ISupportInitialize)(this.chtTime)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.pBottom.PerformLayout();
            this.pAuto.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private UserTextBox usCurrIPAddr;
        private Chart chtTime;
        private CheckBox cbAutoRefresh;
        private Timer timUpdate;
        private Panel pAuto;
        private UserTextBox utbFrameStart;
        private UserTextBox utbFrameEnd;
        private ToolTip ttDetail;
        private UserTextBox utbAggr;
        private UserTextBox utbIndex;
        private UserButtonTrail usReset;
        private UserButtonExit ubClose;
        private UserSideDock usRight;
        private UserSideDock usLeft;
        private UserMenuTitle usTop;
        private UserPanelTrail pBottom;
        private UserLabelUnderline usBottom;
        private UserShape userShape1;
        private UserLabelUnderline userLabel4;
        private UserLabelUnderline userLabel2;
        private UserShape usScaleUnit;
        private ComboBox cboVScale;
        private CheckBox cbAutoScale;
        private CheckBox cbVPhaseC;
        private CheckBox cbVPhaseB;
        private CheckBox cbVPhaseA;
        private CheckBox cbVTotal;
    }
}
