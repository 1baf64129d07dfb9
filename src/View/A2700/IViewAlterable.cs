/*
 * Declares an Apply call that takes a source item and a list of YAlteration changes.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700
{
    public interface IViewAlterable<T> where T : IStuff
    {
        void Apply(T src, List<YAlteration> alterations);
    }
}
