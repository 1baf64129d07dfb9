using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Custom;
using LanvoNix.Modbus.A3500E;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Custom
{
    /// <summary>
    /// The 40 custom events of the main unit, one row per event (CustomEventSetupWatch), as
    /// CustomExpressionSetupTable shows the expressions.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomEventSetupTable : UnitSetupTableBase<StuffCustomEventSetup, CustomEventSetupWatch>
    {
        public CustomEventSetupTable() : base("Custom Event Setup — Main")
        {
            AddColumn("IPAddress", "IP Address");
            AddColumn("Index", "Index", false, 50);
            AddColumn("SourceType", "Data Category", true);
            AddColumn("EventType", "Function", true);
            AddColumn("ModuleSelection", "Module Selection", true, 140);
            AddColumn("DataPhase", "Data Details", true);
            AddColumn("DataOffset", "Data Offset Address", true);
            AddColumn("DataType", "Data Type", true);
            AddColumn("Threshold", "Threshold", true);
            AddColumn("Hysteresis", "Hysteresis", true);
            AddColumn("LowThreshold", "Low Limit", true);
            AddColumn("DelayMsec", "Time Delay [sec]", true);
            AddColumn("Description", "Description", true, 160);
        }

        protected override List<StuffCustomEventSetup> GetList(ModbusTcpClient d)
        {
            A2500Custom c = new TamperedModbus(Alias, d);
            return c.GetCustomEventSetup();
        }

        protected override void SetList(ModbusTcpClient d, Action<IEnumerable<StuffCustomEventSetup>> writeChanges)
        {
            A2500Custom c = new TamperedModbus(Alias, d);
            var list = c.GetCustomEventSetup();
            writeChanges(list);
            c.UnlockSetup();
            c.SetCustomEventSetup(list);
        }

        protected override bool IsSameRecord(CustomEventSetupWatch row, StuffCustomEventSetup record)
            => Equals(row.Index.Parameter, record.Index);

        protected override IComparable ModuleOf(StuffCustomEventSetup record) => record.Index;

        public static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffCustomEventSetup> list, List<CustomEventSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diff)
            => GetChangesFrom(ipCurr, list, configs, provider, diff, (row, record) => Equals(row.Index.Parameter, record.Index), record => record.Index);
    }
}
