/*
 * Tag match states; None is the zero and default value.
 */
namespace LanvoNix.Main.Biz
{
    public enum CheckerTagState
    {
        None,
        NotMatched,
        Matched,
        Alarm,
    }
}
