using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    /// <summary>
    /// Exposes the module ID, module type and IO board type of an abbreviated module view, all
    /// read-only.
    /// </summary>
    public interface IAbbr
    {
        ushort ModuleID { get; }

        ModuleType ModuleType { get; }

        ModuleIOBoard ModuleIOType { get; }
    }
}
