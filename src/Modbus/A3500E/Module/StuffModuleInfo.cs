/*
 * Reads the identity and status of one A3500E module over Modbus. BizStuffModuleInfo owns one read
 * block whose register address depends on the module ID. The caller reads the block that
 * GetBlocksRead yields, and only after that does MakeStuff decode the buffer into a
 * StuffModuleInfo. IPAddress is excluded from XML and is not set here.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3500E.Module
{
    public class StuffModuleInfo: IStuff
    {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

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
    }

    public sealed class BizStuffModuleInfo : IBizGetter<StuffModuleInfo>, IBizGetter {
        private readonly ushort _id;        
        private readonly ModbusBlockRead _rInfo;

        public BizStuffModuleInfo(ushort id)
        {
            _id = id;
            const uint rstart = 61;
            const uint rsize = 10;
            // IDs start at 1 and each module has a 10-register slot starting at 61. For example,
            // ID 1 reads registers 61 to 70 and ID 3 reads 81 to 90.
            var rOffset = (_id - 1u) * rsize;
            _rInfo = new ModbusBlockRead(0, rstart + rOffset, rsize);
        }

        public System.Collections.Generic.IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfo;
        }

        /// <summary>
        /// The buffer is decoded as it was last filled, so call this only after the block has been
        /// read. Words 0 and 9 are not decoded. The serial number is decoded starting at word 4.
        /// Words 6, 7 and 8 are taken as application, bootloader and hardware version, in that
        /// order.
        /// </summary>
        public StuffModuleInfo MakeStuff()
        {
            return new StuffModuleInfo()
            {
                ModuleID = _id,
                ConnState = (ConnectionState)_rInfo.Buffer[1],
                OperState = (OperationState)_rInfo.Buffer[2],
                ModuleType = (ModuleType)_rInfo.Buffer[3],
                SerialNumber = UInt16ArrayEx.ToSerialNumberWithoutCode(_rInfo.Buffer, 4),
                ApplicationVersion = _rInfo.Buffer[6],
                BootloaderVersion = _rInfo.Buffer[7],
                HardwareRevision = _rInfo.Buffer[8],
            };
        }
    }
}
