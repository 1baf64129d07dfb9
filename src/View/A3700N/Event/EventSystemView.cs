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
    /// The system log of each meter, newest first.
    /// </summary>
    [ToolboxItem(false)]
    public class EventSystemView : ViewListBase<List<StuffSystemLog>>
    {
        public EventSystemView() : base("System Events", "Index", "Date", "Type", "Code", "Value")
        {
        }

        protected override List<StuffSystemLog> GetData(ModbusTcpClient d, CancellationToken token)
        {
            A3700NEvent events = new TamperedModbus(Alias, d);
            return events.GetListSystemLog(null, token);
        }

        protected override IEnumerable<object[]> ToRows(List<StuffSystemLog> data)
            => data.Select(f => new object[] { f.Index, f.LogUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"), f.LogType, f.Code, f.Value });
    }
}
