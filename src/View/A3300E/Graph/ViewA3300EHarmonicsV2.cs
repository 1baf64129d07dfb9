using System.ComponentModel;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A3300E;
using static LanvoNix.View.A3300E.Graph._ConstantsGraph;

namespace LanvoNix.View.A3300E.Graph
{
    /// <summary>
    /// Harmonic orders 2 and above of each phase's voltage and current, in percent of the
    /// fundamental (index 1), with the THD of each phase in the legend.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA3300EHarmonicsV2 : ViewA3300EChartBase<HarmonicData>
    {
        public ViewA3300EHarmonicsV2() : base("Harmonics Data", "Order", "[%]") { }

        protected override HarmonicData GetData(A3300EDevice device) => device.GetHarmonicData();

        protected override void Fill(HarmonicData data)
        {
            SetPhase("Voltage", "V A", data.Voltage_PhaseA_Harmonics, data.VoltageThdA, 0);
            SetPhase("Voltage", "V B", data.Voltage_PhaseB_Harmonics, data.VoltageThdB, 1);
            SetPhase("Voltage", "V C", data.Voltage_PhaseC_Harmonics, data.VoltageThdC, 2);
            SetPhase("Current", "I A", data.Current_PhaseA_Harmonics, data.CurrentThdA, 3);
            SetPhase("Current", "I B", data.Current_PhaseB_Harmonics, data.CurrentThdB, 4);
            SetPhase("Current", "I C", data.Current_PhaseC_Harmonics, data.CurrentThdC, 5);
        }

        private void SetPhase(string area, string phase, float[] values, float thd, int color)
        {
            var fundamental = values.ElementAtOrDefault(1);
            var percent = values.Skip(2).Select(f => fundamental == 0 ? 0.0 : f / fundamental * 100.0);
            var series = SetSeries(area, phase, SeriesChartType.Column, ColorListAll[color], percent, 2);
            series.LegendText = $"{phase} (THD {thd:f1} %)";
        }
    }
}
