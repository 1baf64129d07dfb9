using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// The energy counters of each meter, one row per phase line (BizMainEnergySetupMerged); the
    /// edited counters are written back by Apply after the warning and the password.
    /// </summary>
    [ToolboxItem(false)]
    public class MainEnergySetupTable : UnitSetupTableBase<StuffMainEnergySetup, MainEnergySetupWatch>
    {
        public MainEnergySetupTable() : base("Energy")
        {
            AddColumn(nameof(MainEnergySetupWatch.IPAddress), "IP Address");
            AddColumn(nameof(MainEnergySetupWatch.Phase), "Phase", width: 60);
            AddColumn(nameof(MainEnergySetupWatch.EnergyPRec), "Received [Wh]", true, 120);
            AddColumn(nameof(MainEnergySetupWatch.EnergyPDel), "Delivered [Wh]", true, 120);
            AddColumn(nameof(MainEnergySetupWatch.EnergyQ1), "Q1 [VARh]", true, 120);
            AddColumn(nameof(MainEnergySetupWatch.EnergyQ2), "Q2 [VARh]", true, 120);
            AddColumn(nameof(MainEnergySetupWatch.EnergyQ3), "Q3 [VARh]", true, 120);
            AddColumn(nameof(MainEnergySetupWatch.EnergyQ4), "Q4 [VARh]", true, 120);
            AddColumn(nameof(MainEnergySetupWatch.EnergyS), "Apparent [VAh]", true, 120);
        }

        private static List<StuffMainEnergySetup> Lines(StuffMainEnergySetupMerged merged)
            => new[] { merged?.Line1, merged?.Line2, merged?.Line3 }.Where(f => f != null).ToList();

        protected override List<StuffMainEnergySetup> GetList(ModbusTcpClient d)
            => Lines(((A3700NMain)new TamperedModbus(Alias, d)).GetMainEnergySetup());

        protected override void SetList(ModbusTcpClient d, Action<IEnumerable<StuffMainEnergySetup>> writeChanges)
        {
            A3700NMain device = new TamperedModbus(Alias, d);
            var merged = device.GetMainEnergySetup();
            writeChanges(Lines(merged));
            device.UnlockSetup();
            device.SetMainEnergySetup(merged);
        }

        protected override bool IsSameRecord(MainEnergySetupWatch row, StuffMainEnergySetup record)
            => Equals(row.Phase.Parameter, record.Phase);

        protected override IComparable ModuleOf(StuffMainEnergySetup record) => _MyConstants.MAIN_TEXT;

        /// <summary>
        /// The changes of the rows of one meter against its lines (data backup compares a backup
        /// with the meter through this).
        /// </summary>
        public static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffMainEnergySetup> listData, List<MainEnergySetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
            => GetChangesFrom(ipCurr, listData, configs, provider, diffType,
                (row, record) => Equals(row.Phase.Parameter, record.Phase),
                record => _MyConstants.MAIN_TEXT);
    }
}
