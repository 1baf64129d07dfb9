/*
 * Turns a MeasuredPFSign2 value into the text shown to users, with one fixed string for each known
 * case.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured
{
    public static class MeasuredPFSign2Ex
    {
        public static string ToDisplayString(this MeasuredPFSign2 it)
        {
            switch (it)
            {
                case MeasuredPFSign2.None: return "―";
                case MeasuredPFSign2.Lead: return "Lead";
                case MeasuredPFSign2.Lag: return "Lag";
                case MeasuredPFSign2.Invalid: return "No Load";
                // Any other value, such as a cast number 7, comes back in quotes as '7'.
                default: return String.Format("'{0}'", it);
            }
        }
    }
}
