/*
 * Notice level of an operation-limit event, 16-bit: zero is Invalid, then Caution and Alarm.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum OperationLimitNoticeLevel : ushort
    {
        Invalid = 0,
        Caution = 1,
        Alarm = 2
    }
}
