/*
 * Which operation limit was reached, as a 16-bit code 1 to 5, with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum OperationLimitType : ushort
    {
        Invalid = 0,
        OperatingTimeLimit = 1,
        NonOperatingTimeLimit = 2,
        StartsCountLimit = 3,
        AverageStartingCurrentLimit = 4,
        AverageStartingTimeLimit = 5
    }
}
