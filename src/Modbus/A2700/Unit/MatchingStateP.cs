/*
 * Match state: NotMatched 0, Matched 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum MatchingStateP : ushort
    {
        NotMatched = 0x00,
        Matched = 0x01,
    }
}
