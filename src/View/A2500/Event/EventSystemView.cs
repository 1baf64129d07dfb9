using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Event
{
    /// <summary>
    /// The system log of the main unit, newest first.
    /// </summary>
    [ToolboxItem(false)]
    public class EventSystemView : ViewListBase<List<StuffSystemLog>>
    {
        public EventSystemView() : base("System Events", "Index", "Date", "Type", "Alarm", "Code", "Value")
        {
        }

        protected override List<StuffSystemLog> GetData(ModbusTcpClient d, CancellationToken token)
        {
            A2500Event events = new TamperedModbus(Alias, d);
            return events.GetListSystemLog(null, token);
        }

        protected override IEnumerable<object[]> ToRows(List<StuffSystemLog> data)
            => data.Select(f => new object[] { f.Index, f.LogUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"), f.LogType, f.Alarm, f.Code, f.Value });
    }
}
