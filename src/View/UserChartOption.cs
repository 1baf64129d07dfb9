/*
 * Holds chart options as bit flags; for example, ZoomX plus ZoomY is 6.
 */
using System;

namespace LanvoNix.View
{
    [Flags]
    public enum UserChartOption : int
    {
        None = 0,

        ShowMarker = 1,
        ZoomX = 2,
        ZoomY = 4
    }
}
