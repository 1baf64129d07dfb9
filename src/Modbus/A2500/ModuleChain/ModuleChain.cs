/*
 * Codes for drawing the module chain: each shape's image, connection, body and line state, the
 * module kind and the ring topology. Body and line states start at 1, so their default value of 0
 * matches no member.
 */
using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.ModuleChain
{
    #region Enums

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ShapeImage : int
    {
        A2500M = 0,
        Connect,
        Disconnect,
        Conflict,
        Unknown,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ShapeConnect : int
    {
        Disconnected = 0,
        Cleared,
        OutOfRange,
        Conflict,
        Unique,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ShapeBody : int
    {
        Normal = 1,
        Changed,
        Deleted,
        Added,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ShapeLine : int
    {
        Normal = 1,
        Changed,
        Deleted,
        Added,
    }

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum ShapeModuleType : int
    {
        /// <summary>
        /// Each value packs two fields. The low byte is the A2500 ModuleType code, and the high
        /// byte is the ModuleCmType variant for CM kinds or the ModuleIOComplex code for IO kinds.
        /// For example, CMZ3P is 1 &lt;&lt; 8 | 4 = 0x0104 (260), while plain CM1P and CM3P keep a
        /// zero high byte.
        /// </summary>
        CM1P = 3,   // CM1P CM3P
        CM3P = 4,
        CMZ1P = 1 << 8 | 3,
        CMZ3P = 1 << 8 | 4,
        CMD1P = 2 << 8 | 3,
        CMD3P = 2 << 8 | 4,
        CMZ3P4W = 3 << 8 | 4,
        CMM3P = 5 << 8 | 4,
        CMMZ3P = 6 << 8 | 4,
        CMS1P3F = 4 << 8 | 5,
        CMS1P2F = 4 << 8 | 6,
        CMS3P4W = 4 << 8 | 7,
        CMDR1P = 7 << 8 | 3,
        IO = 10,    // IO       IO_DI1  IO_DO1  IO_AI1  IO_AO1  IO_RTD1
                    // IO_DI2   IO_DO2  IO_AI2  IO_AO2  IO_RTD2
        IO_DI1 = 10 | (1 << 8),
        IO_DO1 = 10 | (2 << 8),
        IO_AI1 = 10 | (3 << 8),
        IO_AO1 = 10 | (4 << 8),
        IO_RTD1 = 10 | (8 << 8),
        IO_DI2 = 10 | (0x11 << 8),
        IO_DO2 = 10 | (0x22 << 8),
        IO_AI2 = 10 | (0x33 << 8),
        IO_AO2 = 10 | (0x44 << 8),
        IO_RTD2 = 10 | (0x88 << 8),
        TEMP = 11,
        GW = 12,
        DCM = 13,
        SAL = 14,
        MVM = 15,
        VOL = 16,
        GWM = 17,
    }

    public enum ShapeRing : int
    {
        Undefined = 0,
        Ring,
        NoRing,
        CrossRing,
    }

    #endregion // Enums
}
