/*
 * Holds the modes Off, Local and Remote as 0 to 2, then four Mcc combinations as 3 to 6. The enum
 * is not marked Flags.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaStateMode : int
    {
        Off = 0,
        Local = 1,
        Remote = 2,

        MccLocLopRem = 3,
        MccRemLopRem = 4,
        MccLocLopLoc = 5,
        MccRemLopLoc = 6
    }
}
