// Stand-in for WPF's System.Windows.Input.Keyboard (PresentationCore), which Mono does not have.
// It holds only what Program.Main calls, and answers from the X server's real key state
// through libX11; with no display it answers false.
using System;
using System.Runtime.InteropServices;

namespace System.Windows.Input
{
    public enum Key
    {
        LeftShift = 116,
        RightShift = 117
    }

    public static class Keyboard
    {
        const ulong XK_Shift_L = 0xFFE1;
        const ulong XK_Shift_R = 0xFFE2;

        [DllImport("libX11.so.6")]
        static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11.so.6")]
        static extern int XCloseDisplay(IntPtr display);

        [DllImport("libX11.so.6")]
        static extern int XQueryKeymap(IntPtr display, byte[] keys);

        [DllImport("libX11.so.6")]
        static extern byte XKeysymToKeycode(IntPtr display, UIntPtr keysym);

        public static bool IsKeyDown(Key key)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            if (display == IntPtr.Zero)
                return false;
            try
            {
                // One bit a keycode, 256 keycodes in 32 bytes.
                byte[] keys = new byte[32];
                XQueryKeymap(display, keys);
                byte code = XKeysymToKeycode(display, new UIntPtr(key == Key.LeftShift ? XK_Shift_L : XK_Shift_R));
                return code != 0 && (keys[code / 8] & (1 << (code % 8))) != 0;
            }
            finally
            {
                XCloseDisplay(display);
            }
        }
    }
}
