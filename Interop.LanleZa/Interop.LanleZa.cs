/*
 * Declares the managed view of a dispatch-only COM control. _DMXTC carries the calls a client
 * makes into the object, and _DMXTCEvents carries the calls the object makes back to a sink. The
 * two delegates copy the shapes of the EventInfo and DrawFunc callbacks, so managed handlers can
 * take those arguments one-to-one. No member has a body: the runtime turns every call on either
 * interface into IDispatch::Invoke with the member's DispId, packs each argument into a VARIANT,
 * and converts the result back to the declared type. Strings travel as BSTRs, parameters named as
 * handles travel as plain 32-bit ints, and no state is kept on the managed side.
 */
namespace LanleZa {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of anything exported to COM, so it serves managed
    /// code only. Its four int parameters match EventInfo (DispId 3 of _DMXTCEvents) in order and
    /// type. A sink method can therefore forward nhWnd, nEvent, nDataA and nDataB unchanged to a
    /// handler of this type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMXTCEvents_EventInfoEventHandler(int nhWnd, int nEvent, int nDataA, int nDataB);
    
    /// <summary>
    /// Mirrors DrawFunc (DispId 4 of _DMXTCEvents). The ComAliasName on nhWin and nhDc only records
    /// that those ints are stdole.OLE_HANDLE values in the type description; they still marshal as
    /// 32-bit ints. A handler that needs an IntPtr builds one from the int, for example new
    /// IntPtr(nhDc).
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DMXTCEvents_DrawFuncEventHandler([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int nhWin, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int nhDc, int nPlayRet);
    
    /// <summary>
    /// ComImport makes the runtime route calls to the COM object that a reference of this type
    /// points at; such a reference is obtained by casting that object to the interface. TypeLibType
    /// 4112 is 4096 + 16, that is FDispatchable | FHidden, so the interface is reachable through
    /// IDispatch and hidden from type browsers. InterfaceType 2 is InterfaceIsIDispatch: calls bind
    /// by DispId, not by vtable slot. The declaration order below therefore has no effect, but
    /// every DispId must match the object's.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4112)))]
    [System.Runtime.InteropServices.GuidAttribute("ECB4CE98-8843-41FD-B54C-A164D79CCA3E")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    public interface _DMXTC {
        
        /// <summary>
        /// Returns an sbyte, so the result is a VT_I1 value in -128..127. The window handle goes in
        /// as a 32-bit int. InitClientEx (DispId 22) takes the same handle plus an extra int flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte InitClient(int mainFormHandel);

        /// <summary>
        /// Declared with no arguments and no result, so only the DispId is sent and nothing comes
        /// back to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void CloseClient();

        /// <summary>
        /// Eleven arguments are sent in this order, and the runtime places them into DISPPARAMS.
        /// Swapping two same-typed arguments, such as two of the four int ports, still compiles but
        /// changes what the object receives. The string goes as a BSTR, and the shorts go as VT_I2
        /// values limited to -32768..32767. Compare startPlayer (DispId 9), which takes a leading
        /// channel int and its ports as shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartPlay(
                        int serverType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string serverIP, 
                        short serverChannalNo, 
                        int viewWindowHandel, 
                        short linkType, 
                        short enableVoice, 
                        short decodeNo, 
                        int LVideoPort, 
                        int LAudioPort, 
                        int rVideoPort, 
                        int rAudioPort);

        /// <summary>
        /// Takes one int and returns nothing, so this call gives the caller no status value from
        /// the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopPlay(int channalNO);

        /// <summary>
        /// The fileName string is converted to a BSTR for the call, and the result comes back as an
        /// sbyte in -128..127.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte StartRecord(
                        int channalNO, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string fileName);

        /// <summary>
        /// Has the same one-int, no-result shape as StopPlay; only DispId 6, which is what the
        /// object dispatches on, tells them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopRecord(int channalNO);

        /// <summary>
        /// Two ints go in and an sbyte comes out. SetVolume (DispId 62) also takes two ints but
        /// returns nothing. Method names take no part in a dispatch call here; only DispIds 7 and
        /// 62 decide which member the object runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte SetVlume(
                        int channalNO, 
                        int vlume);

