/*
 * Holds one port's module list, with a separate count that nothing here keeps equal to the list
 * length.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    using System.Collections.Generic;

    public class StuffModuleChainPort
    {
        public ushort ModuleCount { get; set; } = 0;
        public List<StuffModuleChainShape> Modules { get; set; } = new List<StuffModuleChainShape>();
    }
}
