using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Exposes the module ID, measurement module type and voltage type of a measurement view, all
    /// read-only.
    /// </summary>
    public interface IMeasStuff
    {
        ushort ModuleID { get; }

        MeasModuleType ModuleType { get; }

        VoltageType ModuleVoltage { get; }
    }
}
