using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.View.A3700N;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3700.Measured.Graph
{
    /// <summary>
    /// Charts of one meter (the address chosen in the list): harmonics, phasors and the waveform of
    /// the present frame, read on Refresh and every second while "Auto" is checked.
    /// </summary>
    internal static class GraphCharts
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;

        internal static readonly Color[] Colors = { _palette.VA, _palette.VB, _palette.VC, _palette.IA, _palette.IB, _palette.IC };

        internal static readonly string[] Names = { "V A", "V B", "V C", "I A", "I B", "I C" };

        /// <summary>
        /// A chart with a voltage area and a current area and a series per phase of each.
        /// </summary>
        internal static Chart Make(SeriesChartType type)
        {
            var chart = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };
            chart.ChartAreas.Add(new ChartArea("V"));
            chart.ChartAreas.Add(new ChartArea("I"));
            chart.Legends.Add(new Legend { Docking = Docking.Top });
            for (int i = 0; i < 6; i++)
                chart.Series.Add(new Series(Names[i]) { ChartArea = i < 3 ? "V" : "I", ChartType = type, Color = Colors[i] });
            return chart;
        }

        /// <summary>
        /// Phases a wiring mode doesn't have (B of a single phase) are hidden.
        /// </summary>
        internal static void ShowPhases(Chart chart, WiringMode mode)
        {
            for (int i = 0; i < 6; i++)
                chart.Series[i].Enabled = mode != WiringMode.Wiring_1P2W || i % 3 == 0;
        }
    }

    [ToolboxItem(false)]
    public class ViewHarmonicsV2 : ViewSingleBase<DataHarmonics>
    {
        private readonly Chart chtHarmonics = GraphCharts.Make(SeriesChartType.Column);

        public ViewHarmonicsV2() : base("Harmonics Data")
        {
            pContent.Controls.Add(chtHarmonics);
        }

        protected override DataHarmonics GetData(ModbusTcpClient d, CancellationToken token)
        {
            var device = (A3700Device)d;
            return new DataHarmonics { WiringMode = device.GetWiringMode(), Data = device.GetHarmonicData() };
        }

        protected override void Fill(DataHarmonics data)
        {
            var h = data.Data;
            var phases = new[] { h.Voltage_PhaseA_Harmonics, h.Voltage_PhaseB_Harmonics, h.Voltage_PhaseC_Harmonics, h.Current_PhaseA_Harmonics, h.Current_PhaseB_Harmonics, h.Current_PhaseC_Harmonics };
            var thd = new[] { h.VoltageThdA, h.VoltageThdB, h.VoltageThdC, h.CurrentThdA, h.CurrentThdB, h.CurrentThdC };
            for (int p = 0; p < 6; p++)
            {
                var series = chtHarmonics.Series[p];
                series.Points.Clear();
                series.LegendText = string.Format("{0} (THD {1:F1} %)", GraphCharts.Names[p], thd[p]);
                if (!h.Validity) continue;
                for (int order = 1; order < phases[p].Length; order++)
                    series.Points.AddXY(order, phases[p][order]);
            }
            GraphCharts.ShowPhases(chtHarmonics, data.WiringMode);
        }
    }

    [ToolboxItem(false)]
    public class ViewWaveformV2 : ViewSingleBase<DataWaveform>
    {
        private readonly Chart chtWaveform = GraphCharts.Make(SeriesChartType.Line);

        public ViewWaveformV2() : base("Waveform Data")
        {
            pContent.Controls.Add(chtWaveform);
        }

        protected override DataWaveform GetData(ModbusTcpClient d, CancellationToken token)
        {
            var device = (A3700Device)d;
            return new DataWaveform { WiringMode = device.GetWiringMode(), WaveformCollection = device.GetWaveformData() };
        }

        protected override void Fill(DataWaveform data)
        {
            for (int p = 0; p < 6; p++)
                chtWaveform.Series[p].Points.Clear();
            var cycles = data.WaveformCollection.Waveforms.Take(DataWaveform.SIZE).ToList();
            for (int c = 0; c < cycles.Count; c++)
            {
                var w = cycles[c];
                if (!w.Validity) continue;
                var phases = new[] { w.Voltage_PhaseA_Waveform, w.Voltage_PhaseB_Waveform, w.Voltage_PhaseC_Waveform, w.Current_PhaseA_Waveform, w.Current_PhaseB_Waveform, w.Current_PhaseC_Waveform };
                for (int p = 0; p < 6; p++)
                    for (int k = 0; k < DataWaveform.SAMPLE; k++)
                        chtWaveform.Series[p].Points.AddXY(c * DataWaveform.SAMPLE + k, phases[p][k]);
            }
            GraphCharts.ShowPhases(chtWaveform, data.WiringMode);
        }
    }

    /// <summary>
    /// Magnitude and angle of the fundamental of each phase, from its phasor (X, Y).
    /// </summary>
    [ToolboxItem(false)]
    public class ViewPhasorV2 : ViewSingleBase<DataPhasor>
    {
        private readonly DataGridView dvPhasor = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = Color.White,
        };

        public ViewPhasorV2() : base("Phasor Data")
        {
            dvPhasor.Columns.Add("Phase", "Phase");
            dvPhasor.Columns.Add("Magnitude", "Magnitude");
            dvPhasor.Columns.Add("Angle", "Angle [°]");
            pContent.Controls.Add(dvPhasor);
        }

        protected override DataPhasor GetData(ModbusTcpClient d, CancellationToken token)
        {
            var device = (A3700Device)d;
            return new DataPhasor { WiringMode = device.GetWiringMode(), Phasor = device.GetPhasorData() };
        }

        protected override void Fill(DataPhasor data)
        {
            var p = data.Phasor;
            var xy = new[]
            {
                (p.Voltage_PhaseA_X, p.Voltage_PhaseA_Y), (p.Voltage_PhaseB_X, p.Voltage_PhaseB_Y), (p.Voltage_PhaseC_X, p.Voltage_PhaseC_Y),
                (p.Current_PhaseA_X, p.Current_PhaseA_Y), (p.Current_PhaseB_X, p.Current_PhaseB_Y), (p.Current_PhaseC_X, p.Current_PhaseC_Y),
            };
            dvPhasor.Rows.Clear();
            for (int i = 0; i < 6; i++)
            {
                if (data.WiringMode == WiringMode.Wiring_1P2W && i % 3 != 0) continue;
                var magnitude = Math.Sqrt(xy[i].Item1 * xy[i].Item1 + xy[i].Item2 * xy[i].Item2);
                var angle = Math.Atan2(xy[i].Item2, xy[i].Item1) * 180.0 / Math.PI;
                dvPhasor.Rows.Add(GraphCharts.Names[i], magnitude.ToString("0.###"), angle.ToString("0.0"));
            }
        }
    }
}
