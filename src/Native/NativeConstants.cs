using System;
using System.Windows.Forms;

namespace LanvoNix.Native
{
    /// <summary>
    /// Message results, style bits and frame metrics used by the borderless windows.
    /// </summary>
    public static class NativeConstants
    {
        public static readonly IntPtr TRUE = new IntPtr(1);
        public static readonly IntPtr FALSE = IntPtr.Zero;

        /// <summary>
        /// Paints the window and all its children bottom to top, double-buffered.
        /// </summary>
        public const int WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// Caption, system menu, sizing frame and minimize/maximize boxes, which give a borderless
        /// window the system's snapping and sizing. Mono's WinForms gives a window with these bits
        /// a frame of its own, out of the reach of WM_NCCALCSIZE, so there none are set.
        /// </summary>
        public static readonly int WS_OVERLAPPEDWINDOW = Environment.OSVersion.Platform == PlatformID.Win32NT ? 0x00CF0000 : 0;

        /// <summary>
        /// Thickness of the sizing frame (SM_CXSIZEFRAME / SM_CYSIZEFRAME), as WinForms reports it.
        /// </summary>
        public static readonly int METRIC_CXSIZEFRAME = SystemInformation.FrameBorderSize.Width;
        public static readonly int METRIC_CYSIZEFRAME = SystemInformation.FrameBorderSize.Height;
    }
}
