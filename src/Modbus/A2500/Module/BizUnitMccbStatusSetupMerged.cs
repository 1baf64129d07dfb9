/*
 * Reads and writes which MCCB status each digital input of a CM module is set to, using eight
 * registers at 6701. MakeStuff and FillData dispatch on the same four pairs of module type and CM
 * property: CM3P with CMMZ and CM3P4W with CMS use one input pair, while CM1P2F and CM1P3F with
 * CMS use two or three feeder pairs. Each pair is two consecutive words, DInput1 then DInput2,
 * starting at word 0. ToDisplayString supplies the text shown for a status value.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    public static class ModuleMccbStatusEx
    {
        public static string ToDisplayString(this ModuleMccbStatus it)
        {
            switch (it)
            {
                case ModuleMccbStatus.NotUsed:
                    return "Not Used";
                case ModuleMccbStatus.OnOff:
                    return "On/Off";
                case ModuleMccbStatus.Fault:
                    return "Fault (Trip)";
                default:
                    // Any other value is shown in quotes using the enum's ToString, so a defined
                    // name appears as 'Name' and an undefined value such as 7 appears as '7'.
                    return $"'{it}'";
            }
        }
    }
    /// <summary>
    /// Each feeder has the DI-1 and DI-2.
    /// </summary>
    public class StuffUnitCmMccbSetup : IStuff, IAddress
    {
        /// <summary>
        /// IPAddress, Model and FeederType are XmlIgnore, so a serialized setup keeps only the
        /// module identity and the two input statuses.
        /// </summary>
        [XmlIgnore]
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleCmType ModuleTypeCm { get; set; }
        [XmlIgnore]
        public string Model { get; set; }
        [XmlIgnore]
        public ModuleFeederType FeederType { get; set; }
        public ModuleMccbStatus DInput1 { get; set; }
        public ModuleMccbStatus DInput2 { get; set; }
    }

    /// <summary>
    /// MakeStuff fills either Single or the Feeder slots, never both; the unused slots are set to
    /// null.
    /// </summary>
    public class StuffUnitCmMccbSetupMerged : IStuff
    {
        public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleCmType ModuleTypeCm { get; set; }
        public string Model { get; set; }

        /// <summary>
        /// Normaly this is null. This is for ModuleTypeCm.CM = CMZ, CMD or SingeOnly.
        /// </summary>
        public StuffUnitCmMccbSetup Single { get; set; }
        /// <summary>
        /// Normaly this is null. This is for ModuleTypeCm.CMS = Feeders.
        /// </summary>
        public StuffUnitCmMccbSetup Feeder1 { get; set; }
        /// <summary>
        /// Normaly this is null. This is for ModuleTypeCm.CMS = Feeders. CMS-1P2F has 2 feeders.
        /// </summary>
        public StuffUnitCmMccbSetup Feeder2 { get; set; }
        /// <summary>
        /// Normaly this is null. This is for ModuleTypeCm.CMS = Feeders. CMS-1P3F has 3 feeders.
        /// </summary>
        public StuffUnitCmMccbSetup Feeder3 { get; set; }

    }

    public class BizUnitMccbStatusSetupMerged : IBizGetter<StuffUnitCmMccbSetupMerged>, IBizSetter<StuffUnitCmMccbSetupMerged>, IBizBackup
    {
        private readonly ModbusBrickUnitReadWrite _rwData;

        public ushort ModuleID { get; private set; }
        public ModuleType ModuleType { get; private set; }
        public ModuleCmType ModuleTypeCm { get; private set; }
        public string Model { get; set; }

        /// <summary>
        /// for ASM
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <param name="cmType"></param>
        /// <param name="model"></param>
        public BizUnitMccbStatusSetupMerged(ushort id, ModuleType type, ModuleCmType cmType, string model)
        {
            ModuleID = id;
            ModuleType = type;
            ModuleTypeCm = cmType;
            Model = model;
            // Eight registers at 6701; the brick receives the module ID and a fixed 1.
            _rwData = new ModbusBrickUnitReadWrite(0, 6701, 8, id, 1);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead() => _rwData.GetReadBlocks();
        public IEnumerable<IModbusBlock> GetBlocksWrite() => _rwData.GetWriteBlocks();


        public StuffUnitCmMccbSetupMerged MakeStuff()
        {
            // Only four type and CM pairs are handled; any other combination returns null, so
            // callers need to check the result.
            switch (ModuleType)
            {
                case ModuleType.CM3P when ModuleTypeCm == ModuleCmType.CMMZ:
                case ModuleType.CM3P4W when ModuleTypeCm == ModuleCmType.CMS:
                    return MakeStuffSingle();
                case ModuleType.CM1P2F when ModuleTypeCm == ModuleCmType.CMS:
                    return MakeStuffFeeders(2);
                case ModuleType.CM1P3F when ModuleTypeCm == ModuleCmType.CMS:
                    return MakeStuffFeeders(3);
                default:
                    return null;
            }
        }

        private StuffUnitCmMccbSetupMerged MakeStuffSingle()
        {
            var value = new StuffUnitCmMccbSetupMerged();
            // Only words 0 and 1 of the last read are decoded; words 2 to 5 are not read for
            // single-input modules.
            var buffer = _rwData.BlockRead.Buffer;
            value.ModuleID = ModuleID;
            value.ModuleType = ModuleType;
            value.ModuleTypeCm = ModuleTypeCm;
            value.Model = Model;

            value.Single = new StuffUnitCmMccbSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                Model = Model,
                FeederType = ModuleFeederType.None,
                DInput1 = (ModuleMccbStatus)buffer[0],
                DInput2 = (ModuleMccbStatus)buffer[1],
            };
            value.Feeder1 = null;
            value.Feeder2 = null;
            value.Feeder3 = null;

            return value;
        }

        /// <summary>
        /// Feeder n reads words 2n−2 and 2n−1. With cnt 2, Feeder1 gets words 0 and 1, Feeder2 gets
        /// 2 and 3, and Feeder3 stays null.
        /// </summary>
        private StuffUnitCmMccbSetupMerged MakeStuffFeeders(int cnt)
        {
            var value = new StuffUnitCmMccbSetupMerged();
            var buffer = _rwData.BlockRead.Buffer;
            value.ModuleID = ModuleID;
            value.ModuleType = ModuleType;
            value.ModuleTypeCm = ModuleTypeCm;
            value.Model = Model;

            value.Single = null;
            value.Feeder1 = new StuffUnitCmMccbSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                Model = Model,
                FeederType = ModuleFeederType.Feeder1,
                DInput1 = (ModuleMccbStatus)buffer[0],
                DInput2 = (ModuleMccbStatus)buffer[1],
            };

            if (cnt < 2) value.Feeder2 = null; else value.Feeder2 = new StuffUnitCmMccbSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                Model = Model,
                FeederType = ModuleFeederType.Feeder2,
                DInput1 = (ModuleMccbStatus)buffer[2],
                DInput2 = (ModuleMccbStatus)buffer[3],
            };

            if (cnt < 3) value.Feeder3 = null; else value.Feeder3 = new StuffUnitCmMccbSetup
            {
                ModuleID = ModuleID,
                ModuleType = ModuleType,
                ModuleTypeCm = ModuleTypeCm,
                Model = Model,
                FeederType = ModuleFeederType.Feeder3,
                DInput1 = (ModuleMccbStatus)buffer[4],
                DInput2 = (ModuleMccbStatus)buffer[5],
            };

            return value;
        }

        public void FillData(StuffUnitCmMccbSetupMerged r)
        {
            // Same dispatch as MakeStuff; for an unhandled combination the write buffer is left
            // untouched, so whatever it held before is what gets written.
            switch (ModuleType)
            {
                case ModuleType.CM3P when ModuleTypeCm == ModuleCmType.CMMZ:
                case ModuleType.CM3P4W when ModuleTypeCm == ModuleCmType.CMS:
                    FillDataSingle(r);
                    break;
                case ModuleType.CM1P2F when ModuleTypeCm == ModuleCmType.CMS:
                    FillDataFeeders(r, 2);
                    break;
                case ModuleType.CM1P3F when ModuleTypeCm == ModuleCmType.CMS:
                    FillDataFeeders(r, 3);
                    break;
                default:
                    break;
            }
        }

        private void FillDataSingle(StuffUnitCmMccbSetupMerged r)
        {
            var buffer = _rwData.BlockWrite.Buffer;
            // A null Single falls back to OnOff for both inputs.
            buffer[0] = (ushort)(r.Single?.DInput1 ?? ModuleMccbStatus.OnOff);
            buffer[1] = (ushort)(r.Single?.DInput2 ?? ModuleMccbStatus.OnOff);
            // MakeStuffSingle never reads words 2 to 5; here they are written as 1.
            buffer[2] = 1;
            buffer[3] = 1;
            buffer[4] = 1;
            buffer[5] = 1;
        }

        private void FillDataFeeders(StuffUnitCmMccbSetupMerged r, int cnt)
        {
            var buffer = _rwData.BlockWrite.Buffer;
            // All six words are written whatever cnt is, and a null feeder gives OnOff; for a
            // CM1P2F with Feeder3 null, words 4 and 5 become OnOff.
            buffer[0] = (ushort)(r.Feeder1?.DInput1 ?? ModuleMccbStatus.OnOff);
            buffer[1] = (ushort)(r.Feeder1?.DInput2 ?? ModuleMccbStatus.OnOff);
            buffer[2] = (ushort)(r.Feeder2?.DInput1 ?? ModuleMccbStatus.OnOff);
            buffer[3] = (ushort)(r.Feeder2?.DInput2 ?? ModuleMccbStatus.OnOff);
            buffer[4] = (ushort)(r.Feeder3?.DInput1 ?? ModuleMccbStatus.OnOff);
            buffer[5] = (ushort)(r.Feeder3?.DInput2 ?? ModuleMccbStatus.OnOff);
        }

        /// <summary>
        /// Backup is just the read data block and restore just the write data block.
        /// </summary>
        public IEnumerable<ModbusBlockRead> GetBlockBackup() => new[]
        {
        _rwData.BlockRead,
        };

        public IEnumerable<ModbusBlockWrite> GetBlockRestore() => new[]
        {
        _rwData.BlockWrite,
        };
    }
}
