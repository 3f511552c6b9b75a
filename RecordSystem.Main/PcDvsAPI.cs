/*
 * Exposes functions exported by one native DLL as static C# methods through P/Invoke, each bound
 * by its method name, and returns their integer results to callers unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace RecordSystem.Main
{
    class PcDvsAPI
    {
        /// <summary>
        /// The DLL is loaded from this absolute path on the first call to any binding, and a
        /// missing file surfaces then as a DllNotFoundException.
        /// </summary>
        private const string Dll_PcDvs = @"C:\ElviTix\CybeFen\dll\USBSvr\dll_PcDvs.dll";

        /// <summary>
        /// Only this binding names StdCall explicitly; the others use the DllImport default, which
        /// is StdCall on Windows.
        /// </summary>
        [DllImport(Dll_PcDvs, CallingConvention = CallingConvention.StdCall)]
        public static extern int PcDvs_Init(IntPtr hwndMain, string szLocalIP, int nDeviceType, int nDataType);

        [DllImport(Dll_PcDvs)]
        public static extern int PcDvs_InitEx(IntPtr hwndMain, string szLocalIP);

        [DllImport(Dll_PcDvs)]
        public static extern int PcDvs_Unint();

        [DllImport(Dll_PcDvs)]
        public static extern int PcDvs_StartPlay(string jid, string pSvrIP, int SvrPort, string szLocalIP, int local_port);

        [DllImport(Dll_PcDvs)]
        public static extern int PcDvs_StopPlay(string pSvrIP, int SvrPort);

        [DllImport(Dll_PcDvs)]
        public static extern void PcDvs_RestartCapture();

        [DllImport(Dll_PcDvs)]
        public static extern void PcDvs_StartView(IntPtr hwndShow);

        [DllImport(Dll_PcDvs)]
        public static extern void PcDvs_StopView();

        [DllImport(Dll_PcDvs)]
        public static extern int PcDvs_DeviceIsOut();

    }
}
