using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2500
{
    #region Common

    /// <summary>
    /// These numbers are reused by CustomEventModuleType, EventModuleForTypical, the low byte of
    /// ShapeModuleType and the high byte of MeasModuleType and EventModuleType. 8 and 9 are
    /// unassigned.
    /// </summary>
    public enum ModuleType : ushort
    {
        UNKNOWN = 0,
        DISPLAY = 1,                //Display(2500M) 용도

        // Module -> Display(2500M)
        MCU = 2,                    //MCU Module (M203)

        CM1P = 3,                   // 1상 CM모듈 번호
        CM3P = 4,                   // 3상 CM모듈 번호
        CM1P3F = 5,  // 1Phase 3Feeder Leakage Module
        CM1P2F = 6,  // 1Phase 2Feeder Leakage Module
        CM3P4W = 7,  // 3Phase 4Feeder Leakage Module

        IO = 10,                    //DI,DO,AI,AO Module (M204)
        TEMP = 11,                  //Temperature Sensor Module (M216)
        GW = 12,                    //Gateway Module (M214)

        DCM = 13,                   //DC Module (M212)
        SAL = 14,                   //Status & Leakage Module
        MVM = 15,                   //MVM module
        VOL = 16,                   //Voltage Module
        GWM = 17,   //Gateway Module V2
    }

    /// <summary>
    /// 1 to 3 are single phases and 4 to 6 are phase pairs. Unused (255) and Combined (65535, the
    /// ushort maximum) sit outside that range.
    /// </summary>
    public enum PhaseType : ushort
    {
        Off = 0,

        A = 1,
        B = 2,
        C = 3,
        AB = 4,
        BC = 5,
        CA = 6,

        Unused = 255,

        // Only For Module Monitoring
        Combined = 65535,
    }

    public enum VoltageType : ushort
    {
        AC = 0,
        DC = 1,
    }

    public enum TempUnit : ushort
    {
        Celsius = 0,
        Fahrenheit = 1,
    }

    public enum MccbState : ushort
    {
        None = 0,
        On = 1,
        Off = 2,
        OnTrip = 3,
        OffTrip = 4,
    }

    /// <summary>
    /// Implicit 0 to 3. TsenOperState has no Identified, so its Operation is 2, not 3.
    /// </summary>
    public enum ModuleOperState : int
    {
        Unidentified,
        Bootloader,
        Identified,
        Operation,
    }

    #endregion // Common
}
