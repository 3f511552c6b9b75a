/*
 * Static wrapper over log4net that logs under a logger named by the given type; info lines are
 * written only while IsWriteLog is true, errors always.
 */
using System;
using log4net;

namespace InterviewTerminal.Common
{
    /// <summary>
    /// log4net 日志帮助类（log4net 的配置由程序在启动时完成）
    /// </summary>
    public static class Log4netHelper
    {
        /// <summary>
        /// 是否记录信息日志；错误日志总是记录
        /// </summary>
        public static bool IsWriteLog = true;

        public static void LogInfo(Type t, string msg)
        {
            if (IsWriteLog)
                LogManager.GetLogger(t).Info(msg);
        }

        public static void LogError(Type t, string msg, Exception ex)
        {
            LogManager.GetLogger(t).Error(msg, ex);
        }

        public static void LogError(Exception ex)
        {
            // The logger is the type declaring the throwing method, or Log4netHelper itself when
            // TargetSite is null.
            LogError(ex.TargetSite != null ? ex.TargetSite.DeclaringType : typeof(Log4netHelper), ex.Message, ex);
        }
    }
}
