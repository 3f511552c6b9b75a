/*
 * Declares the dispatch interface that managed code uses to call into an ActiveX control hosted in
 * the process. Each member is a late-bound call: the runtime wraps the arguments as VARIANTs and
 * calls IDispatch::Invoke with the member's DispId, so the numbers select the control's member,
 * not the names or the order of declaration. Strings cross as BSTRs. Parameters declared `ref`
 * cross by reference, so values the control writes come back in the caller's variables. The
 * managed side keeps no state: every call goes straight to the control's COM object, and results
 * come only from return values and `ref` parameters.
 */
namespace JKMAINCLIENTOCXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// This Guid is the interface ID. Casting the control's runtime-callable wrapper to this
    /// interface queries the COM object for this ID. If the control's type library does not list
    /// the same ID, the cast fails with InvalidCastException before any method can run. ComImport
    /// tells the runtime that the COM object supplies the implementation. InterfaceIsIDispatch
    /// routes every call through Invoke instead of a vtable, and FHidden keeps the interface out of
    /// object browsers.
    /// </summary>
    [Guid("7DC66377-FE88-4862-B63C-2E6DDCCC7AA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DJkMainClientOcx
    {
        
        /// <summary>
        /// The first of the methods that take a short sNum, which crosses as a 16-bit VT_I2, so
        /// values must fit in -32768..32767. StartLinkServer, StopLinkServer and ImitateLinkServer
        /// also declare sNum as short. PauseLinkServer and RestoreLinkServer declare it as int and
        /// send a VT_I4 instead. sIPS becomes a BSTR, and sPort is a 32-bit VT_I4.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetServerInfo(short sNum, [MarshalAs(UnmanagedType.BStr)] string sIPS, int sPort);
        
        /// <summary>
        /// The window handle travels as a 32-bit int. A caller holding an IntPtr has to narrow it,
        /// and IntPtr.ToInt32 throws OverflowException when the value does not fit in 32 bits, so
        /// the conversion happens on the caller's side before the call.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMainHwnd(int mhwnd);
        
        /// <summary>
        /// Takes the same short sNum as SetServerInfo. The value is passed straight through to the
        /// control, and nothing on the managed side links the two calls.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartLinkServer(short sNum);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StopLinkServer(short sNum);
        
        /// <summary>
        /// Mixed integer widths matter here: bz and dbMode are short (VT_I2), while sCH and the two
        /// receive ports are int (VT_I4). If a declared type is changed, Invoke receives a
        /// different VARIANT type, and the control may coerce it or reject the call with a
        /// type-mismatch error.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DBImage([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, short bz, short dbMode, int vReceivePort, int aReceivePort);
        
        /// <summary>
        /// The base form of a call that has two wider variants. CtrlYTEx (DispId 87) adds Val,
        /// iRes1 and sRes1. CtrlYtExToIP (DispId 91) has the same extra parameters but addresses
        /// the target by the sIPS string instead of sIDS.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlYT([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int opZT);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlImage([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int functno, int value);
        
        /// <summary>
        /// CtrlRecord, CtrlMotion, CtrlAlarm and CtrlOut share one shape: a BSTR sIDS, an int sCH
        /// and an int bz. They differ only in DispId (8 through 11), so a wrong DispId on one of
        /// them silently calls a sibling instead of failing.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlMotion([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlAlarm([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// Unlike the other Ctrl calls here, this one takes two channel numbers, sOCH and sICH,
        /// after the single sIDS. Both travel as separate VT_I4 values in the order declared.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlJZ([MarshalAs(UnmanagedType.BStr)] string sIDS, int sOCH, int sICH);
        
        /// <summary>
        /// Carries two addressed pairs: TVIDS with TVCH, and sIDS with sCH, plus zNum, cNum and
        /// sTime as ints. CtrlTVEx (DispId 53) inserts TVNum after TVIDS and adds iRes1, so the
        /// argument positions of the two forms differ.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlTV([MarshalAs(UnmanagedType.BStr)] string TVIDS, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int sTime);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlCaptureIFrame([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        /// <summary>
        /// StartTj and EndTj cross as plain BSTRs. The marshaler does not validate or format their
        /// content, so the caller supplies whatever form the control reads. CtrlJSRecordMem (DispId
        /// 50) has the same parameters with an extra leading cIDS.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlJSRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);
        
        /// <summary>
        /// sFileName is sent as a BSTR alongside the int bz. CtrlPlayRecordMem (DispId 51) adds a
        /// leading cIDS and trailing iRes1, iRes2 and sRes1.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlPlayRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz);
        
        /// <summary>
        /// The two-string form of a call that has wider variants. SendInfoEx (DispId 132) appends
        /// myIDS, OneSendInfo (DispId 34) takes a target sIDS first, and OneSendInfoEx (DispId 79)
        /// extends that with iType, sCtrlIPS and iDJType.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendInfo([MarshalAs(UnmanagedType.BStr)] string myName, [MarshalAs(UnmanagedType.BStr)] string myIPS);
        
        /// <summary>
        /// Part of a family of Send calls (camera name, alarm, output) that take zNum and sCH as
        /// ints plus a name BSTR. Each has a OneSend counterpart at DispIds 35 to 37 whose only
        /// difference is a leading sIDS string.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSXJ(int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string SxjName);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendAlarm(int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string aName);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendOut(int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string oName);
        
        /// <summary>
        /// SendRecordZt, SendMotionZt, SendAlarmZt, SendOutZt and SendVideoLoseZt take only sCH and
        /// bz. Their OneSend forms at DispIds 39 to 43 prepend sIDS, and OneSendAlarmZtEx (DispId
        /// 85) extends the alarm form with two int and two string slots.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendRecordZt(int sCH, int bz);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendMotionZt(int sCH, int bz);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendAlarmZt(int sCH, int bz);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendOutZt(int sCH, int bz);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendVideoLoseZt(int sCH, int bz);
        
        /// <summary>
        /// Five arguments cross in order: BSTR IDS, ints sCH, zNum and cNum, and BSTR sResult.
        /// SendJSResultMem (DispId 52) places an extra cIDS in front, which shifts every later
        /// argument by one position.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendJSResult([MarshalAs(UnmanagedType.BStr)] string IDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);
        
        /// <summary>
        /// Note the argument order: sCH comes before zNum here, while SendSXJ and SendAlarm put
        /// zNum first. Swapping two ints of the same type compiles cleanly but sends the values in
        /// the wrong positions.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSxjPoint(int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// CtrlSetPoint passes a name along with cNum, and CtrlSelectPoint (DispId 29) passes the
        /// same sIDS, sCH and cNum without a name.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlSetPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlSelectPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewSetLocalType(int sType);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendTV(int VGANum, int TVNum);
        
        /// <summary>
        /// Takes eight arguments. TVIDS, zScrNum and cScrNum come before zNum and cNum, then sIDS,
        /// sCH and dTime. CtrlVGAandTV (DispId 47) has the same sequence with a leading VGAGroup
        /// and a trailing iRes1.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlVGA([MarshalAs(UnmanagedType.BStr)] string TVIDS, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime);
        
        /// <summary>
        /// TVCH is short here (VT_I2), while CtrlTV declares its TVCH as int. The two calls
        /// therefore send differently typed VARIANTs for a parameter with the same name.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlResetVGA([MarshalAs(UnmanagedType.BStr)] string TVIDS, short TVCH);
        
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sIPS);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendSXJ([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string SxjName);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendAlarm([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string aName);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string oName);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendSxjPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendRecordZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendMotionZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendAlarmZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendOutZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendVideoLoseZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// One of the few members whose arguments are just a target sIDS and a single int flag.
        /// JoinBZ is passed by value and nothing comes back.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneJoin([MarshalAs(UnmanagedType.BStr)] string sIDS, int JoinBZ);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DispOnTV([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// Returns an int, unlike most members, which return void. The value is whatever the
        /// control's Invoke places in its result, and this interface assigns it no fixed meaning.
        /// Name and Mima travel as BSTRs, and sRes1 and iRes2 are passed through unchanged.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckPassword(int nType, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Mima, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes2);
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlVGAandTV(int VGAGroup, [MarshalAs(UnmanagedType.BStr)] string TVIDS, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);
        
        /// <summary>
        /// The widest call in the interface, with fourteen positional arguments. Two addressed
        /// ranges (mIDS with zNum and cNum; sIDS with sCH and eCH), two time-slot ints, two time
        /// strings, and two int and two string reserve slots. Every position must line up with the
        /// control's parameter list.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSaveMode([MarshalAs(UnmanagedType.BStr)] string mIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int eCH, int timeZNum, int timeCNum, [MarshalAs(UnmanagedType.BStr)] string sTime, [MarshalAs(UnmanagedType.BStr)] string eTime, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        /// <summary>
        /// Passes source and destination IDS strings, with one int and one string reserve slot
        /// after them.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSaveModeBak([MarshalAs(UnmanagedType.BStr)] string sourcemIDS, [MarshalAs(UnmanagedType.BStr)] string destmIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlJSRecordMem([MarshalAs(UnmanagedType.BStr)] string cIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlPlayRecordMem([MarshalAs(UnmanagedType.BStr)] string cIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendJSResultMem([MarshalAs(UnmanagedType.BStr)] string cIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlTVEx([MarshalAs(UnmanagedType.BStr)] string TVIDS, int TVNum, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendMapBZ([MarshalAs(UnmanagedType.BStr)] string cIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Returns a BSTR and also fills six `ref` parameters. C# requires every `ref` argument to
        /// be assigned before the call. After the call, each one holds whatever the control wrote,
        /// or the caller's original value if the control left it alone. For example, a fromCH
        /// initialised to -1 still reads -1 afterwards unless the control set it.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDBImageInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] ref string fromIPS, ref int fromCH, [MarshalAs(UnmanagedType.BStr)] ref string sRes1, [MarshalAs(UnmanagedType.BStr)] ref string sRes2, ref int iRes1, ref int iRes2);
        
        /// <summary>
        /// Sends strSID with two channel ints, lDvrChID and lVCenterChID, plus an int and a string
        /// reserve slot. Nothing is returned.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetVideoCenterPlayID([MarshalAs(UnmanagedType.BStr)] string strSID, int lDvrChID, int lVCenterChID, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowCtrlYT([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCurCtrlIDS([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Returns a BSTR that the marshaler converts to a managed string and then frees. The
        /// caller receives an ordinary string with no native memory left to release.
        /// </summary>
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSxjName([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        /// <summary>
        /// The bool result crosses dispatch as a VARIANT_BOOL, where any non-zero value maps to
        /// true. retfCH and retfLX are `ref` ints the control may overwrite. Callers should read
        /// them only after checking the returned bool, because the interface does not say what they
        /// hold on false.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetNeedDB([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, ref int retfCH, ref int retfLX);
        
        /// <summary>
        /// GetDBCH, GetDBType and GetDBIPS share the lookup key (sIDS, sCH) and each return a
        /// single value. GetNeedDB returns two ints through its `ref` parameters in one call.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDBCH([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetDBType([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDBIPS([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        /// <summary>
        /// GetMSRIP and GetMSRPort each return one value chosen by the index xh. GetMSRIPandPort
        /// (DispId 66) returns two address and port pairs through `ref` parameters in a single
        /// round trip.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMSRIP([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int xh);
        
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetMSRPort([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int xh);
        
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetMSRIPandPort([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] ref string MSRIP1, ref int MSRPort1, [MarshalAs(UnmanagedType.BStr)] ref string MSRIP2, ref int MSRPort2);
        
        /// <summary>
        /// Returns nothing. functno selects the request, with dIDS, dCH and fIDS as its arguments.
        /// No result comes back through this call's signature.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetDBInfo(int functno, [MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, [MarshalAs(UnmanagedType.BStr)] string fIDS);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCheckPasswordMode(int bz);
        
        /// <summary>
        /// The date and time travel as separate ints instead of one date value, so the caller
        /// splits them. A time of 14:05:09 goes out as iHour 14, iMin 5 and iSec 9. iWeek is its
        /// own slot, and the marshaler does not check it against the date.
        /// </summary>
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCheckTime(int iYear, int iMonth, int iDate, int iWeek, int iHour, int iMin, int iSec, int iRes1, int iRes2);
        
        /// <summary>
        /// Carries a mode and an interval as ints, plus two int reserve slots, all passed by value.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetCheckTimeMode(int iMode, int iInterval, int iRes1, int iRes2);
        
        /// <summary>
        /// Addresses a display position with TVNo and ScrPos on device sIDS. The source is SrcIDS
        /// with SrcCH and DecodeCH, followed by two int and two string reserve slots.
        /// SetMartixSyncStop (DispId 72) takes only the sIDS, TVNo and ScrPos part.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMartixSyncShow([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos, [MarshalAs(UnmanagedType.BStr)] string SrcIDS, int SrcCH, int DecodeCH, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMartixSyncStop([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos);
        
        /// <summary>
        /// PosNum, SplitType, RowNum and ColNum all cross as independent ints. The interface does
        /// not relate RowNum × ColNum to PosNum.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMartixSplitScreen([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int PosNum, int SplitType, int RowNum, int ColNum);
        
        /// <summary>
        /// x, y, w and h are passed as four separate ints after ClickType, TVNo and ScrPos. No
        /// rectangle type is involved, so their order is the only thing tying them together.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetMartixClickOneScreen([MarshalAs(UnmanagedType.BStr)] string sIDS, int ClickType, int TVNo, int ScrPos, int x, int y, int w, int h);
        
        /// <summary>
        /// OneSendAngelZt sends two int angle values, and OneSendCameraZt (DispId 76) sends an OP
        /// and a Val pair, both for a target sIDS and sCH. AskAngelCameraZt (DispId 82) puts OP
        /// first, followed by sIDS and sCH.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendAngelZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int Angel1, int Angel2);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendCameraZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int OP, int Val);
        
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnesendVoiceTalkZt([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIP);
        
        /// <summary>
        /// Here bz comes before sIDS. ClearOneDVRInfo (DispId 80) takes the same two kinds of value
        /// in the opposite order, so the two signatures are not interchangeable.
        /// </summary>
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearDBInfo(int bz, [MarshalAs(UnmanagedType.BStr)] string sIDS);
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendInfoEx([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sIPS, int iType, [MarshalAs(UnmanagedType.BStr)] string sCtrlIPS, int iDJType);
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearOneDVRInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int bz);
        
        /// <summary>
        /// Nine int slots follow the target string, each sent by value as VT_I4. SendDataToStation
        /// (DispId 88) adds sCH and has twelve slots named BYTE1 to BYTE12. Those slots are still
        /// declared int, so each one crosses as a full 32-bit value.
        /// </summary>
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendData([MarshalAs(UnmanagedType.BStr)] string sIDS, int iData1, int iData2, int iData3, int iData4, int iData5, int iData6, int iData7, int iData8, int iData9);
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AskAngelCameraZt(int OP, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        /// <summary>
        /// sMode, the target strings dIDS and dIPS, SrcName, the message body SMSStr, and a string
        /// and an int reserve slot all travel by value.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSMS(int sMode, [MarshalAs(UnmanagedType.BStr)] string dIDS, [MarshalAs(UnmanagedType.BStr)] string dIPS, [MarshalAs(UnmanagedType.BStr)] string SrcName, [MarshalAs(UnmanagedType.BStr)] string SMSStr, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        /// <summary>
        /// Twelve positional arguments: the alarm source (sIDS, sCH), LinkType, zNum, cNum, the
        /// linked target (linkIDS, linkCH, linkPrePos), and two int and two string reserve slots.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendAlarmLinkInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int LinkType, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string linkIDS, int linkCH, int linkPrePos, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendAlarmZtEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        /// <summary>
        /// osdName is a BSTR sent together with the int bz and the usual two-int, two-string
        /// reserve tail.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendSxjOSD([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string osdName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlYTEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int opZT, int Val, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendDataToStation([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int BYTE1, int BYTE2, int BYTE3, int BYTE4, int BYTE5, int BYTE6, int BYTE7, int BYTE8, int BYTE9, int BYTE10, int BYTE11, int BYTE12);
        
        /// <summary>
        /// Returns an int, and SendTransparentCommandGJ (DispId 117) has an identical signature.
        /// Because both forms match exactly, the compiler cannot catch a call to the wrong one;
        /// only the DispId separates them.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SendTransparentCommand([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, [MarshalAs(UnmanagedType.BStr)] string sCommands);
        
        /// <summary>
        /// Returns an int and connects an output (sOutIDS, iOutCH) to an input (sInIDS, iInCH). The
        /// first pair is the output and the second the input.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CtrlMatrixOut([MarshalAs(UnmanagedType.BStr)] string sOutIDS, int iOutCH, [MarshalAs(UnmanagedType.BStr)] string sInIDS, int iInCH);
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlYtExToIP([MarshalAs(UnmanagedType.BStr)] string sIPS, int sCH, int opZT, int Val, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Buf crosses by reference as a VT_I4|VT_BYREF, so anything the control writes through it
        /// appears in the caller's variable after the call. len travels by value beside it.
        /// SendTransparentDataGJ (DispId 118) and SendDataToGroupDevice (DispId 116) use the same
        /// `ref int Buf, int len` pattern.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendTransparentData([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, int iCmd, ref int Buf, int len);
        
        /// <summary>
        /// JzInStart and JzInEnd bound a range of input numbers on the matrix JzIDS/JzCH and are
        /// passed as two separate ints. OneSendSXJFromMatrix (DispId 94) adds a leading sIDS.
        /// </summary>
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendSxjFromMatrix(int sCH, [MarshalAs(UnmanagedType.BStr)] string JzIDS, int JzCH, int JzInStart, int JzInEnd);
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendSXJFromMatrix([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string JzIDS, int JzCH, int JzInStart, int JzInEnd);
        
        /// <summary>
        /// Returns a BSTR selected by sIDS, sCH, CH2 and the selector iLX. The managed caller gets
        /// a plain string back.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOneInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int CH2, int iLX);
        
        /// <summary>
        /// Names three parties, each as a BSTR: SourceIDS, a track target (TrackIDS, TrackCh) and a
        /// device (DeviceIDS, DeviceCH). The int IsStart is passed last.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CameraTrackControl([MarshalAs(UnmanagedType.BStr)] string SourceIDS, [MarshalAs(UnmanagedType.BStr)] string TrackIDS, int TrackCh, [MarshalAs(UnmanagedType.BStr)] string DeviceIDS, int DeviceCH, int IsStart);
        
        /// <summary>
        /// Takes no arguments and returns void, so the call has no managed result. AskCenterXTXO
        /// (DispId 102) has the same empty signature.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AskDBSetInfo();
        
        /// <summary>
        /// Sends a target (sIDS, sCH), the int bz, and an int and a string reserve slot.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetDBSetInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Addresses the display by the IPMatrixIPS string, TVType and TVPos, and the source by
        /// sIPS and sCH, with bz passed last.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIPMatrixDispFromPos([MarshalAs(UnmanagedType.BStr)] string IPMatrixIPS, int TVType, int TVPos, [MarshalAs(UnmanagedType.BStr)] string sIPS, int sCH, int bz);
        
        /// <summary>
        /// The bool result comes back as a VARIANT_BOOL, and the arguments are passed by value
        /// only.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool GetDVRInFromMatrix([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowMatrixControlForm(int bz, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AskCenterXTXO();
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendCenterXTNO([MarshalAs(UnmanagedType.BStr)] string sXTNO, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetRadarVideoMapGen([MarshalAs(UnmanagedType.BStr)] string sVideoIDS, int lVideoCh, [MarshalAs(UnmanagedType.BStr)] string sGenIDS, int lGenCh);
        
        /// <summary>
        /// Begins a TS group of calls that address their target by a DVR IP string (DVRIPS or
        /// DVRIP) instead of the sIDS used elsewhere. The group covers screen output, microphone,
        /// centre system, seat IP, split screen and broadcast.
        /// </summary>
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSCtrlScreenOutput([MarshalAs(UnmanagedType.BStr)] string DVRIPS, int ScreenIndex, int VideoIndex, int VideoType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSCtrlMIC([MarshalAs(UnmanagedType.BStr)] string DVRIPS, int MicIndex, int MicType, int IsOpen);
        
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSCtrlCenterSys([MarshalAs(UnmanagedType.BStr)] string DVRIPS, int OperationType);
        
        [DispId(108)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSSendCtrlSeatIP([MarshalAs(UnmanagedType.BStr)] string DVRIP, [MarshalAs(UnmanagedType.BStr)] string SeatIP, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// The one TS call keyed by CtrlSeatIP instead of a DVR address. MicIndex and IsOpen are
        /// passed as ints.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSSendMicState([MarshalAs(UnmanagedType.BStr)] string CtrlSeatIP, int MicIndex, int IsOpen);
        
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSCtrlSplitScreen([MarshalAs(UnmanagedType.BStr)] string DVRIP, int SplitNum, int OutputType);
        
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSCtrlSplitScreenOutput([MarshalAs(UnmanagedType.BStr)] string DVRIP, int ScreenIndex, int SplitNum, [MarshalAs(UnmanagedType.BStr)] string OutputVideo, int OutputType);
        
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSCtrlSplitScreenZoom([MarshalAs(UnmanagedType.BStr)] string DVRIP, int ScreenIndex, int OutputVideo, int OutputType);
        
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TSStartBroadcast([MarshalAs(UnmanagedType.BStr)] string DVRIP, int IsStart);
        
        /// <summary>
        /// JoinToGroupDevice, RemoveFromGroupDevice and SendDataToGroupDevice work on a group
        /// identified by a string. Only SendDataToGroupDevice carries a payload, through `ref int
        /// Buf` and `len`.
        /// </summary>
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void JoinToGroupDevice([MarshalAs(UnmanagedType.BStr)] string sGroupID, [MarshalAs(UnmanagedType.BStr)] string sMyName, int iType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemoveFromGroupDevice([MarshalAs(UnmanagedType.BStr)] string sGroupIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendDataToGroupDevice([MarshalAs(UnmanagedType.BStr)] string sGroupIDS, int iCmd, ref int Buf, int len);
        
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SendTransparentCommandGJ([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, [MarshalAs(UnmanagedType.BStr)] string sCommands);
        
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendTransparentDataGJ([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, int iCmd, ref int Buf, int len);
        
        /// <summary>
        /// StartCtrlVGA sends a target (sIDS, sCH), the int bCtrl and iRes1. SetVGACtrlIPS (DispId
        /// 120) sends a channel number iCH with a control IP string sCtrlIPS.
        /// </summary>
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartCtrlVGA([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bCtrl, int iRes1);
        
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetVGACtrlIPS(int iCH, [MarshalAs(UnmanagedType.BStr)] string sCtrlIPS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Returns an int chosen by iModule. The interface leaves the meaning of the result to the
        /// control.
        /// </summary>
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int CheckModuleEnable(int iModule, int iRes1);
        
        /// <summary>
        /// Sends a login tuple for sIDS: sName, sPassword, iPort, and a string and an int reserve
        /// slot. GetLoginInfo (DispId 123) has the same fields as `ref` parameters, so they can be
        /// filled in by the control.
        /// </summary>
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OneSendLoginInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sPassword, int iPort, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        /// <summary>
        /// Every parameter after sIDS is `ref`, and C# requires each one to be assigned before the
        /// call. The string results are new BSTRs converted back into managed strings by the
        /// marshaler.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLoginInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] ref string sName, [MarshalAs(UnmanagedType.BStr)] ref string sPassword, ref int iPort, [MarshalAs(UnmanagedType.BStr)] ref string sRes1, ref int iRes1);
        
        /// <summary>
        /// Sends a request to the control made of iFunctNo, iType, sIDS and sCH. Nothing comes back
        /// through this signature.
        /// </summary>
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetInfoFromCenter(int iFunctNo, int iType, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        /// <summary>
        /// Sends a target (sIDS, nCH), an int nValue, and a BSTR sCtrlParam that is passed through
        /// unparsed.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CtrlDevice([MarshalAs(UnmanagedType.BStr)] string sIDS, int nCH, int nValue, [MarshalAs(UnmanagedType.BStr)] string sCtrlParam);
        
        /// <summary>
        /// sNum is an int here and in RestoreLinkServer, while StartLinkServer and StopLinkServer
        /// declare it as short. A value above 32767 could be passed here but not to those two.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PauseLinkServer(int sNum);
        
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RestoreLinkServer(int sNum);
        
        /// <summary>
        /// Sends two ints, fNum and iMode, and returns nothing.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartReDBImage(int fNum, int iMode);
        
        /// <summary>
        /// Each string payload is followed by an explicit size int (nDataSize, nDataExSize). The
        /// marshaler does not derive these sizes from the strings, so they reach the control
        /// exactly as the caller passes them.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CommSend([MarshalAs(UnmanagedType.BStr)] string strDstIDS, int nCtrlID, int nData, [MarshalAs(UnmanagedType.BStr)] string strData, int nDataSize, [MarshalAs(UnmanagedType.BStr)] string strDataEx, int nDataExSize);
        
        /// <summary>
        /// Sends a target (sIDS, sCH), iCodeType, and an int and a string reserve slot.
        /// </summary>
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendDARReq([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iCodeType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that ActiveX controls use for their About
        /// dialog. It is a reserved negative ID outside the 1 to 132 numbering, so it sits between
        /// 130 and 131 without breaking the sequence.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        
        /// <summary>
        /// sNum is short here, as in StartLinkServer, and bz is passed as an int.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ImitateLinkServer(short sNum, int bz);
        
        /// <summary>
        /// The widest form of SendInfo: myName, myIPS and myIDS all cross as BSTRs. It has DispId
        /// 132, the highest in the interface.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SendInfoEx([MarshalAs(UnmanagedType.BStr)] string myName, [MarshalAs(UnmanagedType.BStr)] string myIPS, [MarshalAs(UnmanagedType.BStr)] string myIDS);
    }
}
