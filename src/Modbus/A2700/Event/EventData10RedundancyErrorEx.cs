/*
 * Maps each redundancy error type to a readable message, with a hex fallback for values that have
 * no case.
 */
namespace LanvoNix.Modbus.A2700.Event {
    public static class EventData10RedundancyErrorEx {
        /// <summary>
        /// Mismatch, change and broken-ring cases use the "Accura" product prefix. The recover,
        /// unknown and LM IO cases use the bare model name instead. An unmatched value returns
        /// "Invalid (0x…)", with the underlying number in hex padded to the enum's underlying type
        /// width.
        /// </summary>
        public static string ToDisplayString(this RedundancyErrorType it) {
            switch (it) {
                case RedundancyErrorType.A2700M_Active_Changed:
                    return "Active Accura 2700M Change by Error";
                case RedundancyErrorType.A2700M_Standby_Volt_Mismatch:
                    return "Standby Accura 2700M Voltage Mismatch";
                case RedundancyErrorType.A2700M_Standby_Curr_Mismatch:
                    return "Standby Accura 2700M Current Mismatch";
                case RedundancyErrorType.A2700M_Standby_Comm_Mismatch:
                    return "Standby Accura 2700M Communication Mismatch";
                case RedundancyErrorType.A2750LCG_Active_Changed:
                    return "Active Accura 2750LCG Change by Error";
                case RedundancyErrorType.A2750LCG_Standby_Comm_Mismatch:
                    return "Standby Accura 2750LCG Communication Mismatch";
                case RedundancyErrorType.A2750PC2_Curr_Mismatch:
                    return "Secondary Accura 2750PC Current Mismatch";
                case RedundancyErrorType.A2750P_Ring_Broken:
                    return "Accura 2750PC Ring Network Broken";
                case RedundancyErrorType.A2750LC_Ring_Broken:
                    return "Accura 2750LC Ring Network Broken";
                case RedundancyErrorType.A2750LC_Cross_Ring:
                    return "Accura 2750LC Cross Ring Network";
                case RedundancyErrorType.A2750LC_Ring_Recover:
                    return "A2750LC Ring Network Recover";
                case RedundancyErrorType.A2750LC_Ring_Unknown:
                    return "A2750LC Ring Network Unknown";
                case RedundancyErrorType.A2750P_Ring_Recover:
                    return "A2750PC Ring Network Recover";
                case RedundancyErrorType.A2750P_Ring_Unknown:
                    return "A2750PC Ring Network Unknown";
                case RedundancyErrorType.A2750LM_IO_Mismatch:
                    return "A2750LM IO Mismatch";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }
    }
}
