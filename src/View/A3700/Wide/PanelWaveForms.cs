using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A3700.Event;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.View.Borderless;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3700.Wide
{
    /// <summary>
    /// The enlarged waveform of a measurement event (double click on its 3- or 6-frame chart): the
    /// voltages and currents of every cycle, with the event's time in the title at the offset the
    /// view shows its times with.
    /// </summary>
    [ToolboxItem(false)]
    public class PanelWaveForms : UserControl, IPopupSupport
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;
        private readonly Chart chtWaveform = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };
        private DataEventWaveform _data = new DataEventWaveform();
        private double _offset;

        public PanelWaveForms()
        {
            Size = new Size(1000, 560);
            chtWaveform.ChartAreas.Add(new ChartArea("V"));
            chtWaveform.ChartAreas.Add(new ChartArea("I"));
            chtWaveform.Legends.Add(new Legend { Docking = Docking.Top });
            var colors = new[] { _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC };
            var names = new[] { "V A", "V B", "V C", "I A", "I B", "I C" };
            for (int i = 0; i < 6; i++)
                chtWaveform.Series.Add(new Series(names[i]) { ChartArea = i < 3 ? "V" : "I", ChartType = SeriesChartType.Line, Color = colors[i] });
            Controls.Add(chtWaveform);
        }

        public DataEventWaveform Data
        {
            get { return _data; }
            set
            {
                _data = value ?? new DataEventWaveform();
                _offset = _data.UtcOffset;
                Fill();
            }
        }

        public void UpdateOffsetUtc(double offset)
        {
            _offset = offset;
            if (IsHandleCreated) BeginInvoke((MethodInvoker)(() => Text = Title));
        }

        private void Fill()
        {
            for (int p = 0; p < 6; p++)
                chtWaveform.Series[p].Points.Clear();
            int x = 0;
            foreach (var collect in _data.Waveform.WaveformCollection)
                foreach (var w in collect.Waveforms)
                {
                    w.Calculate();
                    var phases = new[] { w.Voltage_PhaseA_Waveform, w.Voltage_PhaseB_Waveform, w.Voltage_PhaseC_Waveform, w.Current_PhaseA_Waveform, w.Current_PhaseB_Waveform, w.Current_PhaseC_Waveform };
                    for (int k = 0; k < WaveformData.SIZE; k++)
                        for (int p = 0; p < 6; p++)
                            chtWaveform.Series[p].Points.AddXY(x + k, w.Validity ? phases[p][k] : 0f);
                    x += WaveformData.SIZE;
                }
        }

        public string Title => string.Format("{0} [{1}] {2:yyyy-MM-dd HH:mm:ss.fff} ({3})", _data.EventType.ToDisplayString(), _data.EventIndex,
            _data.EventUtc.AddMinutes(_offset), _data.ChartType == ChartType.Frame6 ? "6-Frame" : "3-Frame");
        public bool Resizable => true;
        public bool IgnoreEscape => false;
        public void DoPrerequisites() { }
    }
}
