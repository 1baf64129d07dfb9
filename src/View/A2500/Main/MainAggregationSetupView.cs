using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// The default aggregation and the five user aggregations (enable, interval, offset).
    /// </summary>
    [ToolboxItem(false)]
    public class MainAggregationSetupView : MainSetupViewBase<StuffMainAggregationSetup, MainAggregationSetupWatch>
    {
        public MainAggregationSetupView() : base("Aggregation Setup — Main")
        {
            AddGroup("Default");
            AddCombo<AggregationType>(Watch.DefaultAggr, "Default Aggregation", f => f.ToString());

            var slots = new[]
            {
                new[] { Watch.Aggr11Enable, Watch.Aggr11Interval, Watch.Aggr11Offset },
                new[] { Watch.Aggr12Enable, Watch.Aggr12Interval, Watch.Aggr12Offset },
                new[] { Watch.Aggr13Enable, Watch.Aggr13Interval, Watch.Aggr13Offset },
                new[] { Watch.Aggr14Enable, Watch.Aggr14Interval, Watch.Aggr14Offset },
                new[] { Watch.Aggr15Enable, Watch.Aggr15Interval, Watch.Aggr15Offset },
            };
            for (int i = 0; i < slots.Length; i++)
            {
                AddGroup($"Aggregation {i + 1}");
                AddCombo<EnableState>(slots[i][0], "Enable", f => f.ToDisplayString());
                AddText(slots[i][1], "Interval [sec]", new ProviderUint(1, 86400, 900));
                AddText(slots[i][2], "Offset [sec]", new ProviderUshort(0, 3600, 0));
            }
        }

        protected override StuffMainAggregationSetup GetData(ModbusTcpClient d)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            return a2500.GetMainAggregationSetup();
        }

        /// <summary>
        /// The aggregation block is written whole.
        /// </summary>
        protected override void SetData(ModbusTcpClient d, StuffMainAggregationSetup r, List<SectionType> filter)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            a2500.UnlockControl();
            a2500.UnlockSetup();
            a2500.SetMainAggregationSetup(r);
        }
    }
}
