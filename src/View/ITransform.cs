/*
 * Declares a single Transform call with no arguments.
 */
namespace LanvoNix.View
{
    public interface ITransform
    {
        void Transform();
    }
}
