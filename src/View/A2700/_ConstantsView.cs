/*
 * Holds the tag string TagShowHideAll as a compile-time constant.
 */
namespace LanvoNix.View.A2700
{
    public static class _ConstantsView
    {
        public const string TagShowHideAll = "jdoe.ShowHideAll";
    }
}
