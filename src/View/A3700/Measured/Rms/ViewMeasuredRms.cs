using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Measured.Rms;
using LanvoNix.View.A3700N;
using LanvoNix.View.Common;

namespace LanvoNix.View.A3700.Measured.Rms
{
    /// <summary>
    /// The voltage RMS of each cycle of the present frame of one meter, per phase.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewMeasuredRms : ViewSingleBase<MeasuredRms>
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;
        private readonly Chart chtRms = new Chart { Dock = DockStyle.Fill, BackColor = Color.White };

        public ViewMeasuredRms() : base("Voltage RMS Data [1-Cycle]")
        {
            chtRms.ChartAreas.Add(new ChartArea("V"));
            chtRms.Legends.Add(new Legend { Docking = Docking.Top });
            chtRms.Series.Add(new Series("V A") { ChartArea = "V", ChartType = SeriesChartType.Line, Color = _palette.VA });
            chtRms.Series.Add(new Series("V B") { ChartArea = "V", ChartType = SeriesChartType.Line, Color = _palette.VB });
            chtRms.Series.Add(new Series("V C") { ChartArea = "V", ChartType = SeriesChartType.Line, Color = _palette.VC });
            pContent.Controls.Add(chtRms);
        }

        protected override MeasuredRms GetData(ModbusTcpClient d, CancellationToken token) => ((A3700Device)d).GetMeasuredRms();

        protected override void Fill(MeasuredRms data)
        {
            var phases = new[] { data.PhaseA, data.PhaseB, data.PhaseC };
            for (int p = 0; p < 3; p++)
            {
                chtRms.Series[p].Points.Clear();
                if (!data.Validity) continue;
                for (int i = 0; i < data.NumuberOfValidPoints && i < phases[p].Length; i++)
                    chtRms.Series[p].Points.AddXY(i + 1, phases[p][i]);
            }
        }
    }
}
