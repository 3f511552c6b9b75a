/*
 * Lets the user tick recording files of one interview and burn them to disc. Ticked files that are
 * already on this machine are burned straight away. Any other ticked file is first downloaded over
 * FTP into a temp folder, and the burn starts only once the whole batch has finished. The download
 * runs on a pool thread and the KeroHelper callbacks arrive on other threads, so every UI update
 * goes through BeginInvoke. btn_Export.Enabled also works as the busy flag: it is false from the
 * click until Stopped, and Cancel and form closing decide from it whether there is work to cancel.
 * WndProc passes media inserted and removed in a drive on to the active burn.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AfterMeetingSystem.BLL;
using AfterMeetingSystem.Common;
using KeroManage;
using RecordSystem.Model;
using WELRIVIO.TransferLib;

namespace AfterMeetingSystem.Main.Export.Disk
{
    /// <summary>
    /// 导出光盘：列出面试的录像文件，勾选的文件不在本机的先从存储（或中心）FTP 下载，再刻录到光盘
    /// </summary>
    public class frmExportDisk : Form
    {
        /// <summary>
        /// Windows device-change message and DBT constants as defined by the Windows SDK; WndProc
        /// uses them to recognise media changes in a drive.
        /// </summary>
        private const int WM_DEVICECHANGE = 0x0219, DBT_DEVICEARRIVAL = 0x8000, DBT_DEVICEREMOVECOMPLETE = 0x8004, DBT_DEVTYP_VOLUME = 2, DBTF_MEDIA = 1;

        /// <summary>
        /// Managed copy of the volume broadcast header that lParam points to; sequential layout
        /// keeps the field order the same as the native struct, so Marshal.PtrToStructure reads it
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_VOLUME
        {
            /// <summary>
            /// In dbcv_unitmask, bit n set means drive letter 'A'+n; for example 0x10 is bit 4,
            /// which is E:.
            /// </summary>
            public int dbcv_size, dbcv_devicetype, dbcv_reserved, dbcv_unitmask;
            /// <summary>
            /// When the DBTF_MEDIA bit is set in dbcv_flags, the change concerns the media in the
            /// drive rather than the drive itself.
            /// </summary>
            public short dbcv_flags;
        }

        /// <summary>
        /// Interview whose files are listed; its id keys the server query, the local lookup and the
        /// temp download folder.
        /// </summary>
        private readonly Procedure _Procedure;
        private readonly DataGridView dgv_File = new DataGridView();
        /// <summary>
        /// Header cell of the check column; clicking its checkbox sets every row to the same state.
        /// </summary>
        private readonly DatagridviewCheckboxHeaderCell _HeaderCell = new DatagridviewCheckboxHeaderCell();
        private readonly ProgressBar pb_Progress = new ProgressBar { Dock = DockStyle.Top };
        private readonly Label lb_Message = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly Button btn_Export = new Button { Text = "刻录", Width = 100 };
        private readonly Button btn_Cancel = new Button { Text = "取消", Width = 100 };
        /// <summary>
        /// Last progress text passed to the UI; ShowProgress compares against it to skip repeated
        /// updates from the transfer and burn threads.
        /// </summary>
        private string _Progress;
        /// <summary>
        /// Set only while a download is running; completion and CancelWork reset it to null so
        /// Cancel doesn't stop a finished transfer.
        /// </summary>
        private Transfer _Transfer;
        /// <summary>
        /// Created on the first Burn and reused after that; CancelWork discards it, so the next
        /// burn builds and subscribes a fresh helper.
        /// </summary>
        private KeroHelper _Kero;

        public frmExportDisk(Procedure procedure)
        {
            _Procedure = procedure;
            Text = "导出光盘：" + procedure.name;
            Width = 720;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            dgv_File.Dock = DockStyle.Fill;
            dgv_File.AllowUserToAddRows = false;
            dgv_File.RowHeadersVisible = false;
            // The check column uses _HeaderCell as its header so the header checkbox can drive all
            // rows; new rows start unchecked.
            dgv_File.Columns.Add(new DataGridViewCheckBoxColumn { Name = "col_Check", HeaderCell = _HeaderCell, HeaderText = "", Width = 40 });
            dgv_File.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_FileName", HeaderText = "文件", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgv_File.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_CTime", HeaderText = "录制时间", ReadOnly = true, Width = 150 });
            dgv_File.Columns.Add(new DataGridViewTextBoxColumn { Name = "col_Place", HeaderText = "位置", ReadOnly = true, Width = 80 });
            _HeaderCell.OnCheckBoxClicked += HeaderCell_OnCheckBoxClicked;
            // Right-to-left flow puts the first added button, Cancel, at the right edge, with Burn
            // to its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btn_Cancel);
            buttons.Controls.Add(btn_Export);
            btn_Export.Click += btn_Export_Click;
            btn_Cancel.Click += btn_Cancel_Click;
            // Docking is laid out from the last added control backwards, so the button bar and
            // then progress bar and label take their edges first and the grid, added first, fills
            // what is left; the progress bar sits above the label.
            Controls.Add(dgv_File);
            Controls.Add(lb_Message);
            Controls.Add(pb_Progress);
            Controls.Add(buttons);
            // Runs the server query on the UI thread while the form is built, so the grid is
            // already filled when the dialog opens.
            LoadFiles();
        }

        /// <summary>
        /// 录像文件：服务器记录的录音文件和本机找到的会议录像
        /// </summary>
        private void LoadFiles()
        {
            // A null result from the BLL is treated as an empty list so the loop and the Exists
            // check below still work.
            List<RecRecordFile> files = new RectRecordBLL().GetRecRecordFiles(_Procedure.id) ?? new List<RecRecordFile>();
            foreach (RecRecordFile file in files)
                AddFile(file.filename, file.ctime);
            string local = PublicFunction.GetRecordFile(_Procedure.id);
            // The local recording is added only when a path came back and it isn't already one of
            // the server file names, so the same path never shows up twice.
            if (local != "" && !files.Exists(f => f.filename == local))
                AddFile(local, File.GetLastWriteTime(local).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        private void AddFile(string fileName, string ctime)
        {
            // Cell values follow the column order; the location column is decided once at load
            // time, while export checks File.Exists again when Burn is clicked.
            dgv_File.Rows.Add(false, fileName, ctime, File.Exists(fileName) ? "本机" : "服务器");
        }

        private void HeaderCell_OnCheckBoxClicked(object sender, datagridviewCheckboxHeaderEventArgs e)
        {
            // Commits a checkbox edit that is still open; otherwise the editing cell could keep
            // its own value over the one set below.
            dgv_File.EndEdit();
            foreach (DataGridViewRow row in dgv_File.Rows)
                row.Cells["col_Check"].Value = e.CheckedState;
        }

        private void ShowMessage(string text)
        {
            // Posts to the UI thread without waiting, so the transfer and burn callbacks can call
            // it from their own threads.
            BeginInvoke(new Action(() => lb_Message.Text = text));
        }

        /// <summary>
        /// 进度按块报告，只在文字变化时交给界面
        /// </summary>
        private void ShowProgress(string text, int percent)
        {
            // Repeated reports with the same text are dropped, e.g. several callbacks all saying
            // "a.mp4 42%" post only once; text includes the file name, so a new file at the same
            // percent still updates.
            if (text == _Progress)
                return;
            _Progress = text;
            BeginInvoke(new Action(() =>
            {
                lb_Message.Text = text;
                // Clamped because ProgressBar.Value throws outside its default 0..100 range.
                pb_Progress.Value = Math.Max(0, Math.Min(100, percent));
            }));
        }

        private void Stopped(string text)
        {
            // End state for success, failure and cancel: shows the text and re-enables Burn, which
            // marks the form idle for Cancel and close.
            BeginInvoke(new Action(() =>
            {
                lb_Message.Text = text;
                btn_Export.Enabled = true;
            }));
        }

        private void btn_Export_Click(object sender, EventArgs e)
        {
            // Commits the last checkbox click so that row is counted.
            dgv_File.EndEdit();
            // true.Equals treats an unchecked or never-set cell (false or null) as not selected.
            List<string> files = dgv_File.Rows.Cast<DataGridViewRow>().Where(r => true.Equals(r.Cells["col_Check"].Value))
                .Select(r => (string)r.Cells["col_FileName"].Value).ToList();
            // With nothing ticked the form stays idle and only shows a hint.
            if (files.Count == 0)
            {
                lb_Message.Text = "请选择要刻录的文件";
                return;
            }
            // From here the form is busy until Stopped re-enables the button.
            btn_Export.Enabled = false;
            // Files found on this machine right now go straight to the burn list.
            List<string> burnFiles = files.Where(File.Exists).ToList();
            List<TransferOnce> downloads = new List<TransferOnce>();
            // Downloads go under the system temp folder in AfterMeetingExport\<interview id>.
            string dir = Path.Combine(Path.GetTempPath(), "AfterMeetingExport", _Procedure.id);
            foreach (string file in files.Where(f => !File.Exists(f)))
            {
                string ftpPath = InterviewTerminal.Common.PublicFunctions.GetFtpMapPath(file);
                // The local copy is named after the last segment of the FTP path, not after the
                // listed file name.
                string localPath = Path.Combine(dir, Path.GetFileName(ftpPath));
                downloads.Add(new TransferOnce(new TransferFile(ftpPath, FileType.Ftp), new TransferFile(localPath, FileType.File)));
                // The download target joins the burn list now, but Burn runs only after the whole
                // batch completes.
                burnFiles.Add(localPath);
            }
            // When every ticked file is local, the burn starts at once on the UI thread with no
            // FTP session.
            if (downloads.Count == 0)
            {
                Burn(burnFiles);
                return;
            }
            // 存储FTP为空时用中心FTP
            FtpObject ftp = ApplicationObject.StoreFtp ?? ApplicationObject.CenterFtp;
            _Transfer = new Transfer(ftp.FtpHost, ftp.FtpUserName, ftp.FtpPws, ftp.FtpPort);
            _Transfer.OnTransferTotalObjectProcessEvent += (s, ev) =>
            {
                // Percent is across the whole batch, e.g. 30 MB done of 120 MB gives 25; a zero
                // total shows 0 and avoids dividing by zero.
                int percent = ev.TotalFileSize > 0 ? (int)(ev.TotalPostion * 100 / ev.TotalFileSize) : 0;
                ShowProgress("正在下载：" + Path.GetFileName(ev.File.SrcFile.FilePath) + " " + percent + "%", percent);
            };
            // A failed download ends the work with the error text and no burn is started.
            _Transfer.OnTransferErrorEvent += (s, ev) => Stopped("下载失败：" + ev.Message);
            _Transfer.OnTransferTotalCompleteEvent += (s, ev) =>
            {
                // Clears the field so a later Cancel doesn't try to stop the finished transfer;
                // Burn is posted to the UI thread because it touches controls.
                _Transfer = null;
                BeginInvoke(new Action(() => Burn(burnFiles)));
            };
            // Local copy so the started work always uses this transfer, even if the field is reset
            // before the pool thread runs.
            Transfer transfer = _Transfer;
            Action start = () => transfer.TransferStart(downloads);
            // Runs the blocking TransferStart on a pool thread so the dialog keeps responding.
            start.BeginInvoke(null, null);
        }

        /// <summary>
        /// 创建刻录任务，加入固定文件（程序目录 Kero\Readme.txt，刻完它即刻录完成）和录像，开始刻录
        /// </summary>
        private void Burn(List<string> files)
        {
            try
            {
                // Handlers are attached only when the helper is created, so reusing it across
                // burns never adds duplicate subscriptions.
                if (_Kero == null)
                {
                    _Kero = new KeroHelper();
                    // Burn progress goes through the same de-duplication as download progress.
                    _Kero.OnReturnProgressEvent += (file, percent) => ShowProgress("正在刻录：" + Path.GetFileName(file) + " " + percent + "%", percent);
                    _Kero.OnReturnKeroActionEvent += (op, file) => ShowMessage("已刻录：" + Path.GetFileName(file));
                    _Kero.OnReturnKeroMessageEvent += (type, text) => ShowMessage(text);
                    // 刻录完成时的封盘消息为 null
                    _Kero.OnReturnChangeDiskMessageEvent += (code, text) =>
                    {
                        if (text != null)
                            ShowMessage(text);
                    };
                    // The burn-finished callback returns the form to idle.
                    _Kero.OnFinishKeroEvent += () => Stopped("刻录完成");
                }
                // A burn task is created for every burn; a non-success result ends the work with
                // the helper's error text.
                KeroError error = _Kero.CreateKeroTask();
                if (error.ErrorType != KeroErrorType.Success)
                {
                    Stopped(error.ErrorText);
                    return;
                }
                // The fixed file from the program folder is added before the recordings.
                _Kero.AddConstFile(new List<string> { Path.Combine(Application.StartupPath, "Kero", "Readme.txt") });
                _Kero.AddRecFile(files);
                // Set directly because Burn always runs on the UI thread: called from the click
                // handler or posted by the transfer completion.
                lb_Message.Text = "开始刻录";
                _Kero.StartBurn();
            }
            catch (Exception ex)
            {
                // Any exception while setting up or starting the burn re-enables the button with
                // the exception message.
                Stopped(ex.Message);
            }
        }

        /// <summary>
        /// 停止下载和刻录；空闲时关闭窗口
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // Button enabled means nothing is running, so Cancel just closes the dialog.
            if (btn_Export.Enabled)
            {
                Close();
                return;
            }
            CancelWork();
            // The form returns to idle after both jobs are stopped.
            Stopped("已取消");
        }

        /// <summary>
        /// 取消下载；取消刻录（结束刻录服务进程）并反初始化，下次刻录重新创建
        /// </summary>
        private void CancelWork()
        {
            // Stops the download first, then the burn; both fields are nulled so the next export
            // starts from scratch.
            if (_Transfer != null)
                _Transfer.TransferCancel();
            _Transfer = null;
            if (_Kero != null)
            {
                // Cancels the burn and uninitialises the helper, so a later Burn creates a new
                // one.
                _Kero.CancelBurn();
                _Kero.UnitKero();
            }
            _Kero = null;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Closing while busy cancels the running work the same way as the Cancel button.
            if (!btn_Export.Enabled)
                CancelWork();
            // An idle helper left over from a finished burn is uninitialised; after CancelWork the
            // field is already null, so it isn't released twice.
            if (_Kero != null)
                _Kero.UnitKero();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// 光驱弹出、放入光盘的系统消息交给刻录（弹出暂停，放入继续）
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Only arrival and remove-complete notifications are handled, and only while a burn
            // helper exists.
            if (m.Msg == WM_DEVICECHANGE && _Kero != null && (m.WParam.ToInt32() == DBT_DEVICEARRIVAL || m.WParam.ToInt32() == DBT_DEVICEREMOVECOMPLETE))
            {
                // lParam points to a broadcast header; it is read as the volume layout and then
                // checked for the volume device type below.
                DEV_BROADCAST_VOLUME volume = (DEV_BROADCAST_VOLUME)Marshal.PtrToStructure(m.LParam, typeof(DEV_BROADCAST_VOLUME));
                // Only media changes on a volume with at least one drive bit set are forwarded;
                // the nonzero mask also guarantees the bit search below ends.
                if (volume.dbcv_devicetype == DBT_DEVTYP_VOLUME && (volume.dbcv_flags & DBTF_MEDIA) != 0 && volume.dbcv_unitmask != 0)
                {
                    // Finds the lowest set bit of the mask: for 0x10, bits 0 to 3 are clear, so
                    // drive ends at 4 and the letter is E.
                    int drive = 0;
                    while ((volume.dbcv_unitmask >> drive & 1) == 0)
                        drive++;
                    bool arrival = m.WParam.ToInt32() == DBT_DEVICEARRIVAL;
                    ShowMessage(arrival ? "光驱已放入光盘" : "光驱已弹出");
                    // Passes 0 for media inserted and 1 for removed, together with the drive
                    // letter as a one-character string.
                    _Kero.DVD_RoomChange(arrival ? 0 : 1, ((char)('A' + drive)).ToString());
                }
            }
            // The base handler always runs so default message handling continues.
            base.WndProc(ref m);
        }
    }
}
