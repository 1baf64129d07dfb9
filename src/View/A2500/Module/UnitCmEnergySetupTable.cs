using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A3500E;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Energy presets of the CM modules, one row per feeder (UnitCmEnergySetupWatch), as
    /// UnitDcmEnergySetupTable shows those of the DCM modules.
    /// </summary>
    [ToolboxItem(false)]
    public class UnitCmEnergySetupTable : UnitSetupTableBase<StuffUnitCmEnergySetup, UnitCmEnergySetupWatch>
    {
        public UnitCmEnergySetupTable() : base("Energy Setup — CM")
        {
            AddColumn("IPAddress", "IP Address");
            AddColumn("ModuleID", "Module ID", false, 70);
            AddColumn("Model", "Model", false, 140);
            AddColumn("FeederType", "Feeder", false, 60);
            foreach (var p in new[] { "AcEnergyPRec", "AcEnergyPDel", "AcEnergyQ1", "AcEnergyQ2", "AcEnergyQ3", "AcEnergyQ4", "AcEnergyS", "DcEnergyRec", "DcEnergyDel", "DcEnergyRealRec", "DcEnergyRealDel" })
                AddColumn(p, ((DisplayNameAttribute)typeof(UnitCmEnergySetupWatch).GetProperty(p).GetCustomAttributes(typeof(DisplayNameAttribute), false)[0]).DisplayName, true);
        }

        private static IEnumerable<StuffUnitCmEnergySetup> Feeders(StuffUnitCmEnergySetupMerged f)
            => new[] { f.Feeder1, f.Feeder2, f.Feeder3 }.Where(g => g != null);

        protected override List<StuffUnitCmEnergySetup> GetList(ModbusTcpClient d)
        {
            A2500Module c = new TamperedModbus(Alias, d);
            return c.GetUnitCmEnergySetup().SelectMany(Feeders).ToList();
        }

        protected override void SetList(ModbusTcpClient d, Action<IEnumerable<StuffUnitCmEnergySetup>> writeChanges)
        {
            A2500Module c = new TamperedModbus(Alias, d);
            var list = c.GetUnitCmEnergySetup();
            writeChanges(list.SelectMany(Feeders));
            c.UnlockControl();
            c.UnlockSetup();
            c.SetUnitCmEnergySetup(list);
            Thread.Sleep(1000);
        }

        protected override bool IsSameRecord(UnitCmEnergySetupWatch row, StuffUnitCmEnergySetup record)
            => Equals(row.ModuleID.Parameter, record.ModuleID) && Equals(row.FeederType.Parameter, record.FeederType);

        protected override IComparable ModuleOf(StuffUnitCmEnergySetup record) => record.ModuleID;

        internal static List<XChangesCore> GetChangesFrom(string ipCurr, IEnumerable<StuffUnitCmEnergySetup> list, IEnumerable<UnitCmEnergySetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
            => GetChangesFrom(ipCurr, list, configs, provider, diffType,
                (row, record) => Equals(row.ModuleID.Parameter, record.ModuleID) && Equals(row.FeederType.Parameter, record.FeederType),
                record => record.ModuleID);
    }
}
