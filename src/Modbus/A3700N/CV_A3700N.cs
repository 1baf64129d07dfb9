/*
 * Value codes for A3700N devices: module and channel types, aggregation, energy, event triggers,
 * digital-output and RTD setup, and connection and operation states. It also has two small
 * interfaces that give a module ID and a temperature unit. Most enums hold small sequential codes
 * starting at 0, while the notification enums pack a module number and a channel number into one
 * value.
 */
namespace LanvoNix.Modbus.A3700N {
    /// <summary>
    /// Aggregation1 to Aggregation7 follow the base at 0, and Display sits at 0xFF (255), so 8 to
    /// 254 are unnamed.
    /// </summary>
    public enum AggregationType : ushort {
        BaseAggregation = 0,

        /// <summary>
        /// ***Alternative Base***
        /// </summary>
        Aggregation1 = 1,

        Aggregation2 = 2,
        Aggregation3 = 3,
        Aggregation4 = 4,
        Aggregation5 = 5,
        Aggregation6 = 6,
        Aggregation7 = 7,
        Display = 0xFF
    }

    /// <summary>
    /// Same order as CustomEventDataType and EventDataType in the event namespace, from 0 for INT16
    /// up to 4 for FLOAT32.
    /// </summary>
    public enum AnalogOutputDataType {
        INT16 = 0,
        UINT16 = 1,
        INT32 = 2,
        UINT32 = 3,
        FLOAT32 = 4
    }

    /// <summary>
    /// Codes 1 to 10 match ModuleType; here 0 is named MCU where ModuleType says Main.
    /// </summary>
    public enum AnalogOutputModuleType {
        MCU = 0,
        DIO = 1, DI = 2, DO = 3, AI = 4, AO = 5, A4D2 = 6, A2D4 = 7,
        DC = 8,
        RTD = 9,
        ELD = 10,
    }

    /// <summary>
    /// Same codes as the A3700 AnalogOutputParam up to Frequency (17), with the power names spelled
    /// out and no UserDefined.
    /// </summary>
    public enum AnalogOutputParam {
        None = 0,
        VoltageA = 1, VoltageB = 2, VoltageC = 3, Voltage_LN_Average = 4,
        VoltageAB = 5, VoltageBC = 6, VoltageCA = 7, Voltage_LL_Average = 8,
        CurrentA = 9, CurrentB = 10, CurrentC = 11, CurrentAverage = 12,
        ActivePower = 13, PF = 14, ReactivePower = 15, ApparentPower = 16,
        Frequency = 17
    }

    public enum AnalogType {
        _4_20 = 0,
        _0_20 = 1
    }

    public enum AverageSize {
        _1 = 1, _2 = 2, _4 = 4, _8 = 8, _16 = 16, _32 = 32
    }

    /// <summary>
    /// DO is 0 and AO is 1, the reverse of ControlChannelType in the A3700 control namespace, so a
    /// cast from one to the other swaps AO and DO.
    /// </summary>
    public enum ChannelType {
        DO = 0, AO = 1,
        DI = 2
    }

    public enum ConnectionState {
        Disconnected = 0,
        ClearID = 1,
        ConflictID = 2,
        Connected = 3,
        Unstable = 4
    }

    /// <summary>
    /// Same numbering as DCString in the A3700 setup namespace.
    /// </summary>
    public enum DCStringType : ushort {
        No = 0,
        VoltageRelay = 1,
        Fuse = 2,
        Discharge = 3,
        Charge = 4
    }
    /// <summary>
    /// VOUT, IOUT and IBAT take 0 to 2, the same positions as Voltage, Current and Battery in the
    /// A3700 DCType.
    /// </summary>
    public enum DCType : ushort {
        VOUT = 0,
        IOUT = 1,
        IBAT = 2,
    }

    public enum EnergyParameter {
        No = 0,
        KWhReceived = 1,
        KWhDelivered = 2,
        KVARhPositive = 3,
        KVARhNegative = 4,
        KVARhQ1 = 5,
        KVARhQ2 = 6,
        KVARhQ3 = 7,
        KVARhQ4 = 8
    }

    public enum EnergyUnit : ushort {
        kWh = 0,
        Wh = 1,
    }

    /// <summary>
    /// No member has the value 0, so default(EventMethod) or a zeroed value gives an unnamed code,
    /// and Enum.IsDefined returns false for it.
    /// </summary>
    public enum EventMethod : ushort {
        Over = 1, Under= 2
    }

    public enum EventModuleChannelRaw : ushort {
        NoUse = 0, _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6
    }

