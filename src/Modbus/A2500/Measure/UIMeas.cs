using System;
using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2500.Measure
{
    #region Enums

    /// <summary>
    /// [MODBUSMAP]
    /// </summary>
    public enum MeasModuleType : ushort
    {
        // Main Module
        MCU = 0x0200,        // 2500S

        // IO Module
        CM1P_OnePhase = 0x0302,   // 1상 CM 모듈
        /// <summary>
        /// The high byte is the ModuleType number. For CM codes the upper nibble of the low byte is
        /// ModuleCmType, and the low nibble is 1 for three-phase or 2 for one-phase. For example
        /// CMZ3P_OnePhase 0x0412 is CM3P 0x04, CMZ 1, one-phase 2.
        /// </summary>
        CM3P_ThreePhase = 0x0401,        // 3상 CM 모듈
        CM3P_OnePhase = 0x0402,          // 3상 CM 모듈 -> 1상으로 측정

        CMD1P_OnePhase = 0x0322,           // CMD 1P 3W 
        CMD3P_OnePhase = 0x0422,           // CMD 3P 4W
        CMM3P_ThreePhase = 0x0451,         // CMM1/2 3P 4W
        CMM3P_OnePhase = 0x0452,           // CMM1/2 3P 4W -> 1상으로 측정
        CMS1P3F_OnePhase = 0x0542, // 1상 3Feeder Leakage 모듈
        CMS1P2F_OnePhase = 0x0642, // 1상 2Feeder Leakage 모듈
        CMS3P4W_ThreePhase = 0x0741, // 3상 4W Feeder Leakage 모듈
        CMZ1P_OnePhase = 0x0312,           // ZM 1P 3W 
        CMZ3P_ThreePhase = 0x0411,         // ZM 3P 4W 
        CMZ3P_OnePhase = 0x0412,           // ZM 3P 4W -> 1상으로 측정
        CMZ3P4W_ThreePhase = 0x0431,            // CMZ 3P 4Wire ZM 
        CMMZ3P_ThreePhase = 0x0461,        // CMM 3P 3Wire ZM
        CMDR1P_OnePhase = 0x0372,          // CM DR 1P
        IO = 0x0A00,             // Old Version Module, 장비 인식 안 될 수 있으므로 IO_DI1 ~ 호출
        /// <summary>
        /// In the first IO set the board code from ModuleIOBoard sits in the upper nibble (DI 1
        /// gives 0x0A10). In the second set it repeats in both nibbles (DO 2 gives 0x0A22).
        /// </summary>
        IO_DI1 = 0x0A10,         // Digital Input 모듈 1
        IO_DO1 = 0x0A20,         // Digital Output 모듈 1
        IO_AI1 = 0x0A30,         // Analog Input 모듈 1
        IO_AO1 = 0x0A40,         // Analog Output 모듈 1
        IO_RTD1 = 0x0A80,        // RTD 모듈 1
        IO_DI2 = 0x0A11,        // Digital Input 모듈 2
        IO_DO2 = 0x0A22,       // Digital Output 모듈 2
        IO_AI2 = 0x0A33,        // Analog Input 모듈 2
        IO_AO2 = 0x0A44,       // Analog Output 모듈 2
        IO_RTD2 = 0x0A88,       // RTD 모듈 2
        TEMP = 0x0B00,           // Temperature 모듈
        GW = 0x0C00,             // Modbus ( Slave, 수집기, Gateway ) 모듈
        DCM = 0x0D00,            // DC 1P2W 2P3W 3P4W 모듈 
        SAL = 0x0E00,            // 상태 & Leakage 측정 모듈
        MVM = 0x0F00,            // 일반 전압 측정 모듈
        VOL = 0x1000,
        GWM = 0x1100,   // Version Up Gateway Moudle V2

        /// <summary>
        /// 0xFFFF is the ushort maximum.
        /// </summary>
        Invalid = 0xFFFF,        // 형식을 인식 하지 못함
    }

    /// <summary>
    /// Byte-backed, with the same 0 to 4 numbering as EventDataType.
    /// </summary>
    public enum MeasGwDataType : byte
    {
        Int16 = 0,
        UInt16 = 1,
        Int32 = 2,
        UInt32 = 3,
        Float32 = 4,
    }

    /// <summary>
    /// The value is byte order × 256 + word order, with 0 big and 1 little. ModuleGwEndianComplex
    /// uses byte × 2 + word instead, so 257 here is 3 there.
    /// </summary>
    public enum MeasGwEndianType : int
    {
        Byte_BE_Word_BE = 0,
        Byte_BE_Word_LE = 1,
        Byte_LE_Word_BE = 256,
        Byte_LE_Word_LE = 257,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum DOLogicalState : int
    {
        Logic0,
        Logic1,
    }

    /// <summary>
    /// Open is 0 and Close 1. ModuleDOControl uses 2 and 3 for these.
    /// </summary>
    public enum DOPhysicalState : int
    {
        Open,
        Close,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum MeasMcuType : ushort
    {       
        Invalid = 0,
        McuAc,
        McuDc,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum MeasVoltageType : ushort
    {
        /// <summary>
        /// AC and DC match VoltageType. AC_MultiFeeder (2) has no counterpart there.
        /// </summary>
        AC = 0,
        DC,
        AC_MultiFeeder,
    }

    /// <summary>
    /// Same numbers as PhaseState in the A2700 namespace.
    /// </summary>
    public enum PfStatus : int
    {
        None = 0,
        Lead,
        Lag,
        Invalid,
    }

    public enum TsenValidity : int
    {
        None = 0,
        Tsen,
        Thsen,
    }

    #endregion // Enums
}
