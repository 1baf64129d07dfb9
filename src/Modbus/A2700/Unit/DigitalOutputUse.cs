/*
 * 16-bit codes that give a digital output its use: fixed uses 0 to 9, then General1 to General13
 * at 0x65 to 0x71, where GeneralN is 100 + N.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum DigitalOutputUse : ushort
    {
        NoUse = 0,
        Run1 = 1,
        Run2 = 2,
        Alarm = 3,
        Fault = 4,
        InvRun1 = 5,
        InvRun2 = 6,
        MccbTrip = 7,
        Mht = 8,
        AutoRestart = 9,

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
    }
}
