/*
 * Writes application logs through log4net, filtered by a static level. On first use, the static
 * constructor rewrites the file paths in TelreRioLog.xml in the base directory so they point into
 * a Log folder, then configures log4net from that file and takes the logger named LogFileAppender.
 * The level starts as None, so the three Write methods discard everything until Init sets a higher
 * level. Each Write method checks the level, prefixes a tag and forwards the text to a log4net
 * method.
 */
using System;
using System.Xml;

namespace SeldeTia
{
    /// <summary>
    /// 记录日志等级
    /// </summary>
    public enum TelreRioLogLevel
    {
        /// <summary>
        /// 不记录任何日志
        /// </summary>
        None = 0,
        /// <summary>
        /// 只记录错误日志
        /// </summary>
        Error = 1,
        /// <summary>
        /// 记录错误、异常
        /// </summary>
        Exception = 2,
        /// <summary>
        /// 记录错误、异常、调试信息
        /// </summary>
        ALL = 3,
    }

    /// <summary>
    /// 智能日志管理器
    /// </summary>
    public class LogManager
    {
        /// <summary>
        /// 记录日志等级
        /// </summary>
        private static TelreRioLogLevel _LogLevel=TelreRioLogLevel.None;

        /// <summary>
        /// 日志记录
        /// </summary>
        private static log4net.ILog _Log=null;



        /// <summary>
        /// Runs once before the first member access; the order matters because log4net reads the
        /// XML only in Configure, so the paths written by SetLogPath must be saved first.
        /// </summary>
        static LogManager()
        {
            SetLogPath();
            log4net.Config.XmlConfigurator.Configure(new System.IO.FileInfo(AppDomain.CurrentDomain.BaseDirectory + "TelreRioLog.xml"));
            _Log =log4net.LogManager.GetLogger("LogFileAppender");
        }








        /// <summary>
        /// 创建调试日志
        /// </summary>
        /// <param name="debug"></param>
        public static void WriteDebugLog(string debug)
        {
            // Only ALL records debug text, and it is sent at log4net's Info level rather than its
            // Debug level.
            if (_LogLevel == TelreRioLogLevel.ALL)
            {
                _Log.Info("    Debug    " + debug);
            }
        }

        /// <summary>
        /// 创建异常日志
        /// </summary>
        /// <param name="exception"></param>
        public static void WriteExceptionLog(string exception)
        {
            // Exception messages go out at log4net's Debug level, so a log4net threshold set above
            // Debug in the XML would drop them even when this check passes.
            if (_LogLevel == TelreRioLogLevel.ALL || _LogLevel == TelreRioLogLevel.Exception)
            {
                _Log.Debug("    Exception    " + exception );
            }
        }

        /// <summary>
        /// 创建错误日志
        /// </summary>
        /// <param name="error"></param>
        public static void WriteErrorLog(string error)
        {
            // Every level except None records errors; for example, Init(Error) writes only these,
            // while Init(Exception) adds exception messages but still skips debug text.
            if (_LogLevel != TelreRioLogLevel.None)
            {
                _Log.Error("    Error    " + error );
            }
        }




        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="LogLevel"></param>
        public static void Init(TelreRioLogLevel LogLevel)
        {
            // Changes filtering only for calls made afterwards; the log4net configuration is not
            // reloaded.
            _LogLevel = LogLevel;
        }



        /// <summary>
        /// 设置日志路径
        /// </summary>
        private static void SetLogPath()
        {
            try
            {
                string BasePath = System.AppDomain.CurrentDomain.BaseDirectory;

                // Both log targets sit in a Log subfolder under the base directory.
                string FileAppenderString = BasePath + "\\Log" + "\\TelreRioLog.log";
                string RollingFileAppenderString = BasePath + "\\Log" + "\\TelreRioLog.Roll.Log";


                string LogConfigurationPath = BasePath + "TelreRioLog.xml";
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external DTDs or entities referenced by the file are not
                // fetched.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(LogConfigurationPath);

                XmlNode xmlRoot = xmlDoc.SelectSingleNode("configuration");
                if (xmlRoot != null)
                {
                    if (xmlRoot.ChildNodes.Count > 0)
                    {
                        XmlNode log4net = xmlRoot.SelectSingleNode("log4net");
                        if (log4net != null)
                        {
                            if (log4net.ChildNodes.Count > 0)
                            {
                                foreach (XmlNode xmlNode in log4net.ChildNodes)
                                {
                                    // Each direct child of the log4net node is cast to an element;
                                    // an exception here or anywhere in the try, such as a missing
                                    // file, is swallowed by the empty catch and skips the Save,
                                    // leaving the XML on disk unchanged.
                                    XmlElement xmlElement = (XmlElement)xmlNode;
                                    // Appenders are matched by their name attribute; any other
                                    // appenders keep their configured file paths.
                                    if (xmlElement.GetAttribute("name") == "LogFileAppender")
                                    {
                                        XmlNode xmlNodeFile = xmlNode.SelectSingleNode("file");
                                        XmlElement xmlElementFile = (XmlElement)xmlNodeFile;
                                        xmlElementFile.SetAttribute("value", FileAppenderString);
                                    }
                                    else if (xmlElement.GetAttribute("name") == "RollingFileAppender")
                                    {
                                        XmlNode xmlNodeFile = xmlNode.SelectSingleNode("file");
                                        XmlElement xmlElementFile = (XmlElement)xmlNodeFile;
                                        xmlElementFile.SetAttribute("value", RollingFileAppenderString);
                                    }
                                }
                            }
                        }
                    }
                }

                //保存修改后的配置文件
                xmlDoc.Save(LogConfigurationPath);
            }
            catch
            {
            }
        }



    }
}
