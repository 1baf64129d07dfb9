/*
 * Trend page index backed by int, in time order: Pre is 0, On is 1 and Post is 2.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum EventTrendPage
    {
        Pre = 0,
        On = 1,
        Post = 2
    }
}
