using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.A2500;

namespace LanvoNix.View.A3700N.Event
{
    /// <summary>
    /// The measurement events of each meter (fuse failure, phase open, blackout, module and custom
    /// events), newest first, with the description and the supplement of each record.
    /// </summary>
    [ToolboxItem(false)]
    public class EventMeasurementView3 : ViewListBase<List<StuffEvent>>
    {
        public EventMeasurementView3() : base("Measurement Events", "Index", "Date", "Source", "Type", "State", "Description", "Supplement")
        {
        }

        protected override List<StuffEvent> GetData(ModbusTcpClient d, CancellationToken token)
        {
            A3700NEvent events = new TamperedModbus(Alias, d);
            return events.GetListEventSummary(null, token, 256);
        }

        protected override IEnumerable<object[]> ToRows(List<StuffEvent> data)
            => data.Select(f => new object[]
            {
                f.EventIndex, f.EventUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"), f.EventSource.ToDisplayString(), f.EventType, f.EventState,
                string.Join(Environment.NewLine, f.GetDesc()), string.Join(Environment.NewLine, f.GetSupple()),
            });
    }
}
