/*
 * Edge and start/end codes for fault records. Unknown is 0 in both, so default values read as
 * Unknown.
 */
namespace LanvoNix.Modbus.A2500.Fault
{
    #region Enums

    public enum FaultOnOffType : int
    {
        Unknown = 0,
        Rising,
        Falling,
    }

    public enum FaultStartEndType : int
    {
        Unknown = 0,
        Start,
        End,
    }

    #endregion // Enums
}
