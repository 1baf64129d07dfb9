/*
 * Maps each DO hold mode to the label shown for it, and writes any value outside the three named
 * modes as its enum text in parentheses.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    public static class ModuleDOHoldModeEx
    {
        public static string ToDisplayString(this ModuleDOHoldMode it)
        {
            switch (it)
            {
                case ModuleDOHoldMode.Continuous: return "Continuous";
                case ModuleDOHoldMode.SelfResetting: return "Self-Resetting";
                case ModuleDOHoldMode.DefiniteTime: return "Definite Time";
                default: return string.Format("({0})", it);
            }
        }
    }
}
