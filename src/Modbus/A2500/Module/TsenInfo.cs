/*
 * Reads the information records of up to six Tsen sub-units attached to a module. The reader
 * writes the module ID to 1901, reads the record count at 1902 and then reads 60 registers at
 * 1904. MakeStuff slices that buffer into ten-register records, and From decodes each one.
 */
using LanvoNix.Modbus.Common;
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.Modbus.A2500.Module
{

    public sealed class StuffSubunitInfoTsen
    {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Tsen ID")]
        public ushort TsenID { get; set; }

        [DisplayName("Operation State")]
        public TsenOperState OperState { get; set; }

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

        [DisplayName("Hardware Type")]
        public TsenType HardwareType { get; set; }

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        [DisplayName("Model")]
        [XmlIgnore]
        public string Model => $"{HardwareType}";

        /// <summary>
        /// Expects at least ten registers: operation state at 0, Tsen ID at 1, serial number
        /// starting at 2, then application version at 5, bootloader 6, hardware revision 7, PCB 8
        /// and hardware type 9. IPAddress is not set.
        /// </summary>
        public static StuffSubunitInfoTsen From(ushort id, ushort[] buffer)
        {
            return new StuffSubunitInfoTsen
            {
                ModuleID = id,
                OperState = (TsenOperState)buffer[0],
                TsenID = buffer[1],
                SerialNumber = UInt16ArrayEx.ToSerialNumber(buffer, 2),
                ApplicationVersion = buffer[5],
                BootloaderVersion = buffer[6],
                HardwareRevision = buffer[7],
                PcbVersion = buffer[8],
                HardwareType = (TsenType)buffer[9],
            };
        }
    }

    public sealed class BizStuffSubunitInfoTsen : IBizGetter<List<StuffSubunitInfoTsen>>
    {
        private readonly ushort _id;

        private readonly ModbusBlockWrite _wModuleID;
        private readonly ModbusBlockRead _rTsenCount;
        private readonly ModbusBlockRead _rTsenData;

        public BizStuffSubunitInfoTsen(ushort id)
        {
            this._id = id;

            this._wModuleID = new ModbusBlockWrite(0, 1901, 1, new ushort[] { id });
            this._rTsenCount = new ModbusBlockRead(0, 1902, 1);
            // Six records of ten registers each.
            this._rTsenData = new ModbusBlockRead(0, 1904, 6 * 10);
        }


        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _wModuleID;
            yield return _rTsenCount;
            yield return _rTsenData;
        }

        /// <summary>
        /// Must follow execution of the read blocks. The reported count is capped at six so the
        /// slices stay within the 60-register buffer, and a count of 0 returns an empty list.
        /// </summary>
        public List<StuffSubunitInfoTsen> MakeStuff()
        {
            var count = _rTsenCount.Buffer[0];
            
            if (count < 0) count = 0;
            if (count > 6) count = 6;

            var r = new List<StuffSubunitInfoTsen>();
            // Record i starts at register i × 10, so a count of 3 reads slices at 0, 10 and 20;
            // every record takes this object's module ID.
            for (var i = 0; i < count; i++)
                r.Add(StuffSubunitInfoTsen.From(this._id, this._rTsenData.Buffer.Skip(i * 10).Take(10).ToArray()));

            return r;
        }
    }
}
