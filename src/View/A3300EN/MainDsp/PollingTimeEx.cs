/*
 * Maps the three known PollingTime values to display labels such as "500 ms".
 */
#region

using System;

#endregion

namespace LanvoNix.View.A3300EN.MainDsp
{
    public static class PollingTimeEx
    {
        public static String ToDisplayString(this PollingTime it)
        {
            switch (it)
            {
                case PollingTime._100ms: return "100 ms";
                case PollingTime._500ms: return "500 ms";
                case PollingTime._1000ms: return "1000 ms";
                // Any other value is shown as its enum name in single quotes.
                default: return String.Format("'{0}'", it);
            }
        }
    }
}
