/*
 * Module kinds in connection events, as 16-bit codes 0 to 11 with no gaps.
 * ModuleManagementModuleType uses a different scheme: A2750PC is 1 there, while A2750PC1st is 2
 * here.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum ModuleConnectionModuleType : ushort
    {
        Invalid = 0,
        A2700D = 1,
        A2750PC1st = 2,
        A2750PC2nd = 3,
        A2750DC = 4,
        A2750LCG = 5,
        A2750LC = 6,
        A2750LCPowModule = 7,
        A2750LCIOModule = 8,
        A2750LCRtdModule = 9,
        A2750INV = 10,
        A2750LMH = 11
    }
}
