using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using WELRIVIO.TransferLib;
using Xunit;

namespace WELRIVIO.Tests.TransferLib
{
    public class TransferTests : IClassFixture<FtpServer>
    {
        private readonly FtpServer _Ftp;
        private readonly string _Local;

        public TransferTests(FtpServer ftp)
        {
            _Ftp = ftp;
            _Local = Path.Combine(ftp.Dir, "local", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Local);
        }

        private Transfer NewTransfer(string password = FtpServer.Password) =>
            new Transfer("127.0.0.1", FtpServer.User, password, _Ftp.Port);

        private string LocalFile(string name, int size)
        {
            var data = new byte[size];
            new Random(size).NextBytes(data);
            File.WriteAllBytes(Path.Combine(_Local, name), data);
            return Path.Combine(_Local, name);
        }

        private static TransferOnce Once(string src, FileType srcType, string des, FileType desType) =>
            new TransferOnce(new TransferFile(src, srcType), new TransferFile(des, desType));

        /// <summary>Starts the list and waits for total completion, or for an error once no item is running.</summary>
        private static List<string> Run(Transfer transfer, List<TransferOnce> list, bool useFtp = true)
        {
            var errors = new List<string>();
            bool done = false;
            transfer.OnTransferErrorEvent += (s, e) => errors.Add(e.Message);
            transfer.OnTransferTotalCompleteEvent += (s, e) => done = true;
            transfer.TransferStart(list, useFtp);
            Assert.True(SpinWait.SpinUntil(() => done || errors.Count > 0 && list.TrueForAll(o => o.Status != TransferStatus.Transfering), 10000));
            return errors;
        }