    public enum EventTriggerAI {
        Disable = 0,
        Over = 1,
        Under = 2
    }

    public enum EventTriggerDI {
        Disable = 0,
        Closed = 1,
        Open = 2,
        Both = 3
    }

    public enum HoldModeDO {
        Continuous = 0, SelfReset = 1, DefiniteTime = 2
    }

    /// <summary>
    /// IStuff and IStuffTemp each expose one read-write property, so a type can take the module ID
    /// and the temperature unit separately.
    /// </summary>
    public interface IStuff {
        ushort ModuleID { get; set; }
    }

    public interface IStuffTemp {
        TempUnit TemperatureUnit { get; set; }
    }

    public enum IndexUpdateType : ushort {
        Fixed = 0,Newest = 1, AutoIncrement = 2
    }

    /// <summary>
    /// The members are declared without values, so Low is 0 and High is 1.
    /// </summary>
    public enum LowHigh {
        Low, High
    }
    public enum MeasurementUnit : ushort {
        Auto = 0, Fixed = 1
    }


    /// <summary>
    /// Identified is 2 here but 1 in OperationState below; the two enums agree only on Unidentified
    /// (0) and Operation (3).
    /// </summary>
    public enum ModuleOperState {
        Unidentified = 0, 
        Bootloader = 1, 
        Identified = 2, 
        Operation = 3
    }

    /// <summary>
    /// Invalid is 0xFFFF, the largest ushort. Codes 1 to 11 match NotificationModuleType, which
    /// marks invalid as -1 instead.
    /// </summary>
    public enum ModuleType : ushort {
        Main = 0,
        DIO = 1,
        DI   = 2, DO = 3, AI = 4, AO = 5,  A4D2 = 6,  A2D4 = 7,
        DC = 8,
        RTD = 9,
        ELD = 10,
        TEMP = 11,
        Unknown = 12,
        Invalid = 0xFFFF
    }

    /// <summary>
    /// Each value is module * 0x100 + channel, and each module names channels 0 to 0xC. For
    /// example, M3CA is 0x30A, so value &gt;&gt; 8 gives module 3 and value &amp; 0xFF gives
    /// channel 10.
    /// </summary>
    public enum NotificationDI : int {
        /// <summary>
        /// Main Module 0 channel number 0 DI
        /// </summary>
        M0C0 = 0,
        M0C1 = 1, M0C2 = 2, M0C3 = 3, M0C4 = 4, M0C5 = 5, M0C6 = 6, M0C7 = 7,
        M0C8 = 8, M0C9 = 9, M0CA = 10, M0CB = 11, M0CC = 12,
        /// <summary>
        /// Module 1 channel number 0 DI
        /// </summary>
        M1C0 = 0x100,
        M1C1 = 0x101, M1C2 = 0x102, M1C3 = 0x103, M1C4 = 0x104, M1C5 = 0x105, M1C6 = 0x106, M1C7 = 0x107,
        M1C8 = 0x108, M1C9 = 0x109, M1CA = 0x10A, M1CB = 0x10B, M1CC = 0x10C,
        /// <summary>
        /// Module 2 channel number 0 DI
        /// </summary>
        M2C0 = 0x200,
        M2C1 = 0x201, M2C2 = 0x202, M2C3 = 0x203, M2C4 = 0x204, M2C5 = 0x205, M2C6 = 0x206, M2C7 = 0x207,
        M2C8 = 0x208, M2C9 = 0x209, M2CA = 0x20A, M2CB = 0x20B, M2CC = 0x20C,
        /// <summary>
        /// Module 3 channel number 0 DI
        /// </summary>
        M3C0 = 0x300,
        M3C1 = 0x301, M3C2 = 0x302, M3C3 = 0x303, M3C4 = 0x304, M3C5 = 0x305, M3C6 = 0x306, M3C7 = 0x307,
        M3C8 = 0x308, M3C9 = 0x309, M3CA = 0x30A, M3CB = 0x30B, M3CC = 0x30C,
        /// <summary>
        /// Module 4 channel number 0 DI
        /// </summary>
        M4C0 = 0x400,
        M4C1 = 0x401, M4C2 = 0x402, M4C3 = 0x403, M4C4 = 0x404, M4C5 = 0x405, M4C6 = 0x406, M4C7 = 0x407,
        M4C8 = 0x408, M4C9 = 0x409, M4CA = 0x40A, M4CB = 0x40B, M4CC = 0x40C,
        /// <summary>
        /// Module 5 channel number 0 DI
        /// </summary>
        M5C0 = 0x500,
        M5C1 = 0x501, M5C2 = 0x502, M5C3 = 0x503, M5C4 = 0x504, M5C5 = 0x505, M5C6 = 0x506, M5C7 = 0x507,
        M5C8 = 0x508, M5C9 = 0x509, M5CA = 0x50A, M5CB = 0x50B, M5CC = 0x50C,
        /// <summary>
        /// Module 6 channel number 0 DI
        /// </summary>
        M6C0 = 0x600,
        M6C1 = 0x601, M6C2 = 0x602, M6C3 = 0x603, M6C4 = 0x604, M6C5 = 0x605, M6C6 = 0x606, M6C7 = 0x607,
        M6C8 = 0x608, M6C9 = 0x609, M6CA = 0x60A, M6CB = 0x60B, M6CC = 0x60C,
        /// <summary>
        /// Module 7 channel number 0 DI
        /// </summary>
        M7C0 = 0x700,
        M7C1 = 0x701, M7C2 = 0x702, M7C3 = 0x703, M7C4 = 0x704, M7C5 = 0x705, M7C6 = 0x706, M7C7 = 0x707,
        M7C8 = 0x708, M7C9 = 0x709, M7CA = 0x70A, M7CB = 0x70B, M7CC = 0x70C,
        /// <summary>
        /// Module 8 channel number 0 DI
        /// </summary>
        M8C0 = 0x800,
        M8C1 = 0x801, M8C2 = 0x802, M8C3 = 0x803, M8C4 = 0x804, M8C5 = 0x805, M8C6 = 0x806, M8C7 = 0x807,
        M8C8 = 0x808, M8C9 = 0x809, M8CA = 0x80A, M8CB = 0x80B, M8CC = 0x80C,

