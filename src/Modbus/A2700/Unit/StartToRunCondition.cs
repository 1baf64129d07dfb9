/*
 * Condition code: Normal 0, TimeOnly 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum StartToRunCondition : ushort
    {
        Normal = 0,
        TimeOnly = 1,
    }
}
