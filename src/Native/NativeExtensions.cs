/*
 * Wraps Win32 calls as extensions: one applies a rectangular window region only when it differs
 * from the current region's bounding box, the other reads a control's minimized or maximized state
 * from its style bits.
 */
using System;
using System.Windows.Forms;

namespace LanvoNix.Native
{
    public static class NativeExtensions
    {
        public static void SetWindowRegion(this IntPtr hWnd, int left, int top, int right, int bottom)
        {
            // Empty region is a buffer that GetWindowRgn copies the current region into; it is
            // deleted once its box is read.
            var rgn = NativeMethods.CreateRectRgn(0, 0, 0, 0);
            NativeMethods.GetWindowRgn(hWnd, rgn);

            RECT rect;
            NativeMethods.GetRgnBox(rgn, out rect);
            NativeMethods.DeleteObject(rgn);

            if (rect.left != left || rect.top != top || rect.right != right || rect.bottom != bottom)
            {
                rgn = NativeMethods.CreateRectRgn(left, top, right, bottom);
                // The new region is handed to SetWindowRgn rather than deleted here; it redraws
                // only if the window is visible.
                NativeMethods.SetWindowRgn(hWnd, rgn, NativeMethods.IsWindowVisible(hWnd));
            }
        }

        public static FormWindowState GetMinMaxState(this Control it)
        {
            int style = NativeMethods.GetWindowLong(it.Handle, (int)GWL.GWL_STYLE);
            // Maximized is tested before minimized.
            if ((style & (int)WS.WS_MAXIMIZE) > 0)
                return FormWindowState.Maximized;
            if ((style & (int)WS.WS_MINIMIZE) > 0)
                return FormWindowState.Minimized;
            return FormWindowState.Normal;
        }
    }
}
