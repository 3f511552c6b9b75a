/*
 * Defines the data a transfer run passes around: event-argument classes for messages, per-item
 * completion, byte progress and errors, a TransferFile describing one endpoint by path, size and
 * FileType, and a TransferOnce pairing a source with a destination and a settable Status. Transfer
 * reads each TransferOnce's FileType pair to choose a copy routine and adds TransferFile sizes
 * into its queue total. It also wraps the current TransferOnce in the completion and progress
 * arguments it raises.
 */
using System;
using System.Net.FtpClient;

namespace WELRIVIO.TransferLib
{
    public class CustomEventArgs : EventArgs
    {
        private string msg;

        public CustomEventArgs(string s)
        {
            msg = s;
        }

        public string Message
        {
            get { return msg; }
        }
    }

    public class FileCompleteEventArgs<T> : EventArgs
    {
        private T _File;
        public FileCompleteEventArgs(T file)
        {
            _File = file;
        }
        public T File
        {
            get { return _File; }
        }
    }

    /// <summary>
    /// Transfer fills this with queue-wide counts, not per-file ones. TotalFileSize is the sum from
    /// GetTotalFilesSize and TotalPostion is every byte moved since the last TransferStart, so with
    /// a 3 MB and a 1 MB file the first file ends at 3 MB of 4 MB.
    /// </summary>
    public class FileProcessEventArgs<T> : EventArgs
    {
        private T _File;
        private Int64 totalFileSize = 0;
        private Int64 totalPostion = 0;

        public FileProcessEventArgs(T file, long totalFileSize, long totalPostion)
        {
            _File = file;
            this.totalFileSize = totalFileSize;
            this.totalPostion = totalPostion;
        }
        public T File
        {
            get { return _File; }
        }
        public Int64 TotalFileSize
        {
            get { return totalFileSize; }
        }
        public Int64 TotalPostion
        {
            get { return totalPostion; }
        }
    }

    /// <summary>
    /// Every error Transfer raises passes 0 as Type, so Message, usually the caught exception's
    /// message, carries the only detail.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        private int type;
        private string msg;

        public ErrorEventArgs(int type, string msg)
        {
            this.type = type;
            this.msg = msg;
        }

        public int Type
        {
            get { return type; }
        }

        public string Message
        {
            get { return msg; }
        }
    }
    public class TransferFile
    {
        private string _FilePath;
        private string _FileName;
        private long _FileSize;
        private FileType _TransferFileType = FileType.File;
        public TransferFile(string filePath, long fileSize, FileType fileType = FileType.File)
        {
            _TransferFileType = fileType;
            _FilePath = filePath;
            _FileSize = fileSize;
        }
        /// <summary>
        /// Size 0 means unknown: Transfer's size pass then asks the local disk or the FTP server
        /// for the length of a File or Ftp source.
        /// </summary>
        public TransferFile(string filePath, FileType fileType = FileType.File)
        {
            _TransferFileType = fileType;
            _FilePath = filePath;
            _FileSize = 0;
        }
        public FileType TransferFileType
        {
            get { return _TransferFileType; }
        }
        public string FilePath
        {
            get { return _FilePath; }
        }
        public long FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }

    }
    public enum FileType
    {
        File, Mtp, Ftp
    }
    /// <summary>
    /// One queued copy from SrcFile to DesFile. Transfer sets Status to Transfering on dispatch and
    /// to Complete, or Error after a failed copy, when the copy returns.
    /// </summary>
    public class TransferOnce
    {
        private TransferFile _SrcFile;
        private TransferFile _DesFile;
        private TransferStatus _Status;
        private object _Tag;

        public TransferOnce(TransferFile srcFile, TransferFile desFile)
        {
            _SrcFile = srcFile;
            _DesFile = desFile;
            Status = TransferStatus.UnStart;
        }
        public TransferFile SrcFile
        {
            get { return _SrcFile; }
        }
        public TransferFile DesFile
        {
            get { return _DesFile; }
        }
        public TransferStatus Status { get => _Status; set => _Status = value; }
        /// <summary>
        /// Tag is held for the caller; Transfer never reads or writes it.
        /// </summary>
        public object Tag { get => _Tag; set => _Tag = value; }
    }
}
