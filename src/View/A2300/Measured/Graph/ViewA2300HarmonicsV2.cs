using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Waveform;

namespace LanvoNix.View.A2300.Measured.Graph
{
    /// <summary>
    /// Harmonic orders 2 and above, in percent of the fundamental: the main unit's voltages or a
    /// CT subunit's currents, with the THD of each phase in the legend.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300HarmonicsV2 : ViewA2300ChartBase<HarmonicData>
    {
        public ViewA2300HarmonicsV2() : base("Harmonics Data")
        {
            Chart.ChartAreas[0].AxisX.Title = "Order";
            Chart.ChartAreas[0].AxisY.Title = "[%]";
        }

        protected override bool IsShown(ManagedSubunitType type) => ViewA2300WaveformV2.IsCT(type);

        protected override HarmonicData GetData(A2300Device device, ushort unitID) =>
            unitID == MainUnitID ? device.GetHarmonicDataPT() : device.GetHarmonicDataCT(unitID);

        protected override void Fill(HarmonicData data)
        {
            var colors = _ConstantsView.COLOR_LIST;
            SetPhase("A", data.PhaseA_Harmonics, data.PhaseA_Thd, colors[0]);
            SetPhase("B", data.PhaseB_Harmonics, data.PhaseB_Thd, colors[1]);
            SetPhase("C", data.PhaseC_Harmonics, data.PhaseC_Thd, colors[2]);
        }

        private void SetPhase(string phase, float[] values, float thd, Color color)
        {
            var fundamental = values.ElementAtOrDefault(1);
            var percent = values.Skip(2).Select(f => fundamental == 0 ? 0.0 : f / fundamental * 100.0);
            var series = SetSeries(phase, SeriesChartType.Column, color, percent, 2);
            series.LegendText = $"{phase} (THD {thd:f1} %)";
        }
    }
}
