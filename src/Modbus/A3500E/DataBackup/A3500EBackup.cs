using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.DataBackup;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.DataBackup
{
    /// <summary>
    /// Backup and restore of an A3500E's setup through its TamperedModbus, block by block.
    /// </summary>
    public class A3500EBackup
    {
        readonly IModbus _client;

        public A3500EBackup(IModbus iModbus) => _client = iModbus;
        public static implicit operator A3500EBackup(TamperedModbus device) => device != null ? new A3500EBackup(device) : null;

        public void UnlockSetup() => new A3500EMain(_client).UnlockSetup();
        public void UnlockControl() => new A3500EMain(_client).UnlockControl();

        public ushort[] ReadSingData(uint page, uint address, uint length) => _client.ReadExpanded(page, address, length);
        public T GetData<T>(IBizGetter<T> biz) => _client.GetData(biz);
        public List<T> GetData<T>(Func<ushort, IBizGetter<T>> ctor, int start, int count) => _client.GetData(ctor, start, count);

        public StuffBackupSystemInfo GetBackupSystemInfo()
        {
            var info = _client.GetData(new BizBackupSystemInfo());
            info.IPAddress = (_client as TamperedModbus)?.IPAddress;
            return info;
        }

        /// <summary>
        /// The main unit and every connected, identified module; each with its categories that
        /// are allowed, in restore order.
        /// </summary>
        List<(ushort ModuleID, ModuleType ModuleType)> GetModules()
        {
            var list = new A3500EModule(_client).GetModuleIdSetup()
                .Where(f => f.OperState != OperationState.Unidentified && f.ConnState == ConnectionState.Connected)
                .Select(f => (ModuleID: (ushort)f.ModuleID, f.ModuleType))
                .ToList();
            list.Add((_MyConstants.MAIN, ModuleType.Main));
            return list;
        }

        public BackupData GetBackupDataWhole(List<BackupCategory> listAllowed)
        {
            var blocks = GetModules()
                .SelectMany(m => m.ModuleType.MakeCategory().Intersect(listAllowed).OrderBy(f => f.ToWeight()),
                    (m, cate) => new BackupBlock(m.ModuleID, m.ModuleType, cate))
                .ToList();
            foreach (var it in blocks)
                it.Data = _client.Backup(it.MakeBiz()).ToList();
            return new BackupData { IPAddress = (_client as TamperedModbus)?.IPAddress, Timestamp = DateTime.Now, Blocks = blocks };
        }

        /// <summary>
        /// Writes the blocks of the allowed categories whose module (ID and type) is on the meter.
        /// </summary>
        public void SetBackupDataWhole(BackupData data, List<BackupCategory> listAllowed)
        {
            if (data == null) return;
            var modules = GetModules();
            var blocks = data.Blocks
                .Where(blk => listAllowed == null || listAllowed.Contains(blk.Category))
                .Where(blk => blk.Data != null && modules.Any(m => m.ModuleID == blk.ModuleID && m.ModuleType == blk.ModuleType))
                .ToList();
            foreach (var it in blocks)
                _client.Restore(it.MakeBiz(), it.Data.ToArray());
        }
    }
}
