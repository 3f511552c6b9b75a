/*
 * Stand-in for one DVD burner drive of the XTBurnServer service (IXTBurnDevice). The disc in the drive is a folder
 * (DiskDir\<drive>, see XTDataBurnnerClass.cs); "burning" copies the queued files into it at the set speed and keeps the
 * disc's sizes in KB. The notifications go out through the service: OnBurnProcessNofity (PROCESSTYPE 1 prepare,
 * 2 start, 3 complete, PROCESSDES the source path), OnBurnProgressNotify (PERCENT) and OnChangeDiskNofity (NOTIFYCODE 2
 * no room for the next file, 12 disc closed by EnvelopDisks).
 * The constant items are written onto each disc when it is closed (EnvelopDisks), then the disc takes no more data.
 * OpenHouse opens the tray and hands out the disc (its folder is set aside as DiskDir\<drive>-<time>); CloseHouse closes
 * the tray with a blank disc of DiskSize KB in it. Pause and CancelBurn stop the burn where it is: the file being
 * written stays unfinished and the queue is emptied; Continue lets the drive take new files.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using WELRIVIO.Common;
using XTValuesLib;

namespace XTBurnServerLib
{
    public class XTBurnDeviceClass : XTBurnDevice
    {
        readonly string _Vol;
        string _DiskFolder;
        bool _HouseOpen, _HasDisk, _Enveloping, _Enveloped, _Burnning, _Paused;
        int _TotalSize, _InUseSize, _Speed;
        int _Run;   // counts the stops, so a stopped write sees that it must end
        readonly List<string> _ConstItems = new List<string>();
        readonly Queue<string[]> _Items = new Queue<string[]>();   // { source, name on the disc }; a null source closes the disc

        internal XTBurnDeviceClass(string vol)
        {
            _Vol = vol;
            CloseHouse();
        }

        public void OpenHouse()
        {
            lock (this)
            {
                _HouseOpen = true;
                _Items.Clear();
                _Run++;
                if (_HasDisk && Directory.Exists(_DiskFolder))
                    Directory.Move(_DiskFolder, _DiskFolder + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                _HasDisk = false;
            }
        }

        public void CloseHouse()
        {
            lock (this)
            {
                if (!_HouseOpen && _HasDisk)
                    return;
                IniFile ini = new IniFile(XTDataBurnnerClass.ConfigIni);
                _DiskFolder = Path.Combine(ini.ReadString("XTBURN", "DiskDir", "XTBurnDisk"), _Vol);
                if (Directory.Exists(_DiskFolder))
                    Directory.Move(_DiskFolder, _DiskFolder + "-" + DateTime.Now.ToString("yyyyMMddHHmmssfff"));
                Directory.CreateDirectory(_DiskFolder);
                _TotalSize = ini.ReadInteger("XTBURN", "DiskSize", 4589843);
                _Speed = ini.ReadInteger("XTBURN", "BurnSpeed", 0);
                _InUseSize = 0;
                _Enveloping = _Enveloped = false;
                _HouseOpen = false;
                _HasDisk = true;
            }
        }

        public string GetVolumnLabel() { return _Vol; }
        public bool IsOpenHouseStatus() { return _HouseOpen; }
        public bool IsLockHouseStatus() { return _Burnning; }
        public bool IsExistDisk() { return _HasDisk; }
        public bool IsSupportWrite() { return _HasDisk && !_Enveloped; }
        public bool IsBurnning() { return _Burnning; }
        public int GetDiskTotalSize() { return _HasDisk ? _TotalSize : 0; }
        public int GetDiskFreeSize() { return _HasDisk ? _TotalSize - _InUseSize : 0; }
        public int GetDiskAvailableSize() { return IsSupportWrite() ? _TotalSize - _InUseSize : 0; }
        public int GetDiskInUseSize() { return _HasDisk ? _InUseSize : 0; }
        public void SetBurnSpeed(int lSpeed) { _Speed = lSpeed; }

        public void AddFile(string SourceFilePath, string NewFileName)
        {
            lock (this)
                _Items.Enqueue(new string[] { SourceFilePath, NewFileName });
        }

        public void AddConstFile(string SourceFilePath)
        {
            lock (this)
                _ConstItems.Add(SourceFilePath);
        }

        public void CleanAllConstBurnItems()
        {
            lock (this)
                _ConstItems.Clear();
        }

        public void Burn()
        {
            lock (this)
            {
                if (_Burnning)
                    return;
                _Burnning = true;
            }
            Thread worker = new Thread(Work);
            worker.IsBackground = true;
            worker.Start();
        }

        public void CancelBurn()
        {
            lock (this)
            {
                _Items.Clear();
                _Run++;
            }
        }

        public void Pause()
        {
            lock (this)
            {
                _Paused = true;
                _Items.Clear();
                _Run++;
            }
        }

        public void Continue()
        {
            lock (this)
                _Paused = false;
            Burn();
        }

        /// <summary>
        /// Writes the constant items and closes the disc. The argument is passed on by the service's callers as -1;
        /// the stand-in does not read it.
        /// </summary>
        public void EnvelopDisks(int IsEnvel)
        {
            lock (this)
            {
                if (!_HasDisk || _Enveloping || _Enveloped)
                    return;
                _Enveloping = true;
                foreach (string item in _ConstItems)
                    _Items.Enqueue(new string[] { item, Path.GetFileName(item) });
                _Items.Enqueue(new string[] { null, null });
            }
            Burn();
        }

        public void AddFolder(string SourceFolder, string newFolder) { throw new NotImplementedException(); }
        public void AddConstFolder(string SourceFolder) { throw new NotImplementedException(); }
        public void EnvelopDisk() { throw new NotImplementedException(); }
        public void CompletedBurn() { throw new NotImplementedException(); }
        public void IsReName(string strReName, out int IsName) { throw new NotImplementedException(); }
        public void ClearConstItem(string ItemPath, out int Bools) { throw new NotImplementedException(); }

        void Work()
        {
            while (true)
            {
                string[] item;
                int run;
                lock (this)
                {
                    if (_Items.Count == 0 || _Paused || !_HasDisk)
                    {
                        _Burnning = false;
                        return;
                    }
                    item = _Items.Dequeue();
                    run = _Run;
                }
                if (item[0] != null)
                    Write(item[0], item[1], run);
                else
                {
                    lock (this)
                    {
                        _Enveloping = false;
                        _Enveloped = true;
                    }
                    ChangeDisk(12, "光盘已封盘");
                }
            }
        }

        void Write(string source, string name, int run)
        {
            long length = new FileInfo(source).Length;
            int size = (int)((length + 1023) / 1024);
            if (size > GetDiskAvailableSize())
            {
                ChangeDisk(2, "光盘空间不足:" + source);
                return;
            }
            Process(1, source);
            Process(2, source);
            using (FileStream from = File.OpenRead(source))
            using (FileStream to = File.Create(Path.Combine(_DiskFolder, name)))
            {
                byte[] buffer = new byte[16 * 1024];
                long done = 0;
                int n;
                while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
                {
                    if (run != _Run)
                        return;
                    to.Write(buffer, 0, n);
                    done += n;
                    XTDataBurnnerClass.Notify(4, new XTValueClass("VOLLABEL", _Vol, "PERCENT", (int)(done * 100 / length)));
                    if (_Speed > 0)
                        Thread.Sleep((int)(n * 1000L / 1024 / _Speed));
                }
            }
            lock (this)
            {
                if (run != _Run)
                    return;
                _InUseSize += size;
            }
            Process(3, source);
        }

        void Process(int type, string des)
        {
            XTDataBurnnerClass.Notify(3, new XTValueClass("VOLLABEL", _Vol, "PROCESSTYPE", type, "PROCESSDES", des));
        }

        void ChangeDisk(int code, string des)
        {
            XTDataBurnnerClass.Notify(2, new XTValueClass("VOLLABEL", _Vol, "NOTIFYCODE", code, "CHANGEDISKDES", des, "CHANGEDISKDETAIL", _DiskFolder));
        }
    }
}
