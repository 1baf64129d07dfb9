/*
 * Logic data types Bool to Time, numbered 1 to 5, with 0 for Unknown.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum MainLogicDataType
    {
        Unknown = 0,
        Bool = 1,
        Int32 = 2,
        UInt32 = 3,
        Float = 4,
        Time = 5,
    }
}
