using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Waveform;

namespace LanvoNix.View.A2300.Measured.Graph
{
    /// <summary>
    /// Temperature trend of a TEMPV2 subunit: its TEMP sensor and TSEN 1 to 6.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300TrendTEMP : ViewA2300ChartBase<TrendTempDataAlter>
    {
        private static readonly Color[] Colors = { Color.Black, Color.Red, Color.Orange, Color.Green, Color.Blue, Color.Purple, Color.Brown };

        public ViewA2300TrendTEMP() : base("TEMP/TSEN Trend")
        {
            Chart.ChartAreas[0].AxisX.Title = "Point";
        }

        protected override bool HasMainUnit => false;

        protected override bool IsShown(ManagedSubunitType type) => type == ManagedSubunitType.TEMPV2;

        protected override TrendTempDataAlter GetData(A2300Device device, ushort unitID) => device.GetTrendTempData(unitID);

        protected override void Fill(TrendTempDataAlter data)
        {
            var unit = data.TempUnit.ToDisplayString();
            Chart.ChartAreas[0].AxisY.Title = unit;
            var series = new[] { data.TempTrendData, data.Tsen1TrendData, data.Tsen2TrendData, data.Tsen3TrendData, data.Tsen4TrendData, data.Tsen5TrendData, data.Tsen6TrendData };
            for (int i = 0; i < series.Length; i++)
                SetSeries(i == 0 ? "TEMP" : $"TSEN {i}", SeriesChartType.Line, Colors[i], (series[i] ?? new float[0]).Select(f => (double)f));
        }
    }
}
