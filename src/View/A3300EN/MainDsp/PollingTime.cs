/*
 * Polling interval choices; declaration order assigns underlying values 0, 1 and 2.
 */
namespace LanvoNix.View.A3300EN.MainDsp
{
    public enum PollingTime
    {
        _100ms,
        _500ms,
        _1000ms,
    }
}
