using System;
using LanvoNix.View;

namespace LanvoNix.Modbus.A3000F
{
    public static class _MethodsMeasure
    {
        internal static float GetAngle(double y, double x)
        {
            if (x == 0 && y == 0) return 0.0f;
            return (float)Math.Round((Math.Atan2(y, x) * 180.0 / Math.PI), 1);
        }

        internal static PhaseAngle From(this XObject statusObj, XObject pfObj, int dp)
        {
            if (!(statusObj.Parameter is PhaseAngle status)) return PhaseAngle.Invalid;
            if (!(pfObj.Parameter is float pf)) return PhaseAngle.Invalid;

            switch (status)
            {
                case PhaseAngle.Lag:
                case PhaseAngle.Lead:
                    if (Math.Round(pf, dp) == 1.0) return PhaseAngle.None;
                    return status;
            }

            return status;
        }
    }
}
