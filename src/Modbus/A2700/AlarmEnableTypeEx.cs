/*
 * Maps each AlarmEnableType to a readable label for display, spelling LatchedAlarm as two words
 * and wrapping any other value's own text in parentheses.
 */
namespace LanvoNix.Modbus.A2700
{
    public static class AlarmEnableTypeEx
    {
        public static string ToDisplayString(this AlarmEnableType it)
        {
            switch(it)
            {
                case AlarmEnableType.Disable: return "Disable";
                case AlarmEnableType.Alarm: return "Alarm";
                case AlarmEnableType.LatchedAlarm: return "Latched Alarm";
                default: return string.Format("({0})", it);
            }
        }
    }
}
