/*
 * Defines the configuration and status codes for A2500 add-on modules: AC/DC feeder assignment, CM
 * variant and mode, event and reset options, gateway serial and Modbus settings, IO board layout,
 * DO behaviour, temperature sensors, and port and ring topology. Several enums share numbering
 * with enums elsewhere or pack two fields into one number, as noted below. The numbers are device
 * codes, so renumbering changes what the module receives.
 */
using System;
using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.Module
{
    #region Fields

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleAcFeeder : ushort
    {
        /// <summary>
        /// Off is 0, and AN through CA are 1 to 6, the same numbers PhaseType uses for A, B, C, AB,
        /// BC and CA. The reversed forms NA through AC continue at 7 to 12 and have no PhaseType
        /// match.
        /// </summary>
        Off = 0,
        AN, BN, CN,
        AB, BC, CA,
        NA, NB, NC,
        BA, CB, AC,
    }

    public enum ModuleAcPhaseSequence : ushort
    {
        ABC = 0,
        CBA,
    }

    public enum ModuleAcZctSubTrend : ushort
    {
        Rms = 0,
        Fundamental,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleCmType : ushort
    {
        /// <summary>
        /// The position 0 to 7 is the same CM variant number carried in the low nibble of
        /// EventModuleType and in the high byte of ShapeModuleType; for example, CMD is 2 in all
        /// three.
        /// </summary>
        CM = 0,
        CMZ,
        CMD,
        CMZ3P4W,
        CMS,
        CMM,
        CMMZ,
        CMDR,
    }

    public enum ModuleCmOperatingMode : ushort
    {
        ThreePhase = 0,
        OnePhase,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleDcFeeder : ushort
    {
        Off = 0,
        L1, L2, L3,
    }

    public enum ModuleEventLeakage : int
    {
        Fund = 0,
        Rms,
    }

    public enum ModuleEventReset : int
    {
        Disable = 0,
        LED,                 /// LED Reset
        DO,                  /// DO Reset
        Both,                /// LED & DO Reset
    }

    public enum ModuleFirmware : int
    {
        CM = 0,
        IO,
        TEMP,
        GW,
        DCM,
        CM_22F,
        CM_ZM,
        ZM,
    }

    public enum ModuleGroupType : int
    {
        Group1 = 0,
        Group2,
    }

    /// <summary>
    /// Starts at _2400 = 0, one lower than BaudRate, where _2400 is 1.
    /// </summary>
    public enum ModuleGwBaudRate : ushort
    {
        _2400 = 0,
        _4800,
        _9600,
        _19200,
        _38400,
        _57600,
        _115200,
    }

    public enum ModuleGwDataBits : ushort
    {
        _7Bits = 0,
        _8Bits,
    }

    public enum ModuleGwDataType : ushort
    {
        Int16 = 0,
        UInt16,
        Int32,
        UInt32,
        Float32,
    }

    public enum ModuleGwEndian : ushort
    {
        BigEndian = 0,
        LittleEndian,
    }

    /// <summary>
    /// Numbered 0 to 3, whereas MeasGwEndianType puts byte order in the high byte (256) and word
    /// order in bit 0. ByteLittleWordBig is 2 here but 256 there, so convert by name.
    /// </summary>
    public enum ModuleGwEndianComplex : ushort
    {
        ByteBigWordBig = 0,
        ByteBigWordLittle,
        ByteLittleWordBig,
        ByteLittleWordLittle,
    }

    /// <summary>
    /// Values equal the standard Modbus function codes: read coils 1, read discrete inputs 2, read
    /// holding registers 3, read input registers 4, write single register 6 and write multiple
    /// registers 16. Invalid (0) is not a function code.
    /// </summary>
    public enum ModuleGwFuncCode : ushort
    {
        Invalid = 0,
        Func01 = 1,
        Func02 = 2,
        Func03 = 3,
        Func04 = 4,
        Func06 = 6,
        Func16 = 16,
    }

    public enum ModuleGwParity : ushort
    {
        None = 0,
        Even,
        Odd,
    }

    // For Frame UI
    public enum ModuleGwPort : ushort
    {
        Port1 = 0,
        Port2,
        Port3,
        Port4,
    }

    public enum ModuleGwStopBits : ushort
    {
        _1Bits = 0,
        _2Bits,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleIOBoard : ushort
    {
        /// <summary>
        /// The board codes match the nibbles of ModuleIOComplex and the high byte of the IO members
        /// of ShapeModuleType. RTD is 0x08, not 0x05.
        /// </summary>
        None = 0x00,
        DI = 0x01,
        DO = 0x02,
        AI = 0x03,
        AO = 0x04,
        RTD = 0x08,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleIOComplex : int
    {
        None,
        DI1,
        DO1,
        AI1,
        AO1,
        RTD1 = 4 << 1,
        DIO = 0x12,
        AIO = 0x34,
        DI2 = 0x11,
        DO2 = 0x22,
        AI2 = 0x33,
        AO2 = 0x44,
        RTD2 = 0x88,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleLoadDirection : ushort
    {
        Right = 0,
        Left,
    }

    public enum ModuleResetCommand : int
    {
        None = 0,
        Reset,
    }

    public enum ModuleMccbStatus : int
    {
        NotUsed = 0,
        OnOff,
        Fault,
    }

    public enum ModuleDcAdjustment : int
    {
        Noop = 0,
        Start,
        Clear,
    }

    /// <summary>
    /// Besides None (0), only 2 (Open) and 3 (Close) are defined; 1 has no member.
    /// </summary>
    public enum ModuleDOControl : ushort
    {
        None = 0,
        Open = 2,
        Close = 3,
    }

    public enum ModuleDOHoldMode : ushort
    {
        Continuous = 0,
        SelfResetting,
        DefiniteTime,
    }

    public enum ModuleDOMode : int
    {
        Latch = 0,
        Pulse,
    }

    public enum ModuleDOOperate : ushort
    {
        None = 0,
        Operate,
    }

    public enum ModulePolarity : ushort
    {
        Normal = 0,
        Reverse,
    }

    public enum ModuleDcmPolarity : ushort
    {
        Normal = 0,
        Reverse = 1,
    }

    public enum ModuleEventTrigger : int
    {
        Off = 0,
        Over,
        Under,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ModuleExternalZct : ushort
    {
        Disable = 0,
        Enable,
        /// <summary>
        /// NotApplicable is 0xFFFF, the all-ones ushort, outside the 0/1 switch range.
        /// </summary>
        NotApplicable = 0xFFFF,
    }

    public enum ModuleTddReference : ushort
    {
        TddNominalCurrent = 0,
        PeakDemand = 1,
    }

    public enum ModuleTempSelection : int
    {
        Temp = 0,
        Tsen1,
        Tsen2,
        Tsen3,
        Tsen4,
        Tsen5,
        Tsen6,
        MaxMin
    }

    public enum TsenOperState : int
    {
        Unidentified = 0,
        Bootloader,
        Operation,
    }

    public enum ModuleTempSummary : ushort
    {
        Highest = 0,            /// Max or Min
        AllTsen = 1,
    }

    /// <summary>
    /// Flag bits: a module using both sides is PortA | PortB = 3, and Invalid (0) means neither.
    /// </summary>
    [Flags]
    public enum ModulePortType : int
    {
        Invalid = 0,

        PortA = 1 << 0,         /// IN
        PortB = 1 << 1,         /// OUT
    }

    public enum InnerPortType : int     /// Logic port
    {
        Port1 = 0x00,               /// Low0(A), Low1(B)
        Port2 = 0x01,               /// High0(A), High1(B)
        Port3 = 0x02,               /// Low2(A), Low3(B)
        Port4 = 0x03,               /// High2(A), High3(B)
    }

    public enum ModuleRingState : int
    {
        NoDevice = 0,
        Ring,
        NoRing,         /// No Ring & Not Cross
        CrossRing,
    }

    public enum TsenType : int
    {
        TSEN = 0,       /// TEMP Sensor
        THSEN = 1,      /// Humidity&TempSensor + ETC
    }

    #endregion // Fields
}
