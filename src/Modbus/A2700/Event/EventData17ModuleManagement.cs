/*
 * Formats module management events. The management type picks how up to five 32-bit details are
 * read: as counts, as packed module type/ID words, or as plain numbers. Two extension methods
 * supply the labels for the management type and for module types decoded from packed words.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class EventData17ModuleManagementEx {
        /// <summary>
        /// Six management types have labels. Any other value returns "Invalid (0x…)" in hex padded
        /// to the enum's underlying type width.
        /// </summary>
        public static string ToDisplayString(this ModuleManagementType it) {
            switch (it) {
                case ModuleManagementType.StoringModuleConnection:
                    return "Storing Module Connection";
                case ModuleManagementType.ClearingModuleConnection:
                    return "Clearing Module Connection";
                case ModuleManagementType.MissingModule:
                    return "Missing Module";
                case ModuleManagementType.ReconnectedModule:
                    return "Reconnected Module";
                case ModuleManagementType.AddedNewModule:
                    return "Added New Module";
                case ModuleManagementType.ModuleIDConflict:
                    return "Module ID Conflict";
                default:
                    return $"Invalid (0x{it:X})";
            }
        }

        /// <summary>
        /// Labels for the module type held in the high 16 bits of a packed detail word. Unmatched
        /// values use the hex fallback.
        /// </summary>
        public static string ToDisplayString(this ModuleManagementModuleType it) {
            switch (it) {
                case ModuleManagementModuleType.A2750PC: return "Accura 2750PC";
                case ModuleManagementModuleType.A2750PCSecondary: return "Accura 2750PC Secondary";
                case ModuleManagementModuleType.A2750LC: return "Accura 2750LC";
                case ModuleManagementModuleType.A2750LCIOModule: return "Accura 2750LC IO Module";
                case ModuleManagementModuleType.A2750LCRtdModule: return "Accura 2750LC RTD Module";
                default: return $"Invalid (0x{it:X})";
            }
        }
    }

    /// <summary>
    /// Module management event. `Detail1` is usually a count, and `Detail2` to `Detail5` hold up to
    /// four module entries.
    /// </summary>
    public class EventData17ModuleManagement : EventData {
        public ModuleManagementType ManagementType { get; set; }

        public UInt32 Detail1 { get; set; }

        public UInt32 Detail2 { get; set; }

        public UInt32 Detail3 { get; set; }

        public UInt32 Detail4 { get; set; }

        public UInt32 Detail5 { get; set; }

        public override IEnumerable<string> GetDetails() {
            yield return $"Management Type = {this.ManagementType.ToDisplayString()}";
            // `ClearingModuleConnection` and unknown types have no case, so they yield only the
            // management type line.
            switch (this.ManagementType) {
                case ModuleManagementType.StoringModuleConnection:
                    yield return $"# of A2750PC = {this.Detail1}";
                    yield return $"# of A2750LC = {this.Detail2}";
                    break;
                case ModuleManagementType.MissingModule:
                    yield return $"Missing Number = {this.Detail1}";
                    // `Detail1` sets how many of the four slots are listed, so a count above 4
                    // still yields at most four entries. Each slot packs the module type in its
                    // high 16 bits and the ID in its low 16 bits. For example, 0x00030005 gives
                    // type 3 and ID 5.
                    foreach (var detail in new UInt32[] { this.Detail2, this.Detail3, this.Detail4, this.Detail5 }.Take((int)this.Detail1).ToList()) {
                        yield return $"Module Type, ID = {((ModuleManagementModuleType)(UInt16)(detail >> 16)).ToDisplayString()},  {(UInt16)(detail & 0xffff)}";
                    }
                    break;
                case ModuleManagementType.ReconnectedModule:
                // Reconnected and added-module events share one layout. Both are labelled "Added
                // Number".
                case ModuleManagementType.AddedNewModule:
                    yield return $"Added Number = {this.Detail1}";
                    foreach (var detail in new UInt32[] { this.Detail2, this.Detail3, this.Detail4, this.Detail5 }.Take((int)this.Detail1).ToList()) {
                        yield return $"Module Type, ID = {((ModuleManagementModuleType)(UInt16)(detail >> 16)).ToDisplayString()},  {(UInt16)(detail & 0xffff)}";
                    }
                    break;
                case ModuleManagementType.ModuleIDConflict:
                    yield return $"Conflict Count = {this.Detail1}";
                    // Unlike the missing and added cases, the conflicting module's type and ID
                    // come from two separate details. Both are printed as raw numbers, with no
                    // type label.
                    yield return $"Module Type, ID = {this.Detail2},  {this.Detail3}";
                    break;
            }
        }
    }
}
