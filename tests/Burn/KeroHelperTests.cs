using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using KeroManage;
using XTBurnServerLib;
using Xunit;

namespace WELRIVIO.Tests.Burn
{
    /// <summary>
    /// KeroHelper over the burner stand-in: drive E, its disc is the folder Disk\E of each test.
    /// </summary>
    public class KeroHelperTests : IDisposable
    {
        readonly string _Dir = Path.Combine(Directory.GetCurrentDirectory(), "burn-" + Guid.NewGuid().ToString("N"));
        XTBurnDevice _Drive;
        KeroHelper _Kero;
        readonly ManualResetEvent _Finished = new ManualResetEvent(false);
        readonly List<string> _Actions = new List<string>();
        readonly List<int> _Progress = new List<int>();
        readonly List<string> _ChangeDisk = new List<string>();

        void Start(int diskSizeKB, int speed)
        {
            Directory.CreateDirectory(_Dir);
            File.WriteAllText(@"D:\NetMcSet\XTBurn\Confg.ini", "[XTBURN]\nDrives=E\nDiskDir=" + Path.Combine(_Dir, "Disk")
                + "\nDiskSize=" + diskSizeKB + "\nBurnSpeed=" + speed + "\nEnvelopSpace=0\n");
            _Drive = new XTDataBurnnerClass().GetBurnDevice("E");
            _Drive.OpenHouse();
            _Drive.CloseHouse();
            _Kero = new KeroHelper();
            _Kero.OnFinishKeroEvent += () => _Finished.Set();
            _Kero.OnReturnKeroActionEvent += (op, file) => { lock (_Actions) _Actions.Add(op + " " + Path.GetFileName(file)); };
            _Kero.OnReturnProgressEvent += (file, percent) => { lock (_Progress) _Progress.Add(percent); };
            _Kero.OnReturnChangeDiskMessageEvent += (code, msg) => { lock (_ChangeDisk) _ChangeDisk.Add(code + " " + msg); };
        }

        string NewFile(string name, int sizeKB)
        {
            string path = Path.Combine(_Dir, name);
            byte[] data = new byte[sizeKB * 1024];
            new Random(name.GetHashCode()).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        void CreateTask(List<string> recFiles)
        {
            KeroError error = _Kero.CreateKeroTask();
            Assert.Equal(KeroErrorType.Success, error.ErrorType);
            Assert.Equal(32, error.ErrorText.Length);
            _Kero.AddConstFile(new List<string> { NewFile("task.xml", 1), NewFile("Readme.txt", 1) });
            _Kero.AddRecFile(recFiles);
        }

        string OnDisk(string name)
        {
            return Path.Combine(_Dir, "Disk", "E", name);
        }

        public void Dispose()
        {
            if (_Kero != null)
                _Kero.UnitKero();
        }

        [Fact]
        public void BurnsTheRecordingsThenTheConstantFilesAndFinishes()
        {
            Start(100000, 0);
            string a = NewFile("a.mp4", 40), b = NewFile("b.mp4", 24);
            CreateTask(new List<string> { a, b });

            _Kero.StartBurn();

            Assert.True(_Finished.WaitOne(10000));
            Assert.Equal(new[] { "CompeleteKero a.mp4", "CompeleteKero b.mp4", "CompeleteKero task.xml" }, _Actions);
            Assert.Contains(100, _Progress);
            foreach (string file in new[] { a, b, Path.Combine(_Dir, "task.xml"), Path.Combine(_Dir, "Readme.txt") })
                Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(OnDisk(Path.GetFileName(file))));
            KeroDisk disk = _Kero.GetKeroDiskSizeInfo()[0];
            Assert.Equal("E", disk.VolumnLabel);
            Assert.Equal(100000, disk.DiskTotalSize);
            Assert.Equal(40 + 24 + 1 + 1, disk.DiskInUseSize);
            Assert.Equal(0, disk.DiskAvaliableSize);   // the disc is closed
        }

        [Fact]
        public void ADiscTooSmallForTheFirstRecordingIsClosedAndAChangeAsked()
        {
            Start(30, 0);
            CreateTask(new List<string> { NewFile("a.mp4", 40) });

            _Kero.StartBurn();

            for (int i = 0; i < 100 && _ChangeDisk.Count == 0; i++)
                Thread.Sleep(50);
            Assert.Equal(new[] { "DiskManualEnveloped 光驱E:光盘已满已手动封盘,请换盘" }, _ChangeDisk);
            Assert.False(File.Exists(OnDisk("a.mp4")));
            Assert.True(File.Exists(OnDisk("Readme.txt")));
            Assert.False(_Finished.WaitOne(0));
            Assert.Equal("当前存在刻录任务!", _Kero.CreateKeroTask().ErrorText);
        }

