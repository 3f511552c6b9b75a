using System;
using System.Collections.Generic;
using XTBurnServerLib;
using XTValuesLib;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace KeroManage
{
    /// <summary>
    /// 刻录 DLL辅助类
    /// </summary>
    public class KeroHelper
    {
        /// <summary>
        /// 刻录配置文件全路径
        /// </summary>
        private const string KeroConfigIni = @"D:\NetMcSet\XTBurn\Confg.ini";

        /// <summary>
        /// 刻录光驱集合
        /// </summary>
        private List<IXTBurnDevice> _BurnDevices = new List<IXTBurnDevice>();

        /// <summary>
        /// 刻录服务
        /// </summary>
        private XTDataBurnnerClass xtBurn = null;

        /// <summary>
        /// 刻录服务返回的异常代码
        /// </summary>
        private int ErrorCode = 0;

        /// <summary>
        /// 刻录服务返回的异常描述
        /// </summary>
        private string ErrorDes = string.Empty;

        /// <summary>
        /// 刻录任务
        /// </summary>
        private KeroTask _KeroTask = null;

        /// <summary>
        /// 自动触发封盘剩余空间的大小
        /// </summary>
        private int EnvelopSpace = 100;

        /// <summary>
        /// 是否写入日志文件
        /// </summary>
        private bool IsWriteLog = false;

        /// <summary>
        /// 当前正在刻录的文件名和路径
        /// </summary>
        private string _KeroFileName = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public KeroHelper()
        {
            // Settings are read first so IsWriteLog is known before any log line is written.
            ReadKeroConfig();
            //启动刻录服务,获取刻录光驱
            xtBurn = new XTDataBurnnerClass();
            xtBurn.OnExitNotify += new _IXTDataBurnnerEvents_OnExitNotifyEventHandler(xtBurn_OnExitNotify);
            xtBurn.OnDumpLog += new _IXTDataBurnnerEvents_OnDumpLogEventHandler(xtBurn_OnDumpLog);
            xtBurn.OnChangeDiskNofity += new _IXTDataBurnnerEvents_OnChangeDiskNofityEventHandler(xtBurn_OnChangeDiskNofity);
            xtBurn.OnBurnProgressNotify += new _IXTDataBurnnerEvents_OnBurnProgressNotifyEventHandler(xtBurn_OnBurnProgressNotify);
            xtBurn.OnBurnProcessNofity += new _IXTDataBurnnerEvents_OnBurnProcessNofityEventHandler(xtBurn_OnBurnProcessNofity);
            xtBurn.Initialize(out ErrorCode, out ErrorDes);
            WriteKeroLog("初始化刻录服务:ErrorCode = " + ErrorCode + "  ErrorDes = " + ErrorDes);
            for (int i = 0; i < xtBurn.GetDeviceCount(); i++)
                _BurnDevices.Add(xtBurn.GetDeviceItem(i));
        }

        #region 对外公开的方法

        /// <summary>
        /// 获取刻录光驱的光盘大小信息
        /// </summary>
        /// <returns>成功返回光驱光盘的信息，异常返回NULL</returns>
        public List<KeroDisk> GetKeroDiskSizeInfo()
        {
            try
            {
                WriteKeroLog("开始获取光盘信息");
                List<KeroDisk> kdList = new List<KeroDisk>();
                // Null is returned both when no drive exists and on any error; a partial list is
                // never returned.
                if (_BurnDevices.Count > 0)
                {
                    for (int i = 0; i < _BurnDevices.Count; i++)
                    {
                        IXTBurnDevice device = _BurnDevices[i];
                        KeroDisk kd = new KeroDisk();
                        kd.VolumnLabel = device.GetVolumnLabel();
                        kd.DiskAvaliableSize = device.GetDiskAvailableSize();
                        kd.DiskFreeSize = device.GetDiskFreeSize();
                        kd.DiskInUseSize = device.GetDiskInUseSize();
                        kd.DiskTotalSize = device.GetDiskTotalSize();
                        kdList.Add(kd);
                        // Integer division, so values under 1024 are logged as 0 KB.
                        WriteKeroLog("光驱" + kd.VolumnLabel + "光盘总大小:" + (kd.DiskTotalSize / 1024) + "KB" + ",可用空间大小:" + (kd.DiskAvaliableSize / 1024)
                            + "KB" + ",剩余空间大小:" + (kd.DiskFreeSize / 1024) + "KB" + ",已使用空间大小:" + (kd.DiskInUseSize / 1024) + "KB");
                    }
                }
                else
                {
                    WriteKeroLog("没有找到光驱!");
                    return null;
                }
                return kdList;
            }
            catch (Exception ex)
            {
                WriteKeroLog("获取光驱信息异常:" + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 创建刻录任务
        /// </summary>
        /// <returns>返回创建结果</returns>
        public KeroError CreateKeroTask()
        {
            KeroError error = new KeroError();
            //判断上次刻录是否完毕
            bool? IsExistTask = IsExistKeroTask();
            // Null means the check itself threw; false also covers a finished task, which is then
            // replaced.
            if (IsExistTask == null)
            {
                WriteKeroLog("查询刻录任务异常");
                error.ErrorType = KeroErrorType.Error;
                error.ErrorText = "查询刻录任务异常";
                return error;
            }
            if (IsExistTask.Value)
            {
                WriteKeroLog("当前存在刻录任务!");
                error.ErrorType = KeroErrorType.Fail;
                error.ErrorText = "当前存在刻录任务!";
                return error;
            }
            error = IsDVDReady();
            if (error.ErrorType == KeroErrorType.Success)
            {
                _KeroTask = new KeroTask();
                _KeroTask.TaskID = GetTaskID(); //创建一个唯一值的标识
                _KeroTask.ConstFile = new List<KeroFile>();
                _KeroTask.RecFile = new List<KeroFile>();
                error.ErrorType = KeroErrorType.Success;
                // On success the new task ID is returned in ErrorText.
                error.ErrorText = _KeroTask.TaskID;
                WriteKeroLog("创建刻录任务成功,任务ID = " + _KeroTask.TaskID);
                return error;
            }
            else
            {
                // Any readiness failure leaves no task, so files cannot be added until a later
                // call succeeds.
                _KeroTask = null;
                WriteKeroLog("创建刻录任务失败:" + error.ErrorText);
                return error;
            }
        }

        /// <summary>
        /// 添加固定刻录项的文件,需要在StartBurn之前添加
        /// </summary>
        /// <param name="ConstFileList">固定刻录文件集合</param>
        public void AddConstFile(List<string> ConstFileList)
        {
            try
            {
                if (_KeroTask != null)
                {
                    if (ConstFileList != null && ConstFileList.Count > 0)
                    {
                        foreach (string ConstItem in ConstFileList)
                        {
                            // Paths that do not exist are skipped without any notice.
                            if (File.Exists(ConstItem))
                            {
                                KeroFile kerofile = new KeroFile();
                                kerofile.FilePath = ConstItem;
                                FileInfo info = new FileInfo(ConstItem);
                                kerofile.FileSize = info.Length / 1024;
                                WriteKeroLog("添加固定刻录项文件:" + ConstItem);
                                _KeroTask.ConstFile.Add(kerofile);
                                // Only constant files add to ConstFileSize. StartBurn adds it to
                                // the first recording's size to test free space.
                                _KeroTask.ConstFileSize = _KeroTask.ConstFileSize + kerofile.FileSize;
                            }
                        }
                    }
                }
                else
                {
                    // Any failure here, including a missing task, clears the task, so
                    // CreateKeroTask must be called again before more files are added.
                    _KeroTask = null;
                    WriteKeroLog("未创建刻录任务");
                    throw new Exception("未创建刻录任务");
                }
            }
            catch (Exception ex)
            {
                _KeroTask = null;
                string errorstr = "添加固定刻录项异常:" + ex.Message.ToString();
                throw new Exception(errorstr);
            }
        }

        /// <summary>
        /// 添加到刻录列表的录像项
        /// </summary>
        /// <param name="RecFileList">录像文件集合</param>
        public void AddRecFile(List<string> RecFileList)
        {
            try
            {
                if (_KeroTask != null)
                {
                    if (RecFileList != null && RecFileList.Count > 0)
                    {
                        foreach (string RecItem in RecFileList)
                        {
                            if (File.Exists(RecItem))
                            {
                                KeroFile kerofile = new KeroFile();
                                kerofile.FilePath = RecItem;
                                FileInfo info = new FileInfo(RecItem);
                                kerofile.FileSize = info.Length / 1024;
                                // Only the file name is kept for the disc, so recordings with the
                                // same name from different folders get the same name on disc.
                                kerofile.NewName = Path.GetFileName(RecItem);
                                WriteKeroLog("添加录像刻录项文件:" + RecItem);
                                _KeroTask.RecFile.Add(kerofile);
                            }
                        }
                    }
                    else
                    {
                        WriteKeroLog("添加到刻录列表的录像文件为空!");
                    }
                }
                else
                {
                    _KeroTask = null;
                    WriteKeroLog("未创建刻录任务!");
                    throw new Exception("未创建刻录任务!");
                }
            }
            catch (Exception ex)
            {
                _KeroTask = null;
                string errorstr = "添加录像刻录项异常:" + ex.Message.ToString();
                WriteKeroLog(errorstr);
                throw new Exception(errorstr);
            }
        }

        /// <summary>
        /// 开始刻录
        /// </summary>
        public void StartBurn()
        {
            KeroError error = new KeroError();
            try
            {
                if (_BurnDevices.Count > 0)
                {
                    // Every drive receives the same constant files and the same first recording. A
                    // throw on any drive skips the remaining drives and discards the task.
                    foreach (IXTBurnDevice device in _BurnDevices)
                    {
                        // One drive without disc capacity aborts the start for all drives and
                        // discards the task.
                        if (device.GetDiskTotalSize() == 0 || device.GetDiskAvailableSize() <= 0)
                        {
                            _KeroTask = null;
                            WriteKeroLog("未检测到光盘空间!");
                            throw new Exception("未检测到光盘空间!");
                        }
                        if (_KeroTask != null)
                        {
                            WriteKeroLog("开始刻录");
                            //设置刻录项
                            if (_KeroTask.ConstFile != null && _KeroTask.ConstFile.Count > 0)
                            {
                                foreach (KeroFile file in _KeroTask.ConstFile)
                                {
                                    KeroFile fileitem = file;
                                    WriteKeroLog("刻录服务添加固定刻录项:" + fileitem.FilePath);
                                    device.AddConstFile(fileitem.FilePath);
                                }
                            }
                            if (_KeroTask.RecFile != null && _KeroTask.RecFile.Count > 0)
                            {
                                KeroFile firstitem = _KeroTask.RecFile[0];
                                // Sizes are kilobytes truncated by Length / 1024. For example,
                                // constant files totalling 2048 and a first recording of 1,500,000
                                // bytes (1464) give 3512. Only the first recording is tested here;
                                // the rest are queued one at a time as each completes.
                                long requiredSize = _KeroTask.ConstFileSize + firstitem.FileSize;

                                if (device.GetDiskAvailableSize() < requiredSize)
                                {
                                    //光盘空间不足,执行封盘
                                    string errortext = "检测到光盘空间不足刻录下一个文件,执行手动封盘!";
                                    WriteKeroLog(errortext);
                                    // The constant files plus the first recording do not fit, so
                                    // the disc is finalized instead of adding the recording; Burn
                                    // below still runs.
                                    device.EnvelopDisks(-1);
                                }
                                else
                                {
                                    WriteKeroLog("刻录服务添加录像刻录项:" + firstitem.FilePath);
                                    //添加第一个刻录项
                                    device.AddFile(firstitem.FilePath, firstitem.NewName);
                                }
                            }
                            device.Burn();
                            //开始刻录
                        }
                        else
                        {
                            _KeroTask = null;
                            error.ErrorText = "未创建刻录任务";
                            WriteKeroLog("开启刻录:" + error.ErrorText);
                            throw new Exception(error.ErrorText);
                        }
                    }
                }
                else
                {
                    _KeroTask = null;
                    WriteKeroLog("未获取到光驱");
                    throw new Exception("未获取到光驱");
                }
            }
            catch (Exception ex)
            {
                // Every failure, including those thrown above, clears the task and is rethrown
                // with this prefix added in front of the inner message.
                _KeroTask = null;
                WriteKeroLog("开启刻录异常:" + ex.Message.ToString());
                throw new Exception("开启刻录异常:" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 取消刻录
        /// </summary>
        /// <returns>返回取消刻录的结果</returns>
        public KeroError CancelBurn()
        {
            KeroError error;
            try
            {
                error = new KeroError();
                // KillBurnServer swallows all errors, so this reports success even when no process
                // was found. The current task is not cleared.
                KillBurnServer();
                error.ErrorType = KeroErrorType.Success;
                error.ErrorText = "取消刻录成功!";
                WriteKeroLog("取消刻录成功");
                return error;
            }
            catch (Exception ex)
            {
                error = new KeroError();
                error.ErrorType = KeroErrorType.Fail;
                error.ErrorText = "取消刻录异常:" + ex.Message.ToString();
                WriteKeroLog("取消刻录:" + error.ErrorText);
                return error;
            }
        }

        /// <summary>
        /// 光驱弹入弹出的消息
        /// </summary>
        /// <param name="type">0为弹入1为弹出</param>
        /// <param name="Vol">光驱盘符</param>
        public void DVD_RoomChange(int type, string Vol)
        {
            // Values other than 0 and 1 are ignored. Each change runs on a new thread, so the
            // caller is not held by the waits and device calls.
            if (type == 0)
            {
                WriteKeroLog("光驱弹入");
                Thread th = new Thread(new ParameterizedThreadStart(StartContinueKero));
                th.Start(Vol);
            }
            else
                if (type == 1)
                {
                    WriteKeroLog("光驱弹出");
                    Thread th = new Thread(new ParameterizedThreadStart(StartPauseKero));
                    th.Start(Vol);
                }
        }

        /// <summary>
        /// 开启恢复刻录
        /// </summary>
        /// <param name="Vol">光驱盘符</param>
        private void StartContinueKero(object Vol)
        {
            //恢复刻录
            Thread.Sleep(5000);
            // The first 5 second wait precedes Continue and the second precedes queuing the next
            // recording, about 10 seconds in all after the tray closes.
            this.ResumeBurn(Vol.ToString());
            Thread.Sleep(5000);
            this.ContinueKero(Vol.ToString());
        }

        /// <summary>
        /// 开启暂停刻录
        /// </summary>
        /// <param name="Vol">光驱盘符</param>
        private void StartPauseKero(object Vol)
        {
            PauseBurn(Vol.ToString());
        }

        /// <summary>
        /// 非初始化光驱
        /// </summary>
        /// <returns>返回非初始化结果</returns>
        public KeroError UnitKero()
        {
            KeroError error;
            try
            {
                error = new KeroError();
                //遍历所有独立设备切断设备链接
                if (_BurnDevices.Count > 0)
                {
                    // Each drive is cancelled and its constant items cleared before the service is
                    // closed.
                    foreach (IXTBurnDevice device in _BurnDevices)
                    {
                        //取消独立设备刻录任务
                        device.CancelBurn();
                        //清空独立设备刻录项
                        device.CleanAllConstBurnItems();
                    }
                }
                //反初始化服务
                xtBurn.Closeup();
                error.ErrorType = KeroErrorType.Success;
                error.ErrorText = "反初始化刻录服务成功!";
                WriteKeroLog(error.ErrorText);
                return error;
            }
            catch (Exception ex)
            {
                error = new KeroError();
                error.ErrorType = KeroErrorType.Fail;
                error.ErrorText = "反初始化刻录异常:" + ex.Message.ToString();
                WriteKeroLog(error.ErrorText);
                return error;
            }
        }
        #endregion

        #region 内部方法

        /// <summary>
        /// 暂停刻录
        /// </summary>
        /// <param name="vol">光驱盘符</param>
        private void PauseBurn(string vol)
        {
            try
            {
                if (_BurnDevices.Count > 0)
                {
                    foreach (IXTBurnDevice device in _BurnDevices)
                    {
                        // Only drives whose volume label equals the given string are paused; when
                        // none match, nothing happens.
                        if (device.GetVolumnLabel() == vol)
                        {
                            WriteKeroLog("开始暂停刻录");
                            device.Pause();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the message event rather than thrown, since this
                // runs on its own thread.
                WriteKeroLog("暂停刻录异常:" + ex.Message.ToString());
                if (OnReturnKeroMessageEvent != null)
                    OnReturnKeroMessageEvent(KeroMsgType.Exception, "暂停刻录异常:" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 恢复刻录
        /// </summary>
        /// <param name="vol">光驱盘符</param>
        private void ResumeBurn(string vol)
        {
            try
            {
                if (_BurnDevices.Count > 0)
                {
                    foreach (IXTBurnDevice device in _BurnDevices)
                    {
                        if (device.GetVolumnLabel() == vol)
                        {
                            WriteKeroLog("开始恢复刻录");
                            device.Continue();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                WriteKeroLog("恢复刻录异常:" + ex.Message.ToString());
                if (OnReturnKeroMessageEvent != null)
                    OnReturnKeroMessageEvent(KeroMsgType.Exception, "恢复刻录异常:" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 判断当前内存对象是否存在刻录任务
        /// </summary>
        /// <returns>返回当前任务是否已经完成</returns>
        private bool? IsExistKeroTask()
        {
            try
            {
                if (_KeroTask != null)
                {
                    // A finished task counts as absent, so a new one can be created over it.
                    if (_KeroTask.IsFinishKero)
                    {
                        return false;
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                WriteKeroLog("查询刻录任务异常:" + ex.Message.ToString());
                return null;
            }
        }

        /// <summary>
        /// 判断刻录光驱是否已经准备
        /// </summary>
        /// <returns>返回是否ok的值</returns>
        private KeroError IsDVDReady()
        {
            KeroError error;
            try
            {
                error = new KeroError();
                if (_BurnDevices.Count > 0)
                {
                    // Drives are checked in order and the first problem found is returned; every
                    // drive must pass for Success.
                    for (int i = 0; i < _BurnDevices.Count; i++)
                    {
                        IXTBurnDevice device = _BurnDevices[i];
                        if (device.IsOpenHouseStatus())
                        {
                            error.ErrorType = KeroErrorType.Fail;
                            error.ErrorText = "光驱未关仓";
                            WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                            return error;
                        }
                        if (!device.IsExistDisk())
                        {
                            error.ErrorType = KeroErrorType.Fail;
                            error.ErrorText = "未找到光盘";
                            WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                            return error;
                        }
                        if (!device.IsSupportWrite())
                        {
                            error.ErrorType = KeroErrorType.Fail;
                            error.ErrorText = "光盘不可写入文件";
                            WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                            return error;
                        }
                        // A drive that is already burning is reported as not ready.
                        if (device.IsBurnning())
                        {
                            error.ErrorType = KeroErrorType.Fail;
                            error.ErrorText = "光驱正在检测中";
                            WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                            return error;
                        }
                    }
                    error.ErrorType = KeroErrorType.Success;
                    error.ErrorText = "光驱可用";
                    WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                    return error;
                }
                else
                {
                    error.ErrorType = KeroErrorType.Fail;
                    error.ErrorText = "未找到刻录光驱";
                    WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                    return error;
                }
            }
            catch (Exception ex)
            {
                error = new KeroError();
                error.ErrorType = KeroErrorType.Error;
                error.ErrorText = "获取刻录光驱异常:" + ex.Message.ToString();
                WriteKeroLog("光驱是否准备完毕:" + error.ErrorText);
                return error;
            }
        }

        /// <summary>
        /// 继续刻录
        /// </summary>
        /// <param name="vol">光驱的盘符</param>
        private void ContinueKero(string vol)
        {
            try
            {
                if (_BurnDevices.Count > 0)
                {
                    foreach (IXTBurnDevice device in _BurnDevices)
                    {
                        if (device.GetVolumnLabel() == vol)
                        {
                            //如果是继续刻录当前的录像
                            WriteKeroLog("光驱继续刻录录像文件");
                            KeroRecFile(device);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (OnReturnKeroMessageEvent != null)
                    OnReturnKeroMessageEvent(KeroMsgType.Exception, "继续刻录异常:" + ex.Message.ToString());
                WriteKeroLog("继续刻录异常:" + ex.Message.ToString());
            }
        }

        /// <summary>
        /// 执行刻录录像文件
        /// </summary>
        /// <param name="device">刻录设备</param>
        private void KeroRecFile(IXTBurnDevice device)
        {
            if (_KeroTask != null)
            {
                if (_KeroTask.RecFile.Count > 0)
                {
                    // A drive with no disc space raises an error event and nothing is queued.
                    if (device.GetDiskTotalSize() == 0 || device.GetDiskAvailableSize() <= 0)
                    {
                        string errorstr = "未检测到光盘空间";
                        if (OnReturnKeroMessageEvent != null)
                            OnReturnKeroMessageEvent(KeroMsgType.Error, errorstr);
                        WriteKeroLog("KeroRecFile:" + errorstr);
                    }
                    else
                    {
                        KeroFile kerofile = _KeroTask.RecFile[0];
                        if (kerofile.FileSize > device.GetDiskAvailableSize())
                        {
                            // With the default EnvelopSpace of 100 the threshold is 100 * 1024 =
                            // 102400. Below it this returns without finalizing or burning, so
                            // nothing more is queued from here.
                            if (device.GetDiskAvailableSize() < (EnvelopSpace * 1024))
                            {
                                return;
                            }
                            else
                            {
                                // The next recording does not fit but more than the threshold
                                // remains, so the disc is finalized and the recording stays
                                // queued.
                                device.EnvelopDisks(-1);
                            }
                        }
                        else
                        {
                            // The file is added here but stays at the head of RecFile until the
                            // service reports its completion. The process handler then removes it
                            // and calls this method again for the next one.
                            device.AddFile(kerofile.FilePath, kerofile.NewName);
                            device.Burn();
                        }
                    }
                }
                else
                {
                    // No recordings remain. The task is marked finished before finalizing, so a
                    // later CreateKeroTask may replace it and a code 12 notice carries a null
                    // message.
                    _KeroTask.IsFinishKero = true;
                    WriteKeroLog("刻录完成,准备封盘");
                    device.EnvelopDisks(-1);
                }
            }
        }

        /// <summary>
        /// 刻录服务退出事件
        /// </summary>
        /// <param name="ipValue"></param>
        private void xtBurn_OnExitNotify(object ipValue)
        {
            try
            {
                //遍历所有独立设备切断设备链接
                if (_BurnDevices != null && _BurnDevices.Count > 0)
                {
                    for (int i = 0; i < _BurnDevices.Count; i++)
                    {
                        IXTBurnDevice device = _BurnDevices[i];
                        device = null;
                    }
                }
                // After the service exits the list itself is null, which the notify handlers test
                // for before use.
                _BurnDevices = null;
            }
            catch { }
        }

        /// <summary>
        /// 记录刻录日志
        /// </summary>
        /// <param name="ipValue"></param>
        private void xtBurn_OnDumpLog(object ipValue)
        {
            try
            {
                Guid riid = typeof(IXTValue).GUID;
                IntPtr pIXTValue = IntPtr.Zero;
                // The callback argument is queried for IXTValue through its IUnknown before its
                // named values are read.
                Marshal.QueryInterface(Marshal.GetIUnknownForObject(ipValue), ref riid, out pIXTValue);
                IXTValue xtValue = Marshal.GetObjectForIUnknown(pIXTValue) as IXTValue;
                string sTime = xtValue.GetValue("TIME").ToString();
                string sLOGDES = xtValue.GetValue("LOGDES").ToString();
                string str = "sTIME = " + sTime + "  sLOGDES = " + sLOGDES;
                WriteKeroLog(str);
            }
            catch (Exception ex)
            {
                if (OnReturnKeroMessageEvent != null)
                    OnReturnKeroMessageEvent(KeroMsgType.Exception, ex.Message.ToString());
            }
        }

        /// <summary>
        /// 液仓提示事件
        /// </summary>
        /// <param name="ipValue"></param>
        private void xtBurn_OnChangeDiskNofity(object ipValue)
        {
            Guid riid = typeof(IXTValue).GUID;
            IntPtr pIXTValue = IntPtr.Zero;
            Marshal.QueryInterface(Marshal.GetIUnknownForObject(ipValue), ref riid, out pIXTValue);
            IXTValue xtValue = Marshal.GetObjectForIUnknown(pIXTValue) as IXTValue;
            string VOLLABEL = xtValue.GetValue("VOLLABEL").ToString();
            // The code arrives as a value converted through text. A non-numeric value throws out
            // of this handler, which has no catch.
            int NOTIFYCODE = Convert.ToInt32(xtValue.GetValue("NOTIFYCODE").ToString());
            string CHANGEDISKDES = xtValue.GetValue("CHANGEDISKDES").ToString();
            string CHANGEDISKDETAIL = xtValue.GetValue("CHANGEDISKDETAIL").ToString();
            ChangeDiskCode Code = ChangeDiskCode.InitCode;
            string messtr = string.Empty;
            // Codes not listed keep Code as InitCode and pass the service's own CHANGEDISKDES
            // through unchanged.
            switch (NOTIFYCODE)
            {
                case 1:
                    Code = ChangeDiskCode.DiskCompleted;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘已满,请换盘";
                    break;
                case 2:
                    Code = ChangeDiskCode.DiskSpaceNotEnough;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘空间不足以刻录下一文件或文件夹,请换盘";
                    break;
                case 3:
                    Code = ChangeDiskCode.DiskCannotWrite;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘不可写,请换盘";
                    break;
                case 4:
                    Code = ChangeDiskCode.DiskWriteFailed;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘刻录失败,请换盘";
                    break;
                case 5:
                    Code = ChangeDiskCode.DiskNotInDevice;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":设备中不存在光盘,请换盘";
                    break;
                case 7:
                    Code = ChangeDiskCode.DiskEnveloped;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘已满已自动封盘,请换盘";
                    break;
                case 8:
                    Code = ChangeDiskCode.DiskAvailSpaceNotEnough;
                    CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘可用空间不足,请换盘";
                    break;
                case 12:
                    // For code 12 a finished task gets a null message, so subscribers must accept
                    // null with DiskManualEnveloped.
                    Code = ChangeDiskCode.DiskManualEnveloped;
                    if (_KeroTask != null)
                    {
                        if (_KeroTask.IsFinishKero)
                        {
                            CHANGEDISKDES = null;
                        }
                        else
                        {
                            CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘已满已手动封盘,请换盘";
                        }
                    }
                    else
                    {
                        CHANGEDISKDES = "光驱" + VOLLABEL + ":光盘已满已手动封盘,请换盘";
                    }
                    break;
            }
            // The change-disk event is raised only while a task exists; the log line below is
            // written either way.
            if (_KeroTask != null)
            {
                if (OnReturnChangeDiskMessageEvent != null)
                    OnReturnChangeDiskMessageEvent(Code, CHANGEDISKDES);
            }
            string str = "VOLLabel = " + VOLLABEL + "  NOTIFYCODE = " + NOTIFYCODE.ToString() + "  CHANGEDISKDES = " + CHANGEDISKDES + "   CHANGEDISKDETAIL = " + CHANGEDISKDETAIL;
            WriteKeroLog(str);
        }

        /// <summary>
        /// 刻录百分比
        /// </summary>
        /// <param name="ipValue"></param>
        private void xtBurn_OnBurnProgressNotify(object ipValue)
        {
            Guid riid = typeof(IXTValue).GUID;
            IntPtr pIXTValue = IntPtr.Zero;
            Marshal.QueryInterface(Marshal.GetIUnknownForObject(ipValue), ref riid, out pIXTValue);
            IXTValue xtValue = Marshal.GetObjectForIUnknown(pIXTValue) as IXTValue;
            string sVOLLABEL = xtValue.GetValue("VOLLABEL").ToString();
            string sPERCENT = xtValue.GetValue("PERCENT").ToString();
            string str = "xtBurn_OnBurnProgressNotify : VOLLABEL = " + sVOLLABEL + "  PERCENT = " + sPERCENT;
            // Progress is forwarded only between a prepare notice and a completion notice;
            // otherwise it is only logged.
            if (!string.IsNullOrEmpty(this._KeroFileName))
            {
                if (OnReturnProgressEvent != null)
                    OnReturnProgressEvent(_KeroFileName, Convert.ToInt32(sPERCENT));
            }
            WriteKeroLog(str);
        }

        /// <summary>
        /// 刻录实时操作
        /// </summary>
        /// <param name="ipValue"></param>
        private void xtBurn_OnBurnProcessNofity(object ipValue)
        {
            Guid riid = typeof(IXTValue).GUID;
            IntPtr pIXTValue = IntPtr.Zero;
            Marshal.QueryInterface(Marshal.GetIUnknownForObject(ipValue), ref riid, out pIXTValue);
            IXTValue xtValue = Marshal.GetObjectForIUnknown(pIXTValue) as IXTValue;
            string VOLLABEL = xtValue.GetValue("VOLLABEL").ToString();
            int PROCESSTYPE = Convert.ToInt32(xtValue.GetValue("PROCESSTYPE"));
            string PROCESSDES = xtValue.GetValue("PROCESSDES").ToString();
            //遍历所有存在的设备，并刻录当前对应的设备
            if (_BurnDevices != null && _BurnDevices.Count > 0)
            {
                foreach (IXTBurnDevice device in _BurnDevices)
                {
                    if (device.GetVolumnLabel() == VOLLABEL)
                    {
                        KeroOperation op = KeroOperation.InitKero;
                        switch (PROCESSTYPE)
                        {
                            case 1://准备刻录
                                // The name set on prepare gates progress events, and it is cleared
                                // again on completion.
                                _KeroFileName = PROCESSDES;
                                op = KeroOperation.PrepareKero;
                                break;
                            case 2://开始刻录
                                op = KeroOperation.StartKero;
                                break;
                            case 3://刻录完成
                                op = KeroOperation.CompeleteKero;
                                _KeroFileName = string.Empty;
                                // A start that failed on another drive, or a finished task, leaves no
                                // task: the completion is only logged.
                                if (_KeroTask == null)
                                    break;
                                // Completions are told apart by the reported description. An .xml
                                // entry may finalize the disc, Readme.txt may close a finished
                                // task, and anything else is treated as a recording.
                                if (PROCESSDES.IndexOf(".xml") >= 0)
                                {
                                    if (OnReturnKeroActionEvent != null)
                                        OnReturnKeroActionEvent(op, PROCESSDES);
                                    if (_KeroTask.RecFile == null)
                                    {
                                        _KeroTask.IsFinishKero = true;
                                        WriteKeroLog("刻录完成,准备封盘");
                                        device.EnvelopDisks(-1);
                                    }
                                    else
                                    {
                                        // Finalize only when no recordings are left after this
                                        // file.
                                        if (_KeroTask.RecFile.Count == 0)
                                        {
                                            _KeroTask.IsFinishKero = true;
                                            WriteKeroLog("刻录完成,准备封盘");
                                            device.EnvelopDisks(-1);
                                        }
                                    }
                                }
                                else if (PROCESSDES.IndexOf("Readme.txt") >= 0)
                                {
                                    // The task is dropped and OnFinishKeroEvent raised only once
                                    // the task has been marked finished. A Readme.txt completion
                                    // while recordings remain does nothing.
                                    if (_KeroTask.IsFinishKero)
                                    {
                                        _KeroTask = null;
                                        if (OnFinishKeroEvent != null)
                                            OnFinishKeroEvent();
                                    }
                                }
                                else
                                {
                                    if (OnReturnKeroActionEvent != null)
                                        OnReturnKeroActionEvent(op, PROCESSDES);
                                    // The completed file is matched by an exact, case-sensitive
                                    // comparison of its full path with PROCESSDES. The path the
                                    // service reports must therefore equal the path given to
                                    // AddRecFile, or the entry stays in the queue.
                                    KeroFile completedFile = _KeroTask.RecFile.Find(item => item.FilePath == PROCESSDES);
                                    //从已读队列移除这个录像信息
                                    if (completedFile != null)
                                    {
                                        _KeroTask.RecFile.Remove(completedFile);
                                    }
                                    //继续刻录
                                    KeroRecFile(device);
                                }
                                break;
                        }
                        string str = "VOLLABEL = " + VOLLABEL + "  PROCESSTYPE = " + PROCESSTYPE.ToString() + "  PROCESSDES = " + PROCESSDES;
                        WriteKeroLog(str);
                    }
                }
            }
        }

        /// <summary>
        /// 获取刻录任务id
        /// </summary>
        /// <returns>返回刻录任务ID</returns>
        private string GetTaskID()
        {
            // The ID is 32 hexadecimal digits without dashes.
            return Guid.NewGuid().ToString().Replace("-", "");
        }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        private void ReadKeroConfig()
        {
            IniFile configini = new IniFile(KeroConfigIni);
            // Settings are read once at construction, so later edits to the file need a new
            // instance.
            this.EnvelopSpace = configini.ReadInteger("XTBURN", "EnvelopSpace", 100);
            this.IsWriteLog = configini.ReadBoolean("XTBurn", "WriteLog", false);
            WriteKeroLog("EnvelopSpace = " + this.EnvelopSpace.ToString());
        }

        /// <summary>
        /// 刻录日志记录
        /// </summary>
        /// <param name="str">日志信息</param>
        private void WriteKeroLog(string str)
        {
            if (this.IsWriteLog)
            {
                // Logging errors are swallowed so that logging never interrupts burning.
                try
                {
                    // The log lives in the current working directory, which need not be the folder
                    // of the executable.
                    string LogFileName = Directory.GetCurrentDirectory() + "\\KeroLogFile.log";
                    FileInfo LogFile = new FileInfo(LogFileName);
                    if (!LogFile.Exists)
                    {
                        FileStream fs = File.Create(LogFileName);
                        fs.Close();
                        LogFile = new FileInfo(LogFileName);
                    }
                    // 1048576 * 10 = 10,485,760 bytes. Above that the file is renamed with a
                    // millisecond timestamp prefix and a new one is started.
                    if (LogFile.Length > 1048576 * 10)//10M
                    {
                        File.Move(Directory.GetCurrentDirectory() + "\\KeroLogFile.log", Path.Combine(Directory.GetCurrentDirectory(), DateTime.Now.ToString("yyyyMMddHHmmssfff") + "KeroLogFile.log"));
                        LogFile = new FileInfo(LogFileName);
                    }
                    using (FileStream fs = LogFile.OpenWrite())
                    {
                        StreamWriter sw = new StreamWriter(fs);
                        // OpenWrite does not truncate, so seeking to the end appends the line.
                        sw.BaseStream.Seek(0, SeekOrigin.End);
                        sw.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " : " + str);
                        sw.WriteLine();
                        sw.Flush();
                        sw.Close();
                    }
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// 结束刻录服务进程
        /// </summary>
        private void KillBurnServer()
        {
            try
            {
                Process[] process = Process.GetProcesses();
                foreach (Process p in process)
                {
                    // Every process with this name is ended, whoever started it; a failure to end
                    // one is ignored.
                    if (p.ProcessName == "XTBurnServer")
                    {
                        try
                        {
                            p.Kill();
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }
        #endregion

        #region 委托和多播委托
        /// <summary>
        /// 通过消息通知类型返回刻录消息推送
        /// </summary>
        /// <param name="msgType">消息通知类型</param>
        /// <param name="MsgText">消息文本</param>
        public delegate void OnReturnKeroMessage(KeroMsgType msgType, string MsgText);
        public event OnReturnKeroMessage OnReturnKeroMessageEvent;

        /// <summary>
        /// 通过刻录操作类型反回具体推送
        /// </summary>
        /// <param name="op">操作类型</param>
        /// <param name="FileName">刻录文件名</param>
        public delegate void OnReturnKeroAction(KeroOperation op, string FileName);
        public event OnReturnKeroAction OnReturnKeroActionEvent;

        /// <summary>
        /// 返回刻录进度
        /// </summary>
        /// <param name="FileName">刻录的文件名</param>
        /// <param name="Percent">刻录的百分比</param>
        public delegate void OnReturnProgress(string FileName, int Percent);
        public event OnReturnProgress OnReturnProgressEvent;

        /// <summary>
        /// 返回光盘空间变化的推送
        /// </summary>
        /// <param name="ChangeCode">光盘空间消息类型</param>
        /// <param name="ChangeDiskMessage">光盘空间消息</param>
        public delegate void OnReturnChangeDiskMessage(ChangeDiskCode ChangeCode, string ChangeDiskMessage);
        public event OnReturnChangeDiskMessage OnReturnChangeDiskMessageEvent;

        /// <summary>
        /// 刻录完成的回调函数
        /// </summary>
        public delegate void OnFinishKero();
        public event OnFinishKero OnFinishKeroEvent;
        #endregion
    }
}
