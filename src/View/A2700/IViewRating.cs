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
}
