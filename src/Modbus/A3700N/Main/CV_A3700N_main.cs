/*
 * Setup codes for the A3700N main unit: serial port, network, edge-port and root flags, wiring,
 * demand, power calculation, test modes and summer-time rules. Most enums store an index or a
 * flag, not the physical value. BaudRate and StopBits are indexes, while CidrType and
 * SummerTimeMonth store the number itself.
 */
using LanvoNix.Modbus.A3700N.Measure;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main {
    public enum CbLampColor : ushort {
        /// <summary>
        /// 화면 표시 LED측정 기준에 준함.
        /// </summary>
        Red=0,
        /// <summary>
        /// 화면 표시 LED측정 기준에 준함.
        /// </summary>
        Green=1,
    }

    public enum DemandPowerType : int {
        Received = 0,
        Net = 1
    }

    public enum DemandSyncMode : int {
        Hourly = 0,
        Manual = 1
    }

    public enum EdgePortOrNot : ushort {
        NotEdgePort = 0,
        EdgePort = 1
    }

    /// <summary>
    /// 60 Hz is 0 and 50 Hz is 1, so a zeroed value means 60 Hz.
    /// </summary>
    public enum FrequencyType : ushort {
        Freq60Hz = 0,
        Freq50Hz = 1
    }

    public enum LineDirection {
        ToLeft = 0,
        ToRight = 1
    }

    public enum MainLockMode : ushort {
        EachConnectionLock = 0,
        AlwaysUnlock = 1
    }

    public enum MainTestMode {
        Off = 0,
        Balance = 1,
        Unbalance = 2,
        DipShort = 3,
        DipLong = 4,
        SwellShort = 5,
        SwellLong = 6
    }
    public enum MapModbusType: ushort {
        A3700N = 0, A3700 = 1
    }
    public enum NtpSyncMode : ushort {
        NotUsed = 0, Auto = 1, Periodic = 2
    }
    public enum Parity : ushort {
        None = 0,
        Odd = 1,
        Even = 2
    }

    public enum PhasePowerCalc {
        Fundamental = 0,
        RMS = 1,
    }

    public enum PowerFactorNoLoad {
        Display0 = 0,
        Display1 = 1,
    }

    public enum RefVoltageMode {
        LL = 0,
        LN = 1
    }

    public enum RefVoltageSelection {
        RefVoltage = 0,
        SlidingRefVoltage = 1
    }

    public enum RootOrNot : ushort {
        NotRoot = 0,
        Root = 1
    }

    public enum RotatingSequence {
        /// <summary>
        /// 목표전압으로 A/B/C/ 방향 판정
        /// </summary>
        Auto = 0,
        /// <summary>
        /// Ib 는 Ic
        /// </summary>
        Positive = 1,
        /// <summary>
        /// Ic는 Ib
        /// </summary>
        Negative = 2
    }

    /// <summary>
    /// Unsigned is 0 here, the reverse of SignType2 in the A3700N namespace.
    /// </summary>
    public enum SignType {
        Unsigned = 0,
        Signed = 1
    }

    /// <summary>
    /// This is an index, so One is 0 and Two is 1; it is not the bit count.
    /// </summary>
    public enum StopBits : ushort {
        One = 0, Two = 1
    }

    /// <summary>
    /// Numbering starts at 1, so there is no member for 0.
    /// </summary>
    public enum SummerTimeWeek : ushort {
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5
    }

    public enum TddReference {
        TddNominalCurrent=0,
        PeakDemandCurrent =1
    }

    public enum TotalPowerCalc {
        Vector = 0,
        Arithmetic = 1,
    }

    public enum WiringMode {
        Wiring3P4W = 0,
        Wiring3P3W = 1,
        Wiring1P2W = 2,
        Wiring1P3W = 3
    }
    /// <summary>
    /// Stores an index, not the rate: _9600 is 3 and _115200 is 7.
    /// </summary>
    public enum BaudRate : ushort {
        /// <summary>
        /// The rate is 1200 &lt;&lt; index for indexes 0 to 5, so index 3 gives 1200 * 8 = 9600;
        /// indexes 6 and 7 break the doubling at 57600 and 115200.
        /// </summary>
        _1200 = 0, _2400 = 1, _4800 = 2, _9600 = 3, _19200 = 4, _38400 = 5, _57600 = 6, _115200 = 7
    }

    /// <summary>
    /// The subnet register holds the prefix length itself, 8 to 30; Bit24 (24) is 255.255.255.0.
    /// </summary>
    public enum CidrType : ushort {
        Bit8 = 8, Bit9 = 9, Bit10 = 10, Bit11 = 11, Bit12 = 12, Bit13 = 13, Bit14 = 14, Bit15 = 15,
        Bit16 = 16, Bit17 = 17, Bit18 = 18, Bit19 = 19, Bit20 = 20, Bit21 = 21, Bit22 = 22, Bit23 = 23,
        Bit24 = 24, Bit25 = 25, Bit26 = 26, Bit27 = 27, Bit28 = 28, Bit29 = 29, Bit30 = 30
    }
    public enum SummerTimeMonth : ushort {
        /// <summary>
        /// January is 1, matching DateTime.Month, so a month number casts without an offset.
        /// </summary>
        January = 1, February = 2, March = 3, April = 4, May = 5, June = 6,
        July = 7, August = 8, September = 9, October = 10, November = 11, December = 12
    }

    /// <summary>
    /// Sunday is 0 through Saturday 6, the order of System.DayOfWeek.
    /// </summary>
    public enum SummerTimeDayOfWeek : ushort {
        /// <summary>
        /// Because the values match System.DayOfWeek, casting DateTime.DayOfWeek to this enum keeps
        /// the day.
        /// </summary>
        Sunday = 0, Monday = 1, Tuesday = 2, Wednesday = 3, Thursday = 4, Friday = 5, Saturday = 6
    }
}
