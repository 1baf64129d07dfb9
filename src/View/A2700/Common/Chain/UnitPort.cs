/*
 * Names the unit ports. Unknown is zero, Unit1 is 1 and Unit2 is 2.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum UnitPort
    {
        Unknown = 0,
        Unit1 = 1,
        Unit2 = 2
    }
}
