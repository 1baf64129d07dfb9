/*
 * Firmware type as a 16-bit code: K10D 0, K22F 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum FirmwareTypeM : ushort
    {
        K10D = 0,
        K22F = 1,
    }
}
