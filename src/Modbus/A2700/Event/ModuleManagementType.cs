/*
 * Kinds of module-management action as 16-bit codes 0 to 6, with zero Invalid.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum ModuleManagementType : ushort
    {
        Invalid = 0,
        StoringModuleConnection = 1,
        ClearingModuleConnection = 2,
        MissingModule = 3,
        ReconnectedModule = 4,
        AddedNewModule = 5,
        ModuleIDConflict = 6
    }
}
