/*
 * Describes a module connection event as display lines: the module type, its ID where the type
 * uses one, and the connection state.
 */
namespace LanvoNix.Modbus.A2700.Event {
    using System;
    using System.Collections.Generic;

    public sealed class EventData09ModuleConnection : EventData {
        public ModuleConnectionModuleType ModuleType { get; set; }

        public ModuleConnectionConnState ConnectionState { get; set; }

        public UInt16 ConnectionModuleID { get; set; }

        /// <summary>
        /// Nine module types report type plus ID on one line. A2700D and A2750LCG report the type
        /// alone. Any other type yields no lines at all. The connection state uses the enum's own
        /// `ToString`, not a display helper.
        /// </summary>
        public override IEnumerable<string> GetDetails() {
            switch (this.ModuleType) {
                case ModuleConnectionModuleType.A2750PC1st:
                case ModuleConnectionModuleType.A2750PC2nd:
                case ModuleConnectionModuleType.A2750DC:
                case ModuleConnectionModuleType.A2750LC:
                case ModuleConnectionModuleType.A2750LCPowModule:
                case ModuleConnectionModuleType.A2750LCIOModule:
                case ModuleConnectionModuleType.A2750LCRtdModule:
                case ModuleConnectionModuleType.A2750INV:
                case ModuleConnectionModuleType.A2750LMH:
                    yield return $"Module Type, ID = {this.ModuleType.ToDisplayString()}, {this.ConnectionModuleID}";
                    yield return $"Connection State = {this.ConnectionState.ToString()}";
                    break;
                case ModuleConnectionModuleType.A2700D:
                case ModuleConnectionModuleType.A2750LCG:
                    yield return $"Module Type = {this.ModuleType.ToDisplayString()}";
                    yield return $"Connection State = {this.ConnectionState.ToString()}";
                    break;
            }
            yield break;
        }
    }
}
