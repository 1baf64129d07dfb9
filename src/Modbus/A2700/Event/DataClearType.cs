/*
 * Lists the kinds of data-clear action as 16-bit codes numbered 0 to 9. Zero is Invalid, so a
 * default value never names a real clear.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum DataClearType : ushort
    {
        Invalid = 0,
        TcuClear = 1,
        MaxMinClear = 2,
        DemandSync = 3,
        DemandClear = 4,
        EnergyClear = 5,
        EventLogClear = 6,
        MotorHistoryClear = 7,
        FaultAlarmCounterClear = 8,
        FactoryInit = 9
    }
}
