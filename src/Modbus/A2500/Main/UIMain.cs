/*
 * Defines the setting codes for the main unit: demo and lock modes, module screen, Modbus map,
 * serial line, network prefix, time sync, the daylight-saving rule, demand options and AC/DC
 * measurement options. Most values are positions in a fixed list rather than the physical
 * quantity, as traced below.
 */
using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.Main
{
    #region Enums

    public enum MainDemoMode
    {
        Off = 0,
        Balance,
        Unbalance,
    }

    public enum MainLockMode
    {
        EachConnectionLock = 0,
        AlwaysUnlock,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleScreenType : ushort
    {
        AutoRotation = 0,
        ModuleID,
        APhase,
        BPhase,
        CPhase,
        ABCTotal,
        RatedCurrent,
        PhaseInfo,
        CtRatio,
        ZctCurrent,
    }

    public enum MapModbusType : ushort
    {
        A2500 = 0,
        A2300,
    }

    /// <summary>
    /// A position in the list, not the rate: _9600 is 3 and _115200 is 7. ModuleGwBaudRate starts
    /// at _2400 = 0, so the same name has a number one lower there.
    /// </summary>
    public enum BaudRate : ushort
    {
        _1200 = 0,
        _2400,
        _4800,
        _9600,
        _19200,
        _38400,
        _57600,
        _115200,
    }

    /// <summary>
    /// The order is None, Odd, Even, while ModuleGwParity uses None, Even, Odd. Convert between the
    /// two by name, not by value.
    /// </summary>
    public enum Parity : ushort
    {
        None = 0,
        Odd,
        Even,
    }

    public enum StopBits : ushort
    {
        One = 0,
        Two,
    }

    public enum CidrType : ushort
    {
        Bit16 = 16,
        Bit17,
        Bit18,
        Bit19,
        Bit20,
        Bit21,
        Bit22,
        Bit23,
        Bit24,
        Bit25,
        Bit26,
        Bit27,
        Bit28,
        Bit29,
        Bit30,
    }

    public enum NtpSyncMode : ushort
    {
        NotUsed = 0,
        Auto,
        Periodic,
    }

    /// <summary>
    /// Freq60Hz is 0, so the default value selects 60 Hz.
    /// </summary>
    public enum FrequencyType : ushort
    {
        Freq60Hz = 0,
        Freq50Hz,
    }

    /// <summary>
    /// Months are 1-based (January is 1), and so are SummerTimeWeek values (First is 1).
    /// </summary>
    public enum SummerTimeMonth : ushort
    {
        January = 1,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December,
    }

    public enum SummerTimeWeek : ushort
    {
        First = 1,
        Second,
        Third,
        Fourth,
        Fifth,
    }

    /// <summary>
    /// Zero-based with Sunday as 0, the same numbering as System.DayOfWeek, so a cast between the
    /// two keeps the day.
    /// </summary>
    public enum SummerTimeDayOfWeek : ushort
    {
        Sunday = 0,
        Monday,
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday,
    }

    public enum DemandSyncMode : int
    {
        HourlyAutoSync = 0,
        ManualSync,
    }

    public enum DemandPowerType : int
    {
        Received = 0,
        Net,
    }

    public enum DemandCurrentSourceDc : int
    {
        Dc = 0,
        Rms,
    }

    public enum DemandPowerSourceDc : int
    {
        Dc = 0,
        Real,
    }

    /// <summary>
    /// WiringModeAc and WiringModeDc both count from 0, so one integer names a different wiring in
    /// each, and the integer alone does not say which.
    /// </summary>
    public enum WiringModeAc : int
    {
        WiringAc3P4W = 0,
        WiringAc3P3W,
        WiringAc1P2W,
        WiringAc1P3W,
    }

    public enum WiringModeDc : int
    {
        Wiring1Dc2W = 0,
        Wiring2Dc3W,
        Wiring3Dc4W,
        Bipolar,
        Unipolar,
    }

    public enum RefVoltageModeAc : int
    {
        LL = 0,
        LN,
    }

    public enum RotatingSequenceAc : int
    {
        Auto = 0,
        Positive,
        Negative,
    }

    public enum PhasePowerCalcAc : int
    {
        Fundamental = 0,
        Harmonics,
    }

    public enum TotalPowerCalcAc : int
    {
        Vector = 0,
        Arithmetic,
    }

    public enum PowerFactorSignAc : int
    {
        SignOff = 0,
        SignOn,
    }

    public enum PowerFactorNoLoadAc : int
    {
        Display0 = 0,
        Display1,
    }

    public enum PowerCalcDc : int
    {
        DC = 0,
        Harmonics,
    }

    public enum SubFrameTypeDc : int
    {
        SubFrame60Hz = 0,
        SubFrame50Hz,
    }

    public enum TrendDataTypeDc : int
    {
        DcCycle = 0,
        RmsCycle,
    }

    #endregion // Enums
}
