/*
 * Stand-in for the XTBurnServer COM service (the coclass XTDataBurnnerClass of XTBurnServerLib), which can't be had
 * here. The service is one per machine, so its drives are shared by every instance; each instance that was
 * initialized gets the service's notifications, each carrying an IXTValue (XTValueClass) with the named values.
 * Settings come from the burner's own file D:\NetMcSet\XTBurn\Confg.ini, section [XTBURN]:
 *   Drives    drive letters, comma separated (default E)
 *   DiskDir   folder that holds the discs (default XTBurnDisk); the disc in drive E is the folder DiskDir\E
 *   DiskSize  size in KB of each blank disc put in (default 4589843, a 4.7 GB DVD)
 *   BurnSpeed KB per second written (default 0: as fast as the files copy)
 */
using System;
using System.Collections.Generic;
using WELRIVIO.Common;
using XTValuesLib;

namespace XTBurnServerLib
{
    public class XTDataBurnnerClass : IXTDataBurnner, IXTBurnDevices
    {
        internal const string ConfigIni = @"D:\NetMcSet\XTBurn\Confg.ini";

        static List<XTBurnDeviceClass> _Devices;
        static readonly List<XTDataBurnnerClass> _Services = new List<XTDataBurnnerClass>();

        public event _IXTDataBurnnerEvents_OnDumpLogEventHandler OnDumpLog;
        public event _IXTDataBurnnerEvents_OnChangeDiskNofityEventHandler OnChangeDiskNofity;
        public event _IXTDataBurnnerEvents_OnBurnProcessNofityEventHandler OnBurnProcessNofity;
        public event _IXTDataBurnnerEvents_OnBurnProgressNotifyEventHandler OnBurnProgressNotify;
        public event _IXTDataBurnnerEvents_OnDeviceStatusChangeNotifyEventHandler OnDeviceStatusChangeNotify;
        public event _IXTDataBurnnerEvents_OnWorkCompletedNotifyEventHandler OnWorkCompletedNotify;
        public event _IXTDataBurnnerEvents_OnExitNotifyEventHandler OnExitNotify;

        static List<XTBurnDeviceClass> Devices
        {
            get
            {
                lock (_Services)
                {
                    if (_Devices == null)
                    {
                        _Devices = new List<XTBurnDeviceClass>();
                        foreach (string vol in new IniFile(ConfigIni).ReadString("XTBURN", "Drives", "E").Split(','))
                            _Devices.Add(new XTBurnDeviceClass(vol.Trim()));
                    }
                    return _Devices;
                }
            }
        }

        public void Initialize(out int ErrorCode, out string ErrorDes)
        {
            lock (_Services)
            {
                if (!_Services.Contains(this))
                    _Services.Add(this);
            }
            ErrorCode = 0;
            ErrorDes = string.Empty;
            Notify(1, new XTValueClass("TIME", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "LOGDES", "刻录服务已启动,光驱数:" + Devices.Count));
        }

        public void Startup() { }

        /// <summary>
        /// The service lets this client go and tells it so through OnExitNotify.
        /// </summary>
        public void Closeup()
        {
            lock (_Services)
                _Services.Remove(this);
            if (OnExitNotify != null)
                OnExitNotify(new XTValueClass());
        }

        public void Suppend() { throw new NotImplementedException(); }
        public void Resume() { throw new NotImplementedException(); }
        public void ViewLog() { throw new NotImplementedException(); }

        public int GetDeviceCount() { return Devices.Count; }
        public XTBurnDevice GetDeviceItem(int Index) { return Devices[Index]; }
        public XTBurnDevice GetBurnDevice(string Vol) { return Devices.Find(d => d.GetVolumnLabel() == Vol); }

        /// <summary>
        /// Hands one notification (DispId of _IXTDataBurnnerEvents) to every initialized instance. An exception in a
        /// client's handler goes back to the service as a failed call, as through COM, and the service carries on.
        /// </summary>
        internal static void Notify(int dispId, XTValueClass value)
        {
            XTDataBurnnerClass[] services;
            lock (_Services)
                services = _Services.ToArray();
            foreach (XTDataBurnnerClass service in services)
            {
                Delegate d = null;
                switch (dispId)
                {
                    case 1: d = service.OnDumpLog; break;
                    case 2: d = service.OnChangeDiskNofity; break;
                    case 3: d = service.OnBurnProcessNofity; break;
                    case 4: d = service.OnBurnProgressNotify; break;
                }
                try
                {
                    if (d != null)
                        d.DynamicInvoke(value);
                }
                catch (Exception) { }
            }
        }
    }
}
