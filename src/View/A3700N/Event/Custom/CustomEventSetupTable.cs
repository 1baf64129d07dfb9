using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.DataBackup;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.Modbus.Common;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.Handler;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3700N.Event.Custom
{
    /// <summary>
    /// The 80 custom event setups of each meter, one row per setup (BizCustomEventSetupWhole); the
    /// edited rows are written back by Apply after the warning and the password.
    /// </summary>
    [ToolboxItem(false)]
    public class CustomEventSetupTable : UnitSetupTableBase<StuffCustomEventSetup, CustomEventSetupWatch>
    {
        public CustomEventSetupTable() : base("Custom Event")
        {
            AddColumn(nameof(CustomEventSetupWatch.IPAddress), "IP Address");
            AddColumn(nameof(CustomEventSetupWatch.Index), "No.", width: 50);
            AddColumn(nameof(CustomEventSetupWatch.SourceType), "Data Category", true);
            AddColumn(nameof(CustomEventSetupWatch.EventType), "Function", true);
            AddColumn(nameof(CustomEventSetupWatch.ModuleSelection), "Module Selection");
            AddColumn(nameof(CustomEventSetupWatch.DataPhase), "Data Details", true);
            AddColumn(nameof(CustomEventSetupWatch.DataOffset), "Data Offset Address", true);
            AddColumn(nameof(CustomEventSetupWatch.DataType), "Data Type", true);
            AddColumn(nameof(CustomEventSetupWatch.DelayMsec), "Time Delay [sec]", true);
            AddColumn(nameof(CustomEventSetupWatch.Threshold), "Threshold", true);
            AddColumn(nameof(CustomEventSetupWatch.Hysteresis), "Hysteresis", true);
            AddColumn(nameof(CustomEventSetupWatch.LowLimit), "Low Limit", true);
            AddColumn(nameof(CustomEventSetupWatch.NotificationSelection), "Notification Selection");
            AddColumn(nameof(CustomEventSetupWatch.Description), "Description", true, 160);
        }

        protected override List<StuffCustomEventSetup> GetList(ModbusTcpClient d)
            => new TamperedModbus(Alias, d).GetData(new BizCustomEventSetupWhole());

        protected override void SetList(ModbusTcpClient d, Action<IEnumerable<StuffCustomEventSetup>> writeChanges)
        {
            var device = new TamperedModbus(Alias, d);
            var records = device.GetData(new BizCustomEventSetupWhole());
            writeChanges(records);
            ((A3700NMain)device).UnlockSetup();
            device.SetData(new BizCustomEventSetupWhole(), records);
        }

        protected override bool IsSameRecord(CustomEventSetupWatch row, StuffCustomEventSetup record)
            => Equals(row.Index.Parameter, record.Index);

        protected override IComparable ModuleOf(StuffCustomEventSetup record) => _MyConstants.MAIN_TEXT;

        /// <summary>
        /// The changes of the rows of one meter against its setups (data backup compares a backup
        /// with the meter through this).
        /// </summary>
        public static List<XChangesCore> GetChangesFrom(string ipCurr, List<StuffCustomEventSetup> listData, List<CustomEventSetupWatch> configs, List<IParseProvider> provider, WatchableDiffType diffType)
            => GetChangesFrom(ipCurr, listData, configs, provider, diffType,
                (row, record) => Equals(row.Index.Parameter, record.Index),
                record => string.Format("#{0}", record.Index));
    }
}