        [Fact]
        public void FileToFile_CopiesEachItemAndCountsBytesOfTheWholeRun()
        {
            string a = LocalFile("a.bin", 5 * 1024 * 1024), b = LocalFile("b.bin", 1000);
            var list = new List<TransferOnce> { Once(a, FileType.File, a + ".out", FileType.File), Once(b, FileType.File, Path.Combine(_Local, "sub", "b.out"), FileType.File) };
            var transfer = NewTransfer();
            var progress = new List<FileProcessEventArgs<TransferOnce>>();
            var completed = new List<TransferOnce>();
            transfer.OnTransferTotalObjectProcessEvent += (s, e) => progress.Add(e);
            transfer.OnTransferPerObjectCompleteEvent += (s, e) => completed.Add(e.File);

            Assert.Empty(Run(transfer, list, false));
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(a + ".out"));
            Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(_Local, "sub", "b.out")));
            Assert.Equal(list, completed);
            Assert.All(list, o => Assert.Equal(TransferStatus.Complete, o.Status));
            Assert.Equal(5 * 1024 * 1024 + 1000, progress.Last().TotalFileSize);
            Assert.Equal(5 * 1024 * 1024 + 1000, progress.Last().TotalPostion);
            Assert.Same(list[1], progress.Last().File);
        }

        [Fact]
        public void FileToFtp_UploadsIntoANewRemoteFolderAndReplacesAnOldFile()
        {
            string old = LocalFile("old.bin", 100), src = LocalFile("up.bin", 300000);
            var list = new List<TransferOnce> { Once(old, FileType.File, "/pub/new/up.bin", FileType.Ftp), Once(src, FileType.File, "/pub/new/up.bin", FileType.Ftp) };

            Assert.Empty(Run(NewTransfer(), list));
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(Path.Combine(_Ftp.Pub, "new", "up.bin")));
        }

        [Fact]
        public void FtpToFile_DownloadsAndCountsTheRemoteSize()
        {
            File.Copy(LocalFile("down.bin", 200000), Path.Combine(_Ftp.Pub, "down.bin"), true);
            var list = new List<TransferOnce> { Once("/pub/down.bin", FileType.Ftp, Path.Combine(_Local, "got", "down.bin"), FileType.File) };
            var transfer = NewTransfer();
            long total = 0;
            transfer.OnTransferTotalObjectProcessEvent += (s, e) => total = e.TotalFileSize;

            Assert.Empty(Run(transfer, list));
            Assert.Equal(File.ReadAllBytes(Path.Combine(_Ftp.Pub, "down.bin")), File.ReadAllBytes(Path.Combine(_Local, "got", "down.bin")));
            Assert.Equal(200000, total);
        }

        [Fact]
        public void Cancel_StopsTheRunningCopyAndTheRest()
        {
            string a = LocalFile("a.bin", 5 * 1024 * 1024), b = LocalFile("b.bin", 1000);
            var list = new List<TransferOnce> { Once(a, FileType.File, a + ".out", FileType.File), Once(b, FileType.File, b + ".out", FileType.File) };
            var transfer = NewTransfer();
            bool done = false;
            transfer.OnTransferTotalObjectProcessEvent += (s, e) => transfer.TransferCancel();
            transfer.OnTransferTotalCompleteEvent += (s, e) => done = true;

            transfer.TransferStart(list, false);
            Assert.True(SpinWait.SpinUntil(() => list[0].Status != TransferStatus.Transfering, 10000));
            Thread.Sleep(200);
            Assert.Equal(4 * 1024 * 1024, new FileInfo(a + ".out").Length);
            Assert.Equal(TransferStatus.UnStart, list[1].Status);
            Assert.False(File.Exists(b + ".out"));
            Assert.False(done);
        }

        [Fact]
        public void SecondStart_RunsTheNewListFromItsStart()
        {
            string a = LocalFile("a.bin", 1000), b = LocalFile("b.bin", 2000);
            var transfer = NewTransfer();
            Assert.Empty(Run(transfer, new List<TransferOnce> { Once(a, FileType.File, a + ".out", FileType.File) }, false));

            Assert.Empty(Run(transfer, new List<TransferOnce> { Once(b, FileType.File, b + ".out", FileType.File) }, false));
            Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(b + ".out"));
        }

        [Fact]
        public void WrongPassword_IsReportedAndNothingRuns()
        {
            var list = new List<TransferOnce> { Once(LocalFile("a.bin", 1000), FileType.File, "/pub/a.bin", FileType.Ftp) };

            Assert.NotEmpty(Run(NewTransfer("wrong"), list));
            Assert.Equal(TransferStatus.UnStart, list[0].Status);
            Assert.False(File.Exists(Path.Combine(_Ftp.Pub, "a.bin")));
        }

        [Theory]
        [InlineData(FileType.Ftp, "/pub/missing.bin", FileType.File)]   // a remote source that is not there
        [InlineData(FileType.File, "", FileType.Ftp)]                    // an upload into the root, which the server keeps read-only
        public void FtpError_IsReportedAndMarksTheItemFailed(FileType srcType, string remote, FileType desType)
        {
            string local = LocalFile("a.bin", 1000), des = Path.Combine(_Local, "des.bin");
            var once = srcType == FileType.Ftp ? Once(remote, srcType, des, desType) : Once(local, srcType, "/nodir/a.bin", desType);
            var completed = new List<TransferOnce>();
            var transfer = NewTransfer();
            transfer.OnTransferPerObjectCompleteEvent += (s, e) => completed.Add(e.File);

            Assert.NotEmpty(Run(transfer, new List<TransferOnce> { once }));
            Assert.Equal(TransferStatus.Error, once.Status);
            Assert.Empty(completed);
            Assert.False(File.Exists(des));
        }

        [Fact]
        public void FileToFtp_AnUploadTheServerFailsAtItsEndIsReportedAndNotCompleted()
        {
            using (var small = new FtpServer(8))
            {
                string local = LocalFile("big.bin", 30000);
                var once = Once(local, FileType.File, "/pub/big.bin", FileType.Ftp);
                var completed = new List<TransferOnce>();
                var transfer = new Transfer("127.0.0.1", FtpServer.User, FtpServer.Password, small.Port);
                transfer.OnTransferPerObjectCompleteEvent += (s, e) => completed.Add(e.File);

                Assert.NotEmpty(Run(transfer, new List<TransferOnce> { once }));
                Assert.Equal(TransferStatus.Error, once.Status);
                Assert.Empty(completed);
                File.Open(local, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();   // the upload let the file go
            }
        }
    }
}
