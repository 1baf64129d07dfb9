/*
 * Lists the object states Default, Changed and Many. GetColorDelegate maps each state to a Color.
 */
namespace LanvoNix.View
{
    public enum XObjectState : int
    {
        Default = 0,
        Changed = 1,
        Many = 2
    }
}
