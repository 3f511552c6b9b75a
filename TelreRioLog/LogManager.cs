/*
 * Each static write method checks a process-wide level, which starts at None, so nothing is
 * written until Init raises it. The static constructor loads log4net settings from an XML file in
 * the application base directory before any write method runs.
 */
namespace TelreRioLog
{
    using log4net;
    using System;

    public class LogManager
    {
        private static TelreRioLogLevel _LogLevel;
        private static ILog _Log;

        static LogManager()
        {
            _LogLevel = TelreRioLogLevel.None;
            _Log = null;
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "TelreRioLog.xml"));
            _Log = log4net.LogManager.GetLogger("LogFileAppender");
        }

        public static void WriteDebugLog(string debug)
        {
            if (_LogLevel == TelreRioLogLevel.ALL)
            {
                _Log.Info("    Debug    " + debug);
            }
        }

        public static void WriteExceptionLog(string exception)
        {
            if ((_LogLevel == TelreRioLogLevel.ALL) || (_LogLevel == TelreRioLogLevel.Exception))
            {
                _Log.Debug("    Exception    " + exception);
            }
        }

        public static void WriteErrorLog(string error)
        {
            // Any level other than None passes, so Error, Exception and ALL all write errors.
            if (_LogLevel != TelreRioLogLevel.None)
            {
                _Log.Error("    Error    " + error);
            }
        }

        public static void Init(TelreRioLogLevel LogLevel)
        {
            _LogLevel = LogLevel;
        }
    }
}
