/*
 * Declares sequential-layout structs for native interop: a rectangle of four ints in left, top,
 * right, bottom order, and three single-int structs named after region, window and menu handle
 * types.
 */
using System.Runtime.InteropServices;

namespace FormStyle.CommStyle
{
    [StructLayout(LayoutKind.Sequential)]
    public struct tagRECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HRGN__
    {
        public int unused;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HWND__
    {
        public int unused;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct HMENU__
    {
        public int unused;
    }
}