        /// <summary>
        /// Module 9 channel number 0 DI
        /// </summary>
        M9C0 = 0x900,
        M9C1 = 0x901, M9C2 = 0x902, M9C3 = 0x903, M9C4 = 0x904, M9C5 = 0x905, M9C6 = 0x906, M9C7 = 0x907,
        M9C8 = 0x908, M9C9 = 0x909, M9CA = 0x90A, M9CB = 0x90B, M9CC = 0x90C,

        /// <summary>
        /// Unknown is 0x90D, the value right after M9CC, so the same split reads it as module 9,
        /// channel 13.
        /// </summary>
        Unknown = 0x90D,
    }
    /// <summary>
    /// Uses the same module * 0x100 + channel packing as NotificationDI, but each module names only
    /// channels 0 to 6; for example, M2C5 is 0x205.
    /// </summary>
    public enum NotificationDO : int {
        /// <summary>
        /// Main Module 0 channel number 0 DO
        /// </summary>
        M0C0 = 0,
        M0C1 = 1, M0C2 = 2, M0C3 = 3, M0C4 = 4, M0C5 = 5, M0C6 = 6,

        /// <summary>
        /// Module 1 channel number 0 DO
        /// </summary>
        M1C0 = 0x100,
        M1C1 = 0x101, M1C2 = 0x102, M1C3 = 0x103, M1C4 = 0x104, M1C5 = 0x105, M1C6 = 0x106,

        /// <summary>
        /// Module 2 channel number 0 DO
        /// </summary>
        M2C0 = 0x200,
        M2C1 = 0x201, M2C2 = 0x202, M2C3 = 0x203, M2C4 = 0x204, M2C5 = 0x205, M2C6 = 0x206,
 
        /// <summary>
        /// Module 3 channel number 0 DO
        /// </summary>
        M3C0 = 0x300,
        M3C1 = 0x301, M3C2 = 0x302, M3C3 = 0x303, M3C4 = 0x304, M3C5 = 0x305, M3C6 = 0x306, 
        /// <summary>
        /// Module 4 channel number 0 DO
        /// </summary>
        M4C0 = 0x400,
        M4C1 = 0x401, M4C2 = 0x402, M4C3 = 0x403, M4C4 = 0x404, M4C5 = 0x405, M4C6 = 0x406,
        /// <summary>
        /// Module 5 channel number 0 DO
        /// </summary>
        M5C0 = 0x500,
        M5C1 = 0x501, M5C2 = 0x502, M5C3 = 0x503, M5C4 = 0x504, M5C5 = 0x505, M5C6 = 0x506,
        
