/*
 * Sends text to another top-level window, found by title, as a WM_COPYDATA message. SendString
 * runs the lookup and send on a thread-pool thread via BeginInvoke and returns true at once,
 * before the message is sent.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace AfterMeetingSystem.Main.Common
{
    //向指定窗体发送字符串
    class CopyData
    {
        public const int WM_COPYDATA = 0x004A;

        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName, string lpWindowName);
        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(int hWnd, int Msg, int wParam, ref COPYDATASTRUCT lParam);

        /// <summary>
        /// 向指定窗口发送文本
        /// </summary>
        /// <param name="destWindow">窗口名</param>
        /// <param name="flag">区分接收者的标识</param>
        /// <param name="str">要发送的文本</param>
        /// <returns></returns>
        public static bool SendString(string destWindow,uint flag, string str)
        {
            Action action = () =>
            {
                if (destWindow.Equals(string.Empty)) return;
                int target = FindWindow(null, destWindow);
                if (target == 0)
                {
                    return ;
                }
                COPYDATASTRUCT cds = new COPYDATASTRUCT();
                try
                {
                    //转换字符串类型
                    byte[] sarr = System.Text.Encoding.Default.GetBytes(str);
                    int len = sarr.Length;
                    // The extra byte stays zero, so the receiver gets a null-terminated string and
                    // cbData counts it; "abc" in a single-byte encoding gives 4.
                    byte[] sarrPlusZero = new byte[len + 1];  //加上结尾符
                    sarr.CopyTo(sarrPlusZero, 0);
                    cds.dwData = (IntPtr)flag;//设定值以区分接收者
                    cds.cbData = sarrPlusZero.Length;
                    cds.lpData = Marshal.AllocHGlobal(sarrPlusZero.Length);
                    Marshal.Copy(sarrPlusZero, 0, cds.lpData, sarrPlusZero.Length);
                    SendMessage(target, WM_COPYDATA, 0, ref cds);
                }
                catch (Exception ex)
                {
                }
                finally
                {
                    // lpData is still IntPtr.Zero if the work failed before allocation, so memory
                    // is freed only once allocated; freeing here works because SendMessage waits
                    // for the receiver.
                    if (cds.lpData != IntPtr.Zero)
                        Marshal.FreeHGlobal(cds.lpData);
                }
            };
            action.BeginInvoke(null, null);
            return true;
        }

    }

    /// <summary>
    /// Matches the Win32 layout WM_COPYDATA reads from lParam: caller value, byte count, data
    /// pointer.
    /// </summary>
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }

}
