/*
 * A peak record with only ModuleID and ModuleType and no fields of its own.
 */
namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public sealed class MeasuredPeakModuleBase : MeasuredPeakModule
    {
    }
}
