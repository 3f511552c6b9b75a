/*
 * Defines one argument class per event, each pairing a constructor with public fields of the same
 * names. Every constructor takes the event's values in a fixed order and copies each into its
 * field through this., with no validation, conversion or defaults. Whatever a caller passes,
 * including null strings and negative or out-of-range numbers, is what later readers of the object
 * see. The classes share no base type or interface and call nothing else, so data moves one way:
 * one side builds an instance, the other reads or overwrites its fields.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing.Design;
using AxHost = System.Windows.Forms.AxHost;
 
 
namespace AxJKMAINCLIENTOCXLib
{
	/// <summary>
	/// Carries fourteen values, the most of any class here, in string, int, int, string, int, int,
	/// int, int, string, string, int, int, string, string order. Because neighbouring parameters
	/// share a type, swapping zNum and cNum, or sTime and eTime, still compiles and silently stores
	/// each value in the other field.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnSaveModeEvent
	{
        /// <summary>
        /// Each parameter has the same name as its field, so the this. qualifier is what makes the
        /// assignment reach the field; without it the parameter would be assigned to itself and the
        /// field would stay null or 0. Declaring this constructor also removes the default one, so
        /// every instance must be given all fourteen values.
        /// </summary>
        public _DJkMainClientOcxEvents_OnSaveModeEvent(string mIDS, int zNum, int cNum, string sIDS, int sCH, int eCH, int timeZNum, int timeCNum, string sTime, string eTime, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            this.mIDS = mIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.eCH = eCH;
            this.timeZNum = timeZNum;
            this.timeCNum = timeCNum;
            this.sTime = sTime;
            this.eTime = eTime;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;

        }

        /// <summary>
        /// Fields are public and not readonly, so any code holding the instance can change a value
        /// after construction, and every other holder of that same object sees the change.
        /// </summary>
        public String mIDS;
        public int zNum;
        public int cNum;
        public String sIDS;
        public int sCH;
        public int eCH;
        public int timeZNum;
        public int timeCNum;
        /// <summary>
        /// sTime and eTime are kept as strings exactly as received; nothing here parses them or
        /// checks that one precedes the other.
        /// </summary>
        public String sTime;
        public String eTime;
        /// <summary>
        /// The iRes and sRes fields recur in many classes under the same names, but each class
        /// declares its own copies and no shared type links them.
        /// </summary>
        public int iRes1;
        public int iRes2;
        public String sRes1;
        public String sRes2;
	}	
 
	/// <summary>
	/// Holds sourcemIDS, destmIDS, one int and one string. The constructor does not compare the two
	/// identifiers, so equal or null values for both are stored as given.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnSaveModeBakEvent
	{
        public _DJkMainClientOcxEvents_OnSaveModeBakEvent(string sourcemIDS, string destmIDS, int iRes1, string sRes1)
        {
            this.sourcemIDS = sourcemIDS;
            this.destmIDS = destmIDS;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;

        }

        public String sourcemIDS;
        public String destmIDS;
        public int iRes1;
        public String sRes1;
	}	
 
	/// <summary>
	/// Extends the fields of _DJkMainClientOcxEvents_OnClientJSRecordEvent (sIDS, startTj, endTj)
	/// with fcIDS, fIDS and sCH. The two are unrelated types, so code handling one cannot be handed
	/// the other.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientJSRecordMemEvent
	{
        public _DJkMainClientOcxEvents_OnClientJSRecordMemEvent(string fcIDS, string fIDS, string sIDS, int sCH, string startTj, string endTj)
        {
            this.fcIDS = fcIDS;
            this.fIDS = fIDS;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.startTj = startTj;
            this.endTj = endTj;

        }

        public String fcIDS;
        public String fIDS;
        public String sIDS;
        public int sCH;
        public String startTj;
        public String endTj;
	}	
 
	/// <summary>
	/// Matches _DJkMainClientOcxEvents_OnServerJSResultEvent except for the leading fcIDS and mIDS.
	/// In both, sCH precedes zNum and cNum, and sResult is the last parameter.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerJSResultMemEvent
	{
        public _DJkMainClientOcxEvents_OnServerJSResultMemEvent(string fcIDS, string mIDS, string sIDS, int sCH, int zNum, int cNum, string sResult)
        {
            this.fcIDS = fcIDS;
            this.mIDS = mIDS;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sResult = sResult;

        }

        public String fcIDS;
        public String mIDS;
        public String sIDS;
        public int sCH;
        public int zNum;
        public int cNum;
        public String sResult;
	}	
 
	/// <summary>
	/// Unlike _DJkMainClientOcxEvents_OnClientPlayRecordEvent, which starts with sIDS, this form
	/// starts with fIDS and fIP and adds iRes1, iRes2 and sRes1 after bz. sFileName and bz keep the
	/// same relative order in both.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent
	{
        public _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent(string fIDS, string fIP, string sFileName, int bz, int iRes1, int iRes2, string sRes1)
        {
            this.fIDS = fIDS;
            this.fIP = fIP;
            this.sFileName = sFileName;
            this.bz = bz;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;

        }

        public String fIDS;
        public String fIP;
        public String sFileName;
        /// <summary>
        /// bz is an int, not a bool, so any value the caller passes is kept, not just 0 or 1.
        /// </summary>
        public int bz;
        public int iRes1;
        public int iRes2;
        public String sRes1;
	}	
 
	/// <summary>
	/// Compared with _DJkMainClientOcxEvents_OnDBImageEvent, it uses fIP and bz where that class
	/// has fIPS and successbz, adds fIDS, dbMode, iRes1 and sRes1, and has no fCH.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnDBImageCenterEvent
	{
        public _DJkMainClientOcxEvents_OnDBImageCenterEvent(string sIDS, int sCH, int bz, string fIDS, string fIP, int dbMode, int localVPort, int localAPort, int destVPort, int destAPort, int iRes1, string sRes1)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
            this.fIDS = fIDS;
            this.fIP = fIP;
            this.dbMode = dbMode;
            // The four port fields are adjacent plain ints with no range check. Negative values or
            // values above 65535 are kept as given, and passing localVPort and localAPort in
            // swapped order compiles unnoticed.
            this.localVPort = localVPort;
            this.localAPort = localAPort;
            this.destVPort = destVPort;
            this.destAPort = destAPort;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;

        }

        public String sIDS;
        public int sCH;
        public int bz;
        public String fIDS;
        public String fIP;
        public int dbMode;
        public int localVPort;
        public int localAPort;
        public int destVPort;
        public int destAPort;
        public int iRes1;
        public String sRes1;
	}	
 
	/// <summary>
	/// Holds the fields of _DJkMainClientOcxEvents_OnCtrlTVEvent plus a leading tVNum and a
	/// trailing iRes1, with dTime in place of sTime. All but sIDS are ints, so seven int arguments
	/// must be given in exact positional order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnCtrlTVExEvent
	{
        public _DJkMainClientOcxEvents_OnCtrlTVExEvent(int tVNum, int tVCH, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1)
        {
            this.tVNum = tVNum;
            this.tVCH = tVCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.dTime = dTime;
            this.iRes1 = iRes1;

        }

        public int tVNum;
        public int tVCH;
        public int zNum;
        public int cNum;
        public String sIDS;
        public int sCH;
        public int dTime;
        public int iRes1;
	}	
 
	/// <summary>
	/// Takes a string, an int, then a string. Compare _DJkMainClientOcxEvents_OnTellLocalIDSEvent,
	/// which takes its string and int reserve fields in the opposite order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnChangeMapEvent
	{
        public _DJkMainClientOcxEvents_OnChangeMapEvent(string cIDS, int iRes1, string sRes1)
        {
            this.cIDS = cIDS;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;

        }

        public String cIDS;
        public int iRes1;
        public String sRes1;
	}	
 
	/// <summary>
	/// Parameters run localIDS, sRes1, iRes1, so sRes1 comes before iRes1 here, while most other
	/// classes take iRes1 first. Passing (x, 1, "a") in that other order fails to compile, because
	/// an int cannot go where a string is expected.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnTellLocalIDSEvent
	{
        public _DJkMainClientOcxEvents_OnTellLocalIDSEvent(string localIDS, string sRes1, int iRes1)
        {
            this.localIDS = localIDS;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;

        }

        public String localIDS;
        public String sRes1;
        public int iRes1;
	}	
 
	/// <summary>
	/// Three strings (dIDS first, outIPS third, cIDS last) with ints between them. dCH, outCH,
	/// outLX, zNum and cNum are each copied without checks.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnGetDBInfoEvent
	{
        public _DJkMainClientOcxEvents_OnGetDBInfoEvent(string dIDS, int dCH, string outIPS, int outCH, int outLX, int zNum, int cNum, string cIDS)
        {
            this.dIDS = dIDS;
            this.dCH = dCH;
            this.outIPS = outIPS;
            this.outCH = outCH;
            this.outLX = outLX;
            this.zNum = zNum;
            this.cNum = cNum;
            this.cIDS = cIDS;

        }

        public String dIDS;
        public int dCH;
        public String outIPS;
        public int outCH;
        public int outLX;
        public int zNum;
        public int cNum;
        public String cIDS;
	}	
 
	/// <summary>
	/// Stores a date and time as seven separate ints plus iRes1 and iRes2. Nothing combines or
	/// validates them, so a month of 13 or a second of 60 is stored as is, and iWeek is not checked
	/// against iYear, iMonth and iDate.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnCheckTimeEvent
	{
        public _DJkMainClientOcxEvents_OnCheckTimeEvent(int iYear, int iMonth, int iDate, int iWeek, int iHour, int iMin, int iSec, int iRes1, int iRes2)
        {
            this.iYear = iYear;
            this.iMonth = iMonth;
            this.iDate = iDate;
            this.iWeek = iWeek;
            this.iHour = iHour;
            this.iMin = iMin;
            this.iSec = iSec;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;

        }

        /// <summary>
        /// A DateTime built with new DateTime(iYear, iMonth, iDate, iHour, iMin, iSec) throws
        /// ArgumentOutOfRangeException for such values, for example when iMonth is 13 or iDate is
        /// 0.
        /// </summary>
        public int iYear;
        public int iMonth;
        public int iDate;
        public int iWeek;
        public int iHour;
        public int iMin;
        public int iSec;
        public int iRes1;
        public int iRes2;
	}	
 
	/// <summary>
	/// Takes four ints in the order iMode, iInterval, iRes1, iRes2, assigned without checks, so a
	/// zero or negative iInterval passes through unchanged.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnCheckTimeModeEvent
	{
        public _DJkMainClientOcxEvents_OnCheckTimeModeEvent(int iMode, int iInterval, int iRes1, int iRes2)
        {
            this.iMode = iMode;
            this.iInterval = iInterval;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;

        }

        public int iMode;
        public int iInterval;
        public int iRes1;
        public int iRes2;
	}	
 
	/// <summary>
	/// Ten values, four of them strings (sIDS first, scrIDS fourth, sRes1 and sRes2 last). tVNo,
	/// scrPos, scrCH and decodeCH are neighbouring ints, so swapped arguments among them compile
	/// without warning.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnMartixSyncShowEvent
	{
        public _DJkMainClientOcxEvents_OnMartixSyncShowEvent(string sIDS, int tVNo, int scrPos, string scrIDS, int scrCH, int decodeCH, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            this.sIDS = sIDS;
            this.tVNo = tVNo;
            this.scrPos = scrPos;
            this.scrIDS = scrIDS;
            this.scrCH = scrCH;
            this.decodeCH = decodeCH;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;

        }

        public String sIDS;
        public int tVNo;
        public int scrPos;
        public String scrIDS;
        public int scrCH;
        public int decodeCH;
        public int iRes1;
        public int iRes2;
        public String sRes1;
        public String sRes2;
	}	
 
	/// <summary>
	/// Keeps only sIDS, tVNo and scrPos, the first three fields of
	/// _DJkMainClientOcxEvents_OnMartixSyncShowEvent, in the same order, so code pairing the two
	/// can compare those fields directly.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnMartixSyncStopEvent
	{
        public _DJkMainClientOcxEvents_OnMartixSyncStopEvent(string sIDS, int tVNo, int scrPos)
        {
            this.sIDS = sIDS;
            this.tVNo = tVNo;
            this.scrPos = scrPos;

        }

        public String sIDS;
        public int tVNo;
        public int scrPos;
	}	
 
	/// <summary>
	/// posNum, splitType, rowCount and colCount are separate ints. No relation between them is
	/// enforced, and zero or negative counts are not rejected. Integer division by rowCount or
	/// colCount throws DivideByZeroException when either is 0.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnMartixSplitScreenEvent
	{
        public _DJkMainClientOcxEvents_OnMartixSplitScreenEvent(string sIDS, int tVNo, int posNum, int splitType, int rowCount, int colCount)
        {
            this.sIDS = sIDS;
            this.tVNo = tVNo;
            this.posNum = posNum;
            this.splitType = splitType;
            this.rowCount = rowCount;
            this.colCount = colCount;

        }

        public String sIDS;
        public int tVNo;
        public int posNum;
        public int splitType;
        public int rowCount;
        public int colCount;
	}	
 
	/// <summary>
	/// x, y, w and h are stored without checks, so w or h may be zero or negative. clickType comes
	/// before tVNo and scrPos, unlike the sync classes, where tVNo directly follows sIDS.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent
	{
        public _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent(string sIDS, int clickType, int tVNo, int scrPos, int x, int y, int w, int h)
        {
            this.sIDS = sIDS;
            this.clickType = clickType;
            this.tVNo = tVNo;
            this.scrPos = scrPos;
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;

        }

        public String sIDS;
        public int clickType;
        public int tVNo;
        public int scrPos;
        public int x;
        public int y;
        public int w;
        public int h;
	}	
 
	/// <summary>
	/// sIDS followed by three ints; angle1 and angle2 are plain ints with no range or unit applied
	/// here.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerAngelEventEvent
	{
        public _DJkMainClientOcxEvents_OnServerAngelEventEvent(string sIDS, int sCH, int angle1, int angle2)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.angle1 = angle1;
            this.angle2 = angle2;

        }

        public String sIDS;
        public int sCH;
        public int angle1;
        public int angle2;
	}	
 
	/// <summary>
	/// Has the same string-then-three-ints shape as
	/// _DJkMainClientOcxEvents_OnServerAngelEventEvent, with oP and val in place of the two angles.
	/// The types are distinct, so neither can stand in for the other.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerCameraEventEvent
	{
        public _DJkMainClientOcxEvents_OnServerCameraEventEvent(string sIDS, int sCH, int oP, int val)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.oP = oP;
            this.val = val;

        }

        public String sIDS;
        public int sCH;
        public int oP;
        public int val;
	}	
 
	/// <summary>
	/// Holds just two strings, sIDS then sIP. Since both are strings, passing them in reverse order
	/// compiles and stores each in the other field.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent
	{
        public _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent(string sIDS, string sIP)
        {
            this.sIDS = sIDS;
            this.sIP = sIP;

        }

        public String sIDS;
        public String sIP;
	}	
 
	/// <summary>
	/// Carries sIDS plus nine separate int fields, iData1 through iData9, rather than an array, so
	/// code that walks them must name each field. The constructor copies them one for one in that
	/// order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnReceiveDataEvent
	{
        public _DJkMainClientOcxEvents_OnReceiveDataEvent(string sIDS, int iData1, int iData2, int iData3, int iData4, int iData5, int iData6, int iData7, int iData8, int iData9)
        {
            this.sIDS = sIDS;
            this.iData1 = iData1;
            this.iData2 = iData2;
            this.iData3 = iData3;
            this.iData4 = iData4;
            this.iData5 = iData5;
            this.iData6 = iData6;
            this.iData7 = iData7;
            this.iData8 = iData8;
            this.iData9 = iData9;

        }

        public String sIDS;
        public int iData1;
        public int iData2;
        public int iData3;
        public int iData4;
        public int iData5;
        public int iData6;
        public int iData7;
        public int iData8;
        public int iData9;
	}	
 
	/// <summary>
	/// Starts with an int, oP, where most classes here start with a string. The order is oP, dIDS,
	/// dCH, sRes1, iRes1, again with sRes1 before iRes1.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent
	{
        public _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent(int oP, string dIDS, int dCH, string sRes1, int iRes1)
        {
            this.oP = oP;
            this.dIDS = dIDS;
            this.dCH = dCH;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;

        }

        public int oP;
        public String dIDS;
        public int dCH;
        public String sRes1;
        public int iRes1;
	}	
 
	/// <summary>
	/// Takes string, int, string, int, int, int, string, string. osdName is a second string between
	/// sCH and bz, so swapping it with sIDS compiles.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientOSDEvent
	{
        public _DJkMainClientOcxEvents_OnClientOSDEvent(string sIDS, int sCH, string osdName, int bz, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.osdName = osdName;
            this.bz = bz;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;

        }

        public String sIDS;
        public int sCH;
        public String osdName;
        public int bz;
        public int iRes1;
        public int iRes2;
        public String sRes1;
        public String sRes2;
	}	
 
	/// <summary>
	/// Has the sIDS, sCH and bz of _DJkMainClientOcxEvents_OnServerAlarmZtEvent followed by iRes1,
	/// iRes2, sRes1 and sRes2. There is no inheritance between the two.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerAlarmZtExEvent
	{
        public _DJkMainClientOcxEvents_OnServerAlarmZtExEvent(string sIDS, int sCH, int bz, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;

        }

        public String sIDS;
        public int sCH;
        public int bz;
        public int iRes1;
        public int iRes2;
        public String sRes1;
        public String sRes2;
	}	
 
	/// <summary>
	/// sTime here is an int, while _DJkMainClientOcxEvents_OnSaveModeEvent declares sTime as a
	/// string, so a value cannot move between the two fields without conversion.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnCtrlTVEvent
	{
        public _DJkMainClientOcxEvents_OnCtrlTVEvent(int tVCH, int zNum, int cNum, string sIDS, int sCH, int sTime)
        {
            this.tVCH = tVCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.sTime = sTime;

        }

        public int tVCH;
        public int zNum;
        public int cNum;
        public String sIDS;
        public int sCH;
        public int sTime;
	}	
 
	/// <summary>
	/// One of nine classes here with the identical (string sIDS, int sCH, int bz) shape. The others
	/// are the OnServerAlarmZt, OnServerOutZt, OnServerMotionZt, OnServerVideoLoseZt,
	/// OnClientAlarm, OnClientRecord, OnClientMotion and OnClientOut classes. Each is its own type,
	/// so a method taking one does not accept another even though the fields match.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerRecordZtEvent
	{
        public _DJkMainClientOcxEvents_OnServerRecordZtEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Same three-field shape as _DJkMainClientOcxEvents_OnServerRecordZtEvent; bz keeps any int
	/// the caller passes.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerAlarmZtEvent
	{
        public _DJkMainClientOcxEvents_OnServerAlarmZtEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape again, filled in the same order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerOutZtEvent
	{
        public _DJkMainClientOcxEvents_OnServerOutZtEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape; no check is made on sCH or bz.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerMotionZtEvent
	{
        public _DJkMainClientOcxEvents_OnServerMotionZtEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape; a null sIDS is stored as null.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent
	{
        public _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Holds only two ints, sNum then bz. Since both are int, reversed arguments compile and each
	/// value lands in the other field.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnLinkServerEvent
	{
        public _DJkMainClientOcxEvents_OnLinkServerEvent(int sNum, int bz)
        {
            this.sNum = sNum;
            this.bz = bz;

        }

        public int sNum;
        public int bz;
	}	
 
	/// <summary>
	/// Three strings: sIDS, sIPS, sName. _DJkMainClientOcxEvents_OnServerInfoEvent has the same
	/// three fields but takes sName before sIPS, so reusing one call's argument list for the other
	/// swaps those two values without a compile error.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientJoinEvent
	{
        public _DJkMainClientOcxEvents_OnClientJoinEvent(string sIDS, string sIPS, string sName)
        {
            this.sIDS = sIDS;
            this.sIPS = sIPS;
            this.sName = sName;

        }

        public String sIDS;
        public String sIPS;
        public String sName;
	}	
 
	/// <summary>
	/// startTj and endTj are kept as unparsed strings, with no check that either is non-null or
	/// that they differ.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientJSRecordEvent
	{
        public _DJkMainClientOcxEvents_OnClientJSRecordEvent(string sIDS, string startTj, string endTj)
        {
            this.sIDS = sIDS;
            this.startTj = startTj;
            this.endTj = endTj;

        }

        public String sIDS;
        public String startTj;
        public String endTj;
	}	
 
	/// <summary>
	/// Holds just sIDS and sCH, the pair that most classes here start with.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent
	{
        public _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent(string sIDS, int sCH)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;

        }

        public String sIDS;
        public int sCH;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape as the server status classes, but a separate type.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientAlarmEvent
	{
        public _DJkMainClientOcxEvents_OnClientAlarmEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape, filled in the same order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientRecordEvent
	{
        public _DJkMainClientOcxEvents_OnClientRecordEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Adds a fourth int, value, after sIDS, sCH and bz. bz and value are both ints, so their order
	/// is checked only by the caller.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientImageEvent
	{
        public _DJkMainClientOcxEvents_OnClientImageEvent(string sIDS, int sCH, int bz, int value)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
            this.value = value;

        }

        public String sIDS;
        public int sCH;
        public int bz;
        public int value;
	}	
 
	/// <summary>
	/// sOutCH comes before sInCH. Both are int, so reversing them compiles and stores each in the
	/// other field.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientJZEvent
	{
        public _DJkMainClientOcxEvents_OnClientJZEvent(string sIDS, int sOutCH, int sInCH)
        {
            this.sIDS = sIDS;
            this.sOutCH = sOutCH;
            this.sInCH = sInCH;

        }

        public String sIDS;
        public int sOutCH;
        public int sInCH;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape as _DJkMainClientOcxEvents_OnClientAlarmEvent.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientMotionEvent
	{
        public _DJkMainClientOcxEvents_OnClientMotionEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Same (sIDS, sCH, bz) shape; values are copied unchecked.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientOutEvent
	{
        public _DJkMainClientOcxEvents_OnClientOutEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;

        }

        public String sIDS;
        public int sCH;
        public int bz;
	}	
 
	/// <summary>
	/// Shorter counterpart of _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent, holding only
	/// sIDS, sFileName and bz.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientPlayRecordEvent
	{
        public _DJkMainClientOcxEvents_OnClientPlayRecordEvent(string sIDS, string sFileName, int bz)
        {
            this.sIDS = sIDS;
            this.sFileName = sFileName;
            this.bz = bz;

        }

        public String sIDS;
        public String sFileName;
        public int bz;
	}	
 
	/// <summary>
	/// Holds sIDS, sCH and oP. The same oP name is the first parameter of
	/// _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent but comes last here.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientYTEvent
	{
        public _DJkMainClientOcxEvents_OnClientYTEvent(string sIDS, int sCH, int oP)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.oP = oP;

        }

        public String sIDS;
        public int sCH;
        public int oP;
	}	
 
	/// <summary>
	/// This class and the next two share (string sIDS, int zNum, int cNum, string name) and differ
	/// only in the last field's name: sName, aName or oName.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerSxjEvent
	{
        public _DJkMainClientOcxEvents_OnServerSxjEvent(string sIDS, int zNum, int cNum, string sName)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sName = sName;

        }

        public String sIDS;
        public int zNum;
        public int cNum;
        public String sName;
	}	
 
	/// <summary>
	/// Same shape as _DJkMainClientOcxEvents_OnServerSxjEvent, with aName as the trailing string.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerAlarmEvent
	{
        public _DJkMainClientOcxEvents_OnServerAlarmEvent(string sIDS, int zNum, int cNum, string aName)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.aName = aName;

        }

        public String sIDS;
        public int zNum;
        public int cNum;
        public String aName;
	}	
 
	/// <summary>
	/// Same shape again, with oName as the trailing string.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerOutEvent
	{
        public _DJkMainClientOcxEvents_OnServerOutEvent(string sIDS, int zNum, int cNum, string oName)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.oName = oName;

        }

        public String sIDS;
        public int zNum;
        public int cNum;
        public String oName;
	}	
 
	/// <summary>
	/// sResult is kept as the raw string; nothing here parses or checks it.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerJSResultEvent
	{
        public _DJkMainClientOcxEvents_OnServerJSResultEvent(string sIDS, int sCH, int zNum, int cNum, string sResult)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sResult = sResult;

        }

        public String sIDS;
        public int sCH;
        public int zNum;
        public int cNum;
        public String sResult;
	}	
 
	/// <summary>
	/// Same three string fields as _DJkMainClientOcxEvents_OnClientJoinEvent, taken in sIDS, sName,
	/// sIPS order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerInfoEvent
	{
        public _DJkMainClientOcxEvents_OnServerInfoEvent(string sIDS, string sName, string sIPS)
        {
            this.sIDS = sIDS;
            this.sName = sName;
            this.sIPS = sIPS;

        }

        public String sIDS;
        public String sName;
        public String sIPS;
	}	
 
	/// <summary>
	/// Like _DJkMainClientOcxEvents_OnServerSxjEvent with sCH inserted after sIDS and pName as the
	/// trailing string.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnServerSxjPointEvent
	{
        public _DJkMainClientOcxEvents_OnServerSxjPointEvent(string sIDS, int sCH, int zNum, int cNum, string pName)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.pName = pName;

        }

        public String sIDS;
        public int sCH;
        public int zNum;
        public int cNum;
        public String pName;
	}	
 
	/// <summary>
	/// Drops zNum from the fields of _DJkMainClientOcxEvents_OnServerSxjPointEvent, keeping sIDS,
	/// sCH, cNum and pName in that order.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientSetPointEvent
	{
        public _DJkMainClientOcxEvents_OnClientSetPointEvent(string sIDS, int sCH, int cNum, string pName)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.cNum = cNum;
            this.pName = pName;

        }

        public String sIDS;
        public int sCH;
        public int cNum;
        public String pName;
	}	
 
	/// <summary>
	/// The same fields minus pName: sIDS, sCH, cNum.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnClientSelectPointEvent
	{
        public _DJkMainClientOcxEvents_OnClientSelectPointEvent(string sIDS, int sCH, int cNum)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.cNum = cNum;

        }

        public String sIDS;
        public int sCH;
        public int cNum;
	}	
 
	/// <summary>
	/// Nine values, with the int sType placed between the strings sName and sIPS. iRes1, iRes2,
	/// sRes1 and sRes2 come last, as in the other extended classes.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnUserInOutEvent
	{
        public _DJkMainClientOcxEvents_OnUserInOutEvent(string sIDS, string sName, int sType, string sIPS, int bz, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            this.sIDS = sIDS;
            this.sName = sName;
            this.sType = sType;
            this.sIPS = sIPS;
            this.bz = bz;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;

        }

        public String sIDS;
        public String sName;
        public int sType;
        public String sIPS;
        public int bz;
        public int iRes1;
        public int iRes2;
        public String sRes1;
        public String sRes2;
	}	
 
	/// <summary>
	/// successbz is an int and keeps any value passed, not only two states. The four port fields
	/// follow fCH as adjacent ints in localVPort, localAPort, destVPort, destAPort order, with no
	/// range check.
	/// </summary>
	public class _DJkMainClientOcxEvents_OnDBImageEvent
	{
        public _DJkMainClientOcxEvents_OnDBImageEvent(string sIDS, int sCH, int successbz, string fIPS, int fCH, int localVPort, int localAPort, int destVPort, int destAPort)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.successbz = successbz;
            this.fIPS = fIPS;
            this.fCH = fCH;
            this.localVPort = localVPort;
            this.localAPort = localAPort;
            this.destVPort = destVPort;
            this.destAPort = destAPort;

        }

        public String sIDS;
        public int sCH;
        public int successbz;
        public String fIPS;
        public int fCH;
        public int localVPort;
        public int localAPort;
        public int destVPort;
        public int destAPort;
	}	
}
