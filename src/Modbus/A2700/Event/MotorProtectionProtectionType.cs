/*
 * Protection function code of a motor-protection event, 16-bit, holding one value rather than
 * flags. Codes skip 11, 18 to 43 and 46, so those values have no name. The numbers do not match
 * the bit masks in MotorProtectionType: THR is 1 and OCR is 2 here, but OCR is 1 and THR is 2
 * there.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorProtectionProtectionType : ushort
    {
        Invalid = 0,
        THR = 1,
        OCR = 2,
        POCR = 3,
        PSR = 4,
        UBCR = 5,
        LSR = 6,
        JAM = 7,
        GR_ZCT = 8,
        GR_CT = 9,
        UCR = 10,
        MccbTrip = 12,
        ExternalAlarm = 13,
        FaultDORestraint = 14,
        MccbTripInverter = 15,
        InverterFault1 = 16,
        InverterFault2 = 17,
        Dip = 44,
        Swell = 45,
        MCS = 47,
        IOCR = 48,
        LTOCR = 49,
        IOCRAlarm = 50
    }
}
