/*
 * Gives the side from which an inner area is entered. FromLeft is zero, the default.
 */
namespace LanvoNix.Presentation.A2700
{
    public enum InnerAreaEnteringType : int
    {
        FromLeft = 0,
        FromRight = 1
    }
}
