/*
 * Static helpers for the measurement decoders: an angle computed from phasor components, and a
 * phase-angle status adjusted by power factor.
 */
using LanvoNix.Modbus.Serial;
using LanvoNix.View;
using System;
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Modbus.A3300EN.Measured
{
    public static class _MethodsMeasure
    {
        #region [method : ToPhaseAngle 외]
        /// <summary>
        /// Atan2 in degrees, rounded to one decimal and ranging from -180 to 180; for example, y -1
        /// and x -1 give -135.0.
        /// </summary>
        internal static float GetAngle(Double y, Double x)
        {
            if (x == 0 && y == 0)
                return 0.0f;

            return (float)Math.Round(Math.Atan2(y, x) * 180 / Math.PI, 1);
        }

        /// <summary>
        /// Returns Invalid unless statusObj holds a PhaseAngle and pfObj holds a float. Lag or Lead
        /// becomes None when the PF rounds to exactly 1 at dp digits; for example, 0.9996 at 3
        /// digits rounds to 1.
        /// </summary>
        internal static LanvoNix.Modbus.A3300E.PhaseAngle From(XObject statusObj, XObject pfObj, int dp)
        {
            if (statusObj.Parameter is LanvoNix.Modbus.A3300E.PhaseAngle innerStatus) { }
            else return LanvoNix.Modbus.A3300E.PhaseAngle.Invalid;

            if (pfObj.Parameter is float innerPF) { }
            else return LanvoNix.Modbus.A3300E.PhaseAngle.Invalid;

            switch (innerStatus)
            {
                case LanvoNix.Modbus.A3300E.PhaseAngle.Lag:
                case LanvoNix.Modbus.A3300E.PhaseAngle.Lead:
                    return 1 == Math.Round(innerPF, dp) ? LanvoNix.Modbus.A3300E.PhaseAngle.None : innerStatus;
                default:
                    break;
            }
            return innerStatus;
        }
        #endregion
    }
}
