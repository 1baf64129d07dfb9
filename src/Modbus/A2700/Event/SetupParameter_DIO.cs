/*
 * Which DIO setting changed, as a 16-bit code with zero Invalid. Numbering does not follow the
 * channel order. Di1 to Di10 take 1 to 10, and Do1 to Do4 take 11 to 14. DiPolarity is 15 and 16
 * is unnamed. Then Di11 to Di15 take 17 to 21 and Do5 to Do13 take 22 to 30. So Di n maps to n + 6
 * from 11 on (Di11 is 17), and Do n maps to n + 17 from 5 on (Do5 is 22).
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum SetupParameter_DIO : ushort
    {
        Invalid = 0,
        Di1FunctionMapping = 1,
        Di2FunctionMapping = 2,
        Di3FunctionMapping = 3,
        Di4FunctionMapping = 4,
        Di5FunctionMapping = 5,
        Di6FunctionMapping = 6,
        Di7FunctionMapping = 7,
        Di8FunctionMapping = 8,
        Di9FunctionMapping = 9,
        Di10FunctionMapping = 10,
        Do1FunctionMapping = 11,
        Do2FunctionMapping = 12,
        Do3FunctionMapping = 13,
        Do4FunctionMapping = 14,
        DiPolarity = 15,
        Di11FunctionMapping = 17,
        Di12FunctionMapping = 18,
        Di13FunctionMapping = 19,
        Di14FunctionMapping = 20,
        Di15FunctionMapping = 21,
        Do5FunctionMapping = 22,
        Do6FunctionMapping = 23,
        Do7FunctionMapping = 24,
        Do8FunctionMapping = 25,
        Do9FunctionMapping = 26,
        Do10FunctionMapping = 27,
        Do11FunctionMapping = 28,
        Do12FunctionMapping = 29,
        Do13FunctionMapping = 30,
        /// <summary>
        /// The analog output settings follow the last DO code, at 31 to 34.
        /// </summary>
        AoSource = 31,
        AoRangeType = 32,
        AoHighValue = 33,
        AoLowValue = 34
    }
}
