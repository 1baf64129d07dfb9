/*
 * Which LOP setting changed, as a 16-bit code with zero Invalid. LED colors take 1 to 4 and buzzer
 * settings take 5 to 7.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_LOP : ushort
    {
        Invalid = 0,
        Run1LedColor = 1,
        Run2LedColor = 2,
        StopLedColor = 3,
        TestResetLedColor = 4,
        BuzzerFunction = 5,
        BuzzerPeriod = 6,
        BuzzerOnTime = 7
    }
}
