/*
 * Reset result codes: Empty 0, Executing 1, Done 2, Error 3.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum FaultResetCommandResult : ushort
    {
        Empty = 0,
        Executing = 1,
        Done = 2,
        Error = 3,
    }
}
