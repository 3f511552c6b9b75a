/*
 * Declares delegate types named after events of the _DJkMainClientOcxEvents COM interface, so
 * managed code can attach typed handlers to the control's callbacks. Each delegate returns void
 * and fixes the parameter order and marshaling that a handler must accept. A method whose
 * signature differs in parameter count, order or type cannot be bound to that delegate. Every
 * string parameter is marked as a BSTR, so it reaches the handler as a managed string converted
 * from a COM string. The delegates hold no state and need no call order; they only describe
 * signatures.
 */
namespace JKMAINCLIENTOCXLib {
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;


#region EventProvider Classes
/// <summary>
/// ComVisible(false) keeps this delegate type out of what COM clients can see of the assembly, so
/// it is meant for managed callers only; every delegate below carries the same attribute.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerOutEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)]string oName);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerOutExEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)]string sName, [MarshalAs(UnmanagedType.BStr)]string sDeviceExternInfo, [MarshalAs(UnmanagedType.BStr)]string sRes);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerOutZtEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, int bz);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerRecordZtEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, int bz);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerSxjEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)]string sName);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerSxjExEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)]string sName, [MarshalAs(UnmanagedType.BStr)]string sDeviceExternInfo, [MarshalAs(UnmanagedType.BStr)]string sRes);

/// <summary>
/// Strings and ints alternate in this signature, so position matters. Swapping two string
/// parameters in a handler still compiles, but the values would then land under the wrong names.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, [MarshalAs(UnmanagedType.BStr)]string sMatrixIDS, int iMatrixCH, int InStart, int InEnd, [MarshalAs(UnmanagedType.BStr)]string sRes1, int iRes1);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerSxjPointEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, int zNum, int cNum, [MarshalAs(UnmanagedType.BStr)]string pName);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, int bz);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, [MarshalAs(UnmanagedType.BStr)]string sIP);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnSetDBSetEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, int bz, int iRes1, [MarshalAs(UnmanagedType.BStr)]string sRes1);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler([MarshalAs(UnmanagedType.BStr)]string sMemIDS, [MarshalAs(UnmanagedType.BStr)]string sIDS, int sCH, int bz, [MarshalAs(UnmanagedType.BStr)]string sRes1);

/// <summary>
/// The only argument is a single int, so no BSTR conversion happens when this handler is invoked.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler(int OperationType);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler(int MicIndex, int MicType, int IsOpen);

/// <summary>
/// The iRes1 and sRes1 pair recurs across several delegates in this document, with the int and
/// string in differing orders. A handler written for one delegate must be checked against the order
/// here before it is reused.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler(int ScreenIndex, int VideoIndex, int VideoType, int iRes1, [MarshalAs(UnmanagedType.BStr)]string sRes1);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler(int SplitNum, int OutputType);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler(int ScreenIndex, int SplitNum, [MarshalAs(UnmanagedType.BStr)]string OutputVideo, int OutputType);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler(int ScreenIndex, int OutputVideo, int OutputType);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler([MarshalAs(UnmanagedType.BStr)]string CtrlSeatIP, int iRes1, [MarshalAs(UnmanagedType.BStr)]string sRes1);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler(int MicIndex, int IsOpen);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler(int IsStart);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler([MarshalAs(UnmanagedType.BStr)]string LocalIDS, [MarshalAs(UnmanagedType.BStr)]string sRes1, int iRes1);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTransparentCommandEventHandler([MarshalAs(UnmanagedType.BStr)]string fIDS, [MarshalAs(UnmanagedType.BStr)]string sCommands);

[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler([MarshalAs(UnmanagedType.BStr)]string fromIDS, [MarshalAs(UnmanagedType.BStr)]string destIDS, [MarshalAs(UnmanagedType.BStr)]string sCommands, [MarshalAs(UnmanagedType.BStr)]string sRes1, int iRes1);

/// <summary>
/// Buf is declared ref int, so the handler receives a reference to one int, not an array. Because
/// it is passed by reference, any write to Buf goes back through that reference to the caller. The
/// len value arrives as a separate plain int.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTransparentDataEventHandler([MarshalAs(UnmanagedType.BStr)]string fIDS, int iCmd, ref int Buf, int len);

/// <summary>
/// This has the same iCmd, Buf and len shape as OnTransparentData, but two string identifiers,
/// fromIDS and destIDS, come first instead of the single fIDS.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnTransparentDataExEventHandler([MarshalAs(UnmanagedType.BStr)]string fromIDS, [MarshalAs(UnmanagedType.BStr)]string destIDS, int iCmd, ref int Buf, int len);

/// <summary>
/// This is the largest signature in the document, with nine parameters: five strings and four ints,
/// interleaved. A subscribing method must match that exact sequence, or it cannot be bound to this
/// delegate.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnUserInOutEventHandler([MarshalAs(UnmanagedType.BStr)]string sIDS, [MarshalAs(UnmanagedType.BStr)]string sName, int sType, [MarshalAs(UnmanagedType.BStr)]string sIPS, int bz, int iRes1, int iRes2, [MarshalAs(UnmanagedType.BStr)]string sRes1, [MarshalAs(UnmanagedType.BStr)]string sRes2);

/// <summary>
/// It takes two strings with an int between them. Both strings are marshaled as BSTRs, like every
/// other string parameter here.
/// </summary>
[ComVisible(false)]
public delegate void _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler([MarshalAs(UnmanagedType.BStr)]string sVGAIDS, int iVGACH, [MarshalAs(UnmanagedType.BStr)]string sPCIPS);



#endregion
}
