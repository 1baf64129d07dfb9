using System;

namespace LanvoNix.Modbus.A2300
{
    // Enums of the A2300 register map. Values are the register values: where the code casts,
    // masks or switches on them the value comes from there (noted), else the order of the
    // display maps in EnumsA2300Extensions.

    public enum TouchCover : ushort { Normal, Thin }

    public enum DemoModeA2300Type : ushort { Off, Balance, Unbalance, Dip1, Dip2, Swell1, Swell2, ZCT }

    public enum TempUnit : ushort { Celsius = 0, Fahrenheit = 1 }

    public enum DigitalOutputMode : ushort { Latch, Periodic, UncountablePulse, CountablePulse }

    /// <summary>
    /// UserDefined is ConfigDOChannel.MIN_VALUE_USER_DEFINED_EVENT: raw codes from 1000 up are
    /// user-defined events.
    /// </summary>
    public enum DigitalOutputParam : ushort
    {
        No, Dip, Swell, FuseFail, PhaseOff, Leakage, Current, DemandCurrent, Temperature, ModTemp,
        Gas, Vdc, Idc, EventLED, Power,
        UserDefined = 1000,
    }

    public enum CountablePulseParam : ushort { No, KWhReceived, KWhDelivered, KVARhReceived, KVARhDelivered }

    /// <summary>
    /// The value is the prefix length, so Bit_24 is 24 (255.255.255.0).
    /// </summary>
    public enum CIDRType : ushort
    {
        Bit_16 = 16, Bit_17, Bit_18, Bit_19, Bit_20, Bit_21, Bit_22, Bit_23,
        Bit_24, Bit_25, Bit_26, Bit_27, Bit_28, Bit_29, Bit_30,
    }

    /// <summary>
    /// _10 to _40 are the bare page numbers; Rotation lies past them.
    /// </summary>
    public enum DisplayMode : ushort
    {
        ID, CurrentPowerPhaseA, CurrentPowerPhaseB, CurrentPowerPhaseC, AverageCurrentPowerAllPhases,
        EnergyAllPhases, LeakageCurrent, PhaseOrder, CTRatio, NominalCurrent,
        _10 = 10, _11, _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27,
        _28, _29, _30, _31, _32, _33, _34, _35, _36, _37, _38, _39, _40,
        Rotation = 0xFF,
    }

    public enum BaudRate : ushort { _1200, _2400, _4800, _9600, _19200, _38400, _57600, _115200 }

    public enum Parity : ushort { None, Odd, Even }

    public enum StopBits : ushort { One, Two }

    public enum AggregationSource : ushort { Aggregation0, Aggregation1, Aggregation2, Aggregation3, Aggregation4, Aggregation5, Aggregation6 }

    public enum DemandPowerSource : ushort { Receive, Net }

    public enum DemandSyncMode : ushort { HourlyAutoSync, ManualSync }

    public enum EnergyDisplayType : ushort { KWhReceivced, KWhDelievered, KWhSum, KWhNet }

    public enum NtpSyncMode : ushort { NotUsed, Auto, Periodic }

    public enum WiringMode : ushort { Wiring_1P2W, Wiring_1P3W, Wiring_3P3O, Wiring_3P4W, Wiring_3P3W }

    public enum QMethod : ushort { QMethod1, QMethod2 }

    public enum SMethod : ushort { SMethod1, SMethod2 }

    public enum PowerFactorSign : ushort { Unsigned, Signed }

    public enum PowerFactorInvalid : ushort { PF_1, PF_0 }

    public enum ReactivePowerSign : ushort { On, Off }

    public enum TddSource : ushort { SourceCurrent, PeakDemandCurrent }

    public enum DigitalInputEvent : ushort { Off, Close, Open, Both }

    public enum Polarity : ushort { Normal, Reverse }

    public enum RotatingSequence : ushort { Auto, Positive, Negative }

    public enum ZctMeasurementMethod : ushort { TrueRms, FundamentalRms }

    public enum ZctImpedance : ushort { _1_2kiloOhm, _2_0kiloOhm }

    public enum EnergyUnit : ushort { Wh, kWh }

    public enum RefVoltageMode : ushort { LL, LN }

    public enum SubunitConnectionState : ushort { Disconnected, IDCleared, IDConflicted, IDUnique, Identified }

    public enum SubunitDataGatheringState : ushort { Unmanaged, Managed, ValidDataReceived, Configured, Stable }

    public enum SubunitSetupChangedState : ushort { NotChanged, Changed }

    /// <summary>
    /// Months are numbered as on the calendar, January is 1.
    /// </summary>
    public enum SummerTimeMonth : ushort { January = 1, February, March, April, May, June, July, August, September, October, November, December }

    public enum SummerTimeWeek : ushort { First = 1, Second, Third, Fourth, Fifth }

    public enum SummerTimeDayOfWeek : ushort { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }

    /// <summary>
    /// Product family of a subunit, decoded from its type code by SubunitTypeTranslater.
    /// </summary>
    public enum ManagedSubunitType : ushort
    {
        CT3P, CT1P, CT1P3, GAS, SMOKE, GW, DI, DO, IDC, AO, VDC, DCM, TEMP, TEMPV2, CT1P3F, CT1P3FD, CT1P2F,
        LX_NetLink,
        UNKNOWN = 0xFFFF,
    }

    public enum RJ12PortType : ushort { A, B }

    public enum OnOffType : ushort { Off, On }

    public enum DigitalOutputCommand : ushort { Low, High }

    public enum ClearType : ushort { None, Clear }