        [Fact]
        public void TrayOutPausesTheBurnAndTrayInBurnsTheRecordingOnTheNewDisc()
        {
            Start(100000, 64);
            string a = NewFile("a.mp4", 64);
            CreateTask(new List<string> { a });
            _Kero.StartBurn();
            for (int i = 0; i < 100 && _Progress.Count == 0; i++)
                Thread.Sleep(20);

            _Drive.OpenHouse();
            _Kero.DVD_RoomChange(1, "E");
            Thread.Sleep(600);
            int progress = _Progress.Count;
            Thread.Sleep(600);
            Assert.Equal(progress, _Progress.Count);
            Assert.Empty(_Actions);
            Assert.False(_Drive.IsBurnning());

            _Drive.CloseHouse();
            _Kero.DVD_RoomChange(0, "E");

            Assert.True(_Finished.WaitOne(20000));
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(OnDisk("a.mp4")));
        }

        [Fact]
        public void CancelEndsTheBurnServerProcess()
        {
            Start(100000, 0);
            string server = Path.Combine(_Dir, "XTBurnServer");
            File.Copy("/bin/sleep", server);
            Process.Start("chmod", "+x " + server).WaitForExit();
            Process p = Process.Start(server, "30");
            try
            {
                // Under load the child may still carry the runner's name until its exec is done.
                for (int i = 0; i < 50 && Process.GetProcessById(p.Id).ProcessName != "XTBurnServer"; i++)
                    System.Threading.Thread.Sleep(100);

                KeroError error = _Kero.CancelBurn();

                Assert.Equal(KeroErrorType.Success, error.ErrorType);
                Assert.True(p.WaitForExit(5000));
            }
            finally
            {
                if (!p.HasExited)
                    p.Kill();
            }
        }

        [Fact]
        public void UnitKeroClosesTheServiceAndReportsAFailureAfterwards()
        {
            Start(100000, 0);

            Assert.Equal(KeroErrorType.Success, _Kero.UnitKero().ErrorType);
            Assert.Null(_Kero.GetKeroDiskSizeInfo());
            Assert.Equal(KeroErrorType.Fail, _Kero.UnitKero().ErrorType);
        }

        [Fact]
        public void AStartThatFailsOnTheSecondDriveStillHandlesTheFirstDrivesCompletion()
        {
            // The service reads its drives once a process: E and F are set up in an application domain of their own.
            Directory.CreateDirectory(_Dir);
            AppDomain domain = AppDomain.CreateDomain("EF", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                var burn = (TwoDriveBurn)domain.CreateInstanceAndUnwrap(typeof(TwoDriveBurn).Assembly.FullName, typeof(TwoDriveBurn).FullName);
                Assert.Equal("开启刻录异常:未检测到光盘空间!", burn.Start(_Dir));
                Assert.Contains("VOLLABEL = E  PROCESSTYPE = 3  PROCESSDES = " + Path.Combine(_Dir, "a.mp4"), burn.WaitLog());
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        public class TwoDriveBurn : MarshalByRefObject
        {
            XTBurnDevice _E;

            /// <summary>A task of one recording, then drive F's tray opened, then the start; gives its error.</summary>
            public string Start(string dir)
            {
                File.WriteAllText(@"D:\NetMcSet\XTBurn\Confg.ini", "[XTBURN]\nDrives=E,F\nDiskDir=" + Path.Combine(dir, "Disk") + "\nBurnSpeed=64\nWriteLog=1\n");
                File.WriteAllBytes(Path.Combine(dir, "a.mp4"), new byte[32 * 1024]);
                KeroHelper kero = new KeroHelper();
                kero.CreateKeroTask();
                kero.AddRecFile(new List<string> { Path.Combine(dir, "a.mp4") });
                _E = new XTDataBurnnerClass().GetBurnDevice("E");
                new XTDataBurnnerClass().GetBurnDevice("F").OpenHouse();
                try { kero.StartBurn(); } catch (Exception ex) { return ex.Message; }
                return null;
            }

            public string WaitLog()
            {
                for (int i = 0; i < 100 && _E.IsBurnning(); i++)
                    Thread.Sleep(50);
                string log = File.ReadAllText(Directory.GetCurrentDirectory() + "\\KeroLogFile.log");
                File.Delete(Directory.GetCurrentDirectory() + "\\KeroLogFile.log");
                return log;
            }
        }
    }
}
