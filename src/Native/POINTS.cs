using System;
using System.Runtime.InteropServices;

namespace LanvoNix.Native
{
    /// <summary>Defines the x- and y- coordinates of a point.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINTS
    {
        /// <summary>
        /// Signed 16-bit values, so the struct occupies 4 bytes, the size of a packed lParam
        /// coordinate pair.
        /// </summary>
        public Int16 X;
        public Int16 Y;
    }
}
