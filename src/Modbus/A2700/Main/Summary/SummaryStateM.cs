using System;
namespace LanvoNix.Modbus.A2700.Main.Summary
{
    /// <summary>
    /// AnyFunc is AlarmFunc | AlarmFuncL (0x6); AnyAlarm adds AlarmOccur (0xE); All adds EventOccur
    /// (0xF).
    /// </summary>
    [Flags]
    public enum SummaryStateM
    {
        None = 0x0,
        EventOccur = 0x1,
        AlarmFunc = 0x2,
        AlarmFuncL = 0x4,
        AlarmOccur = 0x8,
        /// <summary>
        /// Names the main summary reader sets for the bits above.
        /// </summary>
        Occured = EventOccur,
        FunctionEnableAlarm = AlarmFunc,
        FunctionEnableLatchedAlarm = AlarmFuncL,
        Detected = AlarmOccur,
        /// <summary>
        /// Combined masks: test with (value &amp; AnyAlarm) != 0; HasFlag(AnyAlarm) needs all three
        /// bits set.
        /// </summary>
        AnyAlarm = 0xE,
        AnyFunc = 0x6,
        All = 0xF
    }
}
