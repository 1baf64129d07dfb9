/*
 * NTP sync mode as a 16-bit code; 0 means NotUsed.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum NtpSyncMode : ushort
    {
        NotUsed = 0,
        Auto = 1,
        Periodic = 2,
    }
}
