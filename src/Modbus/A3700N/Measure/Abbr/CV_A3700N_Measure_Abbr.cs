/*
 * A3700N measured flags with the same names and codes as the A3700 set: dip and fault states, a
 * clear command and a fault-test selector.
 */
namespace LanvoNix.Modbus.A3700N.Measure.Abbr {
    public enum DipStatus : ushort {
        Normal = 0,
        Dip = 1
    }

    public enum FaultState : ushort {
        None = 0,
        Fault = 1
    }

    public enum HoldClear : ushort {
        NoAction = 0,
        Clear = 1
    }
    public enum FaultTestSelection {
        Off = 0,
            Measured = 1,
            Module1 = 2,
            Module2 = 3,
            Module3 = 4,
            Ethernet1 = 5,
            Ethernet2 = 6,
            Loop = 7,
            NTP = 8,
            Heartbeat = 9,
            Module4 = 10,
            Unknown = 11,
    }
}
