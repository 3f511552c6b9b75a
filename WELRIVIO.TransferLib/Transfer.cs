using System;
using System.Collections.Generic;
using System.IO;
using System.Net.FtpClient;

namespace WELRIVIO.TransferLib
{
    /// <summary>
    /// Runs the queue one item at a time. Each item runs on a thread-pool thread, and its
    /// completion callback starts the next item, so every event is raised from a background thread.
    /// </summary>
    public class Transfer
    {
        /// <summary>
        /// Position in the queue; every TransferStart begins again at 0.
        /// </summary>
        int Index = 0;
        /// <summary>
        /// 停止 and 错误 stop GoTransfer from dispatching. 取消 ends the running copy loop, and then the
        /// callback does not advance.
        /// </summary>
        TransferType _TransferStatus = TransferType.空闲;
        private List<TransferOnce> _TotalTransfers;
        /// <summary>
        /// Both totals are cleared by every TransferStart before sizes are summed again.
        /// </summary>
        Int64 totalFilesSize = 0;
        Int64 totalposition = 0;
        string _HostIp = "";
        string _UserName = "";
        string _Pws = "";
        int _port = 21;
        FtpClient ftpClient;
        public event EventHandler OnTransferTotalCompleteEvent;//全部完成事件
        public event EventHandler<FileProcessEventArgs<TransferOnce>> OnTransferPerObjectProcessEvent;//一次进度后台事件
        public event EventHandler<FileProcessEventArgs<TransferOnce>> OnTransferTotalObjectProcessEvent;//整体进度事件
        public event EventHandler<FileCompleteEventArgs<TransferOnce>> OnTransferPerObjectCompleteEvent;//一次成功完成事件
        public event EventHandler<ErrorEventArgs> OnTransferErrorEvent;//错误事件
        private void OnTransferError(int type, string msg)
        {
            if (OnTransferErrorEvent != null)
            {
                OnTransferErrorEvent(this, new ErrorEventArgs(type, msg));

            }
        }
        private void OnTransferTotalObjectProcess(TransferOnce file, long totalFileSize, long totalPostion)
        {

            if (OnTransferTotalObjectProcessEvent != null)
            {
                OnTransferTotalObjectProcessEvent(this, new FileProcessEventArgs<TransferOnce>(file, totalFileSize, totalPostion));
            }
        }
        private void OnTransferPerObjectComplete(TransferOnce file)
        {



            if (OnTransferPerObjectCompleteEvent != null)
            {
                OnTransferPerObjectCompleteEvent(this, new FileCompleteEventArgs<TransferOnce>(file));
            }
        }



        private void OnTransferTotalComplete()
        {
            if (OnTransferTotalCompleteEvent != null)
            {
                // Passes null as the EventArgs, so handlers must not use e.
                OnTransferTotalCompleteEvent(this, null);
            }
        }
        public enum TransferType
        {
            空闲, 传输, 暂停, 停止, 取消, 错误
        }



        /// <summary>
        /// With the parameterless constructor and no Client set, ConnectFtp reports an error and
        /// returns false, so only UseFtp false can start.
        /// </summary>
        public void TransferStart(List<TransferOnce> TotalTransfers, bool UseFtp = true)
        {
            totalFilesSize = 0;
            totalposition = 0;
            Index = 0;
            _TotalTransfers = TotalTransfers;
            // The connection is made before summing sizes because FTP source sizes are read from
            // the server.
            if (!UseFtp || ConnectFtp())
            {

                _TransferStatus = TransferType.传输;
                GetTotalFilesSize();
                // Returns once the first item is dispatched; the copying continues in the
                // background.
                this.GoTransfer(Index);
            }

        }

