using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Event;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Event
{
    /// <summary>
    /// The measurement event log (the module events), newest first, described for the system's
    /// voltage type.
    /// </summary>
    [ToolboxItem(false)]
    public class EventMeasurementView : ViewListBase<List<KeyValuePair<VoltageType, StuffEvent>>>
    {
        public EventMeasurementView() : base("Measurement Events", "Index", "Module", "Source", "Type", "State", "Date", "Description", "Supplement")
        {
        }

        protected override List<KeyValuePair<VoltageType, StuffEvent>> GetData(ModbusTcpClient d, CancellationToken token)
        {
            A2500Main main = new TamperedModbus(Alias, d);
            A2500Event events = new TamperedModbus(Alias, d);
            var voltage = main.GetMainVoltageType();
            return events.GetListEventMeasure(null, token).Select(f => new KeyValuePair<VoltageType, StuffEvent>(voltage, f)).ToList();
        }

        protected override IEnumerable<object[]> ToRows(List<KeyValuePair<VoltageType, StuffEvent>> data)
            => data.Select(f => new object[]
            {
                f.Value.EventIndex,
                f.Value.ModuleID == _MyConstants.MCU_ID ? "Main" : (object)f.Value.ModuleID,
                f.Value.EventSource.ToDisplayString(),
                f.Value.EventType,
                f.Value.EventState,
                f.Value.EventUtc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss.fff"),
                string.Join("\n", f.Value.GetDesc(f.Key)),
                string.Join("\n", f.Value.GetSupple(f.Key)),
            });
    }
}
