/*
 * Reads the main unit's identity and version registers as two blocks and decodes them into a
 * StuffMainInfo. MakeStuff is only meaningful after an outside reader has filled both buffers from
 * GetBlocksRead.
 */
using LanvoNix.Modbus.Common;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Main
{
    /// <summary>
    /// Each "Address" note below is one more than the buffer index MakeStuff reads. The first block
    /// starts at address 1, and the second starts at 51 while its notes count from 50.
    /// </summary>
    public sealed class StuffMainInfo
    {
        //Address 1
        public ushort ProductID { get; set; }

        //Address 2
        public string SerialNumber { get; set; }

        //Address 5
        public byte[] EthernetMacAddress { get; set; }

        //Address 8
        public string ApplicationVersion { get; set; }

        //Address 12
        public ushort KernelVersion { get; set; }

        //Address 13
        public ushort BootloaderVersion { get; set; }

        //Address 14
        public string HardwareRevision { get; set; }

        //Address 15
        public ushort PcbVersion { get; set; }

        //Address 16
        public ushort PowerBoardType { get; set; }

        public string Description { get; set; }



        // M50 MCU connection status
        public ConnectionState McuConnState { get; set; }
        public OperationState McuOperState { get; set; }

        //Address 4
        public ushort McuFirmwareVersion { get; set; }

        //Address 5
        public ushort McuBootloaderVersion { get; set; }

        //Address 6
        public ushort McuHardwareRevision { get; set; }

        //Address 7
        public ushort RatedCurrent { get; set; }

        public string TotalHardwareRevision { get; set; }

        //Address 17
        public ushort ApplicationPatch { get; set; }

        //Address 9 (상위 바이트)
        public ushort McuFirmwarePatch { get; set; }

        //Address 9 (하우 바이트)
        public ushort McuBootloaderPatch { get; set; }
    }

    public sealed class BizMainInfo : IBizGetter<StuffMainInfo>
    {
        // M0 Main Unit Information
        private ModbusBlockRead _rInfoM;

        // M50 MCU connection status
        private ModbusBlockRead _rInfoMcu;

        public BizMainInfo()
        {
            // Forty registers from address 1 fill buffer indices 0 to 39. Nine registers from 51
            // fill indices 0 to 8, and index 8 holds the packed patch numbers.
            _rInfoM = new ModbusBlockRead(baseAddress: 0, address: 1, length: 40);
            _rInfoMcu = new ModbusBlockRead(baseAddress: 0, address: 51, length: 9);
        }

        public IEnumerable<IModbusBlock> GetBlocksRead()
        {
            yield return _rInfoM;
            yield return _rInfoMcu;
        }

        public StuffMainInfo MakeStuff()
        {
            var xs = new StuffMainInfo();

            xs.ProductID = _rInfoM.Buffer[0];
            xs.SerialNumber = _rInfoM.Buffer.ToSerialNumber(1);
            xs.EthernetMacAddress = IDeviceEx.ToByteArray(_rInfoM.Buffer, 4, 3);
            xs.ApplicationVersion = _rInfoM.Buffer.ToApplicationVersion(7);
            xs.KernelVersion = _rInfoM.Buffer[11];
            xs.BootloaderVersion = _rInfoM.Buffer[12];

            // Major in the high byte, minor in the low byte. A raw 0x0102 becomes "1.2".
            var hardwareRevision1 = (ushort)(_rInfoM.Buffer[13] >> 8);
            var hardwareRevision2 = (ushort)(_rInfoM.Buffer[13] & 0xFF);
            xs.HardwareRevision = $"{hardwareRevision1}.{hardwareRevision2}";

            xs.PcbVersion = _rInfoM.Buffer[14];
            xs.PowerBoardType = _rInfoM.Buffer[15];
            xs.ApplicationPatch = _rInfoM.Buffer[16];
            xs.Description = _rInfoM.Buffer.ToStringWithAsciiEncoding(30, 10);

            xs.McuFirmwareVersion = _rInfoMcu.Buffer[3];
            xs.McuBootloaderVersion = _rInfoMcu.Buffer[4];
            xs.McuHardwareRevision = _rInfoMcu.Buffer[5];
            xs.RatedCurrent = _rInfoMcu.Buffer[6];
            // Appends the MCU hardware revision as two digits, so "1.2" with revision 3 gives
            // "1.2.03".
            xs.TotalHardwareRevision = $"{xs.HardwareRevision}.{xs.McuHardwareRevision:d2}";
            // The high byte is the firmware patch and the low byte the bootloader patch. A raw
            // 0x0504 gives 5 and 4.
            xs.McuFirmwarePatch = (ushort)(_rInfoMcu.Buffer[8] >> 8);
            xs.McuBootloaderPatch = (ushort)(_rInfoMcu.Buffer[8] & 0xFF);

            return xs;
        }
    }
}
