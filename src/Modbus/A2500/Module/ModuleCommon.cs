/*
 * Declares ushort-backed enums for module IO kind, two DO mode variants and DO polarity, each
 * starting at zero.
 */
namespace LanvoNix.Modbus.A2500.Module
{
    public enum ModuleIOType : ushort
    {
        DI,
        DO,
        AI,
        AO,
    }
    public enum ModuleDOModeForDcm : ushort
    {
        Latch,
        Pulse,
    }
    public enum ModuleDOModeForTemp : ushort
    {
        Latch,
        Pulse,
    }
    public enum ModuleDOPolarity : ushort
    {
        Normal,
        Reverse,
    }
}
