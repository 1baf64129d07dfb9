using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.Event
{
    #region Enums

    /// <summary>
    /// [FWDL] Network Log 타입
    /// </summary>
    public enum SystemLogType : ushort
    {
        /// <summary>
        /// Implicitly 0 to 3. Reordering changes the stored log type.
        /// </summary>
        General,
        Module,
        Communication,
        Setup,
    };

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum SystemLogAlarm : ushort
    {
        None = 0,
        Alarm = 1,
    }

    #endregion // Enums
}
