/*
 * Declares a single Transform call with no arguments.
 */
namespace LanvoNix.View.A2300.Measured
{
    public interface IConfigurable
    {
        void Transform();
    }
}
