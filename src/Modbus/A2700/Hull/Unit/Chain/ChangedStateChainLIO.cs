/*
 * Change marker as a plain value: NotChanged 0, Changed 1.
 */
namespace LanvoNix.Modbus.A2700.Hull.Unit.Chain
{
    public enum ChangedStateChainLIO
    {
        NotChanged = 0,
        Changed = 1,
    }
}
