/*
 * Helpers for measurement decoding: an angle in degrees from Y and X, a module type from a word's
 * high byte, a count of set bits, and power-factor status cleanup.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Measure
{
    public static class _MethodsMeasure
    {
        internal static float GetAngle( double y, double x )
        {
            if (x == 0 && y == 0)
                return 0;

            // Converts to degrees rounded to one decimal, in the range -180 to 180; y = 1, x = -1
            // gives 135.0.
            return (float)Math.Round(Math.Atan2(y, x) * (180 / Math.PI), 1);
        }


        internal static ModuleType GetModuleType(ushort value)
        {
            // Drops the low byte, so 0x0305 yields type value 3.
            return (ModuleType)(ushort)(value >> 8);
        }


        internal static int CountBit(ushort v)
        {
            int count = 0;
            for (int i = 0; i < 16; i++)
                count += (v >> i) & 1;

            return count;
        }


        internal static PfStatus From(PfStatus status, float pf, int dp)
        {

            #region Valid
            switch (status)
            {
                case PfStatus.Lead:
                case PfStatus.Lag:
                    {
                        // Lead or Lag is cleared when pf rounds to exactly 1: 0.996 with dp 2
                        // becomes None, but with dp 3 it keeps its status.
                        if (Math.Round(pf, dp) == 1)
                            return PfStatus.None;

                        return status;
                    }
            }
            #endregion

            return status;
        }
    }
}
