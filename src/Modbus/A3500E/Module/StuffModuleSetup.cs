/*
 * Reads the module ID and status stored for one slot position of an A3500E, and writes a new
 * module ID to that position. BizStuffModuleIdSetup keeps one 10-register read block and one
 * single-register write block, both placed by position. MakeStuff decodes the read block after it
 * has been read, and FillData must run before the write block is sent. Position and IPAddress are
 * kept out of XML.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffModuleIdSetup
    {
        [DisplayName("ID")]
        public ModuleID ModuleID { get; set; }

        [DisplayName("Connection State")]
        public ConnectionState ConnState { get; set; }

        [DisplayName("Operation State")]
        public OperationState OperState { get; set; }

        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }

        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        [DisplayName("Position")]
        [XmlIgnore]
        public int Position { get; set; }
    }

    public sealed class BizStuffModuleIdSetup : IBizGetter<StuffModuleIdSetup>, IBizGetter, IBizSetter<StuffModuleIdSetup>, IBizSetter {
        private readonly ModbusBlockRead _rModuleID;
        private readonly ModbusBlockWrite _wModuleID;
        private readonly int _pos;
                
        public BizStuffModuleIdSetup(int pos) {
            _pos = pos;
            const uint rstart = 201;
            const uint rsize = 10;
            const uint wstart = 6601;
            const uint wsize = 1;
            // Positions start at 1. Position 1 reads registers 201 to 210 and writes 6601;
            // position 4 reads 231 to 240 and writes 6604.
            var rOffset = (uint)(pos - 1) * rsize;
            var wOffset = (uint)(pos - 1) * wsize;
            this._rModuleID = new ModbusBlockRead(0, rstart + rOffset, rsize);
            this._wModuleID = new ModbusBlockWrite(0, wstart + wOffset, wsize);
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead() {
            ModbusBlockRead[] list = new ModbusBlockRead[] {
                this._rModuleID,
            };
            foreach (var item in list)
                yield return item;
        }

        /// <summary>
        /// Yields only the register that FillData fills.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite() {
            ModbusBlockWrite[] list = new ModbusBlockWrite[] {
                this._wModuleID,
            };
            foreach (var item in list)
                yield return item;
        }

        /// <summary>
        /// Word 0 is decoded here as the module ID. Position comes from the constructor, not from
        /// the device. Words 6, 7 and 8 are taken as application version, hardware revision and
        /// bootloader version.
        /// </summary>
        public StuffModuleIdSetup MakeStuff()
        {
            return new StuffModuleIdSetup()
            {
                ModuleID = (ModuleID)this._rModuleID.Buffer[0],
                Position = this._pos,
                ConnState = (ConnectionState)this._rModuleID.Buffer[1],
                OperState = (OperationState)this._rModuleID.Buffer[2],
                ModuleType = (ModuleType)this._rModuleID.Buffer[3],
                SerialNumber = UInt16ArrayEx.ToSerialNumberWithoutCode(this._rModuleID.Buffer, 4),
                ApplicationVersion = this._rModuleID.Buffer[6],
                HardwareRevision = this._rModuleID.Buffer[7],
                BootloaderVersion = this._rModuleID.Buffer[8],
            };
        }

        /// <summary>
        /// Only ModuleID is written, stored as its underlying number in the single write register;
        /// every other property of data is ignored.
        /// </summary>
        public void FillData(StuffModuleIdSetup data) {
            this._wModuleID.Buffer[0] = (ushort) data.ModuleID;
        }
    }
}
