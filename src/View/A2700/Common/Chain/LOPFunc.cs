/*
 * Holds the function state as a ushort. Disable is zero and Unknown is 2.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum LOPFunc : ushort
    {
        Disable = 0,
        Enable = 1,
        Unknown = 2
    }
}
