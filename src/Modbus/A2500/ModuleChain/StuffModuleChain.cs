using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;
using static LanvoNix.Modbus.A3700N.UInt16ArrayEx;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    /// <summary>
    /// The module chain as the MCU reports it: two register groups of ports and shapes, plus the
    /// sub-unit lists that decide whether the chain has to be read again.
    /// </summary>
    public class StuffModuleChain
    {
        /// <summary>
        /// Change index from 60502; null until the chain was read once.
        /// </summary>
        public ushort? Index { get; set; }
        public ushort McuHwRev { get; set; }
        /// <summary>
        /// True once the groups were filled from the device.
        /// </summary>
        public bool Assign { get; set; }

        public StuffModuleChainGroup Group1 { get; set; } = new StuffModuleChainGroup();
        public StuffModuleChainGroup Group2 { get; set; } = new StuffModuleChainGroup();

        public List<StuffUnitInfo> ListUnitInfo { get; set; } = new List<StuffUnitInfo>();
        public List<ushort> ListZM { get; set; } = new List<ushort>();
        public List<ushort> ListRM { get; set; } = new List<ushort>();
        public List<ushort> ListExtZct { get; set; } = new List<ushort>();
        public List<ushort> ListEvent { get; set; } = new List<ushort>();
        public ushort? MainModule { get; set; }
    }

    public static class ShapeModuleTypeEx
    {
        /// <summary>
        /// Same words as ModuleRingState.ToDisplayString.
        /// </summary>
        public static string ToDisplayString(this ShapeRing it)
        {
            switch (it)
            {
                case ShapeRing.Undefined: return "Undefined";
                case ShapeRing.Ring: return "Ring";
                case ShapeRing.NoRing: return "No Ring";
                case ShapeRing.CrossRing: return "Cross Ring";
            }
            return string.Format("'{0}'", it);
        }

        public static string ToDisplayString(this ShapeModuleType it)
        {
            switch (it)
            {
                case ShapeModuleType.CM1P: return "CM-1P";
                case ShapeModuleType.CM3P: return "CM-3P";
                case ShapeModuleType.CMZ1P: return "CMZ-1P";
                case ShapeModuleType.CMZ3P: return "CMZ-3P";
                case ShapeModuleType.CMD1P: return "CMD-1P";
                case ShapeModuleType.CMD3P: return "CMD-3P";
                case ShapeModuleType.CMZ3P4W: return "CMZ-3P4W";
                case ShapeModuleType.CMM3P: return "CMM-3P";
                case ShapeModuleType.CMMZ3P: return "CMMZ-3P";
                case ShapeModuleType.CMS1P3F: return "CMS-1P3F";
                case ShapeModuleType.CMS1P2F: return "CMS-1P2F";
                case ShapeModuleType.CMS3P4W: return "CMS-3P4W";
                case ShapeModuleType.CMDR1P: return "CMDR-1P";
                case ShapeModuleType.IO: return "IO";
                case ShapeModuleType.IO_DI1: return "IO-DI";
                case ShapeModuleType.IO_DO1: return "IO-DO";
                case ShapeModuleType.IO_AI1: return "IO-AI";
                case ShapeModuleType.IO_AO1: return "IO-AO";
                case ShapeModuleType.IO_RTD1: return "IO-RTD";
                case ShapeModuleType.IO_DI2: return "IO-DI2";
                case ShapeModuleType.IO_DO2: return "IO-DO2";
                case ShapeModuleType.IO_AI2: return "IO-AI2";
                case ShapeModuleType.IO_AO2: return "IO-AO2";
                case ShapeModuleType.IO_RTD2: return "IO-RTD2";
                case ShapeModuleType.TEMP: return "TEMP";
                case ShapeModuleType.GW: return "GW";
                case ShapeModuleType.DCM: return "DCM";
                case ShapeModuleType.SAL: return "SAL";
                case ShapeModuleType.MVM: return "MVM";
                case ShapeModuleType.VOL: return "VOL";
                case ShapeModuleType.GWM: return "GW[M]";
                default: return string.Format("'{0}'", (int)it);
            }
        }
    }

    /// <summary>
    /// Identity of a module that has no unique ID on the chain: the group and position code are
    /// written to 60503..60504, then the 32-word identity block (laid out as at 133 + id * 32) is
    /// read from 60505.
    /// </summary>
    public sealed class BizModuleChainUnitInfo : IBizGetter<StuffUnitInfoCommon>
    {
        private readonly ushort _id;
        private readonly ModbusBlockWrite _wSelect;
        private readonly ModbusBlockRead _rInfo = new ModbusBlockRead(0xFFFF, 60505, 32);

        public BizModuleChainUnitInfo(ushort id, int group, ushort positionCode)
        {
            _id = id;
            _wSelect = new ModbusBlockWrite(0xFFFF, 60503, new ushort[] { (ushort)group, positionCode });
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wSelect;
            yield return _rInfo;
        }

        public StuffUnitInfoCommon MakeStuff()
        {
            var b = _rInfo.Buffer;
            return new StuffUnitInfoCommon
            {
                ModuleID = _id,
                OperState = (ModuleOperState)b[0x00],
                GroupPositionID = b[0x01],
                ModuleType = (ModuleType)b[0x10],
                SerialNumber = b.ToSerialNumber(0x11),
                ApplicationVersion = b[0x14],
                BootloaderVersion = b[0x15],
                HardwareRevision = b[0x16],
                PcbVersion = b[0x17],
                FirmwareType = (ModuleFirmware)b[0x18],
            };
        }
    }
}
