/*
 * Four connection states; Undetermined is the zero and default value.
 */
namespace LanvoNix.Main.Biz
{
    public enum CheckerConnState
    {
        Undetermined,
        Disconnected,
        Connected,
        Incompatible,
    }
}
