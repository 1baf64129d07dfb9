/*
 * Holds event states as bit flags, so they can be combined; for example, Alarm plus Fault is 6.
 */
using System;

namespace LanvoNix.Presentation.A2700
{
    [Flags]
    public enum InnerAreaStateEvent : int
    {
        None = 0,

        Caution = 0b0001,
        Alarm = 0b0010,
        Fault = 0b0100
    }
}
