using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Presentation;

namespace LanvoNix.View.A3700.Wide
{
    // Layout of the measurement event screen: the address and the selected event on top, the
    // event list (with its type filter) on the left, the RMS trend and the 3- and 6-frame
    // waveforms of the selected event on the right, refresh, auto-polling and the report export
    // at the bottom.
    public partial class ViewMeasurementEventData
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.usTop = new UserMenuTitle();
            this.ubClose = new UserButtonExit();
            this.userLabel1 = new UserLabelUnderline();
            this.usCurrIPAddr = new UserTextBox();
            this.userLabelUnderline1 = new UserLabelUnderline();
            this.usCurrEventIndex = new UserTextBox();
            this.usLeft = new UserSideDock();
            this.usRight = new UserSideDock();
            this.panel1 = new Panel();
            this.usTitle4 = new UserShape();
            this.ubFilterType = new UserButtonDrop();
            this.dvManaged = new DataGridView();
            this.colIndex = new DataGridViewTextBoxColumn();
            this.colType = new DataGridViewTextBoxColumn();
            this.colDate = new DataGridViewTextBoxColumn();
            this.colIndexStart = new DataGridViewTextBoxColumn();
            this.colIndexData = new DataGridViewTextBoxColumn();
            this.colIndexEnd = new DataGridViewTextBoxColumn();
            this.colIndexAggregation = new DataGridViewTextBoxColumn();
            this.colDetail = new DataGridViewTextBoxColumn();
            this.colChartFrame6 = new DataGridViewTextBoxColumn();
            this.colChartRms = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.pOuterRms = new Panel();
            this.usTitle1 = new UserShape();
            this.chtRms = new Chart();
            this.pOuterFrame3 = new Panel();
            this.usTitle2 = new UserShape();
            this.ubComtradeFrame3 = new UserButtonCustom();
            this.chtWaveformFrame3 = new Chart();
            this.pOuterFrame6 = new Panel();
            this.usTitle3 = new UserShape();
            this.ubComtradeFrame6 = new UserButtonCustom();
            this.chtWaveformFrame6 = new Chart();
            this.chkRescale = new CheckBox();
            this.pBottom = new UserPanelTrail();
            this.pAuto = new Panel();
            this.usReset = new UserButtonTrail();
            this.ubExport = new UserButtonTrail();
            this.cbAutoRefresh = new CheckBox();
            this.userLoading = new UserLoading();
            this.usBottom = new UserLabelUnderline();
            this.timUpdate = new Timer(this.components);
            this.sfdExcel = new SaveFileDialog();
            this.SuspendLayout();

            this.usTop.Dock = DockStyle.Top;
            this.usTop.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usTop.Offset = new Point(8, 0);
            this.usTop.Size = new Size(1200, 24);
            this.usTop.Text = "Measurement Events";

            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.Location = new Point(1181, 5);
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.Visible = false;
            this.ubClose.Click += new System.EventHandler(this.UbClose_Click);

            this.userLabel1.Location = new Point(14, 30);
            this.userLabel1.Size = new Size(80, 23);
            this.userLabel1.Text = "IP Address";
            this.usCurrIPAddr.Location = new Point(96, 30);
            this.usCurrIPAddr.Size = new Size(130, 23);
            this.usCurrIPAddr.ReadOnly = true;
            this.userLabelUnderline1.Location = new Point(240, 30);
            this.userLabelUnderline1.Size = new Size(80, 23);
            this.userLabelUnderline1.Text = "Event Index";
            this.usCurrEventIndex.Location = new Point(322, 30);
            this.usCurrEventIndex.Size = new Size(90, 23);
            this.usCurrEventIndex.ReadOnly = true;

            this.usLeft.Dock = DockStyle.Left;
            this.usLeft.Size = new Size(10, 600);
            this.usRight.Dock = DockStyle.Right;
            this.usRight.Size = new Size(10, 600);

