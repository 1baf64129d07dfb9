using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure.Graph
{
    /// <summary>
    /// Harmonics of one meter: orders 1..50 of each phase of voltage and current as bars
    /// (GetHarmonicsData), with the THD of each phase in the legend.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewHarmonicsV2 : ViewSingleBase<StuffHarmonics>
    {
        private readonly Chart chtHarmonics = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };

        public ViewHarmonicsV2() : base("Harmonics")
        {
            chtHarmonics.ChartAreas.Add(new ChartArea("V"));
            chtHarmonics.ChartAreas.Add(new ChartArea("I"));
            chtHarmonics.Legends.Add(new Legend { Docking = Docking.Top });
            var colors = _ConstantsMeas.ColorListAll;
            foreach (var (name, area, color) in new[] { ("V A", "V", colors[0]), ("V B", "V", colors[1]), ("V C", "V", colors[2]), ("I A", "I", colors[3]), ("I B", "I", colors[4]), ("I C", "I", colors[5]) })
                chtHarmonics.Series.Add(new Series(name) { ChartArea = area, ChartType = SeriesChartType.Column, Color = color });
            pContent.Controls.Add(chtHarmonics);
        }

        protected override StuffHarmonics GetData(ModbusTcpClient d, CancellationToken token)
            => ((A3700NMeasure)new TamperedModbus(Alias, d)).GetHarmonicsData();

        protected override void Fill(StuffHarmonics data)
        {
            FillPhases(0, "V", data.VSingle);
            FillPhases(3, "I", data.ISingle);
            foreach (var area in chtHarmonics.ChartAreas)
                area.RecalculateAxesScale();
        }

        private void FillPhases(int first, string kind, ItemHarmonics item)
        {
            var phases = new[] { item.HarmonicsA, item.HarmonicsB, item.HarmonicsC };
            var thd = new[] { item.ThdA, item.ThdB, item.ThdC };
            for (int p = 0; p < 3; p++)
            {
                var series = chtHarmonics.Series[first + p];
                series.Points.Clear();
                series.LegendText = string.Format("{0} {1} (THD {2:F1} %)", kind, (char)('A' + p), thd[p]);
                for (int order = 1; order < ItemHarmonics.Size; order++)
                    series.Points.AddXY(order, phases[p][order]);
            }
        }
    }
}
