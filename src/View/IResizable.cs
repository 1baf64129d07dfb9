/*
 * Declares a single call that fits the inner height of the control.
 */
namespace LanvoNix.View
{
    public interface IResizable
    {
        void AdjustInnerHeight();
    }
}
