// Stand-in for System.Net.FtpClient.FtpClient of the old System.Net.FtpClient library, which NuGet no longer serves.
// FluentFTP's FtpClient does the work; only the members that WELRIVIO.TransferLib.Transfer calls are here.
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
        public Stream OpenWrite(string path) => _Client.OpenWrite(path);
        public Stream OpenRead(string path) => _Client.OpenRead(path);
    }
}
