/*
 * Range and source choices for analog values; source 0 is Disable, and CurrentA to CurrentAverage
 * are 1 to 4.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum AnalogInputRangeType
    {
        FromZeroToTwenty = 0,
        FromFourToTwenty = 1,
    }

    public enum AnalogInputSourceType
    {
        Disable = 0,
        CurrentA = 1,
        CurrentB = 2,
        CurrentC = 3,
        CurrentAverage = 4,
    }
}
