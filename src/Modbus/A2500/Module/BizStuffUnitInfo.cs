/*
 * Reads one module's 32-register information block and decodes it into a module-info object whose
 * subtype depends on the module type. The constructor fixes the block address from the module ID,
 * but only when the ID passes `_MyConstants.IsValidModuleID`. For an invalid ID no block exists,
 * so `GetBlocksRead` yields nothing and `MakeStuff` returns null. The caller must run the read
 * blocks before `MakeStuff`, because `MakeStuff` only decodes whatever is already in the block's
 * buffer.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.Common;
using static LanvoNix.Modbus.A3700N.UInt16ArrayEx;

namespace LanvoNix.Modbus.A2500.Module
{
    public sealed class BizStuffUnitInfo : IBizGetter<StuffUnitInfo>
    {
        private readonly ushort _id;
        private readonly ModbusBlockRead _rInfo;

        public BizStuffUnitInfo(ushort id)
        {
            _id = id;
            if (_MyConstants.IsValidModuleID(id))
            {
                // Each module has its own 32-register slot after a base of 133. For example, ID 2
                // reads registers 197 to 228, because 133 + 2 × 32 = 197.
                _rInfo = new ModbusBlockRead(0U, 133U + _id * 32U, 32);
            }
            else
            {
                _rInfo = null;
            }
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            if (_rInfo == null)
                yield break;
            yield return _rInfo;
        }

        public StuffUnitInfo MakeStuff()
        {
            if (_rInfo == null)
                return null;

            // The type register at offset 0x10 selects the subclass. Any type not listed below
            // falls back to `StuffUnitInfoCommon`, which receives only the shared fields.
            ModuleType type = (ModuleType)_rInfo.Buffer[0x10];
            StuffUnitInfo info;

            switch (type)
            {
                case ModuleType.CM1P:
                case ModuleType.CM3P:
                case ModuleType.CM1P3F:
                case ModuleType.CM1P2F:
                case ModuleType.CM3P4W:
                    // All five CM variants decode the same offsets. Offset 0x1C is the CM
                    // property, 0x1E the rating current and 0x1F the physical size; 0x1D is not
                    // read for CM modules.
                    info = new StuffUnitInfoCm()
                    {
                        CMProperty = (ModuleCmType)_rInfo.Buffer[0x1C],
                        RatingCurrent = _rInfo.Buffer[0x1E],
                        PhysicalSize = _rInfo.Buffer[0x1F]
                    };
                    break;
                case ModuleType.IO:
                    // IO modules reuse offsets 0x1C to 0x1F as board type and channel pairs: main
                    // board at 0x1C and 0x1D, extension board at 0x1E and 0x1F. The combined IO
                    // type is derived from both board types.
                    var mBrd = (ModuleIOBoard)_rInfo.Buffer[0x1C];
                    var eBrd = (ModuleIOBoard)_rInfo.Buffer[0x1E];
                    info = new StuffUnitInfoIO()
                    {
                        ModuleIOType = StuffUnitInfoIOEx.From(mBrd, eBrd),
                        MainBoardType = mBrd,
                        MainBoardChannel = _rInfo.Buffer[0x1D],
                        ExtensionBoardType = eBrd,
                        ExtensionBoardChannel = _rInfo.Buffer[0x1F]
                    };
                    break;
                case ModuleType.DCM:
                    // Offsets 28 and 29 are written in decimal and equal 0x1C and 0x1D.
                    info = new StuffUnitInfoDcm()
                    {
                        RatingVoltage = _rInfo.Buffer[28],
                        RatingCurrent = _rInfo.Buffer[29],
                    };
                    break;
                default:
                    info = new StuffUnitInfoCommon();
                    break;
            }
            // The shared fields are assigned after the switch, so every branch, including the
            // default one, gets the same module ID and header values.
            info.ModuleID = _id;

            info.OperState = (ModuleOperState)_rInfo.Buffer[0x00];
            info.GroupPositionID = _rInfo.Buffer[0x01];
            info.ModuleType = (ModuleType)_rInfo.Buffer[0x10];
            // The serial number is decoded by the `ToSerialNumber` extension, starting at offset
            // 0x11.
            info.SerialNumber = _rInfo.Buffer.ToSerialNumber(0x11);
            info.ApplicationVersion = _rInfo.Buffer[0x14];
            info.BootloaderVersion = _rInfo.Buffer[0x15];
            info.HardwareRevision = _rInfo.Buffer[0x16];
            info.PcbVersion = _rInfo.Buffer[0x17];
            info.FirmwareType = (ModuleFirmware)_rInfo.Buffer[0x18];
            return info;
        }
    }
}
