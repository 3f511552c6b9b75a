/*
 * Exercises the static PublicFunctions helpers: email, phone and character checks, a port setting
 * kept in the main ini file, Base64 text, mapping local paths to FTP paths through
 * ApplicationObject.FtpDirMaps, log output through log4net, and the custom message boxes. Several
 * of these hold process-wide state (the port setting, the folder map, the log4net root logger), so
 * each test that changes one saves the old value and puts it back in a finally block. That keeps
 * later tests independent of the order in which they run.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using InterviewTerminal.Common;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using WELRIVIO.Start.Common;
using Xunit;

namespace WELRIVIO.Tests.Terminal
{
    /// <summary>The jobs of 012 InterviewTerminal.Common: settings, input checks, dialogs, Base64, logging, FTP paths.</summary>
    public class TerminalCommonTests
    {
        [Fact]
        public void InputChecks()
        {
            // An address passes only with a dotted domain after a single '@': "x@qq" has no dot
            // and "x@qq@com" has two '@'.
            Assert.True(PublicFunctions.CheckIsEmail("x@qq.com"));
            Assert.True(PublicFunctions.CheckIsEmail("zhang.san@mail.example.com"));
            Assert.False(PublicFunctions.CheckIsEmail("abcdefgh"));
            Assert.False(PublicFunctions.CheckIsEmail("x@qq"));
            Assert.False(PublicFunctions.CheckIsEmail("x@qq@com"));

            // Eleven digits starting with 1 pass, with or without a "+86" prefix; ten digits or a
            // leading 0 fail.
            Assert.True(PublicFunctions.CheckIsPhone("13800000000"));
            Assert.True(PublicFunctions.CheckIsPhone("+8613800000000"));
            Assert.False(PublicFunctions.CheckIsPhone("1380000000"));
            Assert.False(PublicFunctions.CheckIsPhone("03800000000"));

            // The string overload needs every character to be allowed, so one space makes "张 三"
            // fail, yet the char overload accepts ' ' and rejects '@': the two overloads differ on
            // the space.
            Assert.True(PublicFunctions.CheckIlleagleChar("张三_abc1"));
            Assert.True(PublicFunctions.CheckIlleagleChar('龥'));
            Assert.False(PublicFunctions.CheckIlleagleChar("\u4DC0")); // 易经卦象 ䷀, below 一 (U+4E00)
            Assert.False(PublicFunctions.CheckIlleagleChar("张 三"));
            Assert.True(PublicFunctions.CheckIlleagleChar(' '));
            Assert.False(PublicFunctions.CheckIlleagleChar('@'));
        }

        [Fact]
        public void PortalSettingsAreKeptApartFromTheRecordServiceInTheIni()
        {
            // The setting is shared static state, so the old value is saved first and restored in
            // the finally block.
            string old = PublicFunctions.PhoneServicePort;
            PublicFunctions.PhoneServicePort = "18341";
            try
            {
                Assert.Equal("18341", PublicFunctions.PhoneServicePort);
                // Writing the phone service port must leave ServerPort unchanged, and the ini must
                // still hold its [RecordServer] section.
                Assert.NotEqual("18341", PublicFunctions.ServerPort);
                Assert.Contains("[RecordServer]", File.ReadAllText(PublicFunctions.MAINSETINI));
            }
            finally
            {
                PublicFunctions.PhoneServicePort = old;
            }
        }

        [Fact]
        public void Base64BothWays()
        {
            // Two bytes make 16 bits, which fill three Base64 characters plus one '=' pad: "ab"
            // becomes "YWI=".
            Assert.Equal("YWI=", PublicFunctions.EncryptMsg("ab"));
            Assert.Equal("面试 ok", PublicFunctions.GetDeEncryptMsg(PublicFunctions.EncryptMsg("面试 ok")));
            // Null input and malformed input end differently: null gives "", while text that is
            // not Base64 gives null, so a caller must check for both.
            Assert.Equal("", PublicFunctions.GetDeEncryptMsg(null));
            Assert.Null(PublicFunctions.GetDeEncryptMsg("not base64!"));
        }

        [Fact]
        public void FtpPathOfAMappedFolder()
        {
            // The map's key is a local folder prefix and its value the FTP prefix; the entry is
            // removed again in finally so other tests see the map unchanged.
            ApplicationObject.FtpDirMaps[@"D:\Record"] = "/record";
            try
            {
                // A path under the mapped folder swaps its prefix and turns backslashes into '/',
                // while a path under no mapped folder comes back unchanged.
                Assert.Equal("/record/2024/a.mp4", PublicFunctions.GetFtpMapPath(@"D:\Record\2024\a.mp4"));
                Assert.Equal(@"E:\Other\a.mp4", PublicFunctions.GetFtpMapPath(@"E:\Other\a.mp4"));
            }
            finally
            {
                ApplicationObject.FtpDirMaps.Remove(@"D:\Record");
            }
        }

        [Fact]
        public void LogLinesReachLog4net()
        {
            // The cast to Hierarchy gives access to the root logger, where a MemoryAppender
            // collects events in memory; Configured is forced to true so the events are delivered,
            // and its old value is restored in finally.
            var hierarchy = (Hierarchy)log4net.LogManager.GetRepository();
            var memory = new MemoryAppender();
            bool configured = hierarchy.Configured;
            hierarchy.Root.AddAppender(memory);
            hierarchy.Configured = true;
            try
            {
                PublicFunctions.WriteDebugLog("debug line");
                PublicFunctions.WriteErrorLog("error line");
                var events = memory.GetEvents();
                // WriteDebugLog logs at Info level, not at Debug.
                Assert.Contains(events, e => e.Level == log4net.Core.Level.Info && e.RenderedMessage == "debug line");
                Assert.Contains(events, e => e.Level == log4net.Core.Level.Error && e.RenderedMessage == "error line");
            }
            finally
            {
                hierarchy.Root.RemoveAppender(memory);
                hierarchy.Configured = configured;
            }
        }

        [Fact]
        public void DialogsShowAndClose()
        {
            var watch = Stopwatch.StartNew();
            // The overload that takes a number closes its box on its own and returns OK; the range
            // of 250 to 5000 ms allows for timer slack around the 300 given.
            Assert.Equal(DialogResult.OK, PublicFunctions.ShowMessageBox(300, PublicFunctions.MsgType.Warning, "已保存"));
            Assert.InRange(watch.ElapsedMilliseconds, 250, 5000);

            // The question box waits for its user: a timer of the same thread answers it.
            foreach (bool yes in new[] { true, false })
            {
                // A Windows Forms timer ticks on the thread that runs the message loop, and the
                // modal box runs that loop on the test thread, so the handler can reach the box
                // while ShowMessageBox is still blocked.
                var timer = new Timer { Interval = 200 };
                string seen = null;
                timer.Tick += (s, e) =>
                {
                    var box = Application.OpenForms.OfType<InterviewTerminal.Common.MessageBox.MessageBoxEx>().FirstOrDefault();
                    // The first tick may come before the box is open; returning here just waits
                    // for the next tick.
                    if (box == null)
                        return;
                    // Stopping first keeps later ticks from handling the same box a second time.
                    timer.Stop();
                    // The arguments are MsgType, title, text and the two button texts; this string
                    // checks that each one reached the right property.
                    seen = box.Title + "|" + box.MsgText + "|" + box.BtnText1 + "|" + box.MsgType;
                    if (yes)
                        box.DialogResult = DialogResult.OK;
                    else
                        box.Close();
                };
                timer.Start();
                DialogResult result = PublicFunctions.ShowMessageBox(PublicFunctions.MsgType.Question, "删除", "确定删除？", "是", "否");
                timer.Dispose();
                Assert.Equal("删除|确定删除？|是|Question", seen);
                Assert.Equal(yes ? DialogResult.OK : DialogResult.Cancel, result);
            }
        }
    }
}
