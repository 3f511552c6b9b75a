/*
 * Runs the interview-review program (003) against the in-memory record server of the shared
 * fixture. Each test points the program's settings file at the server's port, then either calls
 * Program's private entry points or opens frmMain and reads its private controls by reflection.
 * frmMain fills its lists after it is shown, so the checks wait through Until, which pumps the
 * message queue. App settings are changed inside the running process by AppSetting and removed
 * again, because later tests see the same configuration.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AfterMeetingSystem.Main;
using RecordSystem.Model;
using WELRIVIO.CombineCommon;
using WELRIVIO.CombineCommon.Ctrl;
using WELRIVIO.Common;
using WELRIVIO.Start.Common;
using WELRIVIO.Tests.Shared;
using Xunit;

namespace WELRIVIO.Tests.AfterMeeting
{
    /// <summary>面试整理 (003): its start and its jobs, through Program and frmMain as the program runs them.</summary>
    [Collection("RecordServer")]
    public class AfterMeetingTests
    {
        private const string User = "05cba60799b142bea3d8e39c29586faf", Enterprise = "0616e33ca0b94f7ab8165229b6b92056";
        private const string ZhouXiaoUUID = "b5f0c1d2e3f4450617283940a1b2c301", WuMinUUID = "b5f0c1d2e3f4450617283940a1b2c303";
        /// <summary>
        /// Program is found by name in frmMain's assembly; its static methods are run by passing
        /// this Type to Call.
        /// </summary>
        private static readonly Type Program = typeof(frmMain).Assembly.GetType("AfterMeetingSystem.Main.Program");
        private readonly RecordServerFixture _f;

        /// <summary>
        /// xUnit hands in the single fixture of the "RecordServer" collection. Rewriting the
        /// settings file for each test undoes any port that an earlier test left in it.
        /// </summary>
        public AfterMeetingTests(RecordServerFixture f)
        {
            _f = f;
            Settings(f.Server.Port);
        }

        private static void Settings(int port)
        {
            // The whole file is replaced, so any other keys it held are dropped.
            File.WriteAllText(RecordServerFixture.MainSetIni, "[RecordService]\nIP=127.0.0.1\nPort=" + port + "\n");
        }

        /// <summary>
        /// Sets (null: removes) a key of the running program's app settings. Mono reads them from its loaded configuration,
        /// or, once System.Web's configuration has taken over (HttpUtility), keeps them in one collection, unlocked here.
        /// </summary>
        private static void AppSetting(string key, string value)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // When the "cfg" field exists, the key is changed in the loaded Configuration and the
            // collection fetched above is left as it is.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            FieldInfo loaded = system.GetType().GetField("cfg", BindingFlags.Instance | BindingFlags.NonPublic);
            if (loaded != null)
            {
                KeyValueConfigurationCollection config = ((Configuration)loaded.GetValue(system)).AppSettings.Settings;
                config.Remove(key);
                if (value != null)
                    config.Add(key, value);
                return;
            }
            // Otherwise the collection is writable only for this edit and is locked again
            // afterwards.
            PropertyInfo readOnly = typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic);
            readOnly.SetValue(settings, false);
            settings.Remove(key);
            if (value != null)
                settings.Add(key, value);
            readOnly.SetValue(settings, true);
        }

        internal static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static object Call(object o, string name, params object[] args)
        {
            // Passing a Type calls a static method with no target; any other object calls an
            // instance method of its own type. Only non-public methods are searched. An exception
            // thrown inside comes back wrapped in a TargetInvocationException.
            Type t = o as Type ?? o.GetType();
            return t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic).Invoke(o is Type ? null : o, args);
        }

        internal static bool Until(Func<bool> done)
        {
            // Polls every 20 ms for at most 20 seconds. DoEvents lets the form's timers and posted
            // work on this thread run between checks. The last check decides the result.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < 20000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        private static ListBox List(frmMain form, string name)
        {
            return Field<ListBox>(Field<MainContent>(form, "_content"), name);
        }

        private static frmMain Open(string uuid)
        {
            // The ids are set before the form is made. The method returns only once lst_Engager
            // has items, meaning the form's first load has finished.
            ApplicationObject.UserId = User;
            ApplicationObject.EnterPriseId = Enterprise;
            frmMain form = new frmMain(uuid, AppModule.None);
            form.Show();
            Assert.True(Until(() => List(form, "lst_Engager").Items.Count > 0));
            return form;
        }

        private static string[] Names(ListBox list)
        {
            return list.Items.Cast<usr_infotab>().Select(u => u.USERCNAME).ToArray();
        }

        [Fact]
        public void StartReadsTheQueryStringThenNeedsIsWriteLog()
        {
            // With IsWriteLog removed, Main fails with a NullReferenceException that reflection
            // wraps. The ids from its query-string argument are already stored, so the argument is
            // parsed before that setting is read.
            AppSetting("IsWriteLog", null);
            var ex = Assert.Throws<TargetInvocationException>(() => Call(Program, "Main", new object[] { new[] { "userid=U1&EnterPriseId=E1&EngagerUUID=X1" } }));
            Assert.IsType<NullReferenceException>(ex.InnerException);
            Assert.Equal("U1", ApplicationObject.UserId);
            Assert.Equal("E1", ApplicationObject.EnterPriseId);
        }

        [Fact]
        public void MapingKeepsTheFirstTargetOfEachFolder()
        {
            // "a|x" repeats folder a and loses to the earlier "a|b"; "bad" has no '|' and the
            // trailing empty entry adds nothing, which leaves only a=b and c=d.
            AppSetting("Maping", "a|b;c|d;a|x;bad;");
            ApplicationObject.FtpDirMaps.Clear();
            Call(Program, "GetFtpMaping");
            // The key is removed before asserting, so a failed assertion can't leave it set for
            // other tests.
            AppSetting("Maping", null);
            Assert.Equal(new[] { "a=b", "c=d" }, ApplicationObject.FtpDirMaps.Select(p => p.Key + "=" + p.Value).ToArray());
        }

        [Fact]
        public void StartOpensTheWindowThatGreetsTheUserAndListsTheInterviewed()
        {
            AppSetting("IsWriteLog", "1");
            string greeting = null;
            string[] engagers = null;
            int ticks = 0;
            // Main runs its own message loop and returns only when its forms close. This timer
            // ticks inside that loop every 100 ms. It reads the window and closes every form once
            // both the greeting and the list have appeared, or after 200 ticks (about 20 seconds).
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                frmMain form = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
                if (form != null)
                {
                    greeting = Field<Label>(form, "lb_logUser").Text;
                    engagers = Names(List(form, "lst_Engager"));
                }
                // && binds tighter than ||, so the wait ends either on the tick limit alone or on
                // a matching greeting together with a non-empty list.
                if (++ticks > 200 || (greeting ?? "").Contains("张面试") && engagers.Length > 0)
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Close();
                }
            };
            timer.Start();
            Call(Program, "Main", new object[] { new[] { "userid=" + User + "&EnterPriseId=" + Enterprise } });
            AppSetting("IsWriteLog", null);
            Assert.StartsWith("您好：张面试", greeting);
            Assert.Contains("周晓", engagers);
            Assert.Contains("吴敏", engagers);
            Assert.DoesNotContain("郑凯", engagers);
        }

        [Fact]
        public void PrepareCandidateListsOnlyItsInterviewedRecords()
        {
            using (frmMain form = Open(ZhouXiaoUUID))
            {
                // Opening with one candidate's UUID leaves exactly one record in the list.
                usr_infotab only = Assert.IsType<usr_infotab>(Assert.Single(List(form, "lst_Engager").Items));
                Assert.Equal("a7e0c1d2e3f4450617283940a1b2c301", only.USERID);
                form.Close();
            }
        }

        [Fact]
        public void PickedCandidateOpensTheInterviewRecord()
        {
            using (frmMain form = Open(""))
            {
                MainContent content = Field<MainContent>(form, "_content");
                Procedure opened = null;
                content.OnUserMessage += p => opened = p;
                ListBox engagers = List(form, "lst_Engager");
                // Picking the candidate makes the content raise OnUserMessage with the chosen
                // Procedure; the assertions below then check its id, its video path and each list
                // it filled.
                engagers.SelectedItem = engagers.Items.Cast<usr_infotab>().Single(u => u.USERID == "a7e0c1d2e3f4450617283940a1b2c301");
                Assert.True(Until(() => opened != null));
                Assert.Equal("c9d0c1d2e3f4450617283940a1b2c301", opened.id);
                Assert.Contains("/record/c9d0c1d2e3f4450617283940a1b2c301.mp4", Field<Label>(content, "lb_Procedure").Text);
                string[] Items(string list) => List(form, list).Items.Cast<string>().ToArray();
                Assert.Equal(new[] { "自我介绍  09:00  ", "项目经历  09:10  订单系统" }, Items("lst_Theme"));
                Assert.Equal(2, Items("lst_Speech").Length);
                Assert.Equal(new[] { "亮点  09:12:30" }, Items("lst_KeyMark"));
                Assert.Equal(new[] { "张面试：沟通清楚，项目经验扎实。" }, Items("lst_Note"));
                Assert.Equal(new[] { "张面试：技术基础好。" }, Items("lst_Comment"));
                Assert.Single(Items("lst_Material"));
                Assert.Equal(new[] { "张面试（主持）", "周晓" }, Items("lst_Participant"));
                form.Close();
            }
        }

        [Fact]
        public void ConnectionWatchShowsTheLostConnection()
        {
            using (frmMain form = Open(""))
            {
                Assert.True(Field<System.Windows.Forms.Timer>(form, "timer2").Enabled);
                Label lbErr = Field<Label>(form, "lb_err");
                // Port 1 in the settings makes GetConnectionState, called directly instead of
                // waiting for timer2, show lb_err. Restoring the fixture's port hides the label
                // and leaves the file right for the tests that follow.
                Settings(1);
                Call(form, "GetConnectionState");
                Assert.True(lbErr.Visible);
                Settings(_f.Server.Port);
                Call(form, "GetConnectionState");
                Assert.False(lbErr.Visible);
                form.Close();
            }
        }

        [Fact]
        public void ModuleButtonAsksTheLauncherAndFocusReloadsWithTheQueryString()
        {
            using (frmMain form = Open(""))
            {
                BackEventAgrs quit = null;
                form.MainFormQuit += (s, e) => quit = e;
                Field<Button>(form, "btn_Prepare").PerformClick();
                // tmrHide is switched off right after the click so it can't fire while the test
                // goes on using the form.
                Field<System.Windows.Forms.Timer>(form, "tmrHide").Enabled = false;
                Assert.Equal(AppModule.Bidding, quit.SrcForm);
                Assert.Equal(AppModule.Prepare, quit.DesForm);
                Assert.Equal("userid=" + User + "&EnterPriseId=" + Enterprise, quit.Data);
                Assert.False(form.Enabled);

                // The launcher's WM_COPYDATA (CtrlGetFocus) as frmMain receives it.
                var msg = new ProcessMsg { MainCode = MsgMainCode.CtrlGetFocus, SrcApp = AppModule.Assistant, DesApp = AppModule.Bidding,
                    Data = "userid=" + User + "&EnterPriseId=" + Enterprise + "&EngagerUUID=" + WuMinUUID };
                // The text is the serialized ProcessMsg in the system default code page with a
                // closing NUL, and cbData counts that NUL.
                byte[] text = System.Text.Encoding.Default.GetBytes(ObjectSerializer.TToStr(msg) + "\0");
                var cds = new Win32.COPYDATASTRUCT { cbData = text.Length, lpData = Marshal.AllocHGlobal(text.Length) };
                IntPtr lParam = Marshal.AllocHGlobal(Marshal.SizeOf(cds));
                Marshal.Copy(text, 0, cds.lpData, text.Length);
                Marshal.StructureToPtr(cds, lParam, false);
                // WndProc is invoked directly rather than the message being sent, so the handling
                // finishes on this thread before the unmanaged blocks are freed.
                Call(form, "WndProc", Message.Create(form.Handle, Win32.WM_COPYDATA, IntPtr.Zero, lParam));
                Marshal.FreeHGlobal(cds.lpData);
                Marshal.FreeHGlobal(lParam);
                // The EngagerUUID carried in the message's query string reloads the list down to
                // that single candidate.
                Assert.True(Until(() => Names(List(form, "lst_Engager")).SequenceEqual(new[] { "吴敏" })));
                form.Close();
            }
        }
    }
}
