/*
 * Enums and one interface for A3700 module setup. They cover what analog and digital outputs
 * track, DC, digital input and RTD options, the averaging window, and status codes for module
 * reads and writes.
 */
using LanvoNix.Modbus.A3700.Measured;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700.Module.Setup {
    #region A3700 Setup
    /// <summary>
    /// GetName returns object, so a caller must cast it or call ToString to use the name.
    /// </summary>
    public interface IChannelName {
        object GetName();
    }

    /// <summary>
    /// UserDefined (18) follows Frequency; the A3700N AnalogOutputParam stops at 17 and names its
    /// zero None instead of No.
    /// </summary>
    public enum AnalogOutputParam {
        No = 0,
        VoltageA = 1, VoltageB = 2, VoltageC = 3, Voltage_LN_Average = 4,
        VoltageAB = 5, VoltageBC = 6, VoltageCA = 7, Voltage_LL_Average = 8,
        CurrentA = 9, CurrentB = 10, CurrentC = 11, CurrentAverage = 12,
        KW = 13, PF = 14, KVAR = 15, KVA = 16, Frequency = 17,
        UserDefined = 18
    }

    public enum CountablePulseParam {
        No = 0,
        KWhReceive = 1,
        KWhDelivery = 2,
        KVARhReceive = 3,
        KVARhDelivery = 4
    }

    public enum DCString : ushort {
        No        = 0,
        VoltageRelay = 1,
        Fuse = 2,
        Discharge = 3,
        Charge = 4
    }
    public enum DCType : ushort {
        Voltage = 0,
        Current = 1,
        Battery = 2,
    }

    public enum DigitalInputEvent : ushort {
        Off    = 0,
        Closed = 1,
        Open   = 2,
        Both   = 3
    }

    public enum DigitalOutputMode {
        Latch = 0,
        Periodic = 1,
        UncountablePulse = 2,
        CountablePulse = 3,
        TimedLatch = 4
    }

    public enum DigitalOutputParam {
        No = 0,
        Dip = 1,
        Swell = 2,
        FuseFail = 3,
        PhaseOpen = 4,
        LeakageCurrent = 5,
        Blackout = 6,
        Current = 7,
        DemandCurrent = 8,
        Temperature = 9,
        EventLED = 10
    }
    
    public enum EventEnableType {
        Off = 0,
        Over = 1,
        Under = 2,
        Both = 3,
    }


    /// <summary>
    /// ModuleRead and ModuleWrite share one numbering: 0 fail, 1 invalid type, 2 success.
    /// ReadResult in the control namespace uses the same codes, so a cast between them keeps the
    /// meaning.
    /// </summary>
    public enum ModuleRead : ushort {
        ReadFail = 0,
        InvalidType = 1,
        Success = 2,
    }
    public enum ModuleWrite : ushort {
        WriteFail = 0,
        InvalidType = 1,
        Success = 2,
    }
    /// <summary>
    /// Each value is the sample count itself, not an index, so _16 is 16; only powers of two from 1
    /// to 32 are named.
    /// </summary>
    public enum MovingAverageSize {
        _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16, _32 = 32
    }

    public enum Polarity : ushort {
        Normal = 0,
        Reverse = 1,
    }

    public enum RmsType {
        HalfCycle = 0,
        OneCycle = 1,
        Fundamental = 2
    }

    public enum RtdWiringMode {
        Wiring4 = 0,
        Wiring3 = 1,
        Wiring2 = 2
    }

    public enum SenseType {
        P100 = 0,
        P1000 = 1
    }
    #endregion

}
