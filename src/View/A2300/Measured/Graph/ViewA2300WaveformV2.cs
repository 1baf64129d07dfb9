using System.ComponentModel;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Waveform;

namespace LanvoNix.View.A2300.Measured.Graph
{
    /// <summary>
    /// One cycle (64 samples) of the main unit's voltages or of a CT subunit's currents, scaled
    /// by each phase's factor.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300WaveformV2 : ViewA2300ChartBase<WaveformData>
    {
        public ViewA2300WaveformV2() : base("Waveform Data")
        {
            Chart.ChartAreas[0].AxisX.Title = "Sample";
        }

        internal static bool IsCT(ManagedSubunitType type)
        {
            switch (type)
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                case ManagedSubunitType.CT1P3F:
                case ManagedSubunitType.CT1P3FD:
                case ManagedSubunitType.CT1P2F:
                    return true;
                default:
                    return false;
            }
        }

        protected override bool IsShown(ManagedSubunitType type) => IsCT(type);

        protected override WaveformData GetData(A2300Device device, ushort unitID) =>
            unitID == MainUnitID ? device.GetWaveformDataPT() : device.GetWaveformDataCT(unitID);

        protected override void Fill(WaveformData data)
        {
            var scaled = A2300Device.Scale(data);
            var colors = _ConstantsView.COLOR_LIST;
            SetSeries("A", SeriesChartType.Line, colors[0], scaled.PhaseA_Waveform.Select(f => (double)f));
            SetSeries("B", SeriesChartType.Line, colors[1], scaled.PhaseB_Waveform.Select(f => (double)f));
            SetSeries("C", SeriesChartType.Line, colors[2], scaled.PhaseC_Waveform.Select(f => (double)f));
        }
    }
}
