using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure.Graph
{
    /// <summary>
    /// Voltage and current waveforms of one meter: twelve cycles of 128 samples per phase
    /// (GetWaveformData128), each sample times the scale factor of its phase and cycle.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewWaveform : ViewSingleBase<StuffWaveform>
    {
        private readonly Chart chtWave = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };

        public ViewWaveform() : this("Waveform") { }

        protected ViewWaveform(string title) : base(title)
        {
            chtWave.ChartAreas.Add(new ChartArea("V"));
            chtWave.ChartAreas.Add(new ChartArea("I"));
            chtWave.Legends.Add(new Legend { Docking = Docking.Top });
            var colors = _ConstantsMeas.ColorListAll;
            foreach (var (name, area, color) in new[] { ("V A", "V", colors[0]), ("V B", "V", colors[1]), ("V C", "V", colors[2]), ("I A", "I", colors[3]), ("I B", "I", colors[4]), ("I C", "I", colors[5]) })
                chtWave.Series.Add(new Series(name) { ChartArea = area, ChartType = SeriesChartType.FastLine, Color = color });
            pContent.Controls.Add(chtWave);
        }

        protected override StuffWaveform GetData(ModbusTcpClient d, CancellationToken token)
            => ((A3700NMeasure)new TamperedModbus(Alias, d)).GetWaveformData128();

        protected override void Fill(StuffWaveform data)
        {
            var is3P3W = data.WiringMode == WiringMode.Wiring3P3W;
            chtWave.Series[0].LegendText = is3P3W ? "V AB" : "V A";
            chtWave.Series[1].LegendText = is3P3W ? "V BC" : "V B";
            chtWave.Series[2].LegendText = is3P3W ? "V CA" : "V C";
            FillPhases(0, data.VList);
            FillPhases(3, data.IList);
            foreach (var area in chtWave.ChartAreas)
                area.RecalculateAxesScale();
        }

        private void FillPhases(int first, System.Collections.Generic.List<ItemWaveform> cycles)
        {
            for (int p = 0; p < 3; p++)
                chtWave.Series[first + p].Points.Clear();
            int x = 0;
            foreach (var cycle in cycles)
            {
                for (int j = 0; j < ItemWaveform.Size; j++, x++)
                {
                    chtWave.Series[first].Points.AddXY(x, cycle.WaveformA[j] * cycle.ScaleFactorA);
                    chtWave.Series[first + 1].Points.AddXY(x, cycle.WaveformB[j] * cycle.ScaleFactorB);
                    chtWave.Series[first + 2].Points.AddXY(x, cycle.WaveformC[j] * cycle.ScaleFactorC);
                }
            }
        }
    }
}
