/*
 * Exposes a popup view's Height for reading and setting.
 */
namespace LanvoNix.View.Borderless
{
    public interface IPopupView
    {
        int Height { get; set; }
    }
}
