/*
 * Runs one recording task through a store proxy and keeps the list of files it has produced.
 * StartRec builds a directory and file name from configured patterns, starts the proxy and records
 * the new file. ChangeFile moves the same recording id to a new file, while StopRec and PauseRec
 * close the current file entry and stop the proxy. A one-second timer started by the constructor
 * tracks the current file's size and runs two checks that act only while recording: one switches
 * files after the configured minutes, and the other reports an error when the file stops growing.
 * Errors and file switches are reported through events whose handlers run asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WELRIVIO.Store.Main.Proxy;
using System.Diagnostics;
using System.IO;
using WELRIVIO.Store.Main.Common;
using System.Timers;
using WELRIVIO.Store.Main.Manage;

namespace WELRIVIO.Store.Main
{
    public class RecordTask
    {
        /// <summary>
        /// Extension that GetVedioPath appends after a dot; it is read from configuration when the
        /// task is created.
        /// </summary>
        public string VedioFormat = AppConfigHelp.StoreFileExt;
        /// <summary>
        /// Second-resolution stamp used for [time] in both patterns, so names built within the same
        /// second can match.
        /// </summary>
        const string VedioTimeFormat = "yyyyMMddHHmmss";

        /// <summary>
        /// Id returned by the proxy's StartRec. Values below zero mean no recording was opened, and
        /// ChangeFile keeps the same id across file switches.
        /// </summary>
        int _RecID;
        string RecordPath;//录像存储路径
        string _TaskID;
        string _RecordDisk;
        List<RecordFile> _RecordFileList;
        List<StoreCheck> _TaskCheck;
        /// <summary>
        /// Entry for the file being written. SaveRecordFileEnd clears it, and the timer thread
        /// reads it.
        /// </summary>
        RecordFile _NowRecordFile = null;
        RecordStatus _Status = RecordStatus.Wait;
        /// <summary>
        /// Measures time spent in the current file. CheckTime compares it with _ChangeFileMinute,
        /// and SaveRecordFileEnd turns it into the file length.
        /// </summary>
        Stopwatch _RecordWatch;
        IStoreProxy _StoreProxy;
        Timer _CheckTimer;
        int _ChangeFileMinute = 30;
        int _NoDataTimeOut = 60;
        object _RecParam = null;
        /// <summary>
        /// Restarted whenever the timer sees the current file grow, so it measures the seconds
        /// without new data for CheckFileIncrease.
        /// </summary>
        Stopwatch _FileIncreaseInterval = new Stopwatch();

        /// <summary>
        /// Leaves the lists, stopwatches, proxy and timer unset; the recording members need the
        /// full constructor.
        /// </summary>
        public RecordTask() { }

        public RecordTask(IStoreProxy proxyObject, object param, string RecordDisk, string TaskID, int iMinute = 30, int iNoDataTimeOut = 60)
        {
            _Status = RecordStatus.Wait;
            _RecordFileList = new List<RecordFile>();
            _TaskCheck = new List<StoreCheck>();
            _RecordWatch = new Stopwatch();

            _StoreProxy = proxyObject;
            if (proxyObject != null)
                _StoreProxy.StartRecordError += new EventHandler(_StoreProxy_StartRecordError);
            _RecParam = param;

            _ChangeFileMinute = iMinute;
            _NoDataTimeOut = iNoDataTimeOut;

            // Each failed validation throws TaskException with ErrorM_Init, so no task object
            // reaches the caller.
            if (proxyObject == null)
            {
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_Init, "初始化异常：存储代理对象不能为空");
            }

            if (string.IsNullOrEmpty(TaskID))
            {
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_Init, "初始化异常：任务ID不能为空");
            }
            _TaskID = TaskID;

            // The disk must end with a backslash, e.g. D:\ rather than D:; SetRecordPath repeats
            // this check whenever a directory is passed in.
            if(!RecordDisk.EndsWith("\\"))
            {
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_Init, "初始化异常：盘符需以\\结尾");
                
            }
            _RecordDisk = RecordDisk;         
            
            // 换文件检测
            StoreCheck FileCheck = new StoreCheck();
            FileCheck.CheckName = "换文件检测";
            FileCheck.DoCheck = new StoreCheck.DoCheckDelegate(CheckTime);
            FileCheck.CheckAction = new StoreCheck.CheckActionDelegate(CheckChangeFileAction);
            // Order matters within a tick: the file switch runs before the no-data check, so a
            // successful switch restarts _FileIncreaseInterval before that check reads it.
            _TaskCheck.Add(FileCheck);

            // 无数据检测
            StoreCheck DataCheck = new StoreCheck();
            DataCheck.CheckName = "无数据检测";
            DataCheck.DoCheck = new StoreCheck.DoCheckDelegate(CheckFileIncrease);
            DataCheck.CheckAction = new StoreCheck.CheckActionDelegate(CheckFileIncreaseAction);
            _TaskCheck.Add(DataCheck);

            // System.Timers.Timer raises Elapsed on a thread-pool thread every second, so the size
            // update and the checks run alongside StartRec and ChangeFile.
            _CheckTimer = new Timer();
            _CheckTimer.Interval = 1000;
            _CheckTimer.Elapsed += new ElapsedEventHandler(_CheckTimer_Elapsed);
            // Enabled here, so ticks begin before StartRec; both checks return true unless the
            // status is Recording, so they do nothing until then.
            _CheckTimer.Enabled = true;
        }

        /// <summary>
        /// A file counts as growing only when its length on disk exceeds the size seen on the
        /// previous tick. For example, 4096 followed by 4096 leaves _FileIncreaseInterval running,
        /// while 4096 followed by 8192 restarts it.
        /// </summary>
        void _CheckTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if(_Status == RecordStatus.Recording)
            {
                if (_NowRecordFile != null)
                {
                    if (File.Exists(_NowRecordFile.FileName))
                    {
                        FileInfo FileInfo = new FileInfo(_NowRecordFile.FileName);
                        if (FileInfo.Length > _NowRecordFile.FileSize)
                            _FileIncreaseInterval.Restart();

                        _NowRecordFile.FileSize = FileInfo.Length;
                    }
                }
            }

            // A check whose DoCheck returns false has its CheckAction run.
            foreach (StoreCheck check in _TaskCheck)
            {
                // DoCheck returns object, so each check must return a boxed bool.
                if (!(bool)check.DoCheck())
                    check.CheckAction(null);
            }
        }

        /// <summary>
        /// StopRec sets Stop when the proxy stops cleanly, replacing the Error set here; the error
        /// event that follows carries the codes 1 and 1.
        /// </summary>
        void _StoreProxy_StartRecordError(object sender, EventArgs e)
        {
            _Status = RecordStatus.Error;
            StopRec();
            OnRecordErrorEvent("开启录像异常！");
        }

        /// <summary>
        /// 检测换文件时间
        /// </summary>
        /// <returns></returns>
        public object CheckTime()
        {
            //录像进行时检测
            if (_Status == RecordStatus.Recording)
            {
                // Example: with the default of 30, a watch at 29.9 minutes returns true and at
                // 30.0 returns false, which makes the timer call ChangeFile. ChangeFile restarts
                // the watch, so the next switch comes 30 minutes later.
                if (_RecordWatch.Elapsed.TotalMinutes >= _ChangeFileMinute)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }

        /// <summary>
        /// 执行换文件
        /// </summary>
        /// <param name="param"></param>
        public void CheckChangeFileAction(object param)
        {
            // Switches to a new file under the disk the task already uses.
            ChangeFile(_RecordDisk);
        }

        #region 无数据超时检测

        internal object CheckFileIncrease()
        {
            if (_Status == RecordStatus.Recording)
            {
                // The comparison is strictly greater: with the default of 60, no growth for 60.5
                // seconds fails the check. The action's error overload sets the status to Error,
                // so the check stops failing and each stall is reported once.
                if (_FileIncreaseInterval.Elapsed.TotalSeconds > _NoDataTimeOut)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }

        internal void CheckFileIncreaseAction(object param)
        {
            OnRecordErrorEvent(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_NoData, "存储失败：无数据！");
        }
        #endregion
 
        /// <summary>
        /// 开启录像
        /// </summary>
        public void StartRec()
        {
            // A second start is refused with an error event rather than opening a new recording.
            if (_Status == RecordStatus.Recording)
            {
                OnRecordErrorEvent(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_RecordingNowError, "录像进行中");
                return;                
            }
            //重置
            _RecordWatch.Reset();
            _FileIncreaseInterval.Reset();
            // Cleared before the path is built, so a failure below leaves no current file for the
            // timer to measure.
            _NowRecordFile = null;

            // SetRecordPath sits outside the try below, so its TaskException reaches the caller
            // with ErrorM_SetRecordPathError.
            SetRecordPath(_RecordDisk);
            string RecVedioPath = GetVedioPath(RecordPath);

            RecordFile NewRecordFile = new RecordFile(RecVedioPath);
            if (IsExistVedioFile(NewRecordFile))//文件重复会导致录像文件名冲突
            {
                // The name is compared against every file this task has produced, not only the
                // current one; _RecID is set to -1 so a later StopRec hands the proxy a negative
                // id.
                _RecID = -1;
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_User, "内部异常：生成的录像文件名称重名！");
            }

            try
            {
                //开启存储
                _RecID = _StoreProxy.StartRec(_RecParam, RecVedioPath);
                //开启存储失败
                if (_RecID < 0)
                {
                    _Status = RecordStatus.Error;
                    // The first catch below catches this TaskException and rethrows it unchanged;
                    // only other exceptions are wrapped as ErrorS_UnKnowException.
                    throw new TaskException(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_PlayError, "点播失败！");
                }
                else
                {
                    _Status = RecordStatus.Recording;

                    //重新计时
                    _RecordWatch.Restart();
                    _FileIncreaseInterval.Restart();

                    // The file is listed and made current before the event, so a handler reading
                    // VedioFiles sees it.
                    AddVedioFile(NewRecordFile);
                    _NowRecordFile = NewRecordFile;
                    NewRecordFile.SetStartTime(DateTime.Now);

                    // The old file is null because a start has no previous file to close.
                    OnRecordChangeFileEvent(NewRecordFile, null);

                }
            }
            catch (TaskException)
            {
                throw;
            }
            catch(Exception ex)
            {
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_UnKnowException, "开启录像异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 停止录像
        /// </summary>
        public void StopRec()
        {
            // Runs first so that the file's length is taken from _RecordWatch before the reset
            // below; it also raises the change event with the closed file as the old one.
            SaveRecordFileEnd();

            _RecordWatch.Reset();
            _FileIncreaseInterval.Reset();

            try
            {
                //关闭存储
                _StoreProxy.StopRec(_RecID);
                // Unit runs after every stop, so a proxy that releases its resources there needs a
                // new Init before the next StartRec.
                _StoreProxy.Unit();
                _Status = RecordStatus.Stop;
            }
            catch(Exception ex)
            {
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_UnKnowException, "停止录像异常：" + ex.Message);
            }
        }

        /// <summary>
        /// 暂停录像
        /// </summary>
        public void PauseRec()
        {
            // If StopRec throws, the status stays Error and Pause is never set.
            StopRec();
            _Status = RecordStatus.Pause;
        }

        /// <summary>
        /// 换文件
        /// </summary>
        /// <param name="Dir"></param>
        public void ChangeFile(string Dir)
        {
            try
            {
                // Also replaces _RecordDisk with Dir, so later automatic switches use this
                // directory.
                SetRecordPath(Dir);
            }
            catch(TaskException ex)
            {
                // On a path failure the recording is stopped and the failure is reported through
                // the event rather than thrown.
                StopRec();
                OnRecordErrorEvent(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_ChangeFileError, ex.Message);                
                return;
            }
           
            string NewVedioPath = GetVedioPath(RecordPath);

            RecordFile NewRecordFile = new RecordFile(NewVedioPath);
            if (IsExistVedioFile(NewRecordFile))//文件重复会导致录像文件名冲突
            {
                // StopRec sets Stop when it succeeds, and the error event that follows sets Error
                // again.
                _Status = RecordStatus.Error;
                StopRec();
                OnRecordErrorEvent(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_ChangeFileError, "换文件失败：生成的录像文件名称重名！");
                return;             
            }

            try
            {
                // The proxy switches first. SaveRecordFileEnd then closes the previous entry while
                // _RecordWatch still holds that file's time; restarting the watch before this call
                // would record a length near zero.
                bool iRet = _StoreProxy.ChangeRecFile(_RecID, NewVedioPath);
                SaveRecordFileEnd();

                if (!iRet)
                {
                    _Status = RecordStatus.Error;
                    // The catch below handles this and reports it as an error event with the
                    // change-file prefix instead of rethrowing.
                    throw new TaskException(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_ChangeFileError, "重新录像失败！");
                }
                else
                {
                    _Status = RecordStatus.Recording;

                    //重新计时
                    _RecordWatch.Restart();
                    _FileIncreaseInterval.Restart();

                    AddVedioFile(NewRecordFile);
                    _NowRecordFile = NewRecordFile;
                    NewRecordFile.SetStartTime(DateTime.Now);

                    // Handlers see two events per switch: one from SaveRecordFileEnd with only the
                    // old file, then this one with only the new file.
                    OnRecordChangeFileEvent(NewRecordFile, null);
                }
            }
            catch(Exception ex)
            {
                _Status = RecordStatus.Error;
                OnRecordErrorEvent(ErrorMainCode.ErrorM_Store, ErrorSubCode.ErrorS_ChangeFileError, "换文件失败:" + ex.Message);     
            }
        }

        /// <summary>
        /// 计算录像根目录(根据录像盘符、yyyymmdd、taskid)
        /// </summary>
        /// <returns></returns>
        internal void SetRecordPath(string RecordDisk)
        {
            try
            {
                if(!RecordDisk.EndsWith("\\"))
                {
                    _Status = RecordStatus.Error;
                    throw new TaskException(ErrorMainCode.ErrorM_SetRecordPathError, "异常：盘符需以\\结尾");
                }

                _RecordDisk = RecordDisk;
                // Tokens are replaced in order. For example, the pattern [dir][taskid] with D:\
                // and task T1 gives D:\T1, and a [time] token makes the directory change every
                // second.
                RecordPath = AppConfigHelp.StoreDirPattern.Replace("[dir]", RecordDisk);
                RecordPath = RecordPath.Replace("[date]", DateTime.Now.ToString("yyyyMMdd"));
                RecordPath = RecordPath.Replace("[taskid]", _TaskID);
                RecordPath = RecordPath.Replace("[time]", DateTime.Now.ToString(VedioTimeFormat));

                if (!Directory.Exists(RecordPath))
                {
                    Directory.CreateDirectory(RecordPath);
                }
            }
            catch(Exception ex)
            {
                // Any failure, including the disk check above, is rethrown with
                // ErrorS_UnKnowException and the original message.
                _Status = RecordStatus.Error;
                throw new TaskException(ErrorMainCode.ErrorM_SetRecordPathError, ErrorSubCode.ErrorS_UnKnowException, ex.Message);
            }
        }

        /// <summary>
        /// Example: RecordPath D:\T1 with a file pattern that resolves to T1 and the extension mp4
        /// gives D:\T1\T1.mp4; the separator is added only when RecordPath lacks one.
        /// </summary>
        internal string GetVedioPath(string RecordPath)
        {
            string filename = AppConfigHelp.StoreFilePattern.Replace("[time]", DateTime.Now.ToString(VedioTimeFormat));
            filename = filename.Replace("[taskid]", TaskID);
            if (RecordPath.EndsWith("\\"))
                return string.Format("{0}{1}.{2}", RecordPath, filename, VedioFormat);
            else
                return string.Format("{0}\\{1}.{2}", RecordPath, filename, VedioFormat);
        }

        /// <summary>
        /// Two entries count as the same file only when both names are non-empty and equal under
        /// case-sensitive ordinal comparison; a null entry makes the comparison fail and return
        /// false.
        /// </summary>
        class RecordFileComparer : IEqualityComparer<RecordFile>
        {
            #region IEqualityComparer<RecordFile> 成员

            public bool Equals(RecordFile x, RecordFile y)
            {

                try
                {
                    if (string.IsNullOrEmpty(x.FileName) || string.IsNullOrEmpty(y.FileName))
                        return false;

                    if (x.FileName == y.FileName)
                        return true;
                    else
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            public int GetHashCode(RecordFile RecordFile)
            {
                return RecordFile.GetHashCode();
            }

            #endregion
        }

        /// <summary>
        /// Returns false and leaves the list unchanged when an entry with the same file name is
        /// already listed.
        /// </summary>
        internal bool AddVedioFile(RecordFile file)
        {
            RecordFileComparer comparer = new RecordFileComparer();
            if (!_RecordFileList.Contains(file, comparer))
            {
                _RecordFileList.Add(file);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the last added entry, which after a successful start or switch is the current
        /// file; returns null when the list is empty.
        /// </summary>
        internal RecordFile GetLastFile()
        {
            if (_RecordFileList != null && _RecordFileList.Count > 0)
            {
                return _RecordFileList[_RecordFileList.Count - 1];
            }
            return null;
        }

        internal bool IsExistVedioFile(RecordFile file)
        {
            RecordFileComparer comparer = new RecordFileComparer();
            if (_RecordFileList.Contains(file, comparer))
            {
                return true;
            }
            return false;
        }

        public string TaskID { 
            get{
                return _TaskID; 
            } 
        }
        /// <summary>
        /// Returns the task's own list, so changes a caller makes to it affect the duplicate checks
        /// and GetLastFile.
        /// </summary>
        public List<RecordFile> VedioFiles
        {
            get
            {
                return _RecordFileList;
            }
        }
        public Stopwatch RecordWatch
        {
            get
            {
                return _RecordWatch;
            }
        }
        public RecordStatus Status { 
            get{
                return _Status;
            } 
        }

        /// <summary>
        /// End data is filled in once per entry, and an entry whose EndTime is already set is
        /// skipped. The length is in whole seconds, so 95.7 s on the watch stores 95; a missing
        /// file stores a size of -1.
        /// </summary>
        private void SaveRecordFileEnd()
        {
            try
            {
                if (_NowRecordFile != null && !_NowRecordFile.EndTime.HasValue)
                {
                    _NowRecordFile.SetEndTime(DateTime.Now);
                    _NowRecordFile._VedioLength = (long)_RecordWatch.Elapsed.TotalSeconds;
                    if (File.Exists(_NowRecordFile.FileName))
                    {
                        FileInfo FileInfo = new FileInfo(_NowRecordFile.FileName);
                        _NowRecordFile._FileSize = FileInfo.Length;
                    }
                    else
                        _NowRecordFile._FileSize = -1;
                }
            }
            catch(Exception ex)
            {
                OnRecordErrorEvent("SetRecordFileEnd异常：" + ex.Message);
            }
            finally
            {
                // Raised even when there is no current file, in which case the old file is null;
                // the entry is released in all cases.
                OnRecordChangeFileEvent(null, _NowRecordFile);
                _NowRecordFile = null;
            }
        }

        #region 事件

        public event EventHandler<RecordErrorEventArgs> RecordErrorEvent;
        public event EventHandler<RecordChangeFileEventArgs> RecordChangeFileEvent;

        /// <summary>
        /// Each handler is started separately with BeginInvoke, so handlers run on pool threads,
        /// the caller does not wait, and one handler's exception does not stop the others.
        /// </summary>
        private void OnRecordErrorEvent(int Maincode, int SubCode, string Msg)
        {
            RecordErrorEventArgs e = new RecordErrorEventArgs(Maincode, SubCode, Msg);
            if (RecordErrorEvent != null)
            {
                Delegate[] eventHandlers = RecordErrorEvent.GetInvocationList();
                foreach (Delegate method in eventHandlers)
                {
                    EventHandler<RecordErrorEventArgs> handler = (EventHandler<RecordErrorEventArgs>)method;
                    handler.BeginInvoke(this, e, null, null);
                }
            }
        }

        /// <summary>
        /// The only overload that also sets the status to Error, which makes both timer checks pass
        /// until a new start.
        /// </summary>
        private void OnRecordErrorEvent(ErrorMainCode Maincode, ErrorSubCode SubCode, string Msg)
        {
            _Status = RecordStatus.Error;
            RecordErrorEventArgs e = new RecordErrorEventArgs((int)Maincode, (int)SubCode, Msg);
            if (RecordErrorEvent != null)
            {
                Delegate[] eventHandlers = RecordErrorEvent.GetInvocationList();
                foreach (Delegate method in eventHandlers)
                {
                    EventHandler<RecordErrorEventArgs> handler = (EventHandler<RecordErrorEventArgs>)method;
                    handler.BeginInvoke(this, e, null, null);
                }
            }
        }

        /// <summary>
        /// Sends sub code 0.
        /// </summary>
        private void OnRecordErrorEvent(ErrorMainCode Maincode, string Msg)
        {
            RecordErrorEventArgs e = new RecordErrorEventArgs((int)Maincode, 0, Msg);
            if (RecordErrorEvent != null)
            {
                Delegate[] eventHandlers = RecordErrorEvent.GetInvocationList();
                foreach (Delegate method in eventHandlers)
                {
                    EventHandler<RecordErrorEventArgs> handler = (EventHandler<RecordErrorEventArgs>)method;
                    handler.BeginInvoke(this, e, null, null);
                }
            }
        }

        /// <summary>
        /// Sends the fixed codes 1 and 1.
        /// </summary>
        private void OnRecordErrorEvent(string Msg)
        {
            RecordErrorEventArgs e = new RecordErrorEventArgs(1, 1, Msg);
            if (RecordErrorEvent != null)
            {
                Delegate[] eventHandlers = RecordErrorEvent.GetInvocationList();
                foreach (Delegate method in eventHandlers)
                {
                    EventHandler<RecordErrorEventArgs> handler = (EventHandler<RecordErrorEventArgs>)method;
                    handler.BeginInvoke(this, e, null, null);
                }
            }
        }

        /// <summary>
        /// Either file may be null: a start sends only the new file, and a close sends only the old
        /// one.
        /// </summary>
        private void OnRecordChangeFileEvent(RecordFile newfile, RecordFile oldfile)
        {            
            RecordChangeFileEventArgs e = new RecordChangeFileEventArgs(newfile, oldfile);
            if (RecordChangeFileEvent != null)
            {
                Delegate[] eventHandlers = RecordChangeFileEvent.GetInvocationList();
                foreach (Delegate method in eventHandlers)
                {
                    EventHandler<RecordChangeFileEventArgs> handler = (EventHandler<RecordChangeFileEventArgs>)method;
                    handler.BeginInvoke(this, e, null, null);
                }
            }
        }

        #endregion

    }
}