        /// <summary>
        /// Returns a short with no arguments, so the VT_I2 result arrives in -32768..32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        short GetCardTotelNum();

        /// <summary>
        /// Takes twelve arguments. The four port parameters are shorts here, unlike the ints of
        /// StartPlay, so a port above 32767 wraps when cast: unchecked((short)40000) is 40000 -
        /// 65536 = -25536, and that negative value is what the object receives.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int startPlayer(
                        int channalNO, 
                        int serverType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string serverIP, 
                        short serverChannalNo, 
                        int viewWindowHandle, 
                        short linkType, 
                        short enableVoice, 
                        short decodeType, 
                        short LVideoPort, 
                        short LAudeoPort, 
                        short rVideoPort, 
                        short RAudeoPort);

        /// <summary>
        /// The short flag is sent as a VT_I2 value after the BSTR, and no result comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void VoiceTwoWay(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string sIP, 
                        short flag);

        /// <summary>
        /// One BSTR goes in, and the int result is read from the VARIANT that Invoke returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int LogIN([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ips);

        /// <summary>
        /// Has the same BSTR-in, int-out shape as LogIN; only DispId 12 tells the object which of
        /// the two is meant.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int LogOut([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ips);

        /// <summary>
        /// Takes no arguments and returns nothing; unlike LogOut, it takes no string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void LogOutAll();

        /// <summary>
        /// Both arguments are shorts in -32768..32767, and the sbyte result lies in -128..127.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte SetTvOutDisp(
                        short TvNo, 
                        short TvRegionCount);

        /// <summary>
        /// Sends four shorts in the order TvNo, TvRegionNo, decodeNo, decodeNoPort. StopTvOut
        /// (DispId 16) takes only TvNo and decodeNoPort.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte StartTvOut(
                        short TvNo, 
                        short TvRegionNo, 
                        short decodeNo, 
                        short decodeNoPort);

        /// <summary>
        /// Its two shorts carry the names of the first and last of StartTvOut's four parameters,
        /// and like StartTvOut it returns an sbyte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte StopTvOut(
                        short TvNo, 
                        short decodeNoPort);

        /// <summary>
        /// Each string is converted to its own BSTR for the call, and nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void EDvrSetMultiIP(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strLogIP, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strMultiIP);

        /// <summary>
        /// Takes a single short argument, so nNum is limited to -32768..32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void InitVideoCenter(short nNum);

        /// <summary>
        /// A BSTR and an int go in, and the int result is read back from the Invoke result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int GetVideoCenterID(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIP, 
                        int lChID);

        /// <summary>
        /// All five arguments are shorts, so position and size are each limited to -32768..32767. A
        /// width of 33000 cast with unchecked((short)) arrives as 33000 - 65536 = -32536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void MoveShowWindow(
                        short PlayID, 
                        short x, 
                        short y, 
                        short w, 
                        short h);

        /// <summary>
        /// Like GetCardTotelNum, takes no arguments and returns a short result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        short GetHardDecodeNum();

        /// <summary>
        /// Adds an int nFlag to InitClient's single handle argument and keeps the sbyte result
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte InitClientEx(
                        int mainFormHandle, 
                        int nFlag);

        /// <summary>
        /// Takes the int nPlayID and returns an int; both travel as VT_I4 values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int GetPlayDecodeType(int nPlayID);

        /// <summary>
        /// The file name goes over as a BSTR, and no result comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void CapPic(
                        int nPlayID, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrFileName);

        /// <summary>
        /// Converts three strings to BSTRs in the order pstrIP, pstrName, pstrPass; the int result
        /// comes back through Invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int DHLogIn(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrIP, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrName, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrPass);

        /// <summary>
        /// Takes only pstrIP, the first of DHLogIn's three strings, and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void DHLogOut([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrIP);

        /// <summary>
        /// An int, a BSTR and an int go in, and an int comes out. StopAudioPlay (DispId 28) has the
        /// same parameter list but a void result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartAudioPlay(
                        int nPlayID, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrRes, 
                        int nRes);

        /// <summary>
        /// Matches StartAudioPlay's parameters one-to-one; only the DispId and the void result
        /// differ.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopAudioPlay(
                        int nPlayID, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrRes, 
                        int nRes);

        /// <summary>
        /// Two ints go in and an int comes out. StopImageCtrl (DispId 31) has the identical
        /// signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartImageCtrl(
                        int nPlayID, 
                        int nCtrlID);

        /// <summary>
        /// Both parameters are 32-bit ints, so a caller holding a pointer-sized message parameter
        /// must narrow it to int before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void TKLNetMsg(
                        int wParam, 
                        int lParam);

        /// <summary>
        /// Has the same two-int, int-result shape as StartImageCtrl; DispId 31 is the only thing
        /// that distinguishes it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StopImageCtrl(
                        int nPlayID, 
                        int nCtrlID);

        /// <summary>
        /// Takes no arguments and returns nothing, so only DispId 32 reaches the object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void FlashWin();

        /// <summary>
        /// Sends two BSTRs and then two ints, in that order, and returns an int from Invoke. The
        /// event TestInfo (DispId 1 of _DMXTCEvents) also has a string named pResA, but nothing in
        /// these declarations links the two.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int Test(
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pResA, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pResB, 
                        int nResA, 
                        int nResB);

        /// <summary>
        /// Takes three ints and returns nothing. The SetDvr* setters below take only a channel int
        /// and a value int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetLocalImage(
                        int channalNO, 
                        int nCtrlID, 
                        int nCtrlValue);

        /// <summary>
        /// The callback argument is declared as a 32-bit int, so the runtime sends it as a plain
        /// VT_I4 number and does not treat it as a pointer or delegate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetOutDataFunc(int pOutDataFunc);

        /// <summary>
        /// Converts one string to a BSTR and returns no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetLocalIP([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrLocalIP);

        /// <summary>
        /// Has the same int-argument, void shape as SetOutDataFunc, under its own DispId 37.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetOutDataFuncEx(int pOutDataFunc);

        /// <summary>
        /// Takes an int type followed by a BSTR and returns an int. StopDvrSpeak (DispId 39) takes
        /// the same pair and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartDvrSpeak(
                        int nDvrType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrIP);

        /// <summary>
        /// Mirrors StartDvrSpeak's two arguments with a void result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopDvrSpeak(
                        int nDvrType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrIP);

        /// <summary>
        /// Takes an int, a BSTR and an int, in that order, and returns an int. StopSend (DispId 41)
        /// takes the same three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartSend(
                        int channalNO, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrDesIP, 
                        int nPort);

        /// <summary>
        /// Takes the same three arguments as StartSend, with a void result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopSend(
                        int channalNO, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrDesIP, 
                        int nPort);

        /// <summary>
        /// SetDvrBrightness, SetDvrContrast, SetDvrSaturation and SetDvrHue share one shape, two
        /// ints and no result, and differ only in DispIds 42 to 45. Calling the wrong one still
        /// compiles and sends the value to a different member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetDvrBrightness(
                        int channalNO, 
                        int nValue);

        /// <summary>
        /// Uses DispId 43 and has the same two-int shape as SetDvrBrightness.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetDvrContrast(
                        int channalNO, 
                        int nValue);

        /// <summary>
        /// Uses DispId 44 and has the same two-int shape as SetDvrBrightness.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetDvrSaturation(
                        int channalNO, 
                        int nValue);

        /// <summary>
        /// Uses DispId 45 and has the same two-int shape as SetDvrBrightness.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetDvrHue(
                        int channalNO, 
                        int nValue);

        /// <summary>
        /// Takes seven arguments in a fixed order, where bShow and bWeek are shorts and the rest
        /// are ints. Because the types differ, swapping bShow with nXPos would not compile, but
        /// swapping nXPos with nYPos would.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetPicOSDTime(
                        int channalNO, 
                        short bShow, 
                        int nXPos, 
                        int nYPos, 
                        short bWeek, 
                        int nShowProperty, 
                        int nShowType);

        /// <summary>
        /// The text goes as a BSTR and its length as the separate int nOSDLen. The marshaller does
        /// not fill nOSDLen from the string, so the caller supplies both values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetPicOSDInfo(
                        int channalNO, 
                        short bShow, 
                        int nOSDIndex, 
                        int nXPos, 
                        int nYPos, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrOSDInfo, 
                        int nOSDLen);

        /// <summary>
        /// nTVID is a short while nScreenID is an int, whereas StartTVOutEx and StopTVOutEx take
        /// the TV id as an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void ZoomTVScreen(
                        short nTVID, 
                        int nScreenID);

        /// <summary>
        /// Takes one int and returns an int result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int CaptureKeyFrame(int channalNO);

        /// <summary>
        /// Returns an int with no arguments, while GetCardTotelNum and GetHardDecodeNum return
        /// shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int GetTVNum();

        /// <summary>
        /// Takes three ints and returns an int. StopTVOutEx (DispId 52) takes the same three and
        /// returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartTVOutEx(
                        int nPlayRet, 
                        int nTVID, 
                        int nScreenID);

        /// <summary>
        /// Takes the same three ints as StartTVOutEx, with a void result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopTVOutEx(
                        int nPlayRet, 
                        int nTVID, 
                        int nScreenID);

        /// <summary>
        /// Sends two ints in the order nSouPlayRet, nDesPlayRet; swapping them still compiles
        /// because both are ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void ExChangeDecodeInfo(
                        int nSouPlayRet, 
                        int nDesPlayRet);

        /// <summary>
        /// Passes the callback as the int pEventCallBackFunc, together with nEventType and
        /// nUserInfo, all as VT_I4. Only an int crosses, so the caller owns and must keep valid
        /// whatever that int refers to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetEventCallBack(
                        int nEventType, 
                        int pEventCallBackFunc, 
                        int nUserInfo);

        /// <summary>
        /// Returns an int, while ResumeRecord (DispId 56) returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int PauseRecord(int channalNO);

        /// <summary>
        /// Takes one int and returns no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void ResumeRecord(int channalNO);

        /// <summary>
        /// Takes six arguments, two ints, three BSTRs and then the int nPort, and the int result
        /// comes back through Invoke. Unlike DHLogIn, it also carries device type, subtype and
        /// port.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int LogInDevice(
                        int nDevType, 
                        int nDevSubType, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrDevIP, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrLogName, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pstrLogPass, 
                        int nPort);

        /// <summary>
        /// The BSTR result is converted into a managed string, so a caller that needs a number has
        /// to parse it, for example with long.Parse.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRecordSize(int nPlayRet);

        /// <summary>
        /// Takes three ints and returns an int. StopShow (DispId 60) takes the same three.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartShow(
                        int nPlayRet, 
                        int nhWin, 
                        int nRes);

        /// <summary>
        /// Takes the same three ints as StartShow, with a void result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopShow(
                        int nPlayRet, 
                        int nhWin, 
                        int nRes);

        /// <summary>
        /// Returns an int. SetVolume (DispId 62) takes the same nPlayRet plus a value, and SetVlume
        /// (DispId 7) is a separate member that returns an sbyte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int GetVolume(int nPlayRet);

        /// <summary>
        /// Takes two ints and returns nothing, unlike SetVlume, which returns an sbyte.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetVolume(
                        int nPlayRet, 
                        int nVolume);

        /// <summary>
        /// Takes two ints and returns nothing; FlashWin (DispId 32) takes no arguments at all.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void ReFlashWindow(
                        int nPlayRet, 
                        int nFlashType);

        /// <summary>
        /// Its DispId 65 comes before DispId 64 in the declarations, which has no effect because
        /// calls bind by DispId through IDispatch. The four position values are doubles sent as
        /// VT_R8. The font name and text are separate BSTRs, and the caller passes nInfoSize
        /// instead of it being taken from pTxtInfo.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int SetVideoTxt(
                        int nPlayRet, 
                        int nTxtID, 
                        int bShow, 
                        int nColor, 
                        double nLeft, 
                        double nTop, 
                        double nWidth, 
                        double nHeight, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pFontName, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pTxtInfo, 
                        int nInfoSize);

        /// <summary>
        /// Carries DispId 64 though listed after 65; see SetVideoTxt. Takes four ints and returns
        /// no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void SetShowResolution(
                        int nPlayRet, 
                        int nMode, 
                        int nWProp, 
                        int nHProp);

        /// <summary>
        /// Returns an int. GetSoundCardVolume (DispId 67) takes the same nCardID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int SetSoundCardVolume(
                        int nCardID, 
                        int nVolume);

        /// <summary>
        /// Takes one int and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int GetSoundCardVolume(int nCardID);

        /// <summary>
        /// The argument is a C# long of 64 bits, sent as VT_I8, unlike SetOutDataFunc and
        /// SetEventCallBack, whose callback arguments are 32-bit ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int SetVideoDecCallBack(long fpVideoDecOutput);

        /// <summary>
        /// Has the same 64-bit long argument and int result as SetVideoDecCallBack.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int SetAudioDecCallBack(long fpAudioDecOutput);

        /// <summary>
        /// Combines the int nPlayRet with the 64-bit long objUserConterx, and the sbyte result lies
        /// in -128..127. StopDecodeOutput (DispId 71) takes only the int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        sbyte StartDecodeOutput(
                        int nPlayRet, 
                        long objUserConterx);

        /// <summary>
        /// Takes one int and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void StopDecodeOutput(int nPlayRet);

        /// <summary>
        /// All three arguments are 32-bit ints, whereas StartTvOut passes TvNo and TvRegionNo as
        /// shorts. StopTVOut_Transform takes the same three ints and also returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StartTVOut_Transform(
                        int PlayID, 
                        int TvNo, 
                        int TvRegionNo);

        /// <summary>
        /// Takes the same three ints as StartTVOut_Transform, under DispId 73.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int StopTVOut_Transform(
                        int PlayID, 
                        int TvNo, 
                        int TvRegionNo);

        /// <summary>
        /// bEnable is an int, not a bool, so it goes as VT_I4 and the caller passes the integer
        /// value itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int EnableImageInterleaved(
                        int nPlayRet, 
                        int bEnable);

        /// <summary>
        /// Takes two ints and returns an int. EchoCancelInit (DispId 76) takes no arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int EchoCancel(
                        int PlayIDA, 
                        int PlayIDAB);

        /// <summary>
        /// Takes no arguments and returns no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void EchoCancelInit();

        /// <summary>
        /// The filter string is converted to a BSTR, and the int result comes back through Invoke.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int SetVideoFilter(
                        int nPlayRet, 
                        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string filter);

        /// <summary>
        /// bufOutput is a 64-bit long passed by value as VT_I8, so the marshaller sends the number
        /// only and copies no data back into managed memory.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        int GetHeadData(
                        int nPlayRet, 
                        long bufOutput);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, which ActiveX containers invoke to show a
        /// control's About box; it takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void AboutBox();
    }
    
    /// <summary>
    /// The object calls this source interface on a sink, which is the reverse of _DMXTC.
    /// TypeLibType 4096 is FDispatchable alone, so unlike _DMXTC it is not hidden. InterfaceType 2
    /// again means dispatch-only, so a managed sink is reached through IDispatch::Invoke by the
    /// DispIds below. DispIds 1 to 4 repeat numbers used in _DMXTC without conflict, because each
    /// interface has its own DispId space.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.GuidAttribute("C2CA95FC-D821-481B-A51F-CDEBB239F635")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface _DMXTCEvents {
        
        /// <summary>
        /// Receives one BSTR, which is converted to a managed string before the sink method runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void TestInfo([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string pResA);

        /// <summary>
        /// Receives three ints, with nhWin carried as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void WindowInfo(
                        int nhWin, 
                        int nInfo1, 
                        int nInfo2);

        /// <summary>
        /// Its four int parameters match _DMXTCEvents_EventInfoEventHandler exactly, so a sink can
        /// pass them straight to a delegate of that type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void EventInfo(
                        int nhWnd, 
                        int nEvent, 
                        int nDataA, 
                        int nDataB);

        /// <summary>
        /// Matches _DMXTCEvents_DrawFuncEventHandler parameter for parameter, OLE_HANDLE aliases
        /// included, so both sides agree on two handle ints followed by nPlayRet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(((System.Runtime.CompilerServices.MethodImplOptions)((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))))]
        void DrawFunc(
                        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int nhWin, 
                        [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_HANDLE")] int nhDc, 
                        int nPlayRet);
    }
}
