using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;

namespace LanvoNix.View.A3700N.Measure.Graph
{
    /// <summary>
    /// The 1-cycle RMS values of the last measured frame of one meter (GetRmsData): one row per
    /// cycle with the voltage and current of each phase.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewRms : ViewSingleBase<StuffRmsData>
    {
        private readonly DataGridView dvRms = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
        };

        public ViewRms() : base("RMS [1-cycle]")
        {
            foreach (var name in new[] { "Cycle", "V A", "V B", "V C", "I A", "I B", "I C" })
                dvRms.Columns.Add(name, name);
            pContent.Controls.Add(dvRms);
        }

        protected override StuffRmsData GetData(ModbusTcpClient d, CancellationToken token)
            => ((A3700NMeasure)new TamperedModbus(Alias, d)).GetRmsData(AggregationType.BaseAggregation, null);

        protected override void Fill(StuffRmsData data)
        {
            dvRms.Rows.Clear();
            int count = System.Math.Min(data.NumuberOfValidPoints, data.VA.Length);
            for (int i = 0; i < count; i++)
                dvRms.Rows.Add(i + 1, data.VA[i], data.VB[i], data.VC[i], data.IA[i], data.IB[i], data.IC[i]);
        }
    }
}
