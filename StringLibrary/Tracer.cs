/*
 * Sends text to a window as posted messages. Output calls the delegate bound to Flush and then
 * sleeps one millisecond. Flush copies the text into a BSTR and posts it as lParam, with wParam
 * zero, under the WM_TRACE message id. PostMessage returns without waiting for the window to
 * handle it.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace StringLibrary
{
    /// <summary>
    /// 跟踪器
    /// </summary>
    class Tracer
    {
        private const int WM_TRACE = 0x0590;

        [DllImport("user32.dll")]
        private static extern int PostMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="handle">窗口句柄</param>
        public Tracer(IntPtr handle)
        {
            m_handle = handle;
            m_outputer = new OutputEventHandler(this.Flush);
        }

        /// <summary>
        /// 输出调试文本
        /// </summary>
        /// <param name="info">调试文本</param>
        /// <returns>无返回值</returns>
        public void Output(string info)
        {
            m_outputer(info);
            Thread.Sleep(1);
        }

        private void Flush(string info)
        {
            var str = Marshal.StringToBSTR(info);
            PostMessage(m_handle, WM_TRACE, IntPtr.Zero, str);
        }

        private OutputEventHandler m_outputer;

        private IntPtr m_handle;

    }

    delegate void OutputEventHandler(string info);
}
