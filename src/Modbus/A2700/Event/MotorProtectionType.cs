/*
 * Bit mask of protection functions held in a 32-bit uint, because bits reach 23 and do not fit in
 * 16. No member uses bit 10, and with [Flags] any mask that has an unnamed bit set prints as a
 * bare number. For example, OCR|UBCR is 1 + 16 = 17 and prints as "OCR, UBCR".
 */
using System;

namespace LanvoNix.Modbus.A2700.Event
{
    [Flags]
    public enum MotorProtectionType : uint
    {
        None = 0,
        OCR = 1 << 0,
        THR = 1 << 1,
        POCR = 1 << 2,
        PSR = 1 << 3,
        UBCR = 1 << 4,
        JAM = 1 << 5,
        LSR = 1 << 6,
        GR_ZCT = 1 << 7,
        GR_CT = 1 << 8,
        UCR = 1 << 9,
        MCCB_TRIP = 1 << 11,
        DIP = 1 << 12,
        SWELL = 1 << 13,
        StartCommandCheckError = 1 << 14,
        RunCheckBackError = 1 << 15,
        StopCommandCheckError = 1 << 16,
        StopCheckBackError = 1 << 17,
        MC_SUPV = 1 << 18,
        IOCR = 1 << 19,
        INV_FAULT1 = 1 << 20,
        INV_FAULT2 = 1 << 21,
        MCCB_TRIP_INV = 1 << 22,
        LTOCR = 1 << 23
    }
}
