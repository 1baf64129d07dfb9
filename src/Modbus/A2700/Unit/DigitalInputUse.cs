/*
 * 16-bit codes that give a digital input its use: fixed uses 0 to 19, then General slots from 0x65
 * up.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum DigitalInputUse : ushort
    {
        NoUse = 0,
        Run1 = 1,
        Run2 = 2,
        Stop = 3,
        RemoteSelect = 4,
        OffSelect = 5,
        Run1Status = 6,
        Run2Status = 7,
        EmergencyStart = 8,
        EventReset = 9,
        /// <summary>
        /// Value 10 has no member, so MccbTrip follows EventReset at 11.
        /// </summary>
        MccbTrip = 11,
        ExternalAlarm = 12,
        ControlPowerMonitoring = 13,
        InvMccbTrip = 14,
        InvRun1Status = 15,
        InvRun2Status = 16,
        InvFault1 = 17,
        InvFault2 = 18,
        ControlBlocking = 19,

        /// <summary>
        /// General inputs start at 0x65 (101), so GeneralN is 100 + N, and General15 is 0x73 (115).
        /// </summary>
        General1 = 0x0065,
        General2 = 0x0066,
        General3 = 0x0067,
        General4 = 0x0068,
        General5 = 0x0069,
        General6 = 0x006A,
        General7 = 0x006B,
        General8 = 0x006C,
        General9 = 0x006D,
        General10 = 0x006E,
        General11 = 0x006F,
        General12 = 0x0070,
        General13 = 0x0071,
        General14 = 0x0072,
        General15 = 0x0073,
    }
}
