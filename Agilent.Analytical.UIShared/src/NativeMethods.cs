using System;
using System.Runtime.InteropServices;

namespace Agilent.Analytical.UIShared
{
    /// <summary>Windows calls the controls make.</summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessageUser32(HandleRef hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        public static IntPtr SendMessage(HandleRef hWnd, uint msg, IntPtr wParam, IntPtr lParam)
        {
            try
            {
                return SendMessageUser32(hWnd, msg, wParam, lParam);
            }
            catch (DllNotFoundException)
            {
                // No user32 (Mono on Linux): the message is dropped, so redraw is never suspended
                // and the controls keep drawing.
                return IntPtr.Zero;
            }
        }
    }
}