            // Event list.
            this.usTitle4.Dock = DockStyle.Top;
            this.usTitle4.Size = new Size(560, 24);
            this.usTitle4.Text = "Events";
            this.ubFilterType.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubFilterType.Location = new Point(470, 1);
            this.ubFilterType.Size = new Size(88, 22);
            this.ubFilterType.Text = "Event Type";
            this.ubFilterType.Click += new System.EventHandler(this.UbFilterType_Click);
            this.colIndex.HeaderText = "Index";
            this.colType.HeaderText = "Type";
            this.colDate.HeaderText = "Date";
            this.colIndexStart.HeaderText = "Pre Index";
            this.colIndexData.HeaderText = "Event Index";
            this.colIndexEnd.HeaderText = "Post Index";
            this.colIndexAggregation.HeaderText = "Base Index";
            this.colDetail.HeaderText = "Detail";
            this.colChartFrame6.HeaderText = "6-Frame";
            this.colChartRms.HeaderText = "RMS";
            this.dvManaged.Columns.AddRange(new DataGridViewColumn[] {
                this.colIndex, this.colType, this.colDate, this.colIndexStart, this.colIndexData, this.colIndexEnd,
                this.colIndexAggregation, this.colDetail, this.colChartFrame6, this.colChartRms });
            this.dvManaged.Dock = DockStyle.Fill;
            this.dvManaged.AllowUserToAddRows = false;
            this.dvManaged.AllowUserToDeleteRows = false;
            this.dvManaged.ReadOnly = true;
            this.dvManaged.RowHeadersVisible = false;
            this.dvManaged.MultiSelect = false;
            this.dvManaged.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvManaged.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dvManaged.BackgroundColor = SystemColors.Window;
            this.dvManaged.SelectionChanged += new System.EventHandler(this.DvManaged_SelectionChanged);
            this.panel1.Size = new Size(560, 600);
            this.panel1.Controls.Add(this.dvManaged);
            this.panel1.Controls.Add(this.ubFilterType);
            this.panel1.Controls.Add(this.usTitle4);
            this.panel1.Dock = DockStyle.Left;
            this.ubFilterType.BringToFront();

