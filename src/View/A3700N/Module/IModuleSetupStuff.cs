/*
 * Read-only module id and type shared by module setup views.
 */
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Module
{
    public interface IModuleSetupStuff
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
    }
}
