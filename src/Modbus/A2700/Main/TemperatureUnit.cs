/*
 * Temperature unit as a 16-bit code: Celsius 0, Fahrenheit 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum TemperatureUnit : ushort
    {
        Celsius = 0,
        Fahrenheit = 1,
    }
}
