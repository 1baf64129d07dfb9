using LanvoNix.Modbus;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Module;
using System;
using System.Linq;

namespace LanvoNix.Modbus.A3700N.DataBackup
{
    public class A3700NBackup
    {
        readonly IModbus _client;
        public A3700NBackup(IModbus iModbus) => _client = iModbus;

        public static implicit operator A3700NBackup(ModbusTcpClient device)
        {
            if (device == null)
                return null;
            else
                return new A3700NBackup(device);
        }
        public static implicit operator A3700NBackup(TamperedModbus device)
        {
            if (device == null)
                return null;
            else
                return new A3700NBackup(device);
        }

        public void UnlockSetup()
        {
            ushort Addr = 2901;
            var data = _client.ReadExpanded(0, Addr, 1);
            if (data[0] == 0)
                return;
            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, Addr, new ushort[] { 2300 }), // Magic
                new ModbusBlockWrite(0, Addr, new ushort[] { 0 }), // 초기화
                new ModbusBlockWrite(0, Addr, new ushort[] { 700 }), // Setup Mode
                new ModbusBlockWrite(0, Addr, new ushort[] { 1 }) // 실행
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }
        public void UnlockControl()
        {
            ushort Addr = 2902;
            var data = _client.ReadExpanded(0, Addr, 1);
            if (data[0] == 0)
                return;
            var block = new IModbusBlock[]
            {
                new ModbusBlockWrite(0, Addr, new ushort[] { 2300 }), // Magic
                new ModbusBlockWrite(0, Addr, new ushort[] { 0 }), // 초기화
                new ModbusBlockWrite(0, Addr, new ushort[] { 1600 }), // Control Mode
                new ModbusBlockWrite(0, Addr, new ushort[] { 1 }) // 실행
            };
            _client.ReadWriteExpandedMultiblockRegisters(block);
        }

        public StuffBackupSystemInfo GetBackupSystemInfo()
        {
            StuffBackupSystemInfo info = _client.GetData(new BizBackupSystemInfo());
            string ipAddress = (_client as TamperedModbus)?.IPAddress;
            if (ipAddress != null)
                info.IPAddress = ipAddress;
            return info;
        }
        public BackupData GetBackupDataWhole(System.Collections.Generic.List<BackupCategory> listAllowed)
        {
            var count = _client.ReadExpanded(0, 200, 1);
            var listModule = _client
                .GetData(index => new BizStuffModuleIdSetup(index), 1, count[0])
                .Where(f => f.OperState != OperationState.Unidentified && f.ConnState == ConnectionState.Connected)
                .Select(f => (ModuleID: (ushort)f.ModuleID, ModuleType: f.ModuleType))
                .ToList();
            listModule.Add((_MyConstants.MAIN, ModuleType.Main));
            var blocks = listModule
                .SelectMany(info =>
                    info.ModuleType.MakeCategory().Intersect(listAllowed).OrderBy(f => f.ToWeight()),
                    (info, cate) => new BackupBlock(info.ModuleID, info.ModuleType, cate)
                )
                .ToList();
            foreach (var it in blocks)
                it.Data = _client.Backup(it.MakeBiz()).ToList();
            return new BackupData()
            {
                IPAddress = ((_client as TamperedModbus ))?.IPAddress, // 기본값 없음
                Timestamp = DateTime.Now,
                Blocks = blocks
            };
        }
        public void SetBackupDataWhole(BackupData data, System.Collections.Generic.List<BackupCategory> listAllowed)
        {
            if (data == null)
                return;
            var count = _client.ReadExpanded(0, 200, 1);
            var listModule = _client
                .GetData(index => new BizStuffModuleIdSetup(index), 1, count[0])
                .Where(f => f.OperState != OperationState.Unidentified && f.ConnState == ConnectionState.Connected)
                .Select(f => (ModuleID: (ushort)f.ModuleID, ModuleType: f.ModuleType))
                .ToList();
            listModule.Add((_MyConstants.MAIN, ModuleType.Main));
            var blocks = data.Blocks
                .Where(blk => listAllowed == null || listAllowed.Contains(blk.Category))
                .Where(dst => listModule.Any(src => src.ModuleID == dst.ModuleID && src.ModuleType == dst.ModuleType))
                .ToList();
            foreach (var it in blocks)
                _client.Restore(it.MakeBiz(), it.Data.ToArray());
        }
    }
}
