/*
 * Numbers the ports from zero, Port1 to Port4 as 0 to 3. Unknown is 4.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum LCGPort
    {
        Port1 = 0,
        Port2 = 1,
        Port3 = 2,
        Port4 = 3,
        Unknown = 4
    }
}
