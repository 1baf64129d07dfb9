using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.View.A2500;

namespace LanvoNix.View.A3700N.Measure.Recorder
{
    /// <summary>
    /// The last DI fault records of each meter (GetFaultRecordPrev): time, the address of the
    /// meter that reported it, module, channel and state.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasDIFaultData : ViewListBase<FaultRecord>
    {
        public MeasDIFaultData() : base("DI Fault", "Index", "Date", "Source", "Module", "Channel", "Status")
        {
        }

        protected override FaultRecord GetData(ModbusTcpClient d, CancellationToken token)
            => ((A3700NMeasure)new TamperedModbus(Alias, d)).GetFaultRecordPrev();

        protected override IEnumerable<object[]> ToRows(FaultRecord data)
            => data.FaultRecords.Select(f => new object[]
            {
                f.Index, f.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"), string.Format("*.*.{0}.{1}", f.IPAddress3, f.IPAddress4),
                f.ModuleID, f.OccuredChannel, f.Status,
            });
    }
}
