/*
 * Hosts a borderless 800×450 form whose docked chart has one area, with three voltage series on
 * the primary Y axis and three current series on the secondary Y axis. Callers assign the public
 * delegates to prepare or fill that chart. Ready and Ready2 hand the chart to a preparation
 * delegate. Each SaveImage overload fills the chart through its fill delegate, pauses 100 ms, then
 * writes a PNG.
 */
namespace LanvoNix.Excel.A3700 {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using LanvoNix.Util;
    using LanvoNix.Modbus.A3700.Measured.Rms;
    using LanvoNix.Modbus.A3700.Waveform;

    public class FormChart : Form {

        public Action<Chart> ReadyChart;
        /// <summary>
        /// Ready2 always invokes this delegate with true as the flag.
        /// </summary>
        public Action<Chart, Boolean> ReadyChart2;
        /// <summary>
        /// A false return from either fill delegate stops SaveImage before any file is written.
        /// </summary>
        public Func<Chart, MeasuredRmsAltered, Double, Int32, Boolean> TryFillChartRms;
        public Func<Chart, WaveformDataAltered, Double, Int32, Boolean> TryFillChartWave;
        
        private Chart cht;
        private System.ComponentModel.IContainer components = null;

        public FormChart() {
            InitializeComponent();
        }

        public void Ready() {
            if (ReadyChart != null)
                ReadyChart(cht);
        }

        public void Ready2() {
            if (ReadyChart2 != null)
                ReadyChart2(cht, true);
        }

        /// <summary>
        /// Returns false if TryFillChartRms is unset, if it reports failure, or if AResult.Try
        /// reports the PNG save as not valid.
        /// </summary>
        public Boolean SaveImage(String fileName, MeasuredRmsAltered trend, Double utcOffset, Int32 series) {

            if (this.TryFillChartRms == null)
                return false;

            if (!this.TryFillChartRms(this.cht, trend, utcOffset, series))
                return false;

            System.Threading.Thread.Sleep(100);

            var rs = AResult.Try(() => this.cht.SaveImage(fileName, ChartImageFormat.Png), false);
            return rs.IsValid;
        }

        /// <summary>
        /// Same sequence as the RMS overload, but uses TryFillChartWave.
        /// </summary>
        public Boolean SaveImage(String fileName, WaveformDataAltered trend, Double utcOffset, Int32 series) {

            if (this.TryFillChartWave == null)
                return false;

            if (!this.TryFillChartWave(this.cht, trend, utcOffset, series))
                return false;

            System.Threading.Thread.Sleep(100);

            var rs = AResult.Try(() => this.cht.SaveImage(fileName, ChartImageFormat.Png), false);
            return rs.IsValid;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Series series4 = new Series();
            Series series5 = new Series();
            Series series6 = new Series();
            this.cht = new Chart();
            ((System.ComponentModel.ISupportInitialize)(this.cht)).BeginInit();
            this.SuspendLayout();
            // 
            // cht
            // 
            this.cht.BorderlineColor = SystemColors.AppWorkspace;
            this.cht.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea1.AlignmentOrientation = AreaAlignmentOrientations.Horizontal;
            chartArea1.AxisX.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisX2.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisX2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY.Title = "Voltage [V]";
            chartArea1.AxisY.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.AxisY2.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisY2.Title = "Current [A]";
            chartArea1.AxisY2.TitleAlignment = StringAlignment.Far;
            chartArea1.AxisY2.TitleFont = new Font("Segoe UI", 8F);
            chartArea1.BackColor = Color.Transparent;
            chartArea1.CursorX.Interval = 4D;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.cht.ChartAreas.Add(chartArea1);
            this.cht.Dock = DockStyle.Fill;
            legend1.Docking = Docking.Top;
            legend1.Font = new Font("Segoe UI", 8F);
            legend1.HeaderSeparator = LegendSeparatorStyle.Line;
            legend1.HeaderSeparatorColor = SystemColors.ActiveBorder;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            legend1.TitleFont = new Font("Segoe UI", 8F);
            this.cht.Legends.Add(legend1);
            this.cht.Location = new Point(0, 0);
            this.cht.Name = "cht";
            this.cht.Palette = ChartColorPalette.None;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Line;
            series1.Font = new Font("Segoe UI", 8F);
            series1.Legend = "Legend1";
            series1.MarkerBorderWidth = 2;
            series1.Name = "V A";
            series2.ChartArea = "ChartArea1";
            series2.ChartType = SeriesChartType.Line;
            series2.Font = new Font("Segoe UI", 8F);
            series2.Legend = "Legend1";
            series2.MarkerBorderWidth = 2;
            series2.Name = "V B";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = SeriesChartType.Line;
            series3.Font = new Font("Segoe UI", 8F);
            series3.Legend = "Legend1";
            series3.MarkerBorderWidth = 2;
            series3.Name = "V C";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = SeriesChartType.Line;
            series4.Font = null;
            series4.Legend = "Legend1";
            series4.Name = "I A";
            series4.YAxisType = AxisType.Secondary;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = SeriesChartType.Line;
            series5.Font = null;
            series5.Legend = "Legend1";
            series5.Name = "I B";
            series5.YAxisType = AxisType.Secondary;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = SeriesChartType.Line;
            series6.Font = null;
            series6.Legend = "Legend1";
            series6.Name = "I C";
            series6.YAxisType = AxisType.Secondary;
            this.cht.Series.Add(series1);
            this.cht.Series.Add(series2);
            this.cht.Series.Add(series3);
            this.cht.Series.Add(series4);
            this.cht.Series.Add(series5);
            this.cht.Series.Add(series6);
            this.cht.Size = new Size(800, 450);
            this.cht.TabIndex = 2;
            this.cht.Text = "chart1";
            // 
            // FormChart2
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.cht);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormChart2";
            this.Text = "FormChart";
            ((System.ComponentModel.ISupportInitialize)(this.cht)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
