/*
 * Module that reported a self-diagnosis result, as a 16-bit code. There is no Invalid member, so
 * zero is A2700M. Standby and secondary units take codes 6 to 8.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum ModuleSelfDiagnosisSource : ushort
    {
        A2700M = 0,
        A2700D = 1,
        A2750PC = 2,
        A2750DC = 3,
        A2750LCG = 4,
        A2750LC = 5,
        StandbyA2700M = 6,
        StandbyA2750LCG = 7,
        SecondaryA2750PC = 8
    }
}
