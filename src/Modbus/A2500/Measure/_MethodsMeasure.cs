/*
 * Small helpers for angle, energy and power-factor status values.
 */
using LanvoNix.Modbus;
using System;

namespace LanvoNix.Modbus.A2500.Measure
{
    public static class _MethodsMeasure
    {
        /// <summary>
        /// Returns degrees from -180 to 180 rounded to one decimal; for example, (1, -1) gives
        /// 135.0.
        /// </summary>
        internal static float GetAngle(double y, double x)
        {
            return (x == 0 && y == 0) ? 0 : (float)Math.Round(Math.Atan2(y, x) * (180.0 / Math.PI), 1);
        }

        /// <summary>
        /// Keeps the last nine digits, so 1234567890 gives 234567890.
        /// </summary>
        internal static int GetEnergy(int energy)
        {
            return energy % 1000000000;
        }

        /// <summary>
        /// Lag or Lead becomes None when pf rounds to 1.0 at dp digits, as 0.9996 does with dp 3.
        /// </summary>
        internal static PfStatus From(this PfStatus status, float pf, int dp)
        {
            switch (status)
            {
                case PfStatus.Lag:
                case PfStatus.Lead:
                    return Math.Round(pf, dp) == 1.0 ? PfStatus.None : status;
            }
            return status;
        }
    }
}
