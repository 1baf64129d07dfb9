using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    /// <summary>
    /// ViewSource is the Watchable that tracks changes for T.
    /// </summary>
    public interface IView<T, U> : IView<T> where T : IStuff where U : Watchable<T>
    {
        U ViewSource { get; set; }
    }
}
