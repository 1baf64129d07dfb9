/*
 * Declares views that apply a list of IStuff items and keep the last configuration. The
 * two-parameter form adds the Watchable<T> source being edited.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    public interface IView<T> where T : IStuff
    {
        ushort SubunitID { get; set; }

        bool Visible { set; get; }

        List<T> LastConfig { get; set; }

        void Apply(List<T> data);

        void ShowCloseButton(bool isVisible);
    }

    public interface IView<T, U> : IView<T> where T : IStuff where U : Watchable<T>
    {
        U ViewSource { get; set; }
    }
}
