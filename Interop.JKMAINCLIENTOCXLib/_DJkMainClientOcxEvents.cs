/*
 * Declares the dispatch-only COM event interface that a sink implements to receive notifications
 * from the event source, with one method per event. The source calls the sink through
 * IDispatch::Invoke and passes arguments by position, and the runtime uses each DispId to pick the
 * managed method and each MarshalAs to turn BSTR arguments into strings. Binding depends on the
 * DispId and on argument position, so the order of declarations carries no meaning. Changing a
 * DispId, a parameter type or the order of parameters would route calls to the wrong handler or
 * break marshaling. CS1591 is suppressed so the public members without XML documentation build
 * without that warning.
 */
#pragma warning disable CS1591

namespace JKMAINCLIENTOCXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// _DJkMainClientOcxEvents
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("3F6E1CE6-B86D-46F6-9D03-AFA31CD46350")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DJkMainClientOcxEvents
    {
        
        /// <summary>
        /// Every member carries the same MethodImpl pair: PreserveSig keeps the declared void
        /// signature unchanged, and InternalCall marks the body as supplied by the runtime rather
        /// than by managed code. Four ints come before sIDS here and two follow it, so a handler
        /// that reorders same-typed ints still compiles but reads the wrong fields.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlTV(int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int sTime);
        
        /// <summary>
        /// The (sIDS, sCH, bz) shape is shared with OnServerAlarmZt, OnServerOutZt,
        /// OnServerMotionZt, OnServerVideoLoseZt, OnClientAlarm, OnClientRecord, OnClientMotion,
        /// OnClientOut and OnDispOnTV. Only the DispId tells these calls apart, not the parameter
        /// list.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerRecordZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// A null BSTR from the source reaches the handler as a null string, so handlers should not
        /// assume sIDS is non-null.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerAlarmZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// This event has the same parameter list as OnClientOut under DispId 17, so a sink
        /// handling both must keep them separate by DispId.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerOutZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerMotionZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// DispId 9 is declared ahead of DispIds 7 and 8. Dispatch goes by DispId and not by
        /// declaration order, so this position does not change which call arrives here.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerVideoLoseZt([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// Unlike most events in this interface, it carries no string, only two ints.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLinkServer(int sNum, int bz);
        
        /// <summary>
        /// All three arguments are BSTRs, so sIPS arrives as text and any parsing is left to the
        /// handler.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientJoin([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIPS, [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// StartTj and EndTj arrive as strings, not DateTime values, so the handler must parse
        /// whatever format the source sends.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientJSRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);
        
        /// <summary>
        /// Only sIDS and sCH are passed, with no bz flag, unlike the neighboring three-argument
        /// events.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientCaptureIFrame([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientAlarm([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// A fourth int, value, is appended after the common (sIDS, sCH, bz) shape.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientImage([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int value);
        
        /// <summary>
        /// sOutCH comes before sInCH. Both are ints, so swapping them in a handler compiles but
        /// exchanges the two channels.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientJZ([MarshalAs(UnmanagedType.BStr)] string sIDS, int sOutCH, int sInCH);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientMotion([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// sFileName is a BSTR that sits between sIDS and bz. The Mem form under DispId 39 drops
        /// sIDS and starts with fIDS and fIP instead.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientPlayRecord([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz);
        
        /// <summary>
        /// OP takes the position that bz holds in the similar three-argument events. The Ex form
        /// under DispId 59 names its first two arguments dIDS and dCH and adds Val, iRes1 and
        /// sRes1.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientYT([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int OP);
        
        /// <summary>
        /// The (sIDS, zNum, cNum, string) shape is shared with OnServerAlarm, OnServerOut,
        /// OnMatrixIn and OnMatrixOut. Only the name of the final string differs, and names have no
        /// effect on positional dispatch.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerSxj([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerAlarm([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string aName);
        
        /// <summary>
        /// The Ex forms under DispIds 82 to 84 append sDeviceExternInfo and sRes to these four
        /// arguments.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string oName);
        
        /// <summary>
        /// The only text here is sResult, which follows four ints. The Mem form under DispId 38
        /// puts fcIDS and mIDS in front of the same five arguments.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerJSResult([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);
        
        /// <summary>
        /// The strings come in the order sIDS, sName, sIPS, which differs from OnClientJoin's sIDS,
        /// sIPS, sName. Copying a handler between the two without reordering would swap the name
        /// and the IPS string.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sIPS);
        
        /// <summary>
        /// sCH sits between sIDS and zNum here, unlike OnServerSxj, which has no sCH.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerSxjPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientSetPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum, [MarshalAs(UnmanagedType.BStr)] string pName);
        
        /// <summary>
        /// This event carries the first three arguments of OnClientSetPoint, without pName.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientSelectPoint([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int cNum);
        
        /// <summary>
        /// There are nine arguments: two strings, an int, a string, three ints and two strings. The
        /// int run bz, iRes1, iRes2 must keep its order in the handler.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnUserInOut([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, int sType, [MarshalAs(UnmanagedType.BStr)] string sIPS, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        /// <summary>
        /// The four port values are adjacent ints in the order localVPort, localAPort, destVPort,
        /// destAPort. Since they share a type, a handler with any other order compiles but mixes up
        /// the ports.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDBImage([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int successbz, [MarshalAs(UnmanagedType.BStr)] string fIPS, int fCH, int localVPort, int localAPort, int destVPort, int destAPort);
        
        /// <summary>
        /// The TB form under DispId 94 carries these seven arguments with fIDS in front and sRes1,
        /// iRes1 after them.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlVGA(int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime);
        
        /// <summary>
        /// Only TVCH is passed. The TB form under DispId 96 adds fIDS before it.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlResetVGA(int TVCH);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDispOnTV([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz);
        
        /// <summary>
        /// bz comes first here, and the strings come before the ints (sRes1, sRes2, iRes1, iRes2).
        /// OnUserInOut uses the reverse order iRes1, iRes2, sRes1, sRes2.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCheckPassword(int bz, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2, int iRes1, int iRes2);
        
        /// <summary>
        /// VGAGroup is added in front of OnCtrlVGA's arguments and iRes1 after them. The TB form
        /// under DispId 95 adds fIDS first plus sRes1 and iRes2 at the end.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlVGAandTV(int VGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);
        
        /// <summary>
        /// Strings and ints interleave across fourteen arguments: mIDS, two ints, sIDS, four ints,
        /// then sTime and eTime as text, then iRes1, iRes2, sRes1 and sRes2.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSaveMode([MarshalAs(UnmanagedType.BStr)] string mIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int eCH, int timeZNum, int timeCNum, [MarshalAs(UnmanagedType.BStr)] string sTime, [MarshalAs(UnmanagedType.BStr)] string eTime, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSaveModeBak([MarshalAs(UnmanagedType.BStr)] string sourcemIDS, [MarshalAs(UnmanagedType.BStr)] string destmIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Three leading BSTRs (fcIDS, fIDS, sIDS) share a type, so reordering them in a handler
        /// compiles but mislabels them. StartTj and EndTj keep their order from OnClientJSRecord.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientJSRecordMem([MarshalAs(UnmanagedType.BStr)] string fcIDS, [MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string StartTj, [MarshalAs(UnmanagedType.BStr)] string EndTj);
        
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerJSResultMem([MarshalAs(UnmanagedType.BStr)] string fcIDS, [MarshalAs(UnmanagedType.BStr)] string mIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sResult);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientPlayRecordMem([MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string fIP, [MarshalAs(UnmanagedType.BStr)] string sFileName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Of the twelve arguments, six adjacent ints run from dbMode to iRes1, including the same
        /// four port values as OnDBImage in the same order.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDBImageCenter([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string fIP, int dbMode, int localVPort, int localAPort, int destVPort, int destAPort, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Compared with OnCtrlTV, this adds a leading TVNum, uses dTime where OnCtrlTV has sTime,
        /// and adds a trailing iRes1. The TB form is DispId 93.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlTVEx(int TVNum, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1);
        
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnChangeMap([MarshalAs(UnmanagedType.BStr)] string cIDS, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// The string sRes1 comes before the int iRes1 here, the reverse of OnChangeMap just above.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTellLocalIDS([MarshalAs(UnmanagedType.BStr)] string LocalIDS, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        
        /// <summary>
        /// There are eight arguments: OutIPS is text between the int dCH and the ints OutCH, OutLX,
        /// zNum and cNum, with cIDS last.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGetDBInfo([MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, [MarshalAs(UnmanagedType.BStr)] string OutIPS, int OutCH, int OutLX, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string cIDS);
        
        /// <summary>
        /// Date and time fields arrive as separate ints. Building them into new DateTime(iYear,
        /// iMonth, iDate, iHour, iMin, iSec) throws ArgumentOutOfRangeException for a field out of
        /// range, such as iMonth 13. iWeek is not a DateTime constructor argument.
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCheckTime(int iYear, int iMonth, int iDate, int iWeek, int iHour, int iMin, int iSec, int iRes1, int iRes2);
        
        /// <summary>
        /// iInterval is a plain int, and the signature gives no unit for it.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCheckTimeMode(int iMode, int iInterval, int iRes1, int iRes2);
        
        /// <summary>
        /// DispIds 47 to 49 start with sIDS followed by TVNo. OnMartixClickOneScreen under DispId
        /// 50 puts ClickType between those two.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMartixSyncShow([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos, [MarshalAs(UnmanagedType.BStr)] string ScrIDS, int ScrCH, int DecodeCH, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMartixSyncStop([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int ScrPos);
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMartixSplitScreen([MarshalAs(UnmanagedType.BStr)] string sIDS, int TVNo, int PosNum, int SplitType, int RowCount, int ColCount);
        
        /// <summary>
        /// x, y, w and h are four adjacent ints after ScrPos, so their order must match exactly in
        /// a handler.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMartixClickOneScreen([MarshalAs(UnmanagedType.BStr)] string sIDS, int ClickType, int TVNo, int ScrPos, int x, int y, int w, int h);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerAngelEvent([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int Angle1, int Angle2);
        
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerCameraEvent([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int OP, int Val);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerVoiceTalkEvent([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sIP);
        
        /// <summary>
        /// The nine data values arrive as separate ints, not as an array, so a handler that wants a
        /// collection must build one itself.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnReceiveData([MarshalAs(UnmanagedType.BStr)] string sIDS, int iData1, int iData2, int iData3, int iData4, int iData5, int iData6, int iData7, int iData8, int iData9);
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAskAngelCameraZt(int OP, [MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientOSD([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string osdName, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerAlarmZtEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnAlarmLinkDB([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string linkIDS, int linkCH, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)] string sRes1, [MarshalAs(UnmanagedType.BStr)] string sRes2);
        
        [DispId(59)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnClientYTEx([MarshalAs(UnmanagedType.BStr)] string dIDS, int dCH, int OP, int Val, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Each BYTE argument arrives as a 32-bit int. Converting one with an unchecked cast to
        /// byte keeps only the low 8 bits, so 300 becomes 44, while a checked conversion throws
        /// OverflowException.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnReceiveDataStation([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int BYTE1, int BYTE2, int BYTE3, int BYTE4, int BYTE5, int BYTE6, int BYTE7, int BYTE8, int BYTE9, int BYTE10, int BYTE11, int BYTE12);
        
        /// <summary>
        /// The whole command arrives as one BSTR. The Ex form under DispId 90 names the source
        /// fromIDS, adds destIDS, and appends sRes1 and iRes1.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransparentCommand([MarshalAs(UnmanagedType.BStr)] string fIDS, [MarshalAs(UnmanagedType.BStr)] string sCommands);
        
        /// <summary>
        /// The output pair (sOutIDS, OutCH) comes before the input pair (sInIDS, InCH).
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlMatrix([MarshalAs(UnmanagedType.BStr)] string sOutIDS, int OutCH, [MarshalAs(UnmanagedType.BStr)] string sInIDS, int InCH);
        
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixIn([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnMatrixOut([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Buf is declared as a by-reference int rather than an array, so the handler sees a single
        /// int. len travels only as a plain value beside it.
        /// </summary>
        [DispId(65)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransparentData([MarshalAs(UnmanagedType.BStr)] string fIDS, int iCmd, ref int Buf, int len);
        
        /// <summary>
        /// InStart and InEnd are adjacent ints after sMatrixIDS and iMatrixCH, and sRes1 comes
        /// before iRes1.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerSxjFromMatrix([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)] string sMatrixIDS, int iMatrixCH, int InStart, int InEnd, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        /// <summary>
        /// IsStart is an int, not a bool, so the handler receives the raw value the source sends.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCameraTrackControl([MarshalAs(UnmanagedType.BStr)] string SourceIDS, int TrackCh, [MarshalAs(UnmanagedType.BStr)] string DeviceIDS, int DeviceCH, int IsStart);
        
        [DispId(68)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSetDBSet([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(69)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCenterXTNO([MarshalAs(UnmanagedType.BStr)] string sXTNO, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        /// <summary>
        /// Two (string, int) pairs arrive in order: the video pair first, the Gen pair second.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnRadarVideoMapGen([MarshalAs(UnmanagedType.BStr)] string sVideoIDS, int lVideoCh, [MarshalAs(UnmanagedType.BStr)] string sGenIDS, int lGenCh);
        
        /// <summary>
        /// The OnTS events under DispIds 71 to 79 pass only ints, apart from strings in this event,
        /// OnTSSendCtrlSeatIP and OnTSCtrlSplitScreenOutput.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSCtrlScreenOutput(int ScreenIndex, int VideoIndex, int VideoType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSCtrlMic(int MicIndex, int MicType, int IsOpen);
        
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSCtrlCenterSys(int OperationType);
        
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSSendCtrlSeatIP([MarshalAs(UnmanagedType.BStr)] string CtrlSeatIP, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);
        
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSSendMicState(int MicIndex, int IsOpen);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSCtrlSplitScreen(int SplitNum, int OutputType);
        
        /// <summary>
        /// OutputVideo is a BSTR here but an int in OnTSCtrlSplitScreenZoom below, so shared
        /// handler code cannot assume one type for it.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSCtrlSplitScreenOutput(int ScreenIndex, int SplitNum, [MarshalAs(UnmanagedType.BStr)] string OutputVideo, int OutputType);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSCtrlSplitScreenZoom(int ScreenIndex, int OutputVideo, int OutputType);
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTSStartBroadcast(int IsStart);
        
        /// <summary>
        /// Four strings come first, followed by three ints and a final sRes1. The ints iType and
        /// iIsOnline are plain ints, not an enum or a bool.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnGroupDeviceStateChange([MarshalAs(UnmanagedType.BStr)] string sGroupIDS, [MarshalAs(UnmanagedType.BStr)] string sDeviceIDS, [MarshalAs(UnmanagedType.BStr)] string sDeviceName, [MarshalAs(UnmanagedType.BStr)] string sDeviceIPS, int iType, int iIsOnline, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnVGACtrlIPS([MarshalAs(UnmanagedType.BStr)] string sVGAIDS, int iVGACH, [MarshalAs(UnmanagedType.BStr)] string sPCIPS);

        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerSxjEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sDeviceExternInfo, [MarshalAs(UnmanagedType.BStr)] string sRes);

        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerAlarmEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sDeviceExternInfo, [MarshalAs(UnmanagedType.BStr)] string sRes);
        
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnServerOutEx([MarshalAs(UnmanagedType.BStr)] string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sDeviceExternInfo, [MarshalAs(UnmanagedType.BStr)] string sRes);

        /// <summary>
        /// sMemIDS is placed in front of the (sIDS, sCH, bz) shape, and sRes1 is appended after it.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStoreRecordZt([MarshalAs(UnmanagedType.BStr)] string sMemIDS, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// iPort arrives as an int between two strings. Its range is not limited by the signature.
        /// </summary>
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnLoginInfo([MarshalAs(UnmanagedType.BStr)] string sIDS, [MarshalAs(UnmanagedType.BStr)] string sName, [MarshalAs(UnmanagedType.BStr)] string sPassword, int iPort, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// A single BSTR is the whole payload, so any structure inside sInfo must be parsed by the
        /// handler.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCenterInfo([MarshalAs(UnmanagedType.BStr)] string sInfo);

        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnOneServerInfoEnd([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// nVale is an int between nCH and the string sCtrlParam.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlDevice([MarshalAs(UnmanagedType.BStr)] string sIDS, int nCH, int nVale, [MarshalAs(UnmanagedType.BStr)] string sCtrlParam);

        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransparentCommandEx([MarshalAs(UnmanagedType.BStr)] string fromIDS, [MarshalAs(UnmanagedType.BStr)] string destIDS, [MarshalAs(UnmanagedType.BStr)] string sCommands, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);

        /// <summary>
        /// Buf has the same by-reference single-int form as in OnTransparentData, with fromIDS and
        /// destIDS in front.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTransparentDataEx([MarshalAs(UnmanagedType.BStr)] string fromIDS, [MarshalAs(UnmanagedType.BStr)] string destIDS, int iCmd, ref int Buf, int len);
        
        /// <summary>
        /// This carries OnCtrlTV's six arguments with fIDS in front and sRes1, iRes1 after them.
        /// </summary>
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlTVTB([MarshalAs(UnmanagedType.BStr)] string fIDS, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int sTime, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlTVExTB([MarshalAs(UnmanagedType.BStr)] string fIDS, int TVNum, int TVCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes2);
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlVGATB([MarshalAs(UnmanagedType.BStr)] string fIDS, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes1);
        
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlVGAandTVTB([MarshalAs(UnmanagedType.BStr)] string fIDS, int VGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int dTime, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1, int iRes2);
        
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCtrlResetVGATB([MarshalAs(UnmanagedType.BStr)] string fIDS, int TVCH);

        /// <summary>
        /// There are seven arguments: after sIDS and sCH come four adjacent ints, then sRes1.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDARReq([MarshalAs(UnmanagedType.BStr)] string sIDS, int sCH, int iCodeType, int iNewCodeNum, int iNewCodeType, int iRes1, [MarshalAs(UnmanagedType.BStr)] string sRes1);

        /// <summary>
        /// nInfoSize is passed as its own int next to pstrInfo. The marshaled string already has
        /// its own Length, and the marshaler does not use nInfoSize to size it.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnEventGetMsg([MarshalAs(UnmanagedType.BStr)] string pstrSrcIDS, [MarshalAs(UnmanagedType.BStr)] string pstrInfo, int nInfoSize, int nType);
        
        /// <summary>
        /// This is the only member that takes a short, so the flag is limited to the 16-bit range
        /// -32768 to 32767.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnQWLinkChg(short QWLinkChgFlag);
    }
}
