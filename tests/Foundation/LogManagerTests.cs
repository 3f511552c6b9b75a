/*
 * Checks that two logging wrappers write through log4net into the appender named LogFileAppender.
 * LogFileText reads back the whole file, and each test tags its lines with a fresh GUID so that
 * text from earlier runs or the other test cannot satisfy the asserts. The second test also checks
 * level filtering and that the log file sits under the program's base directory.
 */
using System;
using System.IO;
using System.Linq;
using log4net.Appender;
using Xunit;

namespace WELRIVIO.Tests.Foundation
{
    public class LogManagerTests
    {
        static string LogFileText()
        {
            FileAppender appender = log4net.LogManager.GetRepository().GetAppenders().OfType<FileAppender>()
                .First(a => a.Name == "LogFileAppender");
            // FileShare.ReadWrite lets the file be read while the appender still holds it open for
            // writing.
            using (var s = new FileStream(appender.File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(s).ReadToEnd();
        }

        [Fact]
        public void TelreRioLog_writes_its_lines_to_the_log_file_in_the_program_folder()
        {
            string mark = Guid.NewGuid().ToString("N");
            // Level ALL keeps the debug line, which the Error-level test below expects to be
            // dropped.
            TelreRioLog.LogManager.Init(TelreRioLog.TelreRioLogLevel.ALL);
            TelreRioLog.LogManager.WriteDebugLog("debug " + mark);
            TelreRioLog.LogManager.WriteErrorLog("error " + mark);
            string text = LogFileText();
            // The level name is padded with spaces before the message text.
            Assert.Contains("Debug    debug " + mark, text);
            Assert.Contains("Error    error " + mark, text);
        }

        [Fact]
        public void SeldeTia_writes_by_level_to_the_log_file_in_the_program_folder()
        {
            string mark = Guid.NewGuid().ToString("N");
            // At Error level, the debug and exception lines below must not reach the file.
            SeldeTia.LogManager.Init(SeldeTia.TelreRioLogLevel.Error);
            SeldeTia.LogManager.WriteDebugLog("debug " + mark);
            SeldeTia.LogManager.WriteExceptionLog("exception " + mark);
            SeldeTia.LogManager.WriteErrorLog("error " + mark);
            string text = LogFileText();
            Assert.StartsWith(AppDomain.CurrentDomain.BaseDirectory, Path.GetFullPath(
                log4net.LogManager.GetRepository().GetAppenders().OfType<FileAppender>().First().File));
            Assert.Contains("Error    error " + mark, text);
            Assert.DoesNotContain("debug " + mark, text);
            Assert.DoesNotContain("exception " + mark, text);
        }
    }
}