    public enum BlinkType : ushort { NoBlink, Blink }

    public enum LockType : ushort { Unlock, Lock }

    public enum RootOrNot : ushort { NotRoot, Root }

    public enum EdgePortOrNot : ushort { NotEdgePort, EdgePort }

    /// <summary>
    /// The high word of ModeAndPhaseCT3P: 0 three loads, 1 two loads, 2 one load L-N, 3 one load
    /// L-L, 4 1P2F.
    /// </summary>
    public enum ModeCT3P : ushort { _3Load = 0, _2Load = 1, _1LoadLN = 2, _1LoadLL = 3, _1P2F = 4 }

    /// <summary>
    /// Phase index in the low bits of ModeAndPhaseCT3P.
    /// </summary>
    public enum PhaseCT3P : ushort { A = 0, B = 1, C = 2 }

    public enum VoltageReverseDCM : ushort { Normal, Reverse, NotSupported = 0xFFFF }

    /// <summary>
    /// Read from the low two bits of the DCM setup word 98.
    /// </summary>
    public enum EventDetectModeDCM : ushort { VI_20ms = 0, V_10ms = 1, I_10ms = 2, NotSupported = 0xFFFF }

    public enum EnergyValidityDCM : ushort { Invalid, Valid }

    public enum GroupEnableType : ushort { Disable = 0, Enable = 1, Enable2CT = 2, UnDefine = 0xFFFF }

    /// <summary>
    /// Low three bits of a gateway channel code (bit 3 marks the channel present).
    /// </summary>
    public enum GatewayDataType : ushort { INT16, UINT16, INT32, UINT32, FLOAT32, Binary }

    /// <summary>
    /// Per-sensor bits of the TEMPV2 validity words.
    /// </summary>
    [Flags]
    public enum TempValidity : ushort
    {
        None = 0,
        Tsen1 = 1 << 0, Tsen2 = 1 << 1, Tsen3 = 1 << 2, Tsen4 = 1 << 3, Tsen5 = 1 << 4, Tsen6 = 1 << 5,
        Thsen1 = 1 << 6, Thsen2 = 1 << 7, Thsen3 = 1 << 8, Thsen4 = 1 << 9, Thsen5 = 1 << 10, Thsen6 = 1 << 11,
    }

    /// <summary>
    /// Model code read from the device's system information.
    /// </summary>
    public enum ModelTypeA2300 : ushort
    {
        A2300 = 2300, A2300_I = 2301, A2300_ADV_I = 2302,
        A2331F = 2331, A2332F = 2332, A2334F = 2334,
        CV3000 = 3000, CV3124 = 3124, CV3134 = 3134,
        McUAnalog = 4001, McUAAnalog = 4002, McUOutlet = 4003, McUSerial = 4004,
    }

    public enum SubunitDeviceType : ushort { Toroidal, SplitType }

    public enum PowerOverEventEnable : ushort { Disable, Phase, Total }

    public enum AddressGeneratedState : ushort { NotSupport, Success, Fail }

    public enum SystemLogType : ushort { None, Logging }

    public enum SystemPowerType : ushort { AC, DC }

    public enum EthernetSwitchType : ushort { UNKNOWN, DM8203, DM8206, DM8603 }

    public enum FlashMemoryType : ushort { UNKNOWN, FLASH64J, FLASH128N, FLASH64R }

    /// <summary>
    /// How the main unit numbers its subunits: reset all to 255, the four chain patterns over the
    /// two RJ12 ports, or a given list (Custom).
    /// </summary>
    public enum SubunitIDAssignMethod : ushort
    {
        NoOperation, Reset, LeftFirstIncrementBy2, RightFirstIncrementBy2, LeftFirstIncrementBy1, RightFirstIncrementBy1, Custom,
    }

    public enum CommandSync : ushort { None, Sync }

    public enum CommandReset : ushort { None, Reset }

    // User-defined expressions (gateway formulas): a byte stream of elements, EOS (0) ends it.

    public enum UserExprElementType : byte { EOS = 0, MODULE = 1, OP = 2, CAST = 3, AGG = 4, NUM = 5 }

    public enum UserExprModuleType : byte { PT = 0, GW = 1 }

    public enum UserExprDataType : byte { INT8, UINT8, INT16, UINT16, INT32, UINT32, INT64, UINT64, FLOAT32, DOUBLE64 }

    public enum UserExprOperatorType : byte
    {
        PLUS = 1, ADD = PLUS, Addition = PLUS,
        MINUS = 2, SUB = MINUS, Subtraction = MINUS,
        MULT = 3, MUL = MULT, Multiply = MULT,
        DIVIDE = 4, DIV = DIVIDE, Division = DIVIDE,
        LP = 5, OPEN = LP, OpenBrackets = LP,
        RP = 6, CLOSE = RP, CloseBrackets = RP,
    }

    public enum UserExpressionType : byte { One = 0, Variety = 1, Infix = 2, InfixWithFinalScale = 3 }

    public enum UserExprValidityType : ushort { Invalid, FailAtConvert, FailAtCalc, Valid }

    public enum UserExprVolumeType : ushort { Millilitre, Litre, CubicMetre, CubicCentimetre, CubicInch, CubicFoot, Gallon, Barrel }

    public enum UserExprFlowType : ushort { PCW, CDA, DI, PN, GN }

    /// <summary>
    /// Whether the volume scale of the integrated or gathered flow is applied.
    /// </summary>
    public enum UserExprScaleType : ushort { Disable, Enable }
}
