/*
 * Exposes a registered ActiveX video and device control to managed code as a COM-imported class
 * whose methods have no managed body. Each extern method is routed by the runtime to the COM
 * object created from the class's CLSID. The methods implement the members of the _DMXTC and
 * CALNONOR interfaces, and events come back through _DMXTCEvents_Event. Late-bound callers select
 * a member by its DispId. Each ID from 1 to 78 appears exactly once, plus the standard About box
 * ID, so the IDs, not the order of declaration, must match the control.
 */
namespace LanleZa
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The CLSID in the Guid must match the registered control, or creating the class fails.
    /// FCanCreate and FControl mark it as a creatable ActiveX control. With ClassInterface None, no
    /// class interface is generated, so COM callers reach members only through _DMXTC, CALNONOR and the
    /// event interface. The ComSourceInterfaces string is a null-separated list of event interface
    /// names, ended by the double null.
    /// </summary>
    [ComImport, Guid("A444BC5B-BFF3-4C6C-8EE9-85722D363B81"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("LanleZa._DMXTCEvents\0\0")]
    public partial class CALNONORClass : _DMXTC, CALNONOR, _DMXTCEvents_Event
    {
        /// <summary>
        /// InternalCall with an extern body means the runtime supplies the call and forwards it to
        /// the COM object. PreserveSig keeps the declared signature, so the sbyte comes back as the
        /// native return value and is not converted from an HRESULT into an exception. The window
        /// handle crosses as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern sbyte InitClient(int mainFormHandel);
        /// <summary>
        /// DispId 2 is what an IDispatch caller sends to reach this member. Changing it breaks late
        /// binding even if the name stays the same, because the ID alone selects the method.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CloseClient();
        /// <summary>
        /// serverIP is marshaled as a COM BSTR built for the duration of the call. The four port
        /// arguments are int here, while startPlayer takes the same kind of values as short.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartPlay(int serverType, [MarshalAs(UnmanagedType.BStr)] string serverIP, short serverChannalNo, int viewWindowHandel, short linkType, short enableVoice, short decodeNo, int LVideoPort, int LAudioPort, int rVideoPort, int rAudioPort);
        /// <summary>
        /// Takes only the channel number. The int returned by StartPlay is the value a caller has
        /// on hand to pass back here.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopPlay(int channalNO);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern sbyte StartRecord(int channalNO, [MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopRecord(int channalNO);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern sbyte SetVlume(int channalNO, int vlume);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetCardTotelNum();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int startPlayer(int channalNO, int serverType, [MarshalAs(UnmanagedType.BStr)] string serverIP, short serverChannalNo, int viewWindowHandle, short linkType, short enableVoice, short decodeType, short LVideoPort, short LAudeoPort, short rVideoPort, short RAudeoPort);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VoiceTwoWay([MarshalAs(UnmanagedType.BStr)] string sIP, short flag);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LogIN([MarshalAs(UnmanagedType.BStr)] string ips);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int LogOut([MarshalAs(UnmanagedType.BStr)] string ips);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void LogOutAll();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte SetTvOutDisp(short TvNo, short TvRegionCount);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte StartTvOut(short TvNo, short TvRegionNo, short decodeNo, short decodeNoPort);
        /// <summary>
        /// 0x10 is decimal 16 and follows DispId 15. Hex and decimal literals are mixed in this
        /// list, but the values run without gaps.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte StopTvOut(short TvNo, short decodeNoPort);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EDvrSetMultiIP([MarshalAs(UnmanagedType.BStr)] string strLogIP, [MarshalAs(UnmanagedType.BStr)] string strMultiIP);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern void InitVideoCenter(short nNum);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetVideoCenterID([MarshalAs(UnmanagedType.BStr)] string strIP, int lChID);
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void MoveShowWindow(short PlayID, short x, short y, short w, short h);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetHardDecodeNum();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte InitClientEx(int mainFormHandle, int nFlag);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetPlayDecodeType(int nPlayID);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void CapPic(int nPlayID, [MarshalAs(UnmanagedType.BStr)] string pstrFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern int DHLogIn([MarshalAs(UnmanagedType.BStr)] string pstrIP, [MarshalAs(UnmanagedType.BStr)] string pstrName, [MarshalAs(UnmanagedType.BStr)] string pstrPass);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void DHLogOut([MarshalAs(UnmanagedType.BStr)] string pstrIP);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartAudioPlay(int nPlayID, [MarshalAs(UnmanagedType.BStr)] string pstrRes, int nRes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void StopAudioPlay(int nPlayID, [MarshalAs(UnmanagedType.BStr)] string pstrRes, int nRes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern int StartImageCtrl(int nPlayID, int nCtrlID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void TKLNetMsg(int wParam, int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        public virtual extern int StopImageCtrl(int nPlayID, int nCtrlID);
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FlashWin();
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int Test([MarshalAs(UnmanagedType.BStr)] string pResA, [MarshalAs(UnmanagedType.BStr)] string pResB, int nResA, int nResB);
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetLocalImage(int channalNO, int nCtrlID, int nCtrlValue);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOutDataFunc(int pOutDataFunc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void SetLocalIP([MarshalAs(UnmanagedType.BStr)] string pstrLocalIP);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOutDataFuncEx(int pOutDataFunc);
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartDvrSpeak(int nDvrType, [MarshalAs(UnmanagedType.BStr)] string pstrIP);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopDvrSpeak(int nDvrType, [MarshalAs(UnmanagedType.BStr)] string pstrIP);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern int StartSend(int channalNO, [MarshalAs(UnmanagedType.BStr)] string pstrDesIP, int nPort);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopSend(int channalNO, [MarshalAs(UnmanagedType.BStr)] string pstrDesIP, int nPort);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        public virtual extern void SetDvrBrightness(int channalNO, int nValue);
        [DispId(0x2b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetDvrContrast(int channalNO, int nValue);
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetDvrSaturation(int channalNO, int nValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        public virtual extern void SetDvrHue(int channalNO, int nValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern void SetPicOSDTime(int channalNO, short bShow, int nXPos, int nYPos, short bWeek, int nShowProperty, int nShowType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern void SetPicOSDInfo(int channalNO, short bShow, int nOSDIndex, int nXPos, int nYPos, [MarshalAs(UnmanagedType.BStr)] string pstrOSDInfo, int nOSDLen);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ZoomTVScreen(short nTVID, int nScreenID);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int CaptureKeyFrame(int channalNO);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        public virtual extern int GetTVNum();
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartTVOutEx(int nPlayRet, int nTVID, int nScreenID);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void StopTVOutEx(int nPlayRet, int nTVID, int nScreenID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern void ExChangeDecodeInfo(int nSouPlayRet, int nDesPlayRet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        public virtual extern void SetEventCallBack(int nEventType, int pEventCallBackFunc, int nUserInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        public virtual extern int PauseRecord(int channalNO);
        [DispId(0x38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ResumeRecord(int channalNO);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern int LogInDevice(int nDevType, int nDevSubType, [MarshalAs(UnmanagedType.BStr)] string pstrDevIP, [MarshalAs(UnmanagedType.BStr)] string pstrLogName, [MarshalAs(UnmanagedType.BStr)] string pstrLogPass, int nPort);
        /// <summary>
        /// The return-value MarshalAs makes the marshaler turn the returned BSTR into a managed
        /// string and release the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRecordSize(int nPlayRet);
        /// <summary>
        /// StartShow and StopShow share the play result, window handle and resource arguments.
        /// </summary>
        [DispId(0x3b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartShow(int nPlayRet, int nhWin, int nRes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern void StopShow(int nPlayRet, int nhWin, int nRes);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern int GetVolume(int nPlayRet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern void SetVolume(int nPlayRet, int nVolume);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        public virtual extern void ReFlashWindow(int nPlayRet, int nFlashType);
        /// <summary>
        /// DispId 0x41 is declared before 0x40, which is harmless because dispatch uses the ID, not
        /// the declaration order. The position and size arguments are doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        public virtual extern int SetVideoTxt(int nPlayRet, int nTxtID, int bShow, int nColor, double nLeft, double nTop, double nWidth, double nHeight, [MarshalAs(UnmanagedType.BStr)] string pFontName, [MarshalAs(UnmanagedType.BStr)] string pTxtInfo, int nInfoSize);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetShowResolution(int nPlayRet, int nMode, int nWProp, int nHProp);
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetSoundCardVolume(int nCardID, int nVolume);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSoundCardVolume(int nCardID);
        /// <summary>
        /// Unlike SetOutDataFunc, the callback address here is a 64-bit long.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVideoDecCallBack(long fpVideoDecOutput);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        public virtual extern int SetAudioDecCallBack(long fpAudioDecOutput);
        /// <summary>
        /// The user context crosses as a 64-bit long, and the sbyte result is returned unchanged.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern sbyte StartDecodeOutput(int nPlayRet, long objUserConterx);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        public virtual extern void StopDecodeOutput(int nPlayRet);
        /// <summary>
        /// StartTVOut_Transform and StopTVOut_Transform take identical play, TV and region numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        public virtual extern int StartTVOut_Transform(int PlayID, int TvNo, int TvRegionNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        public virtual extern int StopTVOut_Transform(int PlayID, int TvNo, int TvRegionNo);
        [DispId(0x4a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int EnableImageInterleaved(int nPlayRet, int bEnable);
        /// <summary>
        /// Takes two play IDs. EchoCancelInit takes none.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
        public virtual extern int EchoCancel(int PlayIDA, int PlayIDAB);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EchoCancelInit();
        [DispId(0x4d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetVideoFilter(int nPlayRet, [MarshalAs(UnmanagedType.BStr)] string filter);
        /// <summary>
        /// bufOutput is a 64-bit address passed by value, so the marshaler neither allocates nor
        /// copies a buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        public virtual extern int GetHeadData(int nPlayRet, long bufOutput);
        /// <summary>
        /// DispId -552 is the standard OLE About box dispatch ID, which containers invoke to show
        /// the control's About dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
    }
}