            // Charts of the selected event.
            MakeChart(this.chtRms, 3, false);
            MakeChart(this.chtWaveformFrame3, 6, true);
            MakeChart(this.chtWaveformFrame6, 6, true);
            this.chtWaveformFrame3.DoubleClick += new System.EventHandler(this.ChtWaveformFrame3_DoubleClick);
            this.chtWaveformFrame6.DoubleClick += new System.EventHandler(this.ChtWaveformFrame6_DoubleClick);
            MakeChartPanel(this.pOuterRms, this.usTitle1, "Voltage RMS [3-Frame]", this.chtRms, null);
            MakeChartPanel(this.pOuterFrame3, this.usTitle2, "3-Frame Waveform [0.6 Sec]", this.chtWaveformFrame3, this.ubComtradeFrame3);
            MakeChartPanel(this.pOuterFrame6, this.usTitle3, "6-Frame Waveform [1.2 Sec]", this.chtWaveformFrame6, this.ubComtradeFrame6);
            this.ubComtradeFrame3.Click += new System.EventHandler(this.UbComtradeFrame3_Click);
            this.ubComtradeFrame6.Click += new System.EventHandler(this.UbComtradeFrame6_Click);
            this.chkRescale.Text = "Rescale";
            this.chkRescale.Checked = true;
            this.chkRescale.Dock = DockStyle.Top;
            this.chkRescale.Height = 22;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.3F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 33.4F));
            this.tableLayoutPanel1.Controls.Add(this.chkRescale, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pOuterRms, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pOuterFrame3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pOuterFrame6, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;

            // Bottom: refresh, auto-polling and export.
            this.usReset.Location = new Point(0, 0);
            this.usReset.Size = new Size(65, 22);
            this.usReset.Text = "Refresh";
            this.usReset.Click += new System.EventHandler(this.UsReset_Click);
            this.ubExport.Location = new Point(71, 0);
            this.ubExport.Size = new Size(65, 22);
            this.ubExport.Text = "Export";
            this.ubExport.Enabled = false;
            this.ubExport.Click += new System.EventHandler(this.UbExport_Click);
            this.pAuto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pAuto.ForeColor = Color.White;
            this.pAuto.Controls.Add(this.usReset);
            this.pAuto.Controls.Add(this.ubExport);
            this.pAuto.Location = new Point(1050, 7);
            this.pAuto.Size = new Size(136, 22);
            this.cbAutoRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbAutoRefresh.AutoSize = true;
            this.cbAutoRefresh.ForeColor = Color.White;
            this.cbAutoRefresh.BackColor = Color.Transparent;
            this.cbAutoRefresh.Location = new Point(860, 9);
            this.cbAutoRefresh.Text = "Auto-Polling (5000 ms)";
            this.cbAutoRefresh.CheckedChanged += new System.EventHandler(this.CbAutoRefresh_CheckedChanged);
            this.cbAutoRefresh.MouseDown += new MouseEventHandler(this.CbAutoRefresh_MouseDown);
            this.userLoading.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.userLoading.Location = new Point(1020, 7);
            this.userLoading.Size = new Size(25, 22);
            this.userLoading.Visible = false;
            this.usBottom.Dock = DockStyle.Bottom;
            this.usBottom.Alignment = StringAlignment.Far;
            this.usBottom.Font = new Font("Segoe UI", 8F);
            this.usBottom.ForeColor = Color.White;
            this.usBottom.BackColorAlternative = Color.FromArgb(88, 115, 144);
            this.usBottom.Size = new Size(1176, 15);
            this.pBottom.Size = new Size(1200, 48);
            this.pBottom.Controls.Add(this.cbAutoRefresh);
            this.pBottom.Controls.Add(this.userLoading);
            this.pBottom.Controls.Add(this.pAuto);
            this.pBottom.Controls.Add(this.usBottom);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Padding = new Padding(12, 4, 12, 1);
            this.pBottom.SizeChanged += new System.EventHandler(this.PBottom_SizeChanged);

            this.timUpdate.Interval = 5000;
            this.timUpdate.Tick += new System.EventHandler(this.TimUpdate_Tick);
            this.sfdExcel.Filter = "Excel Workbook (*.xlsx)|*.xlsx";
            this.sfdExcel.DefaultExt = "xlsx";

            var pHeader = new Panel { Dock = DockStyle.Top, Height = 32 };
            pHeader.Controls.AddRange(new Control[] { this.userLabel1, this.usCurrIPAddr, this.userLabelUnderline1, this.usCurrEventIndex });
            foreach (Control c in pHeader.Controls) c.Top = 4;

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Window;
            this.Font = new Font("Segoe UI", 9F);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.usLeft);
            this.Controls.Add(this.usRight);
            this.Controls.Add(pHeader);
            this.Controls.Add(this.ubClose);
            this.Controls.Add(this.usTop);
            this.Controls.Add(this.pBottom);
            this.ubClose.BringToFront();
            this.Name = "ViewMeasurementEventData";
            this.Size = new Size(1200, 720);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One chart area with its legend, and a series per phase: voltages on the primary axis,
        /// currents (of a waveform) on the secondary.
        /// </summary>
        private static void MakeChart(Chart cht, int seriesCount, bool isWaveform)
        {
            cht.Dock = DockStyle.Fill;
            cht.BackColor = Color.White;
            cht.ChartAreas.Add(new ChartArea("Area"));
            cht.Legends.Add(new Legend("Legend") { Docking = Docking.Top });
            var names = new[] { "V A", "V B", "V C", "I A", "I B", "I C" };
            for (int i = 0; i < seriesCount; i++)
                cht.Series.Add(new Series(names[i])
                {
                    ChartArea = "Area",
                    Legend = "Legend",
                    ChartType = SeriesChartType.Line,
                    YAxisType = i < 3 ? AxisType.Primary : AxisType.Secondary,
                });
        }

        private static void MakeChartPanel(Panel panel, UserShape title, string text, Chart chart, UserButtonCustom comtrade)
        {
            title.Dock = DockStyle.Top;
            title.Size = new Size(600, 22);
            title.Text = text;
            panel.Dock = DockStyle.Fill;
            panel.Margin = new Padding(2);
            panel.Size = new Size(600, 200);
            panel.Controls.Add(chart);
            if (comtrade != null)
            {
                comtrade.Text = "COMTRADE";
                comtrade.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                comtrade.Size = new Size(90, 20);
                comtrade.Location = new Point(500, 1);
                panel.Controls.Add(comtrade);
            }
            panel.Controls.Add(title);
            comtrade?.BringToFront();
        }
    }
}
