/*
 * Maps each ModuleConnectionState to a label, splitting the ID states into words such as "ID
 * Conflict". A value outside the five named cases, for example a raw 9, prints as "(9)".
 */
namespace LanvoNix.Modbus.A2700
{
    public static class ModuleConnectionStateEx
    {
        public static string ToDisplayString(this ModuleConnectionState it)
        {
            switch (it)
            {
            case ModuleConnectionState.Disconnected:
                {
                    return "Disconnected";
                }
            case ModuleConnectionState.IDClear:
                {
                    return "ID Clear";
                }
            case ModuleConnectionState.IDInvalid:
                {
                    return "ID Invalid";
                }
            case ModuleConnectionState.IDConflict:
                {
                    return "ID Conflict";
                }
            case ModuleConnectionState.IDUnique:
                {
                    return "ID Unique";
                }
            }
            return $"({it})";
        }
    }
}
