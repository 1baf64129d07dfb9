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
    /// The steps of the three PQ curves (SEMI F47, ITIC, IEC 61000-4-11/34) as the meter holds
    /// them: threshold in percent of the reference voltage and the delay it may last.
    /// </summary>
    [ToolboxItem(false)]
    public class PQCurveView : ViewListBase<List<StuffPQCurveSetup>>
    {
        public PQCurveView() : base("PQ Curves", "Curve", "Side", "Threshold [%]", "Delay [ms]")
        {
        }

        protected override List<StuffPQCurveSetup> GetData(ModbusTcpClient d, CancellationToken token)
        {
            A2500Event events = new TamperedModbus(Alias, d);
            return new[] { PQCurveType.SEMI_F47, PQCurveType.ITIC, PQCurveType.IEC_61000_Class3 }
                .Select(events.GetPQCurveData).ToList();
        }

        protected override IEnumerable<object[]> ToRows(List<StuffPQCurveSetup> data)
            => data.Where(f => f != null).SelectMany(f =>
                f.ListUnder.Select(g => new object[] { f.CurveType, "Under", g.Threshold / 10.0, g.DelayTime })
                .Concat(f.ListOver.Select(g => new object[] { f.CurveType, "Over", g.Threshold / 10.0, g.DelayTime })));
    }
}
