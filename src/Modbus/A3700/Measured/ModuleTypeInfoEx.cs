/*
 * Turns a ModuleTypeInfo value into display text. Each named case returns its own name spelled the
 * same way, so for these cases the output equals the enum name.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured
{
    public static class ModuleTypeInfoEx
    {
        public static string ToDisplayString(this ModuleTypeInfo it)
        {
            switch (it)
            {
                case ModuleTypeInfo.None: return "None";
                case ModuleTypeInfo.DIO: return "DIO";
                case ModuleTypeInfo.DI: return "DI";
                case ModuleTypeInfo.DO: return "DO";
                case ModuleTypeInfo.AI: return "AI";
                case ModuleTypeInfo.AO: return "AO";
                case ModuleTypeInfo.A4D2: return "A4D2";
                case ModuleTypeInfo.A2D4: return "A2D4";
                case ModuleTypeInfo.DC: return "DC";
                case ModuleTypeInfo.RTD: return "RTD";
                case ModuleTypeInfo.ELD: return "ELD";
                case ModuleTypeInfo.INVALID: return "INVALID";
                // A value with no case, such as a cast number 20, comes back in single quotes as
                // '20' instead of throwing.
                default: return String.Format("'{0}'", it);
            }
        }
    }
}
