/*
 * States 0 to 3 with no IDConflict: Disconnected 0 up to Operating 3.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum OperationStateINV : ushort
    {
        Disconnected = 0,
        Bootloader = 1,
        Booting = 2,
        Operating = 3,
    }
}
