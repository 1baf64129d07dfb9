using System;
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using static LanvoNix.Modbus.A3700N.UInt16ArrayEx;

namespace LanvoNix.Modbus.A2500.DataBackup
{
    public class StuffBackupSystemInfo
    {
        public string IPAddress { get; set; }
        public VoltageType ModuleVoltage { get; set; }
        public string ApplicationVersion { get; set; }
        public ushort KernelVersion { get; set; }

        public ushort BootloaderVersion { get; set; }

        public ushort McuFirmwareVersion { get; set; }

        public ushort McuBootloaderVersion { get; set; }
    }

    public sealed class BizBackupSystemInfo : IBizGetter<StuffBackupSystemInfo>
    {
        private readonly ModbusBlockRead _rInfoM;
        private readonly ModbusBlockRead _rInfoMcu;
        private readonly ModbusBrickMainReadWrite _rwVoltageType;

        public BizBackupSystemInfo()
        {
            // Main
            this._rInfoM = new ModbusBlockRead(0x00, 0x0001, 0x0028);
            this._rInfoMcu = new ModbusBlockRead(0x00, 0x0065, 0x0007);

            this._rwVoltageType = new ModbusBrickMainReadWrite(0x00, 0x1069, 2, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // Main
            yield return this._rInfoM;
            yield return this._rInfoMcu;
            foreach (var blk in this._rwVoltageType.GetReadBlocks())
                yield return blk;
        }

        public StuffBackupSystemInfo MakeStuff()
        {
            return new StuffBackupSystemInfo
            {
                ModuleVoltage = (VoltageType)this._rwVoltageType.BlockRead.Buffer[0],
                ApplicationVersion = this._rInfoM.Buffer.ToApplicationVersion(7),
                KernelVersion = this._rInfoM.Buffer[11],
                BootloaderVersion = this._rInfoM.Buffer[12],
                McuFirmwareVersion = this._rInfoMcu.Buffer[4],
                McuBootloaderVersion = this._rInfoMcu.Buffer[5],
            };
        }
    }

}
