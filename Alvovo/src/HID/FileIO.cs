/*
 * Win32 entry points for showing a window, finding the foreground window and its thread, and
 * sharing input between threads; the class keeps no state.
 */
using System;
using System.Runtime.InteropServices;

namespace GenericHid
{
    /// <summary>
    /// Win32 declarations the main window uses to restore and raise itself.
    /// </summary>
    public sealed class FileIO
    {
        [DllImport("user32.dll")]
        public static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("kernel32.dll")]
        public static extern Int32 GetCurrentThreadId();

        [DllImport("user32.dll")]
        public static extern Int32 GetWindowThreadProcessId(IntPtr hWnd, IntPtr lpdwProcessId);

        /// <summary>
        /// Passing true joins idAttach's input state to idAttachTo's, and false separates them
        /// again; the two thread-id calls above give such ids.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool AttachThreadInput(Int32 idAttach, Int32 idAttachTo, bool fAttach);

        [DllImport("user32.dll")]
        public static extern bool BringWindowToTop(IntPtr hWnd);
    }
}
