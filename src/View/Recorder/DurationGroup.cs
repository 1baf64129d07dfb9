/*
 * Duration groups for the recorder; _1SecOver is the default value 0.
 */
namespace LanvoNix.View.Recorder
{
    public enum DurationGroup
    {
        _1SecOver,
        _1SecUnder,
        Developer
    }
}
