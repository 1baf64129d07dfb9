/*
 * Hull module-management actions, 16-bit, 0 to 7. Numbering differs from ModuleManagementType,
 * which puts ClearingModuleConnection at 2, so MissingModule is 2 here but 3 there.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventManagementType : ushort
    {
        Invalid = 0,
        StoringModuleConnection = 1,
        MissingModule = 2,
        ReconnectedModule = 3,
        AddedNewModule = 4,
        ModuleIDConfilct = 5,
        ZeroModuleID = 6,
        InvalidModuleID = 7,
    }
}
