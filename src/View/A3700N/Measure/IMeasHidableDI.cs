/*
 * Subview with a Hiding state and a HideEdgeHoldDI call.
 */
namespace LanvoNix.View.A3700N.Measure
{
    public interface IMeasHidableDI
    {
        bool Hiding { get; set; }
        void HideEdgeHoldDI();
    }
}
