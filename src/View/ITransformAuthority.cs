/*
 * Declares a Transform call that receives the admin and developer authority flags.
 */
namespace LanvoNix.View
{
    public interface ITransformAuthority
    {
        void Transform(bool authAdmin, bool authDeveloper);
    }
}
