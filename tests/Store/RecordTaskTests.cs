/*
 * Tests RecordTask through FileProxy, which takes the place of a real store proxy. FileProxy logs
 * each call as text and writes a four-byte file wherever it is asked to record. Each test instance
 * gets its own disk folder and collects every RecordErrorEvent. The timed cases poll with a cap
 * until the task's timer has acted. The last test writes a raw container file directly and checks
 * its bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using WELRIVIO.Store.Main;
using WELRIVIO.Store.Main.Common;
using WELRIVIO.Store.Main.Proxy;
using WELRIVIO.Store.Main.StoreInterface;
using Xunit;

namespace WELRIVIO.Tests.Store
{
    /// <summary>
    /// RecordTask's rules through a proxy that writes each recording file it is asked for.
    /// </summary>
    public class RecordTaskTests
    {
        /// <summary>
        /// StartRec returns RecId, and a negative RecId writes no file. Each call is logged as its
        /// name followed by its arguments.
        /// </summary>
        class FileProxy : IStoreProxy
        {
            public int RecId = 7;
            public List<string> Calls = new List<string>();
            public event EventHandler StartRecordError;

            public int StartRec(object param, string FilePath)
            {
                Calls.Add("StartRec " + param + " " + FilePath);
                if (RecId >= 0)
                    File.WriteAllText(FilePath, "data");
                return RecId;
            }

            public void StopRec(int RecId) { Calls.Add("StopRec " + RecId); }

            public bool ChangeRecFile(int RecId, string FilePath)
            {
                Calls.Add("ChangeRecFile " + RecId + " " + FilePath);
                File.WriteAllText(FilePath, "data");
                return true;
            }

            public void Unit() { Calls.Add("Unit"); }
        }

        /// <summary>
        /// Unique per instance. The trailing backslash lets the tests build expected paths as _Disk
        /// plus the date folder.
        /// </summary>
        readonly string _Disk = Path.Combine(Directory.GetCurrentDirectory(), "store-" + Guid.NewGuid().ToString("N")) + "\\";
        readonly FileProxy _Proxy = new FileProxy();
        readonly List<RecordErrorEventArgs> _Errors = new List<RecordErrorEventArgs>();

        RecordTask NewTask(int iMinute, int iNoDataTimeOut)
        {
            RecordTask task = new RecordTask(_Proxy, "channel1", _Disk, "TASK1", iMinute, iNoDataTimeOut);
            // Errors arrive while the test thread sleeps and polls, so additions are locked.
            task.RecordErrorEvent += (sender, e) => { lock (_Errors) _Errors.Add(e); };
            return task;
        }

        [Fact]
        public void StartRecordsIntoTheDatedTaskFolderAndStopClosesTheFile()
        {
            RecordTask task = NewTask(30, 60);

            task.StartRec();

            Assert.Equal(RecordStatus.Recording, task.Status);
            RecordFile file = Assert.Single(task.VedioFiles);
            // Files go under the disk, then the day as yyyyMMdd, then the task name, and are named
            // from the task name.
            Assert.StartsWith(_Disk + DateTime.Now.ToString("yyyyMMdd") + "\\TASK1\\TASK1_", file.FileName);
            Assert.EndsWith(".mp4", file.FileName);
            // Start makes exactly one call, with the channel as param and the new file name.
            Assert.Equal(new[] { "StartRec channel1 " + file.FileName }, _Proxy.Calls);

            task.StopRec();

            Assert.Equal(RecordStatus.Stop, task.Status);
            // Stopping sends StopRec with the id StartRec returned, then Unit, in that order.
            Assert.Equal(new[] { "StopRec 7", "Unit" }, _Proxy.Calls.GetRange(1, 2));
            Assert.NotNull(file.EndTime);
            Assert.Equal(4, file.FileSize);
        }

        [Fact]
        public void PauseStopsTheRecording()
        {
            RecordTask task = NewTask(30, 60);
            task.StartRec();

            task.PauseRec();

            Assert.Equal(RecordStatus.Pause, task.Status);
            // Pausing makes the same two calls as stopping.
            Assert.Equal(new[] { "StopRec 7", "Unit" }, _Proxy.Calls.GetRange(1, 2));
        }

        [Fact]
        public void TheFileIsChangedWhenTheSetTimeHasPassed()
        {
            // File names go to the second: start in the middle of one, so the first check (a second on) names another.
            while (DateTime.Now.Millisecond < 200 || DateTime.Now.Millisecond > 500)
                Thread.Sleep(10);
            // With iMinute 0, the set time has passed at the first check, so the file changes
            // then.
            RecordTask task = NewTask(0, 60);
            task.StartRec();

            // Poll for up to 100 × 50 ms = 5 s.
            for (int i = 0; i < 100 && task.VedioFiles.Count < 2; i++)
                Thread.Sleep(50);

            Assert.Empty(_Errors);
            Assert.Equal(2, task.VedioFiles.Count);
            Assert.NotNull(task.VedioFiles[0].EndTime);
            // The change reuses the running recording's id 7 and points it at the new file.
            Assert.Equal("ChangeRecFile 7 " + task.VedioFiles[1].FileName, _Proxy.Calls[1]);
            Assert.Equal(RecordStatus.Recording, task.Status);
            task.StopRec();
        }

        [Fact]
        public void AFileThatStopsGrowingIsReportedAsNoData()
        {
            // With iNoDataTimeOut 0, the file counts as stalled once it stops growing. The proxy
            // writes it only once, so it stops at four bytes.
            RecordTask task = NewTask(30, 0);
            task.StartRec();

            for (int i = 0; i < 60 && _Errors.Count == 0; i++)
                Thread.Sleep(50);

            RecordErrorEventArgs error = Assert.Single(_Errors);
            Assert.Equal((int)ErrorSubCode.ErrorS_NoData, error.SubCode);
            Assert.Equal(RecordStatus.Error, task.Status);
        }

        [Fact]
        public void AFailedPlayIsReportedAsPlayError()
        {
            // A negative id from StartRec means the start failed.
            _Proxy.RecId = -1;
            RecordTask task = NewTask(30, 60);

            TaskException ex = Assert.Throws<TaskException>(() => task.StartRec());

            Assert.Equal((int)ErrorMainCode.ErrorM_Store, ex.MainCode);
            Assert.Equal((int)ErrorSubCode.ErrorS_PlayError, ex.SubCode);
            Assert.Equal(RecordStatus.Error, task.Status);
            // A failed start leaves no file in the list.
            Assert.Empty(task.VedioFiles);
        }

        [Fact]
        public void XTSrcMediaContainerWritesTheSdpAndTheData()
        {
            // The raw file sits next to the test folder, not inside it.
            string path = _Disk.TrimEnd('\\') + ".raw";
            byte[] sdp = Encoding.ASCII.GetBytes("v=0\r\n"), data = new byte[] { 1, 2, 3, 4, 5 };
            XTSrcMediaContainer container = new XTSrcMediaContainer();
            container.Init();
            Assert.True(container.CreateContainerUrl(path));
            // Pinned so the addresses passed to the container stay valid. They are freed in
            // finally even if an assert fails.
            GCHandle s = GCHandle.Alloc(sdp, GCHandleType.Pinned), d = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                container.AddMediaDataSource(s.AddrOfPinnedObject(), sdp.Length);
                Assert.True(container.WriteMediaData(d.AddrOfPinnedObject(), (uint)data.Length));
                Assert.True(container.WriteMediaData(d.AddrOfPinnedObject(), 2));
            }
            finally
            {
                s.Free();
                d.Free();
            }
            container.CloseMediaUrl();

            // The SDP bytes, then all five data bytes, then only the first two, since the length
            // argument bounds each write.
            Assert.Equal(new byte[] { (byte)'v', (byte)'=', (byte)'0', 13, 10, 1, 2, 3, 4, 5, 1, 2 }, File.ReadAllBytes(path));
        }
    }
}
