// Stand-in for System.Net.FtpClient.FtpClient of the old System.Net.FtpClient library, which NuGet no longer serves.
// FluentFTP's FtpClient does the work; only the members that WELRIVIO.TransferLib.Transfer calls are here.
// As the old library's data streams did, closing one reads the server's reply to the transfer and throws when it failed.
using System.IO;
using System.Net;

namespace System.Net.FtpClient
{
    public class FtpClient
    {
        private readonly FluentFTP.FtpClient _Client = new FluentFTP.FtpClient();

        public string Host { get => _Client.Host; set => _Client.Host = value; }
        public int Port { get => _Client.Port; set => _Client.Port = value; }
        public NetworkCredential Credentials { get => _Client.Credentials; set => _Client.Credentials = value; }
        public bool IsConnected => _Client.IsConnected;

        public void Connect() => _Client.Connect();
        public bool FileExists(string path) => _Client.FileExists(path);
        public long GetFileSize(string path) => _Client.GetFileSize(path);
        public bool DirectoryExists(string path) => _Client.DirectoryExists(path);
        public void CreateDirectory(string path) => _Client.CreateDirectory(path);
        public void DeleteFile(string path) => _Client.DeleteFile(path);
        public Stream OpenWrite(string path) => new DataStream(_Client, _Client.OpenWrite(path));
        public Stream OpenRead(string path) => new DataStream(_Client, _Client.OpenRead(path));

        private class DataStream : Stream
        {
            private readonly FluentFTP.FtpClient _Client;
            private Stream _Data;

            public DataStream(FluentFTP.FtpClient client, Stream data) { _Client = client; _Data = data; }

            public override bool CanRead => _Data.CanRead;
            public override bool CanSeek => false;
            public override bool CanWrite => _Data.CanWrite;
            public override long Length => _Data.Length;
            public override long Position { get => _Data.Position; set => throw new NotSupportedException(); }
            public override void Flush() => _Data.Flush();
            public override int Read(byte[] buffer, int offset, int count) => _Data.Read(buffer, offset, count);
            public override void Write(byte[] buffer, int offset, int count) => _Data.Write(buffer, offset, count);
            public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
            public override void SetLength(long value) => throw new NotSupportedException();

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                if (!disposing || _Data == null)
                    return;
                _Data.Close();
                _Data = null;
                FluentFTP.FtpReply reply = _Client.GetReply();
                if (!reply.Success)
                    throw new FluentFTP.FtpCommandException(reply);
            }
        }
    }
}
