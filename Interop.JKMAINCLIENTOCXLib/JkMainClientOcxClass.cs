/*
 * Maps the methods of a native ActiveX control onto managed extern methods so that .NET code can
 * call it. None of them has a managed body. The runtime forwards each call to the COM object
 * created from the class's Guid, and because the interfaces are IDispatch-based, it picks the
 * native member by the DispId on each method, not by declaration order. String arguments and
 * results cross as BSTRs. Ref parameters are two-way slots that the control may overwrite, and int
 * or bool results come back as plain values. Events are declared separately through the source
 * interface _DJkMainClientOcxEvents, and this class implements their add/remove side via
 * _DJkMainClientOcxEvents_Event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JKMAINCLIENTOCXLib
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5DAFCEA8-A2AE-4CDF-8738-49DC3E8249BD")]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(_DJkMainClientOcxEvents))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    public partial class JkMainClientOcxClass : _DJkMainClientOcx, JkMainClientOcx, _DJkMainClientOcxEvents_Event
    {
        #region _DJkMainClientOcx Members

        /// <summary>
        /// Every method below pairs InternalCall with extern, so the runtime supplies the call into
        /// the COM object, and PreserveSig keeps the declared signature as written. The DispId is
        /// what binds each method to its native member: changing a number silently invokes a
        /// different native method with these arguments. sNum is a short, so an int variable needs
        /// an explicit cast, and out-of-range values wrap; for example (short)40000 arrives as
        /// -25536.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetServerInfo(short sNum, [MarshalAs(UnmanagedType.BStr)] string sIPS, int sPort);

        /// <summary>
        /// mhwnd is a 32-bit int. A handle held in an IntPtr has to be narrowed first, and on a
        /// 64-bit process IntPtr.ToInt32 throws OverflowException if the value does not fit.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetMainHwnd(int mhwnd);

        /// <summary>
        /// Takes the same short sNum as SetServerInfo, and the same cast rules apply to values
        /// outside the short range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void StartLinkServer(short sNum);

        /// <summary>
        /// Uses a short sNum like StartLinkServer, while PauseLinkServer and RestoreLinkServer
        /// further down take an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void StopLinkServer(short sNum);

        /// <summary>
        /// Only sIDS is a BSTR. The remaining five arguments are passed by value as shown, with bz
        /// and dbMode narrowed to short, so the caller must cast them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void DBImage([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, short bz, short dbMode, int vReceivePort, int aReceivePort);

        /// <summary>
        /// CtrlYTEx and CtrlYtExToIP further down extend this shape with Val, iRes1 and sRes1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void CtrlYT([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int opZT);

        /// <summary>
        /// functno selects the operation and value is passed alongside it, both as plain ints with
        /// no managed-side range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void CtrlImage([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int functno, int value);

        /// <summary>
        /// CtrlRecord, CtrlMotion, CtrlAlarm and CtrlOut share the exact signature (sIDS, sCH, bz),
        /// so only the DispId distinguishes them. Swapping two of them would still compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void CtrlRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape as CtrlRecord, bound to DispId 9.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void CtrlMotion([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape as CtrlRecord, bound to DispId 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void CtrlAlarm([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape as CtrlRecord, bound to DispId 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void CtrlOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Takes two channel numbers, sOCH and sICH, against one sIDS. The two are both int, so
        /// swapping them is not caught at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void CtrlJZ([MarshalAs(UnmanagedType.BStr)] string sIDS, int sOCH, int sICH);

        /// <summary>
        /// CtrlTVEx at DispId 53 takes these arguments plus TVNum before TVCH and a trailing iRes1,
        /// and it names the last time argument dTime instead of sTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void CtrlTV([MarshalAs(UnmanagedType.BStr)] string TVIDS, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int sTime);

        /// <summary>
        /// Has the shortest device-targeted shape here, just the (sIDS, sCH) pair with nothing
        /// else.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void CtrlCaptureIFrame([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);

        /// <summary>
        /// StartTj and EndTj are passed as strings, so any format they follow is fixed only by the
        /// control. CtrlJSRecordMem is the same call with a leading cIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void CtrlJSRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);

        /// <summary>
        /// sFileName crosses as a BSTR; CtrlPlayRecordMem adds cIDS in front and iRes1, iRes2 and
        /// sRes1 at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void CtrlPlayRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz);

        /// <summary>
        /// SendInfoEx at DispId 132 takes the same two strings plus myIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void SendInfo([MarshalAs(UnmanagedType.BStr)] string myName, [MarshalAs(UnmanagedType.BStr)] string myIPS);

        /// <summary>
        /// OneSendSXJ at DispId 35 is this call with an sIDS inserted as its first argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SendSXJ(int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string SxjName);

        /// <summary>
        /// OneSendAlarm is this call with a leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void SendAlarm(int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string aName);

        /// <summary>
        /// OneSendOut is this call with a leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern void SendOut(int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string oName);

        /// <summary>
        /// The five *Zt senders here (Record, Motion, Alarm, Out, VideoLose) all take (sCH, bz).
        /// Each has a One* counterpart at DispIds 39–43 that adds a leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SendRecordZt(int sCH, int bz);

        /// <summary>
        /// Same (sCH, bz) shape as SendRecordZt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void SendMotionZt(int sCH, int bz);

        /// <summary>
        /// Same (sCH, bz) shape as SendRecordZt; OneSendAlarmZtEx adds further int and string slots
        /// to the One* form.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void SendAlarmZt(int sCH, int bz);

        /// <summary>
        /// Same (sCH, bz) shape as SendRecordZt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void SendOutZt(int sCH, int bz);

        /// <summary>
        /// Same (sCH, bz) shape as SendRecordZt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void SendVideoLoseZt(int sCH, int bz);

        /// <summary>
        /// sResult goes across as a BSTR; SendJSResultMem is the same call with a leading cIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void SendJSResult([MarshalAs(UnmanagedType.BStr)] string IDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);

        /// <summary>
        /// Argument order here is (sCH, zNum, cNum), unlike SendSXJ's (zNum, sCH), so positional
        /// calls must follow each declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void SendSxjPoint(int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);

        /// <summary>
        /// cNum and pName accompany the usual (sIDS, sCH) target; CtrlSelectPoint takes the same
        /// target and cNum without the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void CtrlSetPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);

        /// <summary>
        /// Shares the target and cNum of CtrlSetPoint but sends no name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void CtrlSelectPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum);

        /// <summary>
        /// sType is the only argument, an int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void NewSetLocalType(int sType);

        /// <summary>
        /// Two ints by value, with no device string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void SendTV(int VGANum, int TVNum);

        /// <summary>
        /// CtrlVGAandTV at DispId 47 takes these eight arguments with VGAGroup added in front and
        /// iRes1 at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern void CtrlVGA([MarshalAs(UnmanagedType.BStr)] string TVIDS, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime);

        /// <summary>
        /// TVCH is a short here but an int in CtrlTV and CtrlTVEx, so the same variable may need a
        /// cast for this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern void CtrlResetVGA([MarshalAs(UnmanagedType.BStr)] string TVIDS, short TVCH);

        /// <summary>
        /// Each One* method here takes the matching Send* arguments with a leading sIDS string
        /// naming the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void OneSendInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sIPS);

        /// <summary>
        /// Shape is (sIDS, zNum, sCH, SxjName), SendSXJ plus a leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void OneSendSXJ([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string SxjName);

        /// <summary>
        /// Shape is SendAlarm plus a leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void OneSendAlarm([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string aName);

        /// <summary>
        /// Shape is SendOut plus a leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        public virtual extern void OneSendOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int sCH, [MarshalAs(UnmanagedType.BStr)] string oName);

        /// <summary>
        /// Keeps SendSxjPoint's (sCH, zNum, cNum, pName) order after the leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void OneSendSxjPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);

        /// <summary>
        /// The One* *Zt senders at DispIds 39–43 all take (sIDS, sCH, bz).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern void OneSendRecordZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape as OneSendRecordZt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern void OneSendMotionZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape; OneSendAlarmZtEx at DispId 85 extends it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern void OneSendAlarmZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape as OneSendRecordZt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        public virtual extern void OneSendOutZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Same (sIDS, sCH, bz) shape as OneSendRecordZt.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern void OneSendVideoLoseZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// JoinBZ is an int flag passed by value with the sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void OneJoin([MarshalAs(UnmanagedType.BStr)] string sIDS, int JoinBZ);

        /// <summary>
        /// Yet another (sIDS, sCH, bz) signature, so only DispId 45 separates it from the Ctrl*
        /// calls of the same shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void DispOnTV([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Returns an int computed by the control. Name and Mima travel as BSTRs, and the managed
        /// side gives no meaning to the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern int CheckPassword(int nType, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Mima, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes2);

        /// <summary>
        /// Same as CtrlVGA with VGAGroup prepended and iRes1 appended; the DispId differs, so
        /// neither can stand in for the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void CtrlVGAandTV(int VGAGroup, [MarshalAs(UnmanagedType.BStr)] string TVIDS, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);

        /// <summary>
        /// Takes fourteen arguments, mixing strings and ints by position. sTime and eTime are
        /// strings, so their format is set only by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void SendSaveMode([MarshalAs(UnmanagedType.BStr)] string mIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int eCH, int timeZNum, int timeCNum, [MarshalAs(UnmanagedType.BStr)] string sTime, [MarshalAs(UnmanagedType.BStr)] string eTime, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);

        /// <summary>
        /// Takes a source and a destination mIDS string plus one int and one string slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void SendSaveModeBak([MarshalAs(UnmanagedType.BStr)] string sourcemIDS, [MarshalAs(UnmanagedType.BStr)] string destmIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// CtrlJSRecord with cIDS inserted first; the other arguments keep their order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void CtrlJSRecordMem([MarshalAs(UnmanagedType.BStr)] string cIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);

        /// <summary>
        /// CtrlPlayRecord plus a leading cIDS and trailing iRes1, iRes2 and sRes1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void CtrlPlayRecordMem([MarshalAs(UnmanagedType.BStr)] string cIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// SendJSResult with a leading cIDS; its second argument is named sIDS where the original
        /// calls it IDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void SendJSResultMem([MarshalAs(UnmanagedType.BStr)] string cIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);

        /// <summary>
        /// TVNum is inserted between TVIDS and TVCH compared with CtrlTV, so a call ported from
        /// CtrlTV must shift its arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void CtrlTVEx([MarshalAs(UnmanagedType.BStr)] string TVIDS, int TVNum, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);

        /// <summary>
        /// Passes cIDS with one int and one string slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern void SendMapBZ([MarshalAs(UnmanagedType.BStr)] string cIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Returns a BSTR, which the marshaler converts to a string, and also fills six ref slots.
        /// The caller must pass initialized variables and read fromIPS, fromCH, sRes1, sRes2, iRes1
        /// and iRes2 after the call, since the control may overwrite any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDBImageInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] ref string fromIPS, ref int fromCH, [MarshalAs(UnmanagedType.BStr)] ref string sRes1, [MarshalAs(UnmanagedType.BStr)] ref string sRes2, ref int iRes1, ref int iRes2);

        /// <summary>
        /// lDvrChID and lVCenterChID are both plain ints, passed alongside strSID.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void SetVideoCenterPlayID([MarshalAs(UnmanagedType.BStr)] string strSID, int lDvrChID, int lVCenterChID, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Shares the (sIDS, sCH, bz) shape with the Ctrl* calls and is bound to DispId 57.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern void ShowCtrlYT([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);

        /// <summary>
        /// Passes the (sIDS, sCH) pair with an extra int and string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void SetCurCtrlIDS([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// The returned BSTR becomes a managed string; its contents for an unknown (sIDS, sCH) come
        /// from the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSxjName([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);

        /// <summary>
        /// Returns bool and also writes through two ref ints, retfCH and retfLX, which must be read
        /// after the call, not before.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern bool GetNeedDB([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, ref int retfCH, ref int retfLX);

        /// <summary>
        /// GetDBCH, GetDBType and GetDBIPS all query by (sIDS, sCH) and return one value each, two
        /// as int and one as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int GetDBCH([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);

        /// <summary>
        /// Same (sIDS, sCH) query shape as GetDBCH, returning an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int GetDBType([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);

        /// <summary>
        /// Same (sIDS, sCH) query shape, returning a BSTR marshaled to a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDBIPS([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);

        /// <summary>
        /// Takes an xh index on top of (sIDS, sCH); GetMSRPort takes the same three and returns an
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMSRIP([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int xh);

        /// <summary>
        /// Same arguments as GetMSRIP, but with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int GetMSRPort([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int xh);

        /// <summary>
        /// Where GetMSRIP and GetMSRPort return one value per xh, this fills two IP/port pairs
        /// through four ref slots in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern void GetMSRIPandPort([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] ref string MSRIP1, ref int MSRPort1, [MarshalAs(UnmanagedType.BStr)] ref string MSRIP2, ref int MSRPort2);

        /// <summary>
        /// functno comes first, then a destination (dIDS, dCH) and an fIDS string; nothing is
        /// returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void GetDBInfo(int functno, [MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, [MarshalAs(UnmanagedType.BStr)] string fIDS);

        /// <summary>
        /// bz is a single int passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void SetCheckPasswordMode(int bz);

        /// <summary>
        /// Takes the time as nine separate ints, including iWeek. Nothing on the managed side
        /// checks that year, month, day and weekday agree.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern void SetCheckTime(int iYear, int iMonth, int iDate, int iWeek, int iHour, int iMin, int iSec, int iRes1, int iRes2);

        /// <summary>
        /// iMode and iInterval are plain ints with no managed-side range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void SetCheckTimeMode(int iMode, int iInterval, int iRes1, int iRes2);

        /// <summary>
        /// Ten positional arguments: a target sIDS with TVNo and ScrPos, a source SrcIDS and SrcCH,
        /// then DecodeCH and four more slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern void SetMartixSyncShow([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos, [MarshalAs(UnmanagedType.BStr)] string SrcIDS, int SrcCH, int DecodeCH, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);

        /// <summary>
        /// Uses the same (sIDS, TVNo, ScrPos) triple that SetMartixSyncShow takes first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void SetMartixSyncStop([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos);

        /// <summary>
        /// RowNum and ColNum travel alongside PosNum and SplitType. The managed side does not check
        /// that they agree with each other.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern void SetMartixSplitScreen([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int PosNum, int SplitType, int RowNum, int ColNum);

        /// <summary>
        /// x, y, w and h are four separate ints, not a rectangle type, so their order must match
        /// the declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern void SetMartixClickOneScreen([MarshalAs(UnmanagedType.BStr)] string sIDS, int ClickType, int TVNo, int ScrPos, int x, int y, int w, int h);

        /// <summary>
        /// Angel1 and Angel2 are ints sent for one (sIDS, sCH).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void OneSendAngelZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int Angel1, int Angel2);

        /// <summary>
        /// OP and Val are ints sent for one (sIDS, sCH).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void OneSendCameraZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int OP, int Val);

        /// <summary>
        /// Note the lower-case "send" in this name; late-bound callers matching on name must use it
        /// exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void OnesendVoiceTalkZt([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIP);

        /// <summary>
        /// The int comes before the string here, the reverse of ClearOneDVRInfo below.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void ClearDBInfo(int bz, [MarshalAs(UnmanagedType.BStr)] string sIDS);

        /// <summary>
        /// OneSendInfo plus iType, sCtrlIPS and iDJType, appended after sIPS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void OneSendInfoEx([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sIPS, int iType, [MarshalAs(UnmanagedType.BStr)] string sCtrlIPS, int iDJType);

        /// <summary>
        /// The string comes first here, the reverse of ClearDBInfo's argument order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void ClearOneDVRInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int bz);

        /// <summary>
        /// Nine ints follow sIDS, all by value, so reordering them is not caught at compile time.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void SendData([MarshalAs(UnmanagedType.BStr)] string sIDS, int iData1, int iData2, int iData3, int iData4, int iData5, int iData6, int iData7, int iData8, int iData9);

        /// <summary>
        /// OP is the first argument here, unlike OneSendCameraZt where it follows the target.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void AskAngelCameraZt(int OP, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// All five strings are BSTRs. sMode leads and iRes1 trails.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern void SendSMS(int sMode, [MarshalAs(UnmanagedType.BStr)] string dIDS, [MarshalAs(UnmanagedType.BStr)] string dIPS, [MarshalAs(UnmanagedType.BStr)] string SrcName, [MarshalAs(UnmanagedType.BStr)] string SMSStr, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// Twelve positional arguments: the source (sIDS, sCH), LinkType, zNum and cNum, the link
        /// target (linkIDS, linkCH, linkPrePos), then four slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern void OneSendAlarmLinkInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int LinkType, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string linkIDS, int linkCH, int linkPrePos, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);

        /// <summary>
        /// OneSendAlarmZt's (sIDS, sCH, bz) followed by two int and two string slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern void OneSendAlarmZtEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);

        /// <summary>
        /// osdName and bz follow the (sIDS, sCH) target, then two int and two string slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern void OneSendSxjOSD([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string osdName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);

        /// <summary>
        /// CtrlYT's (sIDS, sCH, opZT) with Val, iRes1 and sRes1 added.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern void CtrlYTEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int opZT, int Val, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// BYTE1 through BYTE12 are declared as int. Nothing in the signature restricts them to
        /// 0–255, so larger values reach the control unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern void SendDataToStation([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int BYTE1, int BYTE2, int BYTE3, int BYTE4, int BYTE5, int BYTE6, int BYTE7, int BYTE8, int BYTE9, int BYTE10, int BYTE11, int BYTE12);

        /// <summary>
        /// sCommands is a single BSTR and the int result comes from the control.
        /// SendTransparentCommandGJ has an identical signature at DispId 117.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int SendTransparentCommand([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, [MarshalAs(UnmanagedType.BStr)] string sCommands);

        /// <summary>
        /// Returns an int. The output side (sOutIDS, iOutCH) comes before the input side (sInIDS,
        /// iInCH).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int CtrlMatrixOut([MarshalAs(UnmanagedType.BStr)] string sOutIDS, int iOutCH, [MarshalAs(UnmanagedType.BStr)] string sInIDS, int iInCH);

        /// <summary>
        /// Same argument list as CtrlYTEx, except the first string is sIPS instead of sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern void CtrlYtExToIP([MarshalAs(UnmanagedType.BStr)] string sIPS, int sCH, int opZT, int Val, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Buf is a single int passed by reference and len is a separate value; nothing in the
        /// signature ties the two together. SendTransparentDataGJ and SendDataToGroupDevice use the
        /// same Buf/len pattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern void SendTransparentData([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, int iCmd, ref int Buf, int len);

        /// <summary>
        /// JzInStart and JzInEnd are separate ints; OneSendSXJFromMatrix is this call with a
        /// leading sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void SendSxjFromMatrix(int sCH, [MarshalAs(UnmanagedType.BStr)] string JzIDS, int JzCH, int JzInStart, int JzInEnd);

        /// <summary>
        /// SendSxjFromMatrix with sIDS inserted first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern void OneSendSXJFromMatrix([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string JzIDS, int JzCH, int JzInStart, int JzInEnd);

        /// <summary>
        /// Returns a BSTR chosen by iLX for the given sIDS, sCH and CH2.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetOneInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int CH2, int iLX);

        /// <summary>
        /// IsStart is an int, not a bool, so any nonzero value goes through as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void CameraTrackControl([MarshalAs(UnmanagedType.BStr)] string SourceIDS, [MarshalAs(UnmanagedType.BStr)] string TrackIDS, int TrackCh, [MarshalAs(UnmanagedType.BStr)] string DeviceIDS, int DeviceCH, int IsStart);

        /// <summary>
        /// Takes no arguments; any answer would have to come back through the event interface,
        /// since nothing is returned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern void AskDBSetInfo();

        /// <summary>
        /// Sends one (sIDS, sCH, bz) setting plus an int and a string slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern void SetDBSetInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Takes the matrix address IPMatrixIPS first, then TVType and TVPos, then the source
        /// (sIDS, sCH) and bz.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern void SetIPMatrixDispFromPos([MarshalAs(UnmanagedType.BStr)] string IPMatrixIPS, int TVType, int TVPos, [MarshalAs(UnmanagedType.BStr)] string sIPS, int sCH, int bz);

        /// <summary>
        /// Returns bool for an (sIDS, sCH) pair plus one string and one int slot; none of them is
        /// ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern bool GetDVRInFromMatrix([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// bz, sRes1 and iRes1 are passed by value; nothing is returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void ShowMatrixControlForm(int bz, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// Another argument-less request with no return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void AskCenterXTXO();

        /// <summary>
        /// Passes two strings, sXTNO and sRes1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void SendCenterXTNO([MarshalAs(UnmanagedType.BStr)] string sXTNO, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Pairs a video (sVideoIDS, lVideoCh) with a gen (sGenIDS, lGenCh).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern void SetRadarVideoMapGen([MarshalAs(UnmanagedType.BStr)] string sVideoIDS, int lVideoCh, [MarshalAs(UnmanagedType.BStr)] string sGenIDS, int lGenCh);

        /// <summary>
        /// The TS* methods address their target by a DVR IP string rather than an sIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern void TSCtrlScreenOutput([MarshalAs(UnmanagedType.BStr)] string DVRIPS, int ScreenIndex, int VideoIndex, int VideoType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// IsOpen is an int, not a bool; MicIndex and MicType come before it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern void TSCtrlMIC([MarshalAs(UnmanagedType.BStr)] string DVRIPS, int MicIndex, int MicType, int IsOpen);

        /// <summary>
        /// Takes only DVRIPS and one int, OperationType.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern void TSCtrlCenterSys([MarshalAs(UnmanagedType.BStr)] string DVRIPS, int OperationType);

        /// <summary>
        /// Passes two address strings, DVRIP and SeatIP, plus two slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern void TSSendCtrlSeatIP([MarshalAs(UnmanagedType.BStr)] string DVRIP, [MarshalAs(UnmanagedType.BStr)] string SeatIP, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Addressed by CtrlSeatIP, unlike the other TS* calls, which are addressed by the DVR IP.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern void TSSendMicState([MarshalAs(UnmanagedType.BStr)] string CtrlSeatIP, int MicIndex, int IsOpen);

        /// <summary>
        /// SplitNum and OutputType are plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern void TSCtrlSplitScreen([MarshalAs(UnmanagedType.BStr)] string DVRIP, int SplitNum, int OutputType);

        /// <summary>
        /// OutputVideo is a string here but an int in TSCtrlSplitScreenZoom, so values cannot be
        /// passed between them unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern void TSCtrlSplitScreenOutput([MarshalAs(UnmanagedType.BStr)] string DVRIP, int ScreenIndex, int SplitNum, [MarshalAs(UnmanagedType.BStr)] string OutputVideo, int OutputType);

        /// <summary>
        /// OutputVideo is an int in this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern void TSCtrlSplitScreenZoom([MarshalAs(UnmanagedType.BStr)] string DVRIP, int ScreenIndex, int OutputVideo, int OutputType);

        /// <summary>
        /// IsStart is passed as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern void TSStartBroadcast([MarshalAs(UnmanagedType.BStr)] string DVRIP, int IsStart);

        /// <summary>
        /// sGroupID here is singular, while RemoveFromGroupDevice and SendDataToGroupDevice take
        /// sGroupIDS.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern void JoinToGroupDevice([MarshalAs(UnmanagedType.BStr)] string sGroupID, [MarshalAs(UnmanagedType.BStr)] string sMyName, int iType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Takes the group string plus one int and one string slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        public virtual extern void RemoveFromGroupDevice([MarshalAs(UnmanagedType.BStr)] string sGroupIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Sends iCmd with Buf as a single int by reference and a separate len, like
        /// SendTransparentData.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        public virtual extern void SendDataToGroupDevice([MarshalAs(UnmanagedType.BStr)] string sGroupIDS, int iCmd, ref int Buf, int len);

        /// <summary>
        /// Identical signature to SendTransparentCommand, bound to DispId 117 instead of 89.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern int SendTransparentCommandGJ([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, [MarshalAs(UnmanagedType.BStr)] string sCommands);

        /// <summary>
        /// Identical signature to SendTransparentData, bound to DispId 118 instead of 92.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(118)]
        public virtual extern void SendTransparentDataGJ([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, int iCmd, ref int Buf, int len);

        /// <summary>
        /// bCtrl is an int, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern void StartCtrlVGA([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bCtrl, int iRes1);

        /// <summary>
        /// The channel int iCH comes first, before the sCtrlIPS string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void SetVGACtrlIPS(int iCH, [MarshalAs(UnmanagedType.BStr)] string sCtrlIPS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// Returns an int for iModule; nothing here gives meaning to the returned value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern int CheckModuleEnable(int iModule, int iRes1);

        /// <summary>
        /// sPassword crosses as an ordinary BSTR together with sName, iPort and two slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern void OneSendLoginInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sPassword, int iPort, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// Mirrors OneSendLoginInfo, but every value after sIDS is a ref slot the control may
        /// overwrite. Pass initialized variables and read them back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern void GetLoginInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] ref string sName, [MarshalAs(UnmanagedType.BStr)] ref string sPassword, ref int iPort, [MarshalAs(UnmanagedType.BStr)] ref string sRes1, ref int iRes1);

        /// <summary>
        /// Takes iFunctNo and iType before the (sIDS, sCH) target.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(124)]
        public virtual extern void GetInfoFromCenter(int iFunctNo, int iType, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);

        /// <summary>
        /// Takes nValue as an int and sCtrlParam as a string for one (sIDS, nCH).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(125)]
        public virtual extern void CtrlDevice([MarshalAs(UnmanagedType.BStr)] string sIDS, int nCH, int nValue, [MarshalAs(UnmanagedType.BStr)] string sCtrlParam);

        /// <summary>
        /// sNum is an int here, unlike the short used by StartLinkServer, StopLinkServer and
        /// ImitateLinkServer, so no cast is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(126)]
        public virtual extern void PauseLinkServer(int sNum);

        /// <summary>
        /// Takes an int sNum, like PauseLinkServer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(127)]
        public virtual extern void RestoreLinkServer(int sNum);

        /// <summary>
        /// fNum and iMode are plain ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(128)]
        public virtual extern void StartReDBImage(int fNum, int iMode);

        /// <summary>
        /// strData and strDataEx travel as BSTRs, each with a separate size int. Nothing on the
        /// managed side checks a size against its string's length.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(129)]
        public virtual extern void CommSend([MarshalAs(UnmanagedType.BStr)] string strDstIDS, int nCtrlID, int nData, [MarshalAs(UnmanagedType.BStr)] string strData, int nDataSize, [MarshalAs(UnmanagedType.BStr)] string strDataEx, int nDataExSize);

        /// <summary>
        /// Passes iCodeType with the (sIDS, sCH) target and two slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(130)]
        public virtual extern void SendDARReq([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iCodeType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX of ActiveX controls, which is why it sits
        /// outside the 1–132 run used by the other methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// sNum is a short, like in StartLinkServer, and bz is an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(131)]
        public virtual extern void ImitateLinkServer(short sNum, int bz);

        /// <summary>
        /// SendInfo's myName and myIPS with myIDS appended.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(132)]
        public virtual extern void SendInfoEx([MarshalAs(UnmanagedType.BStr)] string myName, [MarshalAs(UnmanagedType.BStr)] string myIPS, [MarshalAs(UnmanagedType.BStr)] string myIDS);

        #endregion
    }
}
