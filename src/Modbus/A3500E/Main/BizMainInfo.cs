/*
 * Reads the main unit's identity data from two Modbus read blocks, one of base information and one
 * of MCU information. MakeStuff then decodes their buffers by fixed word offsets into a single
 * info object that also carries a combined hardware revision string.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3500E.Main
{
    /// <summary>
    /// Plain holder filled by MakeStuff. Its base fields come from the first block and its MCU
    /// versions and rated current from the second.
    /// </summary>
    public sealed class StuffMainInfo
    {
        // Base
        public ushort   ProductID              { get; set; }
        public String   SerialNumber           { get; set; }
        public byte[]   EthernetMacAddress     { get; set; }
        public String   ApplicationVersion     { get; set; }
        public ushort   KernelVersion          { get; set; }
        public ushort   BootloaderVersion      { get; set; }
        public ushort   HardwareRevision       { get; set; }
        public ushort   PcbVersion             { get; set; }
        public String   Description            { get; set; }

        // Ext
        public ConnectionState McuConnState    { get; set; }
        public OperationState  McuOperState    { get; set; }
        public ushort   McuFirmwareVersion     { get; set; }
        public ushort   McuBootloaderVersion   { get; set; }
        public ushort   McuHardwareRevision    { get; set; }
        public ushort   RatedCurrent           { get; set; }
        public string   TotalHardwareRevision  { get; set; }
    }

    public sealed class BizMainInfo : IBizGetter<StuffMainInfo>
    {
        private readonly ModbusBlockRead _rInfoM; /* 1 */
        private readonly ModbusBlockRead _rInfoMcu; /* 51 */

        public BizMainInfo()
        {
            _rInfoM   = new ModbusBlockRead(0, 1, 40);
            _rInfoMcu = new ModbusBlockRead(0, 51, 7);
        }

        #region IBizGetter

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfoM;
            yield return _rInfoMcu;
        }
        #endregion

        /// <summary>
        /// Indexes are word positions within each block's buffer. Multi-word values such as the
        /// serial number, MAC address, application version and description are handed to helper
        /// extensions with their starting word, so changing a block's start address shifts every
        /// offset here.
        /// </summary>
        public StuffMainInfo MakeStuff()
        {
            var r = new StuffMainInfo();
            r.ProductID              = _rInfoM.Buffer[0];
            r.SerialNumber           = _rInfoM.Buffer.ToSerialNumber(1);
            r.EthernetMacAddress     = _rInfoM.Buffer.ToByteArray(4, 3);
            r.ApplicationVersion     = _rInfoM.Buffer.ToApplicationVersion(7);
            r.KernelVersion          = _rInfoM.Buffer[11];
            r.BootloaderVersion      = _rInfoM.Buffer[12];
            r.HardwareRevision       = _rInfoM.Buffer[13];
            r.PcbVersion             = _rInfoM.Buffer[14];
            r.Description            = _rInfoM.Buffer.ToStringWithAsciiEncoding(30, 10);

            r.McuFirmwareVersion     = _rInfoMcu.Buffer[3];
            r.McuBootloaderVersion   = _rInfoMcu.Buffer[4];
            r.McuHardwareRevision    = _rInfoMcu.Buffer[5];
            r.RatedCurrent           = _rInfoMcu.Buffer[6];

            // Joins the two revisions with each padded to at least two digits, so 3 and 12 give
            // "03.12" and 123 and 4 give "123.04".
            r.TotalHardwareRevision = $"{r.HardwareRevision:d2}.{r.McuHardwareRevision:d2}";

            return r;
        }
    }
}
