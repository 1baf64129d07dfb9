using System.ComponentModel;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A3300E;
using static LanvoNix.View.A3300E.Graph._ConstantsGraph;

namespace LanvoNix.View.A3300E.Graph
{
    /// <summary>
    /// One cycle (64 samples) of each phase's voltage and current, from the first valid waveform
    /// block, scaled by the channel's factor (voltages A, B, C, then currents A, B, C).
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA3300EWaveformV2 : ViewA3300EChartBase<WaveformData>
    {
        public ViewA3300EWaveformV2() : base("Waveform Data", "Sample", "") { }

        protected override WaveformData GetData(A3300EDevice device) =>
            device.GetWaveforms().FirstOrDefault(f => f.Validity);

        protected override void Fill(WaveformData data)
        {
            var channels = new[]
            {
                data.PhaseA_Voltage_Waveform, data.PhaseB_Voltage_Waveform, data.PhaseC_Voltage_Waveform,
                data.PhaseA_Current_Waveform, data.PhaseB_Current_Waveform, data.PhaseC_Current_Waveform,
            };
            for (int i = 0; i < channels.Length; i++)
            {
                var scale = data.ScaleFactor[i];
                SetSeries(i < 3 ? "Voltage" : "Current", (i < 3 ? "V " : "I ") + "ABC"[i % 3], SeriesChartType.Line,
                    ColorListAll[i], channels[i].Select(f => (double)(f * scale)));
            }
        }
    }
}
