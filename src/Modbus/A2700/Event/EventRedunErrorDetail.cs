/*
 * Int-backed redundancy error details. Codes 101 and 102 carry the _PtnrStby suffix, and 201 and
 * 202 carry _PtnrActv. No member is zero, so default(EventRedunErrorDetail) has no name.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventRedunErrorDetail
    {
        PartnerStandby = 1,
        ActiveYieldtoStandby = 2,
        EthConnStateChanged_PtnrStby = 101,
        DisplayConnStateChanged_PtnrStby = 102,
        EthConnStateChanged_PtnrActv = 201,
        DisplayConnStateChanged_PtnrActv = 202
    }
}
