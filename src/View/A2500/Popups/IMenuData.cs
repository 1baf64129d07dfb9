/*
 * Holds a menu value of type T with its default value and a settable Source object.
 */
namespace LanvoNix.View.A2500.Popups
{
    public interface IMenuData<T>
    {
        object Source { get; set; }
        T DefaultValue { get; }
        T Value { get; set; }
    }
}
