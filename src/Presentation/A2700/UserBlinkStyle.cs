/*
 * Lists the blink styles: always on, always off, or duty cycles of 10, 50 and 90 percent.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum UserBlinkStyle : int
    {
        AlwaysOn = 0,
        AlwaysOff = 1,
        Duty10Percents = 2,
        Duty50Percents = 3,
        Duty90Percents = 4
    }
}
