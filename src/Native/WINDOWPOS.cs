/*
 * Mirrors the Win32 WINDOWPOS struct for interop. The sequential layout keeps the fields in the
 * native order: two handles, then position, size and flags.
 */
using System;
using System.Runtime.InteropServices;

namespace LanvoNix.Native
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct WINDOWPOS
    {
        internal IntPtr hwnd;
        internal IntPtr hWndInsertAfter;
        internal int x;
        internal int y;
        internal int cx;
        internal int cy;
        internal uint flags;
    }
}
