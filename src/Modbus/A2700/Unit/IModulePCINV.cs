/*
 * Contract for a type with settable P and INV module types and an inverter support state.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public interface IModulePCINV
    {
        ModuleTypeP ModuleTypeP { get; set; }
        ModuleTypeINV ModuleTypeINV { get; set; }
        EnableState InverterSupport { get; set; }
    }
}
