/*
 * Component that raised an event, as a 16-bit code with zero Invalid. Its numbers differ from
 * DataClearSource: A2700D is 2 here but 1 there, so values cannot be cast between the two.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventSource : ushort
    {
        Invalid = 0,
        A2700M = 1,
        A2700D = 2,
        A2750PC = 3,
        A2750DC = 4,
        A2750LCG = 5,
        A2750LC = 6,
        RemoteNetwork = 7,
        A2750INV = 8
    }
}
