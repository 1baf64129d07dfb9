/*
 * Bit flags in a uint for protection functions that keep a motor not ready, using bits 0 to 17,
 * with no zero member. Bits 0 to 9 (OCR to UCR) match MotorProtectionType. After that, only
 * MCCB_TRIP keeps the same bit, 11. For example, MC_SUPV is 1 << 16 = 65536 here but 1 << 18 =
 * 262144 there.
 */
using System;

namespace LanvoNix.Modbus.A2700.Event
{
    [Flags]
    public enum NotReadyProtection : uint
    {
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
        RTD = 1 << 10,
        MCCB_TRIP = 1 << 11,
        MCCB_INV = 1 << 12,
        INV_FAULT1 = 1 << 13,
        INV_FAULT2 = 1 << 14,
        LTOCR = 1 << 15,
        MC_SUPV = 1 << 16,
        IOCR = 1 << 17
    }
}
