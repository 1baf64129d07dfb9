/*
 * Holds the redundancy state. _2Active is zero, the default, and NotSupported is 4.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum RedundancyState
    {
        _2Active = 0,
        ActiveStandby = 1,
        StandbyActive = 2,
        None = 3,
        NotSupported = 4
    }
}
