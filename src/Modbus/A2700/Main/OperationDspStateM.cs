/*
 * Five states, from NotReady 0 up to Operating 4.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum OperationDspStateM
    {
        NotReady = 0,
        Disconnected = 1,
        Bootloader = 2,
        Booting = 3,
        Operating = 4,
    }
}
