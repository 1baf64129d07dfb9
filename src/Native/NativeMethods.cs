using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LanvoNix.Native
{
    /// <summary>
    /// The user32/gdi32 calls of the borderless windows. Where these libraries do not exist (Mono
    /// off Windows, whose WinForms runs the window messages itself) each call does what WinForms
    /// can tell instead, or nothing, so that a window still opens and works.
    /// </summary>
    public static class NativeMethods
    {
        private static readonly bool _isWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        public static bool ReleaseCapture()
            => _isWindows && InnerNativeMethods.ReleaseCapture();

        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref POINTS lParam)
            => _isWindows ? InnerNativeMethods.SendMessage(hWnd, msg, wParam, ref lParam) : IntPtr.Zero;

        public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
            => _isWindows ? InnerNativeMethods.SendMessage(hWnd, msg, wParam, lParam) : IntPtr.Zero;

        public static IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
            => _isWindows ? InnerNativeMethods.SendMessage(hWnd, msg, new IntPtr(wParam), new IntPtr(lParam)) : IntPtr.Zero;

        public static IntPtr CreateRectRgn(int left, int top, int right, int bottom)
            => _isWindows ? InnerNativeMethods.CreateRectRgn(left, top, right, bottom) : IntPtr.Zero;

        public static int GetWindowRgn(IntPtr hWnd, IntPtr hRgn)
            => _isWindows ? InnerNativeMethods.GetWindowRgn(hWnd, hRgn) : 0;

        public static int GetRgnBox(IntPtr hRgn, out RECT rect)
        {
            rect = new RECT();
            return _isWindows ? InnerNativeMethods.GetRgnBox(hRgn, out rect) : 0;
        }

        public static bool DeleteObject(IntPtr hObject)
            => _isWindows && InnerNativeMethods.DeleteObject(hObject);

        public static int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool redraw)
            => _isWindows ? InnerNativeMethods.SetWindowRgn(hWnd, hRgn, redraw) : 0;

        public static bool IsWindowVisible(IntPtr hWnd)
            => _isWindows ? InnerNativeMethods.IsWindowVisible(hWnd) : (Control.FromHandle(hWnd)?.Visible ?? false);

        public static int GetWindowLong(IntPtr hWnd, int index)
        {
            if (_isWindows) return InnerNativeMethods.GetWindowLong(hWnd, index);
            // Without user32 the minimize and maximize bits of the style come from the form's own
            // WindowState; nothing else is read from a style here.
            var form = Control.FromHandle(hWnd) as Form;
            if (form == null || index != (int)GWL.GWL_STYLE) return 0;
            switch (form.WindowState)
            {
                case FormWindowState.Maximized: return (int)WS.WS_MAXIMIZE;
                case FormWindowState.Minimized: return (int)WS.WS_MINIMIZE;
                default: return 0;
            }
        }

        /// <summary>
        /// True when the foreground window belongs to this process.
        /// </summary>
        public static bool ApplicationIsActivated()
        {
            if (!_isWindows) return Form.ActiveForm != null;
            var activatedHandle = InnerNativeMethods.GetForegroundWindow();
            if (activatedHandle == IntPtr.Zero) return false;
            int activeProcessId;
            InnerNativeMethods.GetWindowThreadProcessId(activatedHandle, out activeProcessId);
            return activeProcessId == Process.GetCurrentProcess().Id;
        }

        private static class InnerNativeMethods
        {
            [DllImport("user32.dll")]
            internal static extern bool ReleaseCapture();

            [DllImport("user32.dll")]
            internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, ref POINTS lParam);

            [DllImport("user32.dll")]
            internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

            [DllImport("gdi32.dll")]
            internal static extern IntPtr CreateRectRgn(int left, int top, int right, int bottom);

            [DllImport("user32.dll")]
            internal static extern int GetWindowRgn(IntPtr hWnd, IntPtr hRgn);

            [DllImport("gdi32.dll")]
            internal static extern int GetRgnBox(IntPtr hRgn, out RECT rect);

            [DllImport("gdi32.dll")]
            internal static extern bool DeleteObject(IntPtr hObject);

            [DllImport("user32.dll")]
            internal static extern int SetWindowRgn(IntPtr hWnd, IntPtr hRgn, bool redraw);

            [DllImport("user32.dll")]
            internal static extern bool IsWindowVisible(IntPtr hWnd);

            [DllImport("user32.dll")]
            internal static extern int GetWindowLong(IntPtr hWnd, int index);

            [DllImport("user32.dll")]
            internal static extern IntPtr GetForegroundWindow();

            [DllImport("user32.dll")]
            internal static extern int GetWindowThreadProcessId(IntPtr hWnd, out int processId);
        }
    }
}
