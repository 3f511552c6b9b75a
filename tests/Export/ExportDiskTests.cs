/*
 * Drives the disc-export form against a seeded record server and an FTP folder, then checks what
 * lands in the burner's disk directory. A test seeds RecRecordFile rows tied to this instance's
 * Procedure, opens frmExportDisk through Open, checks every row with a synthetic header click and
 * presses Export. NewDisc must run before Export so the burner config points drive E at this
 * instance's folder. Results are read back as files under _Dir\Disk\E, whose lengths show how far
 * a burn got, and as the text of the form's message label. The RecordServer collection keeps these
 * tests from running in parallel with others that use that server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using AfterMeetingSystem.BLL;
using AfterMeetingSystem.Main.Export.Disk;
using RecordSystem.Model;
using WELRIVIO.Start.Common;
using WELRIVIO.Tests.Shared;
using static WELRIVIO.Tests.AfterMeeting.AfterMeetingTests;
using WELRIVIO.Tests.TransferLib;
using XTBurnServerLib;
using Xunit;

namespace WELRIVIO.Tests.Export
{
    /// <summary>
    /// 面试整理's disc export (003 Export/Disk): the recordings of an interview from the record server stand-in, those not
    /// on this machine fetched from the store FTP (a vsftpd), burned by KeroHelper on the burner stand-in (drive E).
    /// </summary>
    [Collection("RecordServer")]
    public class ExportDiskTests : IClassFixture<FtpServer>
    {
        private readonly RecordServerFixture _f;
        private readonly FtpServer _Ftp;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder for local
        /// recordings and burned output.
        /// </summary>
        private readonly string _Dir = Path.Combine(Directory.GetCurrentDirectory(), "export-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A fresh id per instance means Seed's rows belong only to this test, even though the
        /// server store is shared across the collection.
        /// </summary>
        private readonly Procedure _Procedure = new Procedure { id = Guid.NewGuid().ToString("N"), name = "面试：测试" };

        public ExportDiskTests(RecordServerFixture f, FtpServer ftp)
        {
            _f = f;
            _Ftp = ftp;
            // Created here because the tests write recordings into it before the form or the
            // burner touch it.
            Directory.CreateDirectory(_Dir);
        }

        /// <summary>
        /// Adds one RecRecordFile row per full path, keyed by this procedure's id. The export test
        /// expects a path under _Dir to show as on this machine and a D:\Record path as on the
        /// server.
        /// </summary>
        private void Seed(params string[] fileNames)
        {
            foreach (string name in fileNames)
                _f.Server.Store["RecRecordFile"].Add(new Dictionary<string, object> { { "proid", _Procedure.id }, { "filename", name }, { "ctime", "2026-12-10 09:00:00" } });
        }

        /// <summary>A mouse click (down, up, click) in the middle of the check box column's header.</summary>
        private static void ClickHeader(DataGridView grid)
        {
            // Row index -1 asks for the header cell of column 0, and cutOverflow false gives its
            // whole rectangle. The grid must already be laid out, which Open ensures.
            System.Drawing.Rectangle r = grid.GetCellDisplayRectangle(0, -1, false);
            // The point is the header's centre: a header at X 40 and 50 wide is clicked at X 65.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // These handlers are protected, so reflection raises them in the order a real click
            // does. Handlers on any of the three events then run as they would for the user.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null).Invoke(grid, new object[] { e });
        }

        private static bool[] Checks(DataGridView grid)
        {
            // true.Equals counts null and false as unchecked, giving one flag per row in grid
            // order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => true.Equals(r.Cells[0].Value)).ToArray();
        }

        /// <summary>A blank disc in drive E of the burner stand-in, burned at speed KB/s (0: at once).</summary>
        private XTBurnDevice NewDisc(int speed)
        {
            // DiskDir sends burned files to _Dir\Disk, where they appear under an E subfolder, and
            // BurnSpeed takes the argument. The file is rewritten at a fixed path by every call.
            File.WriteAllText(@"D:\NetMcSet\XTBurn\Confg.ini", "[XTBURN]\nDrives=E\nDiskDir=" + Path.Combine(_Dir, "Disk") + "\nDiskSize=100000\nBurnSpeed=" + speed + "\n");
            XTBurnDevice drive = new XTDataBurnnerClass().GetBurnDevice("E");
            drive.OpenHouse();
            drive.CloseHouse();
            drive.Continue();   // a drive paused by an earlier test burns again
            return drive;
        }

        /// <summary>A local recording of sizeKB exported with the burn under way.</summary>
        private frmExportDisk StartSlowBurn(int sizeKB)
        {
            // sizeKB 256 gives 262144 zero bytes. At 64 KB/s that is about four seconds of
            // burning, leaving time to cancel or pause mid-burn.
            File.WriteAllBytes(Path.Combine(_Dir, "a.mp4"), new byte[sizeKB * 1024]);
            Seed(Path.Combine(_Dir, "a.mp4"));
            frmExportDisk form = Open();
            // The header click checks every row, here the single seeded one.
            ClickHeader(Field<DataGridView>(form, "dgv_File"));
            Field<Button>(form, "btn_Export").PerformClick();
            // Waits for the in-progress burn message so the caller only acts once the burn has
            // begun.
            Assert.True(Until(() => Field<Label>(form, "lb_Message").Text.StartsWith("正在刻录")));
            return form;
        }

        private frmExportDisk Open()
        {
            frmExportDisk form = new frmExportDisk(_Procedure);
            form.Show();
            DataGridView grid = Field<DataGridView>(form, "dgv_File");
            // Refresh and DoEvents let the shown grid paint and lay out, so ClickHeader finds a
            // real header rectangle.
            grid.Refresh();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void HeaderCheckBoxChecksAndClearsAllRows()
        {
            Seed(Path.Combine(_Dir, "a.mp4"), @"D:\Record\none\b.mp4");
            using (frmExportDisk form = Open())
            {
                DataGridView grid = Field<DataGridView>(form, "dgv_File");
                // Only row 1 is checked first, so the first header click must check all rows
                // rather than toggle each one, and the second must clear them all.
                grid.Rows[1].Cells[0].Value = true;

                ClickHeader(grid);
                Assert.Equal(new[] { true, true }, Checks(grid));
                ClickHeader(grid);
                Assert.Equal(new[] { false, false }, Checks(grid));
                form.Close();
            }
        }

        [Fact]
        public void ExportFetchesTheRemoteRecordingAndBurnsBothOnTheDisc()
        {
            // 30720 and 51207 bytes; the extra 7 keeps the remote length off a multiple of 1024.
            byte[] local = new byte[30 * 1024], remote = new byte[50 * 1024 + 7];
            // Fixed but different seeds give repeatable, distinct contents, so a swapped or
            // truncated file fails the comparisons below.
            new Random(1).NextBytes(local);
            new Random(2).NextBytes(remote);
            // A new folder keeps this run's remote file apart from others in the shared FTP root.
            string folder = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(_Ftp.Pub, "Record", folder));
            File.WriteAllBytes(Path.Combine(_Ftp.Pub, "Record", folder, "b.mp4"), remote);
            File.WriteAllBytes(Path.Combine(_Dir, "a.mp4"), local);
            // The second path is mapped by FtpDirMaps below to /pub/Record/<folder>/b.mp4, the
            // file written into the FTP root above.
            Seed(Path.Combine(_Dir, "a.mp4"), @"D:\Record\" + folder + @"\b.mp4");
            // the store FTP as 面试整理 sets it up: its host from the StoreIP setting, user/password/port from mainset.ini [Ftp]
            File.AppendAllText(RecordServerFixture.MainSetIni, "\n[Ftp]\nUserName=" + FtpServer.User + "\nPassword=" + FtpServer.Password + "\nPort=" + _Ftp.Port + "\n");
            ApplicationObject.StoreFtp = new FtpObject { FtpHost = CommonUse.GetStoreIP() };
            // FtpDirMaps is static, so it is cleared before the single D:\Record mapping is added.
            ApplicationObject.FtpDirMaps.Clear();
            ApplicationObject.FtpDirMaps.Add(@"D:\Record", "/pub/Record");
            // Speed 0 burns at once, so the burned files can be compared as soon as the completion
            // message shows.
            NewDisc(0);
            using (frmExportDisk form = Open())
            {
                DataGridView grid = Field<DataGridView>(form, "dgv_File");
                Assert.Equal(new[] { "本机", "服务器" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["col_Place"].Value).ToArray());
                ClickHeader(grid);

                Field<Button>(form, "btn_Export").PerformClick();

                Label message = Field<Label>(form, "lb_Message");
                // The label text is the failure message, showing where the export stopped.
                Assert.True(Until(() => message.Text == "刻录完成"), message.Text);
                Assert.Equal(local, File.ReadAllBytes(Path.Combine(_Dir, "Disk", "E", "a.mp4")));
                Assert.Equal(remote, File.ReadAllBytes(Path.Combine(_Dir, "Disk", "E", "b.mp4")));
                // Readme.txt is on the disc as well, though it was never seeded.
                Assert.True(File.Exists(Path.Combine(_Dir, "Disk", "E", "Readme.txt")));
                form.Close();
            }
        }

        [Fact]
        public void CancelStopsTheBurn()
        {
            // A 256 KB file at 64 KB/s burns for about four seconds, long enough to cancel
            // partway.
            XTBurnDevice drive = NewDisc(64);
            using (frmExportDisk form = StartSlowBurn(256))
            {
                Field<Button>(form, "btn_Cancel").PerformClick();

                Assert.True(Until(() => !drive.IsBurnning()));
                // Measuring twice, 300 ms apart, shows that writing really stopped, not just that
                // the drive stopped reporting a burn.
                long burned = new FileInfo(Path.Combine(_Dir, "Disk", "E", "a.mp4")).Length;
                Thread.Sleep(300);
                Assert.Equal(burned, new FileInfo(Path.Combine(_Dir, "Disk", "E", "a.mp4")).Length);
                // Fewer than 262144 bytes means the burn stopped before the whole file was
                // written.
                Assert.True(burned < 256 * 1024);
                Assert.True(Until(() => Field<Label>(form, "lb_Message").Text == "已取消"));
                // After a cancel, Export is enabled again so the user can start a new export.
                Assert.True(Field<Button>(form, "btn_Export").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void TrayOutMessagePausesTheBurn()
        {
            XTBurnDevice drive = NewDisc(64);
            using (frmExportDisk form = StartSlowBurn(256))
            {
                // WM_DEVICECHANGE, DBT_DEVICEREMOVECOMPLETE of a volume (DBT_DEVTYP_VOLUME) with media (DBTF_MEDIA), drive E
                IntPtr volume = Marshal.AllocHGlobal(20);
                // Fields of the volume broadcast: size 20 at offset 0, device type 2 at 4,
                // reserved 0 at 8, and unit mask 1 << 4 = 16 at 12. Counting A as bit 0, bit 4 is
                // drive E.
                foreach (int[] field in new[] { new[] { 0, 20 }, new[] { 4, 2 }, new[] { 8, 0 }, new[] { 12, 1 << 4 } })
                    Marshal.WriteInt32(volume, field[0], field[1]);
                // The 16-bit flags field at offset 16 holds 1, the media flag.
                Marshal.WriteInt16(volume, 16, 1);
                // The device-change message is built by hand and passed to the protected WndProc
                // through reflection, as if Windows had sent it.
                Message m = Message.Create(form.Handle, 0x0219, (IntPtr)0x8004, volume);
                typeof(frmExportDisk).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { m });
                // Freed only after the synchronous WndProc call has returned.
                Marshal.FreeHGlobal(volume);

                Assert.True(Until(() => !drive.IsBurnning()));
                // A length below the full 262144 bytes shows the burn paused partway.
                Assert.True(new FileInfo(Path.Combine(_Dir, "Disk", "E", "a.mp4")).Length < 256 * 1024);
                form.Close();
                // Resumes the drive so it is not left paused; NewDisc does the same for the next
                // test.
                drive.Continue();
            }
        }
    }
}
