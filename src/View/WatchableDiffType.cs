/*
 * Lists the kinds of difference to compare. The Mine_ and Theirs names share the values 0, 1 and 3
 * with earlier members, so ToString shows only one name for each shared value.
 */
namespace LanvoNix.View
{
    public enum WatchableDiffType : int
    {
        Changed = 0,
        ChangedAndDifferent = 1,
        ChangedOrDifferent = 2,
        Different = 3,
        All = 4,

        Mine_Whole = 0,
        Mine_Diff = 1,
        Theirs = 3
    }
}
