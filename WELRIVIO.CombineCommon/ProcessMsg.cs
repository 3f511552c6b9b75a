using WELRIVIO.CombineCommon.Ctrl;

namespace WELRIVIO.CombineCommon
{
    /// <summary>
    /// 进程间消息主类型
    /// </summary>
    public enum MsgMainCode
    {
        /// <summary>模块切换请求（发给一见助手）</summary>
        MainFormQuit = 1,
        /// <summary>本模块窗口获得焦点（一见助手发来）</summary>
        CtrlGetFocus = 2,
    }

    /// <summary>
    /// 进程间消息，以 JSON 文本经 WM_COPYDATA 传递
    /// </summary>
    public class ProcessMsg
    {
        public MsgMainCode MainCode { get; set; }
        public AppModule SrcApp { get; set; }
        public AppModule DesApp { get; set; }
        public string Data { get; set; }
    }
}
