/*
 * Visibility choice as an enum; True has value 0, False has 1.
 */
namespace LanvoNix.View.A3300EN.MainDsp
{
    public enum TimeVisible
    {
        True,
        False
    }
}
