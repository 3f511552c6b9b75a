namespace AxLanleZa

{
    /// <summary>
    /// 用来表示TestInfo事件的参数。
    /// </summary>
    public class _DMXTCEvents_TestInfoEvent
    {
        /// <summary>
        /// 测试结果字符串
        /// </summary>		
        public string pResA;

        /// <summary>
        /// 用来表示TestInfo事件的构造方法。
        /// </summary>
        /// <param name="pResA">pResA参数。</param>
        public _DMXTCEvents_TestInfoEvent(string pResA)
        {
            // The string is stored as received, including null or empty. Because strings are
            // immutable, sharing the reference without copying it is enough.
            this.pResA=pResA;
        }
    }

    /// <summary>
    /// 用来表示WindowInfo事件的参数。
    /// </summary>
    public class _DMXTCEvents_WindowInfoEvent
    {
        /// <summary>
        /// 消息对应的窗口句柄
        /// </summary>		
        public int nhWin;

        /// <summary>
        /// 信息参数1
        /// </summary>		
        public int nInfo1;

        /// <summary>
        /// 信息参数2
        /// </summary>		
        public int nInfo2;

        /// <summary>
        /// 用来表示WindowInfo事件的构造方法。
        /// </summary>
        /// <param name="nhWin">nhWin参数。</param>
        /// <param name="nInfo1">nInfo1参数。</param>
        /// <param name="nInfo2">nInfo2参数。</param>
        public _DMXTCEvents_WindowInfoEvent(int nhWin, int nInfo1, int nInfo2)
        {
            // These fields are public and writable. Any handler holding this object can change the
            // values that later readers of the same instance see.
            this.nhWin=nhWin;
            this.nInfo1=nInfo1;
            this.nInfo2=nInfo2;
        }
    }

    /// <summary>
    /// 用来表示EventInfo事件的参数。
    /// </summary>
    public class _DMXTCEvents_EventInfoEvent
    {
        /// <summary>
        /// 指定绘制的窗口对应的窗口句柄int类型
        /// </summary>		
        public int nhWnd;

        /// <summary>
        /// 本次事件的对应Windows
        /// </summary>		
        public int nEvent;

        /// <summary>
        /// 附带数据A
        /// </summary>		
        public int nDataA;

        /// <summary>
        /// 附带数据B
        /// </summary>		
        public int nDataB;

        /// <summary>
        /// 用来表示EventInfo事件的构造方法。
        /// </summary>
        /// <param name="nhWnd">nhWnd参数。</param>
        /// <param name="nEvent">nEvent参数。</param>
        /// <param name="nDataA">nDataA参数。</param>
        /// <param name="nDataB">nDataB参数。</param>
        public _DMXTCEvents_EventInfoEvent(int nhWnd, int nEvent, int nDataA, int nDataB)
        {
            // All four values are kept without range checks or interpretation. nEvent, nDataA and
            // nDataB pass through exactly as the control sent them.
            this.nhWnd=nhWnd;
            this.nEvent=nEvent;
            this.nDataA=nDataA;
            this.nDataB=nDataB;
        }
    }

    /// <summary>
    /// 用来表示DrawFunc事件的参数。
    /// </summary>
    public class _DMXTCEvents_DrawFuncEvent
    {
        /// <summary>
        /// 指定绘制的窗口对应的窗口句柄
        /// </summary>		
        public int nhWin;

        /// <summary>
        /// 指定绘制的窗口对应的设备句柄
        /// </summary>		
        public int nhDc;

        /// <summary>
        /// 指定绘制方式，播放队列返回的结果
        /// </summary>		
        public int nPlayRet;

        /// <summary>
        /// 用来表示DrawFunc事件的构造方法。
        /// </summary>
        /// <param name="nhWin">nhWin参数。</param>
        /// <param name="nhDc">nhDc参数。</param>
        /// <param name="nPlayRet">nPlayRet参数。</param>
        public _DMXTCEvents_DrawFuncEvent(int nhWin, int nhDc, int nPlayRet)
        {
            // The handles are stored as plain int values rather than IntPtr. Code passing them to
            // Windows APIs must wrap them, for example new IntPtr(nhDc).
            this.nhWin=nhWin;
            this.nhDc=nhDc;
            this.nPlayRet=nPlayRet;
        }
    }

    /// <summary>
    /// 用来处理DrawFunc事件。
    /// </summary>
    public delegate void _DMXTCEvents_DrawFuncEventHandler(object sender, _DMXTCEvents_DrawFuncEvent e);

    /// <summary>
    /// 用来处理EventInfo事件。
    /// </summary>
    public delegate void _DMXTCEvents_EventInfoEventHandler(object sender, _DMXTCEvents_EventInfoEvent e);

    /// <summary>
    /// 用来处理TestInfo事件。
    /// </summary>
    public delegate void _DMXTCEvents_TestInfoEventHandler(object sender, _DMXTCEvents_TestInfoEvent e);

    /// <summary>
    /// 用来处理WindowInfo事件。
    /// </summary>
    public delegate void _DMXTCEvents_WindowInfoEventHandler(object sender, _DMXTCEvents_WindowInfoEvent e);
}
