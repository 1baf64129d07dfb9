using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Voltage and current harmonics (orders 1..50) of the chosen module, per phase, with the THD
    /// in the legend.
    /// </summary>
    [ToolboxItem(false)]
    public class TrendHarmonicsView : TrendModuleViewBase<StuffHarmonics>
    {
        private readonly Series[] _series;

        public TrendHarmonicsView() : base("Harmonics")
        {
            _series = new[]
            {
                AddSeries("V A", SeriesChartType.Column), AddSeries("V B", SeriesChartType.Column), AddSeries("V C", SeriesChartType.Column),
                AddSeries("I A", SeriesChartType.Column), AddSeries("I B", SeriesChartType.Column), AddSeries("I C", SeriesChartType.Column),
            };
        }

        protected override bool IsShown(ModuleType type)
            => type != ModuleType.IO && type != ModuleType.TEMP && type != ModuleType.GW && type != ModuleType.GWM;

        protected override StuffHarmonics GetData(A2500Measure device, InnerModuleItem module)
            => device.GetHarmonicsData(module.ModuleID, module.ModuleType, 100);

        protected override void Fill(StuffHarmonics data)
        {
            var items = new[] { data.VSingle, data.VSingle, data.VSingle, data.ISingle, data.ISingle, data.ISingle };
            for (int s = 0; s < _series.Length; s++)
            {
                var item = items[s];
                if (item == null) continue;
                var values = s % 3 == 0 ? item.HarmonicsA : s % 3 == 1 ? item.HarmonicsB : item.HarmonicsC;
                var thd = s % 3 == 0 ? item.ThdA : s % 3 == 1 ? item.ThdB : item.ThdC;
                _series[s].LegendText = $"{_series[s].Name} (THD {thd:f1} %)";
                for (int order = 1; order < values.Length; order++)
                    _series[s].Points.AddXY(order, values[order]);
            }
        }
    }
}
