using System.Collections.Generic;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    public interface IViewGroup<T> : IView<T> where T : IStuffGroup
    {
        /// <summary>
        /// Applies the data of another group.
        /// </summary>
        void ApplyAnother(List<T> data);
    }

    /// <summary>
    /// A group view that also exposes the Watchable it edits.
    /// </summary>
    public interface IViewGroup<T, U> : IViewGroup<T>, IView<T, U> where T : IStuffGroup where U : Watchable<T>
    {
    }
}
