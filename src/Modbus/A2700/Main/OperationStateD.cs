/*
 * Three states: Disconnected 0, Unidentified 1, Operating 2.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum OperationStateD
    {
        Disconnected = 0,
        Unidentified = 1,
        Operating = 2,
    }
}
