using System.Collections.Generic;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    public interface IViewRating<T> : IView<T> where T : IStuffRating
    {
        /// <summary>
        /// Applies the data of another rating set.
        /// </summary>
        void ApplyAnother(List<T> data);
    }

    /// <summary>
    /// A rating view that also exposes the Watchable it edits.
    /// </summary>
    public interface IViewRating<T, U> : IViewRating<T>, IView<T, U> where T : IStuffRating where U : Watchable<T>
    {
    }
}
