/*
 * Hull clear kinds; MaxMinClear is 1 here but 2 in DataClearType.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventClearType : ushort
    {
        Invalid = 0,
        MaxMinClear = 1,
        EventLogClear = 2
    }
}
