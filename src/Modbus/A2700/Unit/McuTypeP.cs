/*
 * MCU type codes, with the same values as FirmwareTypeM: K10D 0, K22F 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum McuTypeP : ushort
    {
        K10D = 0,
        K22F = 1,
    }
}
