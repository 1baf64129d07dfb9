/*
 * Module type codes: A2750LC 0, A2750LCI 1, A2750LCNew 2.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ModuleTypeLC : ushort
    {
        A2750LC = 0,
        A2750LCI = 1,
        A2750LCNew = 2,
    }
}
