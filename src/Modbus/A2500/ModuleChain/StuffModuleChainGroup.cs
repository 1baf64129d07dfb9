/*
 * Holds one module-chain reading: a validity flag, a ring state and two ports that start empty
 * rather than null.
 */
namespace LanvoNix.Modbus.A2500.ModuleChain
{
    public class StuffModuleChainGroup
    {
        public bool IsValid { get; set; } = false;
        public ShapeRing ChainState { get; set; } = default;
        public StuffModuleChainPort PortA { get; set; } = new StuffModuleChainPort();
        public StuffModuleChainPort PortB { get; set; } = new StuffModuleChainPort();
    }
}
