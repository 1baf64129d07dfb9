/*
 * Turns an IOType into a display label: the two model values get fixed names, and any other value
 * comes back as its enum text in parentheses.
 */
namespace LanvoNix.Modbus.A2700
{
    public static class IOTypeEx
    {
        public static string ToDisplayString(this IOType it)
        {
            switch (it)
            {
            case IOType.A2750PC_MODEL:
                {
                    return "A2750PC";
                }
            case IOType.A2750P_MODEL:
                {
                    return "A2750P";
                }
            }
            return $"({it})";
        }
    }
}
