using System;
namespace LanvoNix.Modbus.A2700.Unit.Summary
{
    /// <summary>
    /// AnyAlarm is 0x1C, AnyOccur 0x52, AnyFunc 0x2D; All is 0x7F.
    /// </summary>
    [Flags]
    public enum SummaryStateP
    {
        None            = 0x00,
        CautionFunc     = 0x01,
        CautionOccur    = 0x02,
        AlarmFunc       = 0x04,
        AlarmFuncL      = 0x08,
        AlarmOccur      = 0x10,
        FaultFunc       = 0x20,
        FaultOccur      = 0x40,
        /// <summary>
        /// Names the unit summary reader sets, one for each bit above: the setup word's function
        /// (1 = Caution/Alarm/Fault enabled, 2 = latched alarm) and the status word's occurrence.
        /// </summary>
        Normal          = CautionFunc,
        Event           = CautionOccur,
        Ready           = AlarmFunc,
        NonReady        = AlarmFuncL,
        Alarm           = AlarmOccur,
        Lock            = FaultFunc,
        Fault           = FaultOccur,
        /// <summary>
        /// Combined masks; test with (value &amp; mask) != 0, since HasFlag needs every bit of the
        /// mask.
        /// </summary>
        AnyCaution      = CautionFunc | CautionOccur,
        AnyAlarm        = AlarmFunc | AlarmFuncL | AlarmOccur,
        AnyFault        = FaultFunc | FaultOccur,
        AnyOccur        = CautionOccur | AlarmOccur | FaultOccur,
        AnyOcc          = AnyOccur,
        AnyFunc         = CautionFunc | AlarmFunc | AlarmFuncL | FaultFunc,
        All             = AnyCaution | AnyAlarm | AnyFault
    }
}
