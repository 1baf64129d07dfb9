/*
 * Match state: NotMatched 0, MatchedA2750P 1, MatchedA2750PC 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum MatchingStateLC : ushort
    {
        NotMatched = 0x00,
        MatchedA2750P = 0x01,
        MatchedA2750PC = 0x02,
    }
}
