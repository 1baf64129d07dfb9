/*
 * Four states, from Disconnected 0 to Operating 3.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum OperationStateLCG
    {
        Disconnected = 0,
        Unidentified = 1,
        Bootloader = 2,
        Operating = 3,
    }
}
