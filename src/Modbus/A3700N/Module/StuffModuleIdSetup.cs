/*
 * Reads the identity and status of the module at a given position and writes back only its ID.
 * BizStuffModuleIdSetup places a ten-register read block and a one-register write block at offsets
 * scaled by that position. MakeStuff decodes the read buffer into a StuffModuleIdSetup, and
 * FillData copies the chosen ID into the write buffer. Neither method does I/O; both only work on
 * the block buffers.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Module {
    public class StuffModuleIdSetup {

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



        /// <summary>
        /// XmlSerializer skips IPAddress and Position. Neither comes from the read buffer, and of
        /// the two only Position is set here, from the constructor.
        /// </summary>
        [DisplayName("IP Address")]
        [XmlIgnore()]
        public string IPAddress { get; set; }

        [DisplayName("Position")]
        [XmlIgnore()]
        public int Position { get; set; }
    }



    public sealed class BizStuffModuleIdSetup : IBizGetter<StuffModuleIdSetup>, IBizSetter<StuffModuleIdSetup> {

        private readonly ModbusBlockRead _rModuleID;
        private readonly ModbusBlockWrite _wModuleID;

        private readonly int _pos;

        public BizStuffModuleIdSetup(int pos) {
            _pos = pos;

            const uint regionIdR = 201;
            const uint lengthIdR = 10;

            const uint regionIdW = 6601;
            const uint lengthIdW = 1;

            // Positions count from 1: position 3 reads ten registers from 201 + 2*10 = 221 and
            // writes one register at 6603.
            var offsetR = (uint)(pos - 1) * lengthIdR;
            var offsetW = (uint)(pos - 1) * lengthIdW;

            _rModuleID = new ModbusBlockRead(0, regionIdR + offsetR, lengthIdR);
            _wModuleID = new ModbusBlockWrite(0, regionIdW + offsetW, lengthIdW);
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead() {
            yield return _rModuleID;
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksWrite() {
            yield return _wModuleID;
        }

        public StuffModuleIdSetup MakeStuff() {
            // Buffer words 0 to 3 hold the id, connection state, operation state and type as raw
            // casts. The serial number is decoded from word 4 onward, and the versions come from
            // words 6 to 8.
            return new StuffModuleIdSetup {
                ModuleID = (ModuleID)_rModuleID.Buffer[0],
                Position = _pos,
                ConnState = (ConnectionState)_rModuleID.Buffer[1],
                OperState = (OperationState)_rModuleID.Buffer[2],
                ModuleType = (ModuleType)_rModuleID.Buffer[3],
                SerialNumber = _rModuleID.Buffer.ToSerialNumberWithoutCode(4),
                ApplicationVersion = _rModuleID.Buffer[6],
                HardwareRevision = _rModuleID.Buffer[7],
                BootloaderVersion = _rModuleID.Buffer[8],
            };
        }

        public void FillData(StuffModuleIdSetup data) {
            // Only the ID is written; every other property of data is ignored.
            _wModuleID.Buffer[0] = (ushort)data.ModuleID;
        }
    }
}
