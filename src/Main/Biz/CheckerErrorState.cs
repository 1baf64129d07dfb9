/*
 * Error flags with implicit values 0, 1 and 2, so both errors combine as 3.
 */
using System;

namespace LanvoNix.Main.Biz
{
    [Flags]
    public enum CheckerErrorState
    {
        None,
        FormatError,
        Duplication,
    }
}
