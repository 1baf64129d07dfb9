/*
 * Event data saying whether a filter is currently applied.
 */
using System;

namespace LanvoNix.View.Common
{
    public class FilterEventArgs : EventArgs
    {
        public bool IsFiltered { get; private set; }
        public FilterEventArgs(bool isFiltered)
        {
            IsFiltered = isFiltered;
        }
    }
}
