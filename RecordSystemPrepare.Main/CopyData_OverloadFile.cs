/*
 * Sends a string to another top-level window, found by its title, using the Win32 WM_COPYDATA
 * message. SendString encodes the text, copies it into unmanaged memory described by a
 * COPYDATASTRUCT, sends it, then frees the memory; the work runs on a delegate started with
 * BeginInvoke.
 */
using System;
using System.Runtime.InteropServices;

namespace RecordSystemPrepare.Main
{
    public class CopyData
    {
        [DllImport("User32.dll", EntryPoint = "FindWindow")]
        private static extern int FindWindow(string lpClassName,
        string lpWindowName);

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(int hWnd,
                        // handle to destination window
        int Msg, // message
        int wParam, // first message parameter

        ref COPYDATASTRUCT lParam // second message parameter
        );

        public const int WM_COPYDATA = 0x4A;

        /// <summary>
        /// 发送字符串
        /// </summary>
        public static bool SendString(string destWindow,uint flag, string str)
        {
            // Every failure (empty title, no window, an exception) ends only this delegate, so the
            // caller never sees it.
            Action a = new Action(() =>
            {
                #region 没有目标对象，直接退出
                if (destWindow.Equals(string.Empty))
                    return;
                #endregion

                //找到窗口收传数据
                int pwnd = FindWindow(null, destWindow);
                if (pwnd == 0) //没有找到，直接退出
                {
                    return;
                }
                else
                {
                    //传送数据
                    try
                    {
                        //构建报文
                        byte[] sarr = System.Text.Encoding.Default.GetBytes(str);

                        // The extra element stays zero so the receiver gets null-terminated text;
                        // "abc" as three bytes gives a four-byte buffer and cbData 4.
                        byte[] data = new byte[sarr.Length + 1];
                        sarr.CopyTo(data, 0);

                        COPYDATASTRUCT cds;
                        cds.dwData = (IntPtr)flag;
                        cds.cbData = data.Length;
                        cds.lpData = Marshal.AllocHGlobal(data.Length);
                        Marshal.Copy(data, 0, cds.lpData, data.Length);
                        //发送数据
                        CopyData.SendMessage(pwnd, WM_COPYDATA, 0, ref cds);
                        // SendMessage waits until the target window has handled the message, so
                        // the buffer is no longer needed here.
                        Marshal.FreeHGlobal(cds.lpData);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            });
            a.BeginInvoke(null, null);
            // Returns true straight after starting the delegate, before any lookup or send has
            // run.
            return true;
        }





    }

    /// <summary>
    /// 定义数据结构
    /// </summary>
    public struct COPYDATASTRUCT
    {
        /// <summary>
        /// Field order and types follow the Win32 COPYDATASTRUCT layout: caller value, byte count,
        /// data pointer.
        /// </summary>
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }
}
