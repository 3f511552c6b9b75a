/*
 * Wraps a native media container library through P/Invoke and keeps one native container handle
 * and one stream index per instance. The expected order of calls is Init, then AddMediaDataSource,
 * then ReadyMediaInfoByData until IsReadyMediaInfo turns true, then CreateContainerUrl, then
 * repeated WriteMediaData, then CloseMediaUrl and ReleaseMedia. Native results greater than zero
 * count as success, except for the environment setup, which must return exactly 1.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using SeldeTia;

namespace WELRIVIO.Store.Main.StoreInterface
{
    public class XTMediaContainerInterface
    {
        #region  C++ Dll function

        /// <summary>
        /// Native event callback signature; Init passes null here, so this wrapper never receives
        /// container events.
        /// </summary>
        public delegate int MediaContainEvent(System.IntPtr MediaObj, int EventCode, string EventDes, System.IntPtr UserObj);

        [DllImport(@"StoreDLL\XtMediaContainer.dll")]
        public static extern int InitMediaContainerEnv();

        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern IntPtr CreateMediaContain(MediaContainEvent fnMediaEvent, System.IntPtr UserObj);

        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern int AddMediaDataSource(System.IntPtr MediaObj, System.IntPtr MediaSdp, int SdpLenth);

        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern int ReadyMediaInfoByData(System.IntPtr MediaObj, int index, System.IntPtr MediaData, uint DataLenth);

        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern int CreateContainerUrl(System.IntPtr MediaObj,string MediaUrl);


        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern int WriteMediaData(System.IntPtr MediaObj,int index,IntPtr MediaData, uint DataLenth, long Pts);

        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern void CloseMediaUrl(System.IntPtr MediaObj);

        [DllImport(@"StoreDLL/XtMediaContainer.dll")]
        public static extern void ReleaseMediaContainObj(System.IntPtr MediaObj);

        #endregion

        /// <summary>
        /// Native container handle, zero until Init and again after ReleaseMedia; only
        /// AddMediaDataSource, CloseMediaUrl and ReleaseMedia check it, while the other calls pass
        /// it to native code as it is.
        /// </summary>
        IntPtr storeObj = IntPtr.Zero;

        /// <summary>
        /// 是否添加了媒体描述源
        /// </summary>
        public bool IsAddMediaSdp
        {
            get { return _IsAddMediaSdp; }
        }
        /// <summary>
        /// 是否读取了媒体数据头
        /// </summary>
        public bool IsReadyMediaInfo
        {
            get { return _IsReadyMediaInfo; }
        }
        /// <summary>
        /// 是否添加了媒体描述源
        /// </summary>
        private bool  _IsAddMediaSdp = false;
        /// <summary>
        /// 是否读取了媒体数据头
        /// </summary>
        private bool _IsReadyMediaInfo = false;
         
        /// <summary>
        /// Stream index returned by the native AddMediaDataSource; it stays -1 until then and is
        /// passed to ReadyMediaInfoByData and WriteMediaData.
        /// </summary>
        int Index = -1;

        #region 初始化

        public XTMediaContainerInterface()
        {
            
        }

        public void Init()
        {
            int res = InitMediaContainerEnv();
            if (res != 1)
            {
                throw new System.Exception("初始化存储失败！");
            }
            // The handle returned here is stored without being checked against zero.
            storeObj = CreateMediaContain(null, System.IntPtr.Zero); 
        }

        public void AddMediaDataSource(System.IntPtr MediaSdp, int SdpLenth)
        {
            if (storeObj == IntPtr.Zero)
                throw new System.Exception("存储对象未初始化！");

            // Only the first call registers the source; later calls do nothing, and the flag is
            // never reset, not even by ReleaseMedia.
            if (!_IsAddMediaSdp)
            {
                Index = AddMediaDataSource(storeObj, MediaSdp, SdpLenth);
                SeldeTia.LogManager.WriteDebugLog("AddMediaDataSource : Index:" + Index);
                _IsAddMediaSdp = true;

            }
        }

        public void ReadyMediaInfoByData(System.IntPtr MediaData, uint DataLenth)
        {
           int res = ReadyMediaInfoByData(storeObj, Index, MediaData, DataLenth);
           // When the result is not positive the flag keeps its value, so callers can try again
           // with later data.
           if (res > 0)
           {
               SeldeTia.LogManager.WriteDebugLog("ReadyMediaInfoByData ");
               _IsReadyMediaInfo = true;
           }
        }
        #endregion

      
        public  bool CreateContainerUrl(string MediaUrl)
        {
            
            int res = CreateContainerUrl(storeObj, MediaUrl); 
            Debug.WriteLine("CreateContainerUrl : " + res);
            SeldeTia.LogManager.WriteDebugLog("CreateContainerUrl : " + res + " url:" + MediaUrl); 
            return res > 0;
        }

        /// <summary>
        /// Pts defaults to 0 when the caller gives no timestamp.
        /// </summary>
        public bool WriteMediaData(System.IntPtr MediaData, uint DataLenth, long Pts = 0)
        {
            int res =  WriteMediaData(storeObj,Index, MediaData, DataLenth, Pts);
            if(res <= 0)
                SeldeTia.LogManager.WriteDebugLog("写数据失败WriteMediaData");
            return res > 0;
        }

        public void CloseMediaUrl()
        {
            SeldeTia.LogManager.WriteDebugLog("执行CloseMediaUrl");
            if (storeObj != IntPtr.Zero)
                CloseMediaUrl(storeObj);
        }

        public void ReleaseMedia()
        {
            SeldeTia.LogManager.WriteDebugLog("执行ReleaseMedia");
            if (storeObj != IntPtr.Zero)
            {
                ReleaseMediaContainObj(storeObj);
                // Zeroing the handle makes a second ReleaseMedia call harmless and makes a later
                // CloseMediaUrl skip the native call.
                storeObj = IntPtr.Zero;
            }

        }

    }
}
