/*
 * Decodes the subunits under one parent module from a Modbus register block and labels them for
 * display. BizStuffSubunitInfoVol writes the parent ID to register 1901 and then reads 58
 * registers from 1902; MakeStuff hands that read buffer and the parent ID to
 * StuffSubunitInfoVol.From. From reads a two-word header followed by fixed 14-register records and
 * builds one StuffSubunitInfoVol per record. GetName turns a record's module type and CM property
 * into a label such as "[03] CMZ-3P".
 */
using LanvoNix.Modbus.Common;
using System;
using System.Collections.Generic;
using static LanvoNix.Modbus.A3700N.UInt16ArrayEx;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /// <summary>
    /// Subunit Information
    /// </summary>
    public sealed class StuffSubunitInfoVol
    {
        /// <summary>
        /// Marked XmlIgnore, so XmlSerializer skips it; From never sets it, so it stays null until
        /// a caller assigns it.
        /// </summary>
        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }
        /// <summary>
        /// Comes from the idParent argument given to From, not from the register buffer.
        /// </summary>
        [DisplayName("Parent ID")]
        public ushort ParentID { get; set; }
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }
        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }
        [DisplayName("CM Property")]
        public ModuleCmType CMProperty { get; set; }
        [DisplayName("Operation State")]
        public ModuleOperState OperState { get; set; }
        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }
        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }
        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }
        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }
        [DisplayName("PCB Version")]
        public ushort PcbVersion { get; set; }

        /// <summary>
        /// For ASM only.
        /// Change the buffer into list of StuffSubunitInfoVol.
        /// </summary>
        /// <param name="idParent"></param>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static List<StuffSubunitInfoVol> From(ushort idParent, ushort[] buffer)
        {
            var length = buffer[0];
            // The second header word is the number of 14-register records that follow; a count of
            // zero gives an empty list.
            var count = buffer[1];

            var result = new List<StuffSubunitInfoVol>();
            for (int i = 0; i < count; i++)
            {
                const int Unit = 14;
                // Records start after the two header words: record 0 spans words 2 to 15, record 1
                // spans 16 to 29, and so on.
                var offset = i * Unit + 2;
                // The serial number starts at word 4 of the record and the next field is at word
                // 7; words 11 to 13 of each record are not read.
                var value = new StuffSubunitInfoVol
                {
                    ParentID = idParent,
                    ModuleID = buffer[offset + 0],
                    ModuleType = (ModuleType)buffer[offset + 1],
                    CMProperty = (ModuleCmType)buffer[offset + 2],
                    OperState = (ModuleOperState)buffer[offset + 3],
                    SerialNumber = buffer.ToSerialNumber(offset + 4),
                    ApplicationVersion = buffer[offset + 7],
                    BootloaderVersion = buffer[offset + 8],
                    HardwareRevision = buffer[offset + 9],
                    PcbVersion = buffer[offset + 10],
                };
                result.Add(value);
            }

            return result;
        }

        /// <summary>
        /// Returns the display name of the subunit.
        /// </summary>
        /// <returns></returns>
        public string GetName()
        {
            // Every label starts with the module ID padded to two digits, so ID 3 gives "[03] ..."
            // while ID 123 stays "[123] ...". Within a known type, a CM property with no listed
            // suffix falls back to the plain CM name.
            switch (ModuleType)
            {
                case ModuleType.CM1P:
                    if (CMProperty == ModuleCmType.CMZ) return $"[{ModuleID:00}] CMZ-1P";
                    if (CMProperty == ModuleCmType.CMD) return $"[{ModuleID:00}] CMD-1P";
                    return $"[{ModuleID:00}] CM-1P";
                case ModuleType.CM3P:
                    if (CMProperty == ModuleCmType.CMZ) return $"[{ModuleID:00}] CMZ-3P";
                    if (CMProperty == ModuleCmType.CMZ3P4W) return $"[{ModuleID:00}] CMZ-3P4W";
                    if (CMProperty == ModuleCmType.CMM) return $"[{ModuleID:00}] CMM-3P";
                    if (CMProperty == ModuleCmType.CMMZ) return $"[{ModuleID:00}] CMMZ-3P";
                    return $"[{ModuleID:00}] CM-3P";
                case ModuleType.CM1P3F:
                    if (CMProperty == ModuleCmType.CMS) return $"[{ModuleID:00}] CMS-1P3F";
                    return $"[{ModuleID:00}] CM-1P3F";
                case ModuleType.CM1P2F:
                    if (CMProperty == ModuleCmType.CMS) return $"[{ModuleID:00}] CMS-1P2F";
                    return $"[{ModuleID:00}] CM-1P2F";
                case ModuleType.CM3P4W:
                    if (CMProperty == ModuleCmType.CMS) return $"[{ModuleID:00}] CMS-3P4W";
                    return $"[{ModuleID:00}] CM-3P4W";
                default:
                    // Unknown types show both raw values as four hex digits, e.g. ID 7, type 0x12
                    // and property 5 give "[07] 0012_0005".
                    return $"[{ModuleID:00}] {(ushort)ModuleType:X4}_{(ushort)CMProperty:X4}";
            }
        }
    }
    public sealed class BizStuffSubunitInfoVol : IBizGetter<List<StuffSubunitInfoVol>>
    {
        //..CMM 모듈인지 확인하기 위해 모듈ID 를 Write 해야 한다.
        //So write by ModuleID to determine if it is a CMM module.
        private readonly ushort _idParent;
        /// <summary>
        /// Writes the parent ID into the single register at 1901.
        /// </summary>
        private readonly ModbusBlockWrite _wModuleID;
        /// <summary>
        /// The 58 registers from 1902 cover the two-word header plus four 14-register records.
        /// </summary>
        private readonly ModbusBlockRead _rData;

        public BizStuffSubunitInfoVol(ushort idParent)
        {
            _idParent = idParent;
            _wModuleID = new ModbusBlockWrite(0, 1901, 1, new[] { idParent });
            _rData = new ModbusBlockRead(0, 1902, 58);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            // The write is yielded ahead of the read, so the parent ID goes out before the subunit
            // data is fetched.
            yield return _wModuleID;
            yield return _rData;
        }

        public List<StuffSubunitInfoVol> MakeStuff()
        {
            // Decodes whatever the last read left in the buffer, so the blocks from GetBlocksRead
            // need to have run first for the list to reflect the device.
            return StuffSubunitInfoVol.From(_idParent, _rData.Buffer);
        }
    }
}
