/*
 * Lists measurement quantities with fixed integer values, and groups them into broader categories
 * in DomainGroup. Because each Domain member has an explicit number, reordering members keeps
 * their values; a new member needs an unused number, the next being 68.
 */
namespace LanvoNix.Main.Meas
{
    public enum Domain
    {
        /// <summary>
        /// Zero, so an unset Domain field reads as None.
        /// </summary>
        None = 0,

        Freq = 1,

        VLN = 2,
        VLL = 3,
        VFundLN = 4,
        VFundLL = 5,
        VFundAngleLN = 6,
        VFundAngleLL = 7,
        VPhasorLN = 8,
        VPhasorLL = 9,
        VThdLN = 10,
        VThdLL = 11,
        VSeqRmsLN = 12,
        VSeqRmsLL = 13,
        VUnbalance = 14,
        I = 15,
        IFund = 16,
        IFundAngle = 17,
        IPhasor = 18,
        IThd = 19,
        ITdd = 20,
        ISeqRms = 21,
        IUnbalance = 22,
        Crest = 23,
        K = 24,
        IDemand = 25,
        P = 26,
        Q = 27,
        S = 28,
        PF = 29,
        DPF = 30,
        PDemand = 31,
        PE = 32,
        QE = 33,
        SE = 34,
        EDC = 35,
        EReal = 36,
        Z = 37,
        ZFundAngle = 38,
        ZPhasor = 39,
        Cap = 40,
        Res = 41,
        VDC = 42,
        VRms = 43,
        IDC = 44,
        IRms = 45,
        PDC = 46,
        PReal = 47,
        Aggr = 48,
        Index = 49,
        UtcStart = 50,
        UtcEnd = 51,
        TimeStart = 52,
        TimeEnd = 53,
        Validity = 54,
        Alias = 55,
        Cycle = 56,
        Wiring = 57,
        VScaleFactor = 58,
        VWaveform = 59,
        IScaleFactor = 60,
        IWaveform = 61,
        QDemand = 62,
        SDemand = 63,

        /// <summary>
        /// Values 64 to 66 follow the main block that ends at 63.
        /// </summary>
        VRmsCycle = 64,
        IRmsCycle = 65,
        VSlidingRef = 66,

        Gateway = 67,
    }

    /// <summary>
    /// No explicit numbers here, so inserting a member shifts the integer value of every member
    /// after it; Invalid is currently 12.
    /// </summary>
    public enum DomainGroup
    {
        Frequency,
        VoltageAC,
        CurrentAC,
        PowerAC,
        Leakage,
        VoltageDC,
        CurrentDC,
        PowerDC,
        EnergyAC,
        EnergyDC,
        Etc,
        Info,
        Invalid,
    }
}
