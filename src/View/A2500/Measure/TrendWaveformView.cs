using System.ComponentModel;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// One cycle (128 samples) of the voltage and current waveforms of the chosen module, each
    /// sample scaled by its phase's scale factor.
    /// </summary>
    [ToolboxItem(false)]
    public class TrendWaveformView : TrendModuleViewBase<StuffWaveform>
    {
        private readonly Series[] _series;

        public TrendWaveformView() : base("Waveform")
        {
            _series = new[]
            {
                AddSeries("V A", SeriesChartType.Line), AddSeries("V B", SeriesChartType.Line), AddSeries("V C", SeriesChartType.Line),
                AddSeries("I A", SeriesChartType.Line), AddSeries("I B", SeriesChartType.Line), AddSeries("I C", SeriesChartType.Line),
            };
        }

        protected override bool IsShown(ModuleType type)
            => type != ModuleType.IO && type != ModuleType.TEMP && type != ModuleType.GW && type != ModuleType.GWM;

        protected override StuffWaveform GetData(A2500Measure device, InnerModuleItem module)
            => device.GetWaveformData(module.ModuleID, module.ModuleType, 100);

        protected override void Fill(StuffWaveform data)
        {
            var items = new[] { data.VFirst, data.VFirst, data.VFirst, data.IFirst, data.IFirst, data.IFirst };
            for (int s = 0; s < _series.Length; s++)
            {
                var item = items[s];
                if (item == null) continue;
                var samples = s % 3 == 0 ? item.WaveformA : s % 3 == 1 ? item.WaveformB : item.WaveformC;
                var scale = s % 3 == 0 ? item.ScaleFactorA : s % 3 == 1 ? item.ScaleFactorB : item.ScaleFactorC;
                if (samples == null) continue;
                for (int i = 0; i < samples.Length; i++)
                    _series[s].Points.AddXY(i, samples[i] * scale);
            }
        }
    }
}
