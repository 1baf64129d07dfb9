/*
 * Writes one DCM subunit's settings. It builds a 97-register image, writes the unit ID to 1261,
 * writes 6 to 3802, writes the image starting at 3803, and finally writes 1 to 3801. Buffer index
 * n here matches index n+2 of the block MakeConfigDCMVer2 reads from 3801.
 */
namespace LanvoNix.Modbus.A2300
{
    using System;
    using System.Text;

    public partial class A2300Device
    {
        public void SetConfigDCMVer2(UInt16 unitID, LanvoNix.Modbus.A2300.Config.ConfigDCM_New data)
        {
            const UInt16 addrUnitRegulation = 1261;//Unit Select
            const UInt16 addrSetup = 3801;
            const UInt16 addrTrigger = 3802;
            const UInt16 addrBufferSetup = 3803;
            const UInt16 configSize = 97;

            byte[] bytes;
            // Registers not set below, such as index 24 and the slots between records, are written
            // as zero.
            UInt16[] bufferSetup = new UInt16[configSize];
            bufferSetup[0] = data.DCVoltageWindowTime;
            // On a little-endian host, GetBytes puts the low byte first, so this writes the high
            // 16 bits of the float first. For example, 1.0f (0x3F800000) becomes 0x3F80 then
            // 0x0000.
            bytes = System.BitConverter.GetBytes(data.DCVoltageMinimumMeasured);
            bufferSetup[1] = (UInt16)(bytes[3] << 8 | bytes[2]);
            bufferSetup[2] = (UInt16)(bytes[1] << 8 | bytes[0]);

            bufferSetup[10] = data.DCCurrentWindowTime;
            bytes = System.BitConverter.GetBytes(data.DCCurrentMinimumMeasured);
            bufferSetup[11] = (UInt16)(bytes[3] << 8 | bytes[2]);
            bufferSetup[12] = (UInt16)(bytes[1] << 8 | bytes[0]);

            bufferSetup[22] = (UInt16)data.DOPolarity;
            bufferSetup[23] = (UInt16)data.DOType;
            bufferSetup[25] = data.DOPeriod;
            bufferSetup[26] = data.DOOnTime;
            bufferSetup[27] = data.AutoClearTime;

            foreach (var e in data.ConfigEvents)
            {
                // ChannelID 1 maps to offset 30, which is read offset 32. Channel 5 maps to 82,
                // and its record ends at 94.
                int offset = (e.ChannelID - 1) * 13 + 30;

                bufferSetup[offset + 0] = (UInt16)e.EventType;
                bufferSetup[offset + 1] = (UInt16)e.SourceSelect;

                bytes = System.BitConverter.GetBytes(e.Threshold);
                bufferSetup[offset + 2] = (UInt16)(bytes[3] << 8 | bytes[2]);
                bufferSetup[offset + 3] = (UInt16)(bytes[1] << 8 | bytes[0]);

                bytes = System.BitConverter.GetBytes(e.Threshold2);
                bufferSetup[offset + 4] = (UInt16)(bytes[3] << 8 | bytes[2]);
                bufferSetup[offset + 5] = (UInt16)(bytes[1] << 8 | bytes[0]);

                bytes = System.BitConverter.GetBytes(e.Hysteresis);
                bufferSetup[offset + 6] = (UInt16)(bytes[3] << 8 | bytes[2]);
                bufferSetup[offset + 7] = (UInt16)(bytes[1] << 8 | bytes[0]);

                bytes = System.BitConverter.GetBytes(e.TimeDelay);
                bufferSetup[offset + 8] = (UInt16)(bytes[3] << 8 | bytes[2]);
                bufferSetup[offset + 9] = (UInt16)(bytes[1] << 8 | bytes[0]);

                bufferSetup[offset + 10] = (UInt16)e.EnableEventDO;
            }

            // Unsupported modes leave registers 95 and 96 at zero.
            if (EnumsA2300Extensions.IsSupported(data.VoltageReverse) == true)
                bufferSetup[95] = (UInt16)data.VoltageReverse;

            if (EnumsA2300Extensions.IsSupported(data.EventDetectMode) == true)
                bufferSetup[96] = (UInt16)data.EventDetectMode;

            // The unit must be selected before the trigger and data writes so they reach that
            // unit. The final write of 1 to 3801 follows the data.
            _client.WriteSingleRegister(addrUnitRegulation, unitID);

            _client.WriteSingleRegister(addrTrigger, 6);
            _client.WriteMultipleRegisters(addrBufferSetup, configSize, bufferSetup);

            _client.WriteSingleRegister(addrSetup, 1);
        }
    }
}
