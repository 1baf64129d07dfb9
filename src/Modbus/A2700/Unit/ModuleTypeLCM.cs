/*
 * Module type codes: Disconnected 0, DIO 1, RTD 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ModuleTypeLCM : ushort
    {
        Disconnected = 0,
        DIO = 1,
        RTD = 2,
    }
}
