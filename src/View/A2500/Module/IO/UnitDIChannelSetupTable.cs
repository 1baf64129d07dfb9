using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.View.A2500.Module.IO
{
    /// <summary>
    /// Digital input channels of the IO modules, one row per channel (UnitDIChannelSetupWatch), as
    /// UnitDOChannelSetupTable shows the outputs.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitDIChannelSetupTable : UnitSetupTableBase<StuffUnitDIChannelSetup, UnitDIChannelSetupWatch>
    {
        public UnitDIChannelSetupTable() : base("Digital Input Setup — IO")
        {
            AddColumn("IPAddress", "IP Address");
            AddColumn("ModuleID", "Module ID", false, 70);
            AddColumn("Model", "Model", false, 120);
            AddColumn("ChannelID", "Channel", false, 60);
            AddColumn("Polarity", "Polarity", true);
            AddColumn("EventTrigger", "Event Trigger", true);
            AddColumn("DebounceTime", "Debounce Time [ms]", true);
            AddColumn("HoldTime", "Hold Time [sec]", true);
            AddColumn("ResetCommand", "Counter Reset", true);
        }

        protected override List<StuffUnitDIChannelSetup> GetList(ModbusTcpClient d)
        {
            A2500Module c = new TamperedModbus(Alias, d);
            return c.GetUnitIODIChannelSetup().SelectMany(f => f.DataChannels).ToList();
        }

        protected override void SetList(ModbusTcpClient d, Action<IEnumerable<StuffUnitDIChannelSetup>> writeChanges)
        {
            A2500Module c = new TamperedModbus(Alias, d);
            var list = c.GetUnitIODIChannelSetup();
            writeChanges(list.SelectMany(f => f.DataChannels));
            c.UnlockControl();
            c.UnlockSetup();
            c.SetUnitIODIChannelSetup(list);
            Thread.Sleep(1000);
        }

        protected override bool IsSameRecord(UnitDIChannelSetupWatch row, StuffUnitDIChannelSetup record)
            => Equals(row.ModuleID.Parameter, record.ModuleID) && Equals(row.ChannelID.Parameter, record.ChannelID);

        protected override IComparable ModuleOf(StuffUnitDIChannelSetup record) => record.ModuleID;
    }
}
