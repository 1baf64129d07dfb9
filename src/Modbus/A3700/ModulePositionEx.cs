/*
 * Turns a ModulePosition into display text: positions _1 through _5 become their digit in
 * parentheses, such as "(3)", and any other value is shown by name or number in single quotes.
 */
namespace LanvoNix.Modbus.A3700
{
    public static class ModulePositionEx
    {
        public static string ToDisplayString(this ModulePosition it)
        {
            switch (it)
            {
                case ModulePosition._1:
                    return "(1)";
                case ModulePosition._2:
                    return "(2)";
                case ModulePosition._3:
                    return "(3)";
                case ModulePosition._4:
                    return "(4)";
                case ModulePosition._5:
                    return "(5)";
                default:
                    return string.Format("'{0}'", it);
            }
        }
    }
}
