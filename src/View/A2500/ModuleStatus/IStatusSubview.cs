/*
 * Describes a module status view with its ID, measurement type and voltage, all read-only. It
 * applies StuffModuleStatus data.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.ModuleStatus;

namespace LanvoNix.View.A2500.ModuleStatus
{
    public interface IStatusSubview
    {
        ushort ModuleID { get; }

        MeasModuleType ModuleType { get; }

        VoltageType ModuleVoltage { get; }

        void Apply(StuffModuleStatus data);
    }
}
