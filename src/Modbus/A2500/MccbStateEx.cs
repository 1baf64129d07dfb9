namespace LanvoNix.Modbus.A2500
{
    public static class MccbStateEx
    {
        public static string ToDisplayString(this MccbState it)
        {
            switch (it)
            {
                case MccbState.None: return "None";
                case MccbState.On: return "On";
                case MccbState.Off: return "Off";
                case MccbState.OnTrip: return "On Trip";
                case MccbState.OffTrip: return "Off Trip";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// A breaker counts as tripped in either of its trip states.
        /// </summary>
        public static bool IsTrip(this MccbState it) => it == MccbState.OnTrip || it == MccbState.OffTrip;
    }
}
