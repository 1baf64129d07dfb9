/*
 * Pairs a module's ID with its module type as a displayable IStuff record.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module {
    public class StuffModuleSetup : IStuff {
        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Type")]
        public ModuleType ModuleType { get; set; }

    }
}
