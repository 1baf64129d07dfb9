/*
 * Defines two numbered enums: Feeder labels a phase, line pair or DC feeder, and Trait names a
 * qualifier such as average, sequence component, quadrant or peak.
 */
namespace LanvoNix.Main.Meas
{
    /// <summary>
    /// NONE is zero, so an unset Feeder reads as NONE; phases A to C are 4 to 6.
    /// </summary>
    public enum Feeder
    {
        NONE = 0,
        _1 = 1,
        _2 = 2,
        _3 = 3,
        A = 4,
        B = 5,
        C = 6,
        AB = 7,
        BC = 8,
        CA = 9,
        DCM = 10,
    }

    /// <summary>
    /// Explicit values run from 0 to 36 with no gaps, so a new member should take 37.
    /// </summary>
    public enum Trait
    {
        NONE = 0,

        AVG = 1,
        TOT = 2,

        POS = 3,
        NEG = 4,
        ZERO = 5,

        LL = 6,
        LN = 7,

        U2 = 8,
        U0 = 9,

        Res = 10,
        Leak = 11,

        Wave = 12,
        Cycle = 13,

        REC = 14,
        DEL = 15,
        SUM = 16,
        NET = 17,

        Q1 = 18,
        Q2 = 19,
        Q3 = 20,
        Q4 = 21,

        Pred = 22,
        Fund = 23,

        DC = 24,
        Rms = 25,
        Real = 26,

        Status = 27,

        X = 28,
        Y = 29,

        PeakWave = 30,
        PeakCycle = 31,

        ModuleID = 32,
        ModuleType = 33,
        First = 34,
        Second = 35,
        H3rd = 36,
    }
}
