/*
 * Selects the power-quality tolerance curve: SEMI_F47 is 0, ITIC is 1 and IEC_61000_Class3 is 2.
 */
using System.Diagnostics.Contracts;
using LanvoNix;
using LanvoNix.Modbus.A2500.Event;

namespace LanvoNix.Modbus.A2500.Event
{
    #region Enums

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum PQCurveType : int
    {
        SEMI_F47 = 0,
        ITIC,
        IEC_61000_Class3,
    }

    #endregion // Enums
}
