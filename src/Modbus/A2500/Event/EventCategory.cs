using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.Event
{
    #region Enums

    /// <summary>
    /// [RESET]
    /// </summary>
    public enum EventCategory : ushort
    {
        /// <summary>
        /// Explicit values, so reordering the members keeps their codes.
        /// </summary>
        PowerQuality = 0,   // Transient, Event
        Measurement = 1,    // Min/Max
    }

    #endregion // Enums
}
