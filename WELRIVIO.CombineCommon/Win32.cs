/*
 * Sends a string to another top-level window through WM_COPYDATA. SendCopyData finds the window by
 * its title with FindWindow. It then copies the string's bytes into unmanaged memory that a
 * COPYDATASTRUCT points at, and sends the message synchronously.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace WELRIVIO.CombineCommon
{
    public static class Win32
    {
        public const int WM_COPYDATA = 0x004A;

        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// 以 WM_COPYDATA 把 ANSI 字符串（含结尾 0）发给标题为 windowTitle 的窗口；找不到窗口返回 false
        /// </summary>
        public static bool SendCopyData(string windowTitle, string text)
        {
            IntPtr hwnd = FindWindow(null, windowTitle);
            if (hwnd == IntPtr.Zero)
                return false;
            // The trailing zero is sent too and counted in cbData, so the receiver can read the
            // buffer as a zero-terminated string.
            byte[] data = Encoding.Default.GetBytes(text + "\0");
            COPYDATASTRUCT cds = new COPYDATASTRUCT { cbData = data.Length, lpData = Marshal.AllocHGlobal(data.Length) };
            try
            {
                Marshal.Copy(data, 0, cds.lpData, data.Length);
                // SendMessage returns only after the receiver has handled the message, so the
                // buffer can be freed right after. Its result is ignored, so true only means that
                // a window was found.
                SendMessage(hwnd, WM_COPYDATA, 0, ref cds);
            }
            finally
            {
                Marshal.FreeHGlobal(cds.lpData);
            }
            return true;
        }
    }
}
