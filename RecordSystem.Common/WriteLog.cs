using InterviewTerminal.Common;

namespace RecordSystem.Common
{
    /// <summary>
    /// 文本日志（写入 log4net）。AfterMeetingSystem 的 WriteLog 也是这个类。
    /// </summary>
    public static class WriteLog
    {
        /// <summary>
        /// 异常日志
        /// </summary>
        public static void Except(string msg)
        {
            Log4netHelper.LogError(typeof(WriteLog), msg, null);
        }

        /// <summary>
        /// 调试日志
        /// </summary>
        public static void WriteTestLog(string msg)
        {
            Log4netHelper.LogInfo(typeof(WriteLog), msg);
        }
    }
}
