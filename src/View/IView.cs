/*
 * Exposes the Watchable<T> that a view observes, as the read-only Watch property.
 */
namespace LanvoNix.View
{
    public interface IView<T, TWatch> where TWatch : Watchable<T>
    {
        TWatch Watch { get; }
    }
}
