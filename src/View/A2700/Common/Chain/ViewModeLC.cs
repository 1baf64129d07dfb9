/*
 * Chooses the view mode. Smart is zero, the default.
 */
namespace LanvoNix.View.A2700.Common.Chain
{
    public enum ViewModeLC
    {
        Smart = 0,
        Saved = 1,
        Now = 2
    }
}
