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
}
