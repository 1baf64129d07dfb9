/*
 * Internal menu item contract pairing an untyped Source with a typed Value.
 */
namespace LanvoNix.View.A3700N.Popups
{
    interface IMenuData<T>
    {
        object Source { get; set; }
        T Value { get; set; }
    }
}
