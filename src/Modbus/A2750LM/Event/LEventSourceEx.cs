/*
 * Maps an event source to "A2750LM" or "A2750IO", with any other value shown as "Invalid (0x" plus
 * the value in hexadecimal.
 */
namespace LanvoNix.Modbus.A2750LM.Event
{
    public static class LEventSourceEx
    {
        public static string ToDisplayString(this LEventSource it)
        {
            switch (it)
            {
                case LEventSource.A2750LM: return "A2750LM";
                case LEventSource.A2750IO: return "A2750IO";
            }
            return $"Invalid (0x{it:X})";
        }
    }
}
