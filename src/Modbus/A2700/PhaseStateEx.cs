/*
 * Maps PhaseState to labels: None gives an empty string and Invalid is shown as "No Load". Unnamed
 * values fall to the default branch and are wrapped in single quotes, unlike the parentheses used
 * by the other display helpers.
 */
namespace LanvoNix.Modbus.A2700
{
    public static class PhaseStateEx
    {
        public static string ToDisplayString(this PhaseState it)
        {
            switch (it)
            {
            case PhaseState.None:
                {
                    return "";
                }
            case PhaseState.Lead:
                {
                    return "Lead";
                }
            case PhaseState.Lag:
                {
                    return "Lag";
                }
            case PhaseState.Invalid:
                {
                    return "No Load";
                }
            default:
                {
                    return $"'{it}'";
                }
            }
        }
    }
}
