/*
 * Generic menu item contract pairing an untyped Source with a typed Value.
 */
namespace LanvoNix.View.A2750LM
{
    public interface IMenuData<T>
    {
        object Source { get; set; }
        T Value { get; set; }
    }
}
