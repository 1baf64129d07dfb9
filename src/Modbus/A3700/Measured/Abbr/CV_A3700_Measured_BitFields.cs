/*
 * Value codes for A3700 measured flags: two-value ushort enums for dip and fault state, a clear
 * command, and a fault-test selector.
 */
namespace LanvoNix.Modbus.A3700.Measured.Abbr {
    public enum DipStatus : ushort {
        Normal = 0,
        Dip = 1
    }
    public enum FaultState : ushort {
        None = 0,
        Fault = 1
    }
    /// <summary>
    /// Unlike the other three enums, this one keeps the default int base; Unknown (11) is the value
    /// right after Module4.
    /// </summary>
    public enum FaultTestSelection {
        Off                 = 0,
        Measured            = 1,
        Module1             = 2,
        Module2             = 3,
        Module3             = 4,
        Ethernet1           = 5,
        Ethernet2           = 6,
        Loop                = 7,
        NTP                 = 8,
        Heartbeat           = 9,
        Module4             = 10,
        Unknown             = 11,
    }
    public enum HoldClear : ushort {
        NoAction = 0,
        Clear = 1
    }
}
