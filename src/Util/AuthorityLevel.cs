/*
 * Lists the authority levels from Zero (0) up to Developer (3) in declared order.
 */
namespace LanvoNix.Util
{
    public enum AuthorityLevel
    {
        Zero = 0,
        Administrator,
        Distributor,
        Developer
    }
}
