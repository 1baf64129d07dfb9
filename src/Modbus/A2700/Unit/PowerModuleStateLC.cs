/*
 * Power module state: Disconnected 0, Operating 1, Failed 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum PowerModuleStateLC : ushort
    {
        Disconnected = 0,
        Operating = 1,
        Failed = 2,
    }
}
