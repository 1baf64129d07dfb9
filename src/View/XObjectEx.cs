/*
 * Clamps an XObject's value through FitToRangeHandler when its converter is an IParseProviderFull;
 * otherwise nothing happens.
 */
using LanvoNix.View.Parsers;

namespace LanvoNix.View
{
    public static class XObjectEx
    {
        public static void FitToRange(this XObject xo, bool force = false)
        {
            if (xo == null)
                return;
            if (xo.Converter == null)
                return;

            if (!(xo.Converter is IParseProviderFull))
                return;

            // The setter marks Changed only if clamping alters the value; force marks it Changed
            // even when the value did not change.
            xo.Parameter = ((IParseProviderFull)xo.Converter).FitToRangeHandler(xo.Parameter);
            if (force)
                xo.State = XObjectState.Changed;
        }
    }
}
