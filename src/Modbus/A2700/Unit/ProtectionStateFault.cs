/*
 * Fault flags with the same bits as ProtectionStateAlarm from OCR to UCR, then MccbTrip and
 * inverter bits from 0x0800 up; the Alter enum adds MCS at 0x1 and reuses low bits, so its IOCR
 * (0x2) equals THR and the two cannot share a mask.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum ProtectionStateFault : int
    {
        None                = 0x0_0000,
        OCR                 = 0x0_0001,
        THR                 = 0x0_0002,
        POCR                = 0x0_0004,
        PSR                 = 0x0_0008,
        UBCR                = 0x0_0010,
        JAM                 = 0x0_0020,
        LSR                 = 0x0_0040,
        GR_ZCT              = 0x0_0080,
        GR_CT               = 0x0_0100,
        UCR                 = 0x0_0200,

        MccbTrip            = 0x0_0800,
        MccbTripInverter    = 0x0_1000,
        InverterFault1      = 0x0_2000,
        InverterFault2      = 0x0_4000,
    }

    [Flags]
    public enum ProtectionStateFaultAlter : int
    {
        MCS = 0x0_0001,
        IOCR = 0x0_0002,
        UVR = 0x0_0004,
        LTOCR = 0x0_0008,
    }
}
