/*
 * Event-log codes for the A3700N: custom event setup, event sources and states, phase and wiring
 * choices, and log types. Source codes are grouped in hundreds (the 100s, the 200s, 300 and the
 * 1000s), and the custom source enum reuses the 1000s.
 */
using LanvoNix.Modbus.Common;
using System;
using System.Dynamic;

namespace LanvoNix.Modbus.A3700N.Event {
    public enum CustomEventDataType {
        Int16 = 0,
        UInt16 = 1,
        Int32 = 2,
        UInt32 = 3,
        Float32 = 4,
    }
    public enum CustomEventDetection {
        Off = 0,
        Over = 1,
        Under = 2,
    }
    public enum CustomEventModuleType {
        Main = 0, DIO = 1,
        DI = 2, DO = 3, AI = 4, AO = 5, A4D2 = 6, A2D4 = 7,
        DC = 8, RTD = 9, ELD = 10,TEMP = 11,
    }
    /// <summary>
    /// A bit set whose members combine, so LED | Buzzer is 5 and all four together is 15.
    /// </summary>
    [Flags]
    public enum CustomEventNotification {
        Nothing = 0,
        LED = 1,
        Backlight = 2,
        Buzzer = 4,
        DO = 8,
    }
    /// <summary>
    /// All is 3 here, while EventPhase uses 3 for AB, so the two phase enums agree only on A, B and
    /// C.
    /// </summary>
    public enum CustomEventPhaseType {
        A=0,B=1,C=2,All=3
    }


    /// <summary>
    /// Voltage, Current, Power and Etc carry the same numbers as in EventSource, so a cast either
    /// way keeps the name.
    /// </summary>
    public enum CustomEventSourceType
    {
        Voltage = 1000,
        Current = 1001,
        Power = 1002,
        Etc = 1100
    }
    public enum EventCategory : ushort {
        PowerQuality = 0,
        Measurement = 1
    }
    public enum EventDataType {
        INT16 = 0,
        UINT16 = 1,
        INT32 = 2,
        UINT32 = 3,
        FLOAT32 = 4
    }
    
    public enum EventPhase {
        A=0,
        B=1,
        C=2,
        AB=3,
        BC=4,
        CA=5
    }
    /// <summary>
    /// Each phase has two bits, alive then don't-care, starting with A at bit 0; for example,
    /// A_Alive | B_Alive | C_Alive is 1 + 4 + 16 = 21.
    /// </summary>
    [Flags]
    public enum EventPhaseInputState : byte {
        None = 0,
        A_Alive = 1 << 0,
        A_DontCare = 1<<1,
        B_Alive = 1 << 2,
        B_DontCare = 1 << 3,
        C_Alive = 1 << 4,
        C_DontCare = 1 << 5,
    }
    public enum EventPowerQualityGrade : int {
        A = 1,
        B = 2,
        C = 3,
        D = 4,
        E = 5
    }
    public enum EventPowerQualityType : int {
        Dip = 1,
        Interruption=2
    }
    public enum EventRefVoltageMode {
        LL = 0,
        LN = 1
    }
    public enum EventSource : ushort {
        Dip = 100,
        Swell = 101,
        PQCurveF47 = 102,
        PQCurveItic = 103,
        PQCurveIec = 104,
        _3PhaseDip = 105,
        FuseFail = 200,
        PhaseOpen = 201,
        Blackout = 202,
        OverTemperature = 203,
        Module = 300,
        Voltage = 1000,
        Current = 1001,
        Power = 1002,
        Etc = 1100
    }
    /// <summary>
    /// The base is a signed short so that None can be -1, below Off at 0.
    /// </summary>
    public enum EventState : short {
        None = -1,
        Off=0,
        Start=1,
        End=2,
        Pickup=3
    }
    public enum EventStateOffCause : int {
        Invalid = 0,//< 이벤트 신호 미할당
        SetupChanged = 1,//< 설정 바뀜
        SetupOutOfRange = 2,//< 설정 범위 초과
        ModuleDisconn = 3,//< 모듈 탈착
        ModuleTypeNotMatch = 4//< 모듈의 타입 달라짐. 어떤 슬롯에 있던 모듈이 DI 였는데 DO가 됨
    }
    public enum EventStatusDI : short
    {
        Open = 0,
        Closed=1
    }
    public enum EventType : ushort {
        Etc = 0,
        Over = 1, Under = 2,
        Open = 100,Closed = 101
    }
    /// <summary>
    /// Module event codes start at 10, leaving 1 to 9 unnamed.
    /// </summary>
    public enum EventTypeModule : short {
        Unknown = 0,
        DIOpen = 10,
        DIClosed = 11,
        DIDualError = 12,

        AIOverPickup = 13,
        AIOverStart = 14,
        AIOverEnd = 15,
        AIOverOff = 16,

        AIUnderPickup = 17,
        AIUnderStart = 18,
        AIUnderEnd = 19,
        AIUnderOff = 20,
        RTDOpen = 21,
    }

    public enum EventWiring : ushort {
        Wiring3P4W = 0,
        Wiring3P3W = 1,
        Wiring1P2W = 2,
        Wiring1P3W = 3
    }
    /// <summary>
    /// Each curve code is 102 below its EventSource match: SEMI_F47 0 matches PQCurveF47 102, ITIC
    /// 1 matches 103, and IEC 2 matches 104.
    /// </summary>
    public enum PQCurveType
    {
        SEMI_F47 = 0,
        ITIC = 1,
        IEC_61000_Class3 = 2,
    }
    public enum SystemLogType : ushort {
        General = 0,
        Module = 1,
        Communication = 2,
        Setup=3,
    }
}
