using System;

namespace LanvoNix.Presentation
{
    /// <summary>
    /// Carries a row step for SelectionChanged: negative moves up, positive moves down, zero is no
    /// move.
    /// </summary>
    public class IndexEventArgs : EventArgs
    {
        public IndexEventArgs(int index)
        {
            Index = index;
        }

        public int Index { get; }
    }
}