        /// <summary>
        /// Module 6 channel number 0 DO
        /// </summary>
        M6C0 = 0x600,
        M6C1 = 0x601, M6C2 = 0x602, M6C3 = 0x603, M6C4 = 0x604, M6C5 = 0x605, M6C6 = 0x606,

        /// <summary>
        /// Module 7 channel number 0 DO
        /// </summary>
        M7C0 = 0x700,
        M7C1 = 0x701, M7C2 = 0x702, M7C3 = 0x703, M7C4 = 0x704, M7C5 = 0x705, M7C6 = 0x706,

        /// <summary>
        /// Module 8 channel number 0 DO
        /// </summary>
        M8C0 = 0x800,
        M8C1 = 0x801, M8C2 = 0x802, M8C3 = 0x803, M8C4 = 0x804, M8C5 = 0x805,  M8C6 = 0x806, 

        /// <summary>
        /// Module 9 channel number 0 DO
        /// </summary>
        M9C0 = 0x900,
        M9C1 = 0x901, M9C2 = 0x902, M9C3 = 0x903, M9C4 = 0x904, M9C5 = 0x905, M9C6 = 0x906, 
        
        /// <summary>
        /// Unknown is 0x907, the value right after M9C6, so it also splits to module 9, channel 7.
        /// </summary>
        Unknown = 0x907,

    }

    /// <summary>
    /// The base is a signed short so that Invalid can be -1; codes 1 to 11 line up with ModuleType.
    /// </summary>
    public enum NotificationModuleType : short {
        Invalid = -1,
        NoUse = 0,
        DIO   = 1,
        DI    = 2,
        DO    = 3,
        AI    = 4,
        AO    = 5,
        A4D2 = 6,
        A2D4   = 7,
        DC = 8,
        RTD = 9,
        ELD = 10,
        TEMP = 11
    }
    public enum OnOffType: ushort {
        Off = 0, On = 1
    }

    public enum OperationState {
        Unidentified = 0,
        Identified = 1,
        Synchronized = 2,
        Operation = 3
    }

    public enum OperationType {
        Invaild = 0,
        Bootloader = 1,
        Application = 2
    }

    /// <summary>
    /// Off is 0, single phases take 1 to 3 and line pairs take 4 to 6; EventPhase in the event
    /// namespace starts A at 0 instead.
    /// </summary>
    public enum PhaseType { Off = 0, A = 1, B = 2, C = 3, AB = 4, BC = 5, CA = 6 }

    public enum Polarity : ushort {
        Normal = 0,
        Reverse = 1,
    }

    public enum ResetCommand {
        None = 0,
        Reset = 1,
    }

    public enum RmsType {
        HalfCycle = 0,
        OneCycle = 1,
        Fundamental = 2
    }

    /// <summary>
    /// Same 0 and 1 as the A3700 SenseType, whose members are named P100 and P1000.
    /// </summary>
    public enum SenseType {
        PT100 = 0,
        PT1000 = 1
    }

    /// <summary>
    /// Signed is 0 and Unsigned is 1, the opposite of SignType in the main namespace, so a cast
    /// between the two flips the meaning.
    /// </summary>
    public enum SignType2 {
        Signed = 0,
        Unsigned = 1
    }


    /// <summary>
    /// A worked case for the Fahrenheit rule: 100 C gives 100 * 9/5 + 32 = 212 F, and 0 C gives 32
    /// F.
    /// </summary>
    public enum TempUnit : ushort {
        Celsius = 0,
        /// <summary>
        /// *** temp(F) =  temp(C) * (9.0/5.0) + 32 ***
        /// </summary>
        Fahrenheit = 1,
    }

    public enum TsenType {
        /// <summary>
        /// display '--' In combination with HTSEN
        /// </summary>
        TSEN = 0,
        /// <summary>
        /// display '--' In combination with TSEN
        /// </summary>
        THSEN = 1,
    }
    /// <summary>
    /// Numbering starts at 1 for real values, unlike TsenType: TsenType.TSEN is 0 but
    /// TsenValidity.Tsen is 1, because 0 here is None.
    /// </summary>
    public enum TsenValidity {
        None = 0,
        Tsen = 1,
        Thsen = 2
    }


    public enum TypeDO {
        Latch = 0,
        Pulse = 1,
        EnergyPulse = 2,
    }

    /// <summary>
    /// Same codes as RtdWiringMode in the A3700 setup namespace, from 0 for four-wire down to 2 for
    /// two-wire.
    /// </summary>
    public enum WiringRTD {
        Wiring4 = 0,
        Wiring3 = 1,
        Wiring2 = 2,
    }
}
