/*
 * Maps each module connection type to its display label, with a hex fallback for values that have
 * no case.
 */
namespace LanvoNix.Modbus.A2700.Event {
    public static class EventData09ModuleConnectionEx {
        /// <summary>
        /// Labels mostly mirror the enum names, but `A2750INV` reads "A2750INV/VOL" and `A2750LMH`
        /// reads "A2750LM". An unmatched value becomes "Invalid (0x…)", with the number in hex via
        /// the enum "X" format. That format pads to the width of the enum's underlying type.
        /// </summary>
        public static string ToDisplayString(this ModuleConnectionModuleType it) {
            switch (it) {
                case ModuleConnectionModuleType.A2700D:
                    return "A2700D";
                case ModuleConnectionModuleType.A2750PC1st:
                    return "A2750PC 1st";
                case ModuleConnectionModuleType.A2750PC2nd:
                    return "A2750PC 2nd";
                case ModuleConnectionModuleType.A2750DC:
                    return "A2750DC";
                case ModuleConnectionModuleType.A2750LCG:
                    return "A2750LCG";
                case ModuleConnectionModuleType.A2750LC:
                    return "A2750LC";
                case ModuleConnectionModuleType.A2750LCPowModule:
                    return "A2750LC POW Module";
                case ModuleConnectionModuleType.A2750LCIOModule:
                    return "A2750LC IO Module";
                case ModuleConnectionModuleType.A2750LCRtdModule:
                    return "A2750LC RTD Module";
                case ModuleConnectionModuleType.A2750INV:
                    return "A2750INV/VOL";
                case ModuleConnectionModuleType.A2750LMH:
                    return "A2750LM";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }
}
