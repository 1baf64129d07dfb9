using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    /// <summary>
    /// Backup and restore of the setup data of one A2500: one BackupBlock per (module, category),
    /// the main unit (MCU) included; each block's bytes are the registers its Biz lists for backup.
    /// </summary>
    public class A2500Backup
    {
        private readonly IModbus _client;

        public A2500Backup(IModbus iModbus) { _client = iModbus; }

        public static implicit operator A2500Backup(ModbusTcpClient device) => device == null ? null : new A2500Backup(device);
        public static implicit operator A2500Backup(TamperedModbus device) => device == null ? null : new A2500Backup(device);

        public void UnlockSetup() => new A2500Module(_client).UnlockSetup();
        public void UnlockControl() => new A2500Module(_client).UnlockControl();

        public StuffBackupSystemInfo GetBackupSystemInfo()
        {
            var info = _client.GetData(new BizBackupSystemInfo());
            info.IPAddress = (_client as TamperedModbus)?.IPAddress ?? (_client as ModbusTcpClient)?.IpEndpoint?.Address.ToString();
            return info;
        }

        /// <summary>
        /// The main unit and every identified module, as blocks carrying what MakeBiz needs to
        /// lay the block out again (CM property, ratings).
        /// </summary>
        private List<BackupBlock> GetBlocks(List<BackupCategory> listAllowed, out VoltageType voltage)
        {
            var units = new A2500Module(_client).GetUnitInfo(out voltage)
                .Where(f => f.OperState != ModuleOperState.Unidentified)
                .Select(f =>
                {
                    var blk = new BackupBlock(f.Model, f.ModuleID, f.ModuleType, BackupCategory.None);
                    switch (f)
                    {
                        case StuffUnitInfoCm cm:
                            blk.ModuleTypeCm = cm.CMProperty;
                            blk.RatedCurrent = cm.RatingCurrent;
                            break;
                        case StuffUnitInfoDcm dcm:
                            blk.RatedVoltage = dcm.RatingVoltage;
                            blk.RatedCurrent = dcm.RatingCurrent;
                            break;
                    }
                    return blk;
                })
                .ToList();
            units.Insert(0, new BackupBlock("Main", _MyConstants.MCU_ID, ModuleType.MCU, BackupCategory.None));

            return units.SelectMany(u => u.ModuleType.MakeCategory()
                    .Where(c => listAllowed == null || listAllowed.Contains(c))
                    .Select(c => new BackupBlock(u.Name, u.ModuleID, u.ModuleType, c)
                    {
                        ModuleTypeCm = u.ModuleTypeCm,
                        RatedCurrent = u.RatedCurrent,
                        RatedVoltage = u.RatedVoltage,
                    }))
                .ToList();
        }

        public BackupData GetBackupData(List<BackupCategory> listAllowed)
        {
            var blocks = GetBlocks(listAllowed, out var voltage);
            foreach (var it in blocks)
                it.Data = _client.Backup(it.MakeBiz(voltage)).ToList();
            return new BackupData
            {
                IPAddress = (_client as TamperedModbus)?.IPAddress,
                Timestamp = DateTime.Now,
                VoltageType = voltage,
                Blocks = blocks,
            };
        }

        /// <summary>
        /// Writes the blocks of the allowed categories whose module (same ID and type) is on the
        /// device; the others are skipped.
        /// </summary>
        public void SetBackupData(BackupData data, List<BackupCategory> listAllowed)
        {
            if (data == null)
                return;
            var present = GetBlocks(null, out _);
            var blocks = data.Blocks
                .Where(blk => listAllowed == null || listAllowed.Contains(blk.Category))
                .Where(blk => blk.Data != null)
                .Where(blk => present.Any(f => f.ModuleID == blk.ModuleID && f.ModuleType == blk.ModuleType && f.Category == blk.Category))
                .ToList();
            foreach (var it in blocks)
                _client.Restore(it.MakeBiz(data.VoltageType), it.Data.ToArray());
        }
    }
}
