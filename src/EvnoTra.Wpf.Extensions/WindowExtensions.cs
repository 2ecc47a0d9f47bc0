/*
 * Strips the minimize and maximize buttons from a WPF window. It reads the window's Win32 style
 * through its handle and writes the style back with those two bits cleared.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace EvnoTra.Wpf.Extensions
{
    public static class WindowExtensions
    {
        const int GWL_STYLE = -16;
        const int WS_MAXIMIZEBOX = 0x10000;
        const int WS_MINIMIZEBOX = 0x20000;

        [DllImport("user32.dll")] static extern int GetWindowLong(IntPtr hwnd, int index);
        [DllImport("user32.dll")] static extern int SetWindowLong(IntPtr hwnd, int index, int value);

        /// <summary>
        /// Takes the minimize and maximize buttons off the window's style.
        /// </summary>
        public static void HideMinimizeAndMaximizeButtons(this Window window)
        {
            // Handle is zero until the window's HWND exists, for example before Show, so the style
            // change only takes effect after that.
            var hwnd = new WindowInteropHelper(window).Handle;
            SetWindowLong(hwnd, GWL_STYLE, GetWindowLong(hwnd, GWL_STYLE) & ~(WS_MAXIMIZEBOX | WS_MINIMIZEBOX));
        }
    }
}
