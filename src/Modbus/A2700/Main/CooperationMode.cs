/*
 * Cooperation modes as 16-bit codes: Detection 0, StandAlone 1, Redundancy 2.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum CooperationMode : ushort
    {
        Detection = 0,
        StandAlone = 1,
        Redundancy = 2,
    }
}
