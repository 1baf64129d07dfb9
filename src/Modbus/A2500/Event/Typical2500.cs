/*
 * Defines the codes that describe event records: the reporting module and its model, the measured
 * source, the phase, state and direction, the wiring, the reference voltage, the temperature
 * selection and a per-phase input liveness mask. Several enums pack structure into their numbers,
 * traced below. These numbers appear in event data, so members must not be renumbered.
 */
using System;
using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2500.Event
{
    #region Enums

    /// <summary>
    /// Same numbers as the current-measuring and DC members of the A2500 ModuleType, so a cast
    /// between the two keeps its meaning for these six.
    /// </summary>
    public enum EventModuleForTypical : int
    {
        CM1P = 3,
        CM3P = 4,
        CM1P3F = 5,
        CM1P2F = 6,
        CM3P4W = 7,
        DCM = 13,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum EventModuleType : ushort
    {
        /// <summary>
        /// Each value packs three fields. The high byte is the A2500 ModuleType code (0x02 MCU,
        /// 0x03 CM1P, 0x04 CM3P, 0x05 to 0x07 the feeder modules, 0x0B TEMP, 0x0D DCM). Bits 4 to 7
        /// pick the rating named in the member. The low nibble is the CM variant in ModuleCmType
        /// order (0 CM, 1 CMZ, 2 CMD, 3 CMZ3P4W, 4 CMS, 5 CMM).
        /// </summary>
        MCU = 0x0200,
        CM_1P_60A = 0x0310,
        CM_1P_100A = 0x0320,
        CM_1P_125A = 0x0330,
        CM_1P_250A = 0x0340,
        CM_3P_5A = 0x0400,
        CM_3P_60A = 0x0410,
        CM_3P_100A = 0x0420,
        CM_3P_125A = 0x0430,
        CM_3P_250A = 0x0440,
        CM_3P_400A = 0x0450,
        CM_3P_630A = 0x0460,
        CM_3P_800A = 0x0470,

        /// <summary>
        /// For example, CMZ_3P_60A is 0x0410 | 0x01 = 0x0411: the CM_3P_60A code with variant 1.
        /// </summary>
        CMZ_3P_60A = 0x0410 | 0x01,
        CMZ_3P_100A = 0x0420 | 0x01,
        CMZ_3P_125A = 0x0430 | 0x01,
        CMZ_3P_250A = 0x0440 | 0x01,
        CMZ_3P_400A = 0x0450 | 0x01,
        CMZ_3P_800A = 0x0470 | 0x01,
        CMZ_1P_60A = 0x0310 | 0x01,
        CMZ_1P_100A = 0x0320 | 0x01,
        CMZ_1P_125A = 0x0330 | 0x01,
        CMZ_1P_250A = 0x0340 | 0x01,
        CMD_1P_60A = 0x0310 | 0x02,
        CMD_1P_100A = 0x0320 | 0x02,
        CMD_1P_125A = 0x0330 | 0x02,
        CMD_1P_250A = 0x0340 | 0x02,
        CMD_1P_1500A = 0x0380 | 0x02,
        /// <summary>
        /// The rating nibbles do not rise with current: 1500A uses 0x8 and 750A uses 0xD, so
        /// CMD_1P_750A is 0x03D0 | 0x02 = 0x03D2.
        /// </summary>
        CMD_1P_750A = 0x03D0 | 0x02,
        CMZ_3P4W_250A = 0x0440 | 0x03,

        CMS_1P3F_60A = 0x0510 | 0x04,
        CMS_1P2F_60A = 0x0610 | 0x04,
        CMS_3P4W_60A = 0x0710 | 0x04,

        CMM_3P_60A = 0x0410 | 0x05,

        TEMP = 0x0B00,
        DCM_50V_80A = 0x0D00,
        DCM_500V_80A = 0x0D10,

        /// <summary>
        /// Obsolete members still build, but each use gives a build warning. Their values stay
        /// taken, so a new member must not reuse them.
        /// </summary>
        [Obsolete]
        CMZ_3P_630A = 0x0460 | 0x01,
        [Obsolete]
        CMD_3P_5A = 0x0400 | 0x02,
        [Obsolete]
        CMD_3P_60A = 0x0410 | 0x02,
        [Obsolete]
        CMD_3P_100A = 0x0420 | 0x02,
        [Obsolete]
        CMD_3P_125A = 0x0430 | 0x02,
        [Obsolete]
        CMD_3P_250A = 0x0440 | 0x02,
        [Obsolete]
        CMD_3P_400A = 0x0450 | 0x02,
        [Obsolete]
        CMD_3P_630A = 0x0460 | 0x02,
        [Obsolete]
        CMD_3P_800A = 0x0470 | 0x02,
        [Obsolete]
        GW = 0x0C00,
        [Obsolete]
        DCM_5V_80A = 0xD20,
        [Obsolete]
        DCM_50V_200A = 0xD30,
        [Obsolete]
        DCM_500V_200A = 0xD40,
        [Obsolete]
        DCM_5V_200A = 0xD50,
    }
    /// <summary>
    /// [FWDL]
    /// </summary>
    public enum EventRefVoltageMode : int
    {
        LL = 0,
        LN = 1,

    };

    /// <summary>
    /// Values 15 to 19 are unassigned. Unknown (0xf0 = 240) and All (0xf1 = 241) sit well above the
    /// measured sources.
    /// </summary>
    public enum EventSource : ushort
    {
        // Typical
        Voltage = 0,
        Current = 1,
        Power = 2,
        Leakage = 3,
        Custom = 4,
        Temp = 5,
        DcmVoltage = 6,
        DcmCurrent = 7,

        // 신규
        CmCurrent = 8,      // CM Current
        CmLeakage = 9,      // CM Leakage
        FuseFail = 10,      // Fuse Fail
        PhaseOpen = 11,     // Phase Open
        CurrentDemand = 12, // Current Demand

        // 1P3F
        Cms1P3FCurrent = 13,
        Cms1P3FLeakage = 14,

        Dip = 20,
        Swell = 21,

        PQCurveF47 = 22,
        PQCurveItic = 23,
        PQCurveIec = 24,

        Transient = 25,

        Unknown = 0xf0,
        All = 0xf1,
    }

    public enum EventPhase
    {
        A = 0,
        B,
        C,
        /// <summary>
        /// L1, L2 and L3 are aliases equal to A (0), B (1) and C (2). They compare equal to those
        /// members, and ToString may return either name.
        /// </summary>
        L1 = A,  // Workaround for supporting 3 Phase Networking on 3P4W
        L2 = B,  // Workaround for supporting 3 Phase Networking on 3P4W
        L3 = C,  // Workaround for supporting 3 Phase Networking on 3P4W
    }

    public enum EventPhaseForCustom
    {
        A,
        B,
        C,
        All,
    }

    public enum EventPhaseForTransient
    {
        A,
        B,
        C,
    }

    public enum EventPhaseForTypical
    {
        A,
        B,
        C,
        AB,
        BC,
        CA,
        L1 = A,  // Workaround for supporting 3 Phase Networking on 3P4W
        L2 = B,  // Workaround for supporting 3 Phase Networking on 3P4W
        L3 = C,  // Workaround for supporting 3 Phase Networking on 3P4W
    }

    /// <summary>
    /// Each phase uses two adjacent bits: Alive on the even bit and DontCare on the odd bit above
    /// it. So A uses bits 0 and 1, B bits 2 and 3, and C bits 4 and 5. For example, A_Alive |
    /// B_DontCare = 0x01 | 0x08 = 0x09.
    /// </summary>
    [Flags]
    public enum EventPhaseInputState : byte
    {
        None = 0,

        // Dont Care 와 조합하여 올바른 Alive state를 계산
        A_Alive = 1 << 0,
        B_Alive = 1 << 2,
        C_Alive = 1 << 4,

        // Alive state 신뢰성 무시(Dont care)
        A_DontCare = 1 << 1,
        B_DontCare = 1 << 3,
        C_DontCare = 1 << 5,
    }

    /// <summary>
    /// Signed short so that Unknown can be -1. Off is 0, Start 1, End 2 and Pickup 3.
    /// </summary>
    public enum EventState : short
    {
        Unknown = -1,
        Off = 0,
        Start,          // Inverse State = Normal
        End,            // Inverse State = Recovered
        Pickup
    }

    public enum EventTempCause : int    // 이벤트 원인
    {
        Invalid = 0,
        SetupChanged,
    }

    /// <summary>
    /// Same numbers as ModuleTempSelection: Temp 0, Tsen1 to Tsen6 are 1 to 6, and MaxMin is 7.
    /// </summary>
    public enum EventTempSelection : int    // 이벤트 계측 항목 선택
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

    public enum EventDataType : int
    {
        INT16 = 0,
        UINT16,
        INT32,
        UINT32,
        FLOAT32,
    }

    public enum EventType : ushort
    {
        Unknown = 0,
        Over,
        Under,
    }

    /// <summary>
    /// [FWDL]
    /// </summary>
    public enum EventWiring : ushort    // Event Worksheet Wiring 타입
    {
        // AC
        Wiring3P4W = 0,
        Wiring3P3W,
        Wiring1P2W,
        Wiring1P3W,

        // DC
        Wiring1DC2W = 0,
        /// <summary>
        /// Wiring1DC2W restarts at 0, so the DC members reuse the AC numbers. This one is 1 like
        /// Wiring3P3W, Wiring3DC4W is 2 like Wiring1P2W, and Bipolar is 3 like Wiring1P3W. Only
        /// Unipolar (4) is unique, so comparing by value cannot tell AC from DC.
        /// </summary>
        Wiring2DC3W,
        Wiring3DC4W,

        // DCM
        Bipolar,
        Unipolar,
    }
    #endregion // Enums
}
