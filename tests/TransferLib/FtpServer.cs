using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace WELRIVIO.Tests.TransferLib
{
    /// <summary>
    /// Debian's vsftpd on 127.0.0.1 and a free port, serving a temp folder; it stops when the tests of the class end.
    /// User "anonymous" with the password "secret" reads and writes under /pub (vsftpd wants a chroot root it cannot write).
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        public const string User = "anonymous", Password = "secret";
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;
        private readonly Process _Vsftpd;

        public string Pub => Path.Combine(Dir, "root", "pub");

        public FtpServer() : this(0) { }

        /// <summary>A server whose sessions write no file over fileSizeKB (0: no limit).</summary>
        internal FtpServer(int fileSizeKB)
        {
            Directory.CreateDirectory(Pub);
            Directory.CreateDirectory(Path.Combine(Dir, "empty"));
            Process.Start("chmod", "777 " + Pub).WaitForExit();
            File.WriteAllText(Path.Combine(Dir, "passwords"), Password + "\n");
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            File.WriteAllText(Path.Combine(Dir, "vsftpd.conf"), string.Join("\n",
                "listen=YES", "listen_address=127.0.0.1", "listen_port=" + Port, "background=NO", "seccomp_sandbox=NO",
                "local_enable=NO", "anonymous_enable=YES", "anon_root=" + Path.Combine(Dir, "root"), "write_enable=YES",
                "anon_upload_enable=YES", "anon_mkdir_write_enable=YES", "anon_other_write_enable=YES", "anon_umask=022",
                "secure_email_list_enable=YES", "email_password_file=" + Path.Combine(Dir, "passwords"),
                "secure_chroot_dir=" + Path.Combine(Dir, "empty"), ""));
            _Vsftpd = Process.Start(new ProcessStartInfo("/bin/bash", "-c \"ulimit -f " + (fileSizeKB > 0 ? fileSizeKB.ToString() : "unlimited")
                + "; exec /usr/sbin/vsftpd '" + Path.Combine(Dir, "vsftpd.conf") + "'\"") { UseShellExecute = false });
            for (int i = 0; i < 50; i++, Thread.Sleep(100))
                try { new TcpClient("127.0.0.1", Port).Close(); return; } catch (SocketException) { }
            throw new InvalidOperationException("vsftpd did not start");
        }

        public void Dispose()
        {
            _Vsftpd.Kill();
            _Vsftpd.WaitForExit();
            Directory.Delete(Dir, true);
        }
    }
}
