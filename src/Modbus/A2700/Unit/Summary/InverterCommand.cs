/*
 * Command status: Unknown 0, Idle 1, Processing 2, Done 3, Fail 4.
 */
namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    public enum InverterCommand : ushort
    {
        Unknown = 0,
        Idle = 1,
        Processing = 2,
        Done = 3,
        Fail = 4,
    }
}
