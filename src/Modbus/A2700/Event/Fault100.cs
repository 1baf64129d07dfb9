/*
 * Codes attached to A2700 control and fault events: notice level, the control check that failed,
 * the restart cause, the control-mode source, and DI and DO states. Several of them reserve 0 for
 * Invalid or Unknown.
 */
using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2700.Event
{
    #region Enums

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ControlCommandNoticeLevel : ushort
    {
        /// <summary>
        /// Invalid is 0 and Alarm jumps to 2; 1 has no member.
        /// </summary>
        Invalid,
        Alarm = 2,
        Fault = 3,
    }

    public enum ControlCommandErrorType : ushort
    {
        Invalid,
        StartCommandCheck,
        RunCheckBack,
        StopCommandCheck,
        StopCheckBack,
    }

    public enum AutoRestartType
    {
        Invalid = 0,
        PowerOutage = 1,
        PowerRecovery = 2,
        AutoRestart = 3,
    }

    public enum ControlModeChangeSource : ushort
    {
        Unknown,
        Off,
        MccLocLopRem,
        MccRemLopRem,
        MccLocLopLoc,
        MccRemLopLoc,
        Inverter,
        Bypass,


        InverterAuto,
        InverterManual,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum DOStateType : ushort
    {
        /// <summary>
        /// DO and DI states start at 1, so a value left at its default reads as Invalid.
        /// </summary>
        Invalid = 0,
        Closed = 1,
        Open = 2,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum DIStateType : ushort
    {
        Invalid = 0,
        Energized = 1,
        Deenergized = 2,
    }

    #endregion // Enums
}