        /// <summary>
        /// A local source that does not exist adds nothing, and Mtp sources add nothing. A failed
        /// FTP lookup raises the error event and stops the run.
        /// </summary>
        private void GetTotalFilesSize()
        {
            if (this._TotalTransfers != null && this._TotalTransfers.Count > 0)
            {
                foreach (var item in this._TotalTransfers)
                {
                    switch (item.SrcFile.TransferFileType)
                    {
                        case FileType.File:
                            if (item.SrcFile.FileSize > 0)
                            {
                                totalFilesSize += item.SrcFile.FileSize;

                            }
                            else if (File.Exists(item.SrcFile.FilePath))
                            {
                                FileInfo f = new FileInfo(item.SrcFile.FilePath);
                                totalFilesSize += f.Length;

                            }
                            break;
                        case FileType.Mtp:
                            break;
                        case FileType.Ftp:
                            try
                            {
                                if (item.SrcFile.FileSize > 0)
                                {
                                    totalFilesSize += item.SrcFile.FileSize;

                                }
                                else if (ftpClient.FileExists(item.SrcFile.FilePath))
                                {
                                    totalFilesSize += ftpClient.GetFileSize(item.SrcFile.FilePath);
                                }
                            }
                            catch (Exception ex)
                            {
                                OnTransferError(0, ex.Message);

                                _TransferStatus = TransferType.错误;

                            }



                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Chunk size for FTP streams; local copies use BUFFER_SIZE.
        /// </summary>
        private static int BLOCK_SIZE = 1024;

        /// <summary>
        /// An empty list raises total completion at once. A null list sets 停止 and raises nothing.
        /// </summary>
        internal void GoTransfer(int index)
        {
            if (_TransferStatus == TransferType.停止 || _TransferStatus == TransferType.错误)
                return;
            if (_TotalTransfers != null)
            {
                if (_TotalTransfers.Count > index)
                {
                    BeginStartTransferOnce(_TotalTransfers[index]);


                }
                else
                {
                    OnTransferTotalComplete();
                }
            }
            else
                _TransferStatus = TransferType.停止;
        }
        /// <summary>
        /// Runs on a thread-pool thread. Only File→File, File→Ftp and Ftp→File copy data. Any other
        /// pair returns at once and still counts as completed.
        /// </summary>
        internal void StartTransferOnce(TransferOnce once)
        {
            switch (once.SrcFile.TransferFileType)
            {
                case FileType.File:
                    switch (once.DesFile.TransferFileType)
                    {
                        case FileType.File:
                            try
                            {
                                this.InternalTransferFile(once.SrcFile.FilePath, once.DesFile.FilePath);
                            }
                            catch (Exception ex)
                            {
                                OnTransferError(0, ex.Message);
                                _TransferStatus = TransferType.错误;
                            }

                            break;
                        case FileType.Mtp:
                            break;
                        case FileType.Ftp:
                            // ConnectFtp returns true without reconnecting when the client is
                            // already connected. If it fails, this item is skipped after an error
                            // event and the queue moves on.
                            if (ConnectFtp())
                            {
                                try
                                {
                                    if (!ftpClient.DirectoryExists(Path.GetDirectoryName(once.DesFile.FilePath).Replace('\\', '/')))
                                    {
                                        ftpClient.CreateDirectory(Path.GetDirectoryName(once.DesFile.FilePath).Replace('\\', '/'));
                                    }
                                    // Any existing remote file is removed first so the upload replaces
                                    // it.
                                    if (ftpClient.FileExists(once.DesFile.FilePath))
                                        ftpClient.DeleteFile(once.DesFile.FilePath);
                                    Stream networkStream = ftpClient.OpenWrite(once.DesFile.FilePath);
                                    SendStream(once.SrcFile.FilePath, networkStream);
                                }
                                catch (Exception ex)
                                {
                                    OnTransferError(0, ex.Message);
                                    _TransferStatus = TransferType.错误;
                                }
                            }

                            break;
                        default:
                            break;
                    }
                    break;
                case FileType.Mtp:
                    break;
                case FileType.Ftp:
                    switch (once.DesFile.TransferFileType)
                    {
                        case FileType.File:
                            // A missing remote source fails in OpenRead and raises the error event.
                            if (ConnectFtp())
                            {
                                try
                                {
                                    Stream networkStream = ftpClient.OpenRead(once.SrcFile.FilePath);
                                    GetStream(once.DesFile.FilePath, networkStream);
                                }
                                catch (Exception ex)
                                {
                                    OnTransferError(0, ex.Message);
                                    _TransferStatus = TransferType.错误;
                                }
                            }

                            break;
                        case FileType.Mtp:
                            break;
                        case FileType.Ftp:
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }





        }

        internal void InternalTransferFile(string srcFile, string desFile)
        {
            // The destination is opened below with CreateNew, which throws if the file exists, so
            // any old file is deleted first.
            if (File.Exists(desFile))
            {
                File.Delete(desFile);
            }
            if (!Directory.Exists(Path.GetDirectoryName(desFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(desFile));
            }
            byte[] buffer = new byte[BUFFER_SIZE];
            FileStream srcFileStream = new FileStream(srcFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4);
            BinaryReader srcReader = new BinaryReader(srcFileStream);
            srcReader.BaseStream.Seek(
               0, SeekOrigin.Begin);
            if (srcFileStream.Position > 0)
                srcFileStream.Position = 0;
            FileStream fileStream = new FileStream(desFile, FileMode.CreateNew, FileAccess.Write, FileShare.Write, 4);
            BinaryWriter writer = new BinaryWriter(fileStream);
            try
            {
                // Starts above BUFFER_SIZE so the loop runs at least once. It stops after the
                // first read shorter than the buffer: a 10 MiB file reads 4, 4 and 2 MiB, and an 8
                // MiB file ends with an empty read that writes nothing.
                int r = BUFFER_SIZE + 1;
                while (r >= BUFFER_SIZE
                    && _TransferStatus != TransferType.取消)
                {
                    r = srcReader.Read(buffer, 0, buffer.Length);
                    writer.Write(buffer, 0, r);
                    totalposition += r;
                    // Index still points at the running item, because it only advances in the
                    // completion callback.
                    OnTransferTotalObjectProcess(_TotalTransfers[Index], totalFilesSize, totalposition);
                }
            }
            catch (Exception ex)
            {
                OnTransferError(0, ex.Message);
                _TransferStatus = TransferType.错误;
            }

            finally
            {
                // A cancel ends the loop here, and the partly written destination stays on disk.
                writer.Flush();
                // 断开写入流
                writer.Close();
                srcReader.Close();
                fileStream.Close();
                srcFileStream.Close();
            }
        }

        /// <summary>
        /// FileMode.Create overwrites an existing local file. The loop ends on a zero-byte read,
        /// which still raises one progress event with an unchanged position.
        /// </summary>
        private void GetStream(string localFileName, Stream networkStream)
        {
            if (!Directory.Exists(Path.GetDirectoryName(localFileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(localFileName));
            }
            FileStream fileStream = new FileStream(localFileName, FileMode.Create);
            try
            {
                ////定制最大接收字节数  
                byte[] buffer = new byte[BLOCK_SIZE];
                int bytesRead = 0;
                bool isContinue = true;
                do
                {
                    ////bytesRead: 缓冲区中包含指定字节数組的第 offset 个字节到第 (offset + size - 1) 个字节的数据的总字节数
                    lock (networkStream)
                    {
                        bytesRead = networkStream.Read(buffer, 0, buffer.Length);
                        fileStream.Write(buffer, 0, bytesRead);
                    }
                    totalposition += bytesRead;
                    OnTransferTotalObjectProcess(_TotalTransfers[Index], totalFilesSize, totalposition);
                    if (bytesRead == 0)
                    {
                        isContinue = false;
                    }
                } while (isContinue&& _TransferStatus != TransferType.取消 && networkStream != null);
            }
            catch (Exception ex)
            {
                OnTransferError(0, ex.Message);
                _TransferStatus = TransferType.错误;
            }
            finally
            {
                fileStream.Close();
                try
                {
                    // Errors while closing the server stream are ignored so they cannot mask the
                    // copy result.
                    networkStream.Close();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// The loop stops once the bytes read reach the file length, which is read again on every
        /// check.
        /// </summary>
        private void SendStream(string localFileName, Stream networkStream)
        {

            ///发送文件的模式使用Stream和二进制
            FileStream fileStream = new FileStream(localFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 4);

            try
            {
                byte[] Buffer = new byte[BLOCK_SIZE];
                int read = 0, SentLen = 0;
                while (SentLen < fileStream.Length && _TransferStatus != TransferType.取消)
                {
                    read = fileStream.Read(Buffer, 0, BLOCK_SIZE);
                    SentLen = SentLen + read;
                    networkStream.Write(Buffer, 0, read);
                    totalposition += read;
                    OnTransferTotalObjectProcess(_TotalTransfers[Index], totalFilesSize, totalposition);
                }
            }
            catch (Exception ex)
            {
                OnTransferError(0, ex.Message);
                _TransferStatus = TransferType.错误;
            }

            finally
            {
                try
                {
                    fileStream.Close();
                    // Closing the upload stream ends the data transfer to the server.
                    networkStream.Close();
                }
                catch (Exception e)
                {
                    OnTransferError(0, e.Message);
                    _TransferStatus = TransferType.错误;
                }

            }
        }

        /// <summary>
        /// The delegate is passed as state so the callback can call EndInvoke on it.
        /// </summary>
        internal void BeginStartTransferOnce(TransferOnce once)
        {
            Action<TransferOnce> action = this.StartTransferOnce;
            _TotalTransfers[Index].Status = TransferStatus.Transfering;
            action.BeginInvoke(once, new AsyncCallback(this.EndStartTransferOnce), action);

        }
        internal void EndStartTransferOnce(IAsyncResult asyncResult)
        {
            var action = asyncResult.AsyncState as Action<TransferOnce>;
            action.EndInvoke(asyncResult);
            _TotalTransfers[Index].Status = _TransferStatus == TransferType.错误 ? TransferStatus.Error : TransferStatus.Complete;
            // Only 传输 advances. After a cancel or an error, the queue stops after this item
            // without a per-item or total completion event.
            if (_TransferStatus == TransferType.传输)
            {
                OnTransferPerObjectComplete(_TotalTransfers[Index]);

                // Index must advance before GoTransfer so that the progress events of the next
                // item refer to it.
                Index++;
                this.GoTransfer(Index);
            }


        }
        /// <summary>
        /// Returns true when already connected or when Connect succeeds. It returns false after an
        /// error event, including when no client is set.
        /// </summary>
        bool ConnectFtp()
        {
            try
            {
                if (!ftpClient.IsConnected)
                    ftpClient.Connect();
                else return true;
            }
            catch (Exception ex)
            {
                OnTransferError(0, ex.Message);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the list given at construction or by an earlier start.
        /// </summary>
        public void TransferStart(bool UseFtp = true)
        {
            totalFilesSize = 0;
            totalposition = 0;
            Index = 0;
            if (!UseFtp || ConnectFtp())
            {
                _TransferStatus = TransferType.传输;
                GetTotalFilesSize();
                GoTransfer(Index);

            }
            
        }

        /// <summary>
        /// A call with no arguments binds here rather than to the optional-parameter overload, so
        /// it always needs an FTP connection.
        /// </summary>
        public void TransferStart()
        {
            totalFilesSize = 0;
            totalposition = 0;
            Index = 0;
            if (ConnectFtp())
            {
                _TransferStatus = TransferType.传输;
                GetTotalFilesSize();
                GoTransfer(Index);

            }
           
        }

        /// <summary>
        /// Only sets the flag, and copy loops check it once per chunk. Every TransferStart
        /// overwrites it with 传输, so a cancel before starting has no effect.
        /// </summary>
        public void TransferCancel()
        {
            _TransferStatus = TransferType.取消;


        }

        /// <summary>
        /// With the parameterless constructor, this is the only way to supply an FTP client.
        /// </summary>
        public FtpClient Client
        {
            get { return ftpClient; }
            set { ftpClient = value; }
        }
        public List<TransferOnce> TotalTransfers
        {
            get { return _TotalTransfers; }
        }
        public Transfer() { }

        public Transfer(List<TransferOnce> TotalTransfers, String hostIp, String userName, String pws, int port)
        {
            _TotalTransfers = TotalTransfers;
            _HostIp = hostIp;
            _Pws = pws;
            _UserName = userName;
            _port = port;
            ftpClient = new FtpClient();
            ftpClient.Host = _HostIp;
            ftpClient.Port = _port;
            ftpClient.Credentials = new
            System.Net.NetworkCredential(_UserName, _Pws);

        }
        public Transfer(String hostIp, String userName, String pws, int port)
        {

            _HostIp = hostIp;
            _Pws = pws;
            _UserName = userName;
            _port = port;
            ftpClient = new FtpClient();
            ftpClient.Host = _HostIp;
            ftpClient.Port = _port;
            ftpClient.Credentials = new
            System.Net.NetworkCredential(_UserName, _Pws);

        }
        /// <summary>
        /// 4 × 1024 × 1024 = 4,194,304 bytes per read for local copies.
        /// </summary>
        private const int BUFFER_SIZE = 1024 * 1024 * 4;

    }
}
