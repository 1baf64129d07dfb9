/*
 * Alarm flags with one bit per protection; the Alter enum reuses low bits (its IOCR 0x2 equals
 * THR), so its values cannot share a mask with ProtectionStateAlarm.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum ProtectionStateAlarm : int
    {
        None            = 0x0_0000,
        OCR             = 0x0_0001,
        THR             = 0x0_0002,
        POCR            = 0x0_0004,
        PSR             = 0x0_0008,
        UBCR            = 0x0_0010,
        JAM             = 0x0_0020,
        LSR             = 0x0_0040,
        GR_ZCT          = 0x0_0080,
        GR_CT           = 0x0_0100,
        UCR             = 0x0_0200,
        /// <summary>
        /// Bit 10 (0x0400) has no member.
        /// </summary>
        ExternalAlarm   = 0x0_0800,
    }

    [Flags]
    public enum ProtectionStateAlarmAlter : int
    {
        IOCR = 0x0_0002,
        UVR = 0x0_0004,
        LTOCR = 0x0_0008,
    }
}
