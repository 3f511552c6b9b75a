/*
 * Holds the values of each callback in its own small class, with public fields and one constructor
 * that copies every parameter, unchanged and in the same order, into the field of the same name.
 * No method here reads, checks, converts or links these values, and the classes share no state and
 * don't refer to one another. Any of them can be built at any time, and each instance stands
 * alone. Callers must pass arguments in declaration order. Many neighbouring parameters share a
 * type, so passing them in the wrong order still compiles and stores the wrong values without any
 * error.
 */
namespace AxJKMAINCLIENTOCXLib
{
    /// <summary>
    /// None of these classes has a parameterless constructor, so all seven values must be given
    /// when an instance is made. The fields stay public and writable afterwards, so a change made
    /// by one handler is seen by every other holder of the same reference.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlVGAEvent
    {
        /// <summary>
        /// zScrNum, cScrNum, zNum and cNum are four adjacent int parameters. Passing them in any
        /// other order compiles without complaint and stores the values under the wrong names.
        /// </summary>
        public int zScrNum;
        public int cScrNum;
        public int zNum;
        public int cNum;
        public string sIDS;
        public int sCH;
        public int dTime;

        public _DJkMainClientOcxEvents_OnCtrlVGAEvent(int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime)
        {
            // The this. prefix is needed because each parameter has the same name as its field and
            // hides it. Written as zScrNum = zScrNum, the parameter would be assigned to itself
            // and the field would keep its default of 0 (or null for sIDS).
            this.zScrNum = zScrNum;
            this.cScrNum = cScrNum;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.dTime = dTime;
        }
    }

    /// <summary>
    /// Carries a single int, which the constructor stores exactly as given. A negative tVCH or a
    /// zero is kept just the same.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlResetVGAEvent
    {
        public int tVCH;

        public _DJkMainClientOcxEvents_OnCtrlResetVGAEvent(int tVCH)
        {
            this.tVCH = tVCH;
        }
    }

    /// <summary>
    /// bz is stored as the raw int it was given. Nothing here maps it to named cases or rejects
    /// values.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnDispOnTVEvent
    {
        public string sIDS;
        public int sCH;
        public int bz;

        public _DJkMainClientOcxEvents_OnDispOnTVEvent(string sIDS, int sCH, int bz)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
        }
    }

    /// <summary>
    /// The two strings and two ints go into sRes1, sRes2, iRes1 and iRes2 as given. A null string
    /// stays null, because the constructor does no checks.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCheckPasswordEvent
    {
        public int bz;
        public string sRes1;
        public string sRes2;
        public int iRes1;
        public int iRes2;

        public _DJkMainClientOcxEvents_OnCheckPasswordEvent(int bz, string sRes1, string sRes2, int iRes1, int iRes2)
        {
            this.bz = bz;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
        }
    }

    /// <summary>
    /// Holds the same fields as _DJkMainClientOcxEvents_OnCtrlVGAEvent in the same order, plus
    /// vGAGroup at the front and iRes1 at the end. The two classes are unrelated types, so an
    /// instance of one can't be passed where the other is expected.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent
    {
        public int vGAGroup;
        public int zScrNum;
        public int cScrNum;
        public int zNum;
        public int cNum;
        public string sIDS;
        public int sCH;
        public int dTime;
        public int iRes1;

        public _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent(int vGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1)
        {
            this.vGAGroup = vGAGroup;
            this.zScrNum = zScrNum;
            this.cScrNum = cScrNum;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.dTime = dTime;
            this.iRes1 = iRes1;
        }
    }

    /// <summary>
    /// Takes eleven positional arguments. sIDS/sCH and linkIDS/linkCH are both string-then-int
    /// pairs, so swapping the two pairs compiles and stores each pair under the other's names.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnAlarmLinkDBEvent
    {
        public string sIDS;
        public int sCH;
        public int bz;
        public int zNum;
        public int cNum;
        public string linkIDS;
        public int linkCH;
        public int iRes1;
        public int iRes2;
        public string sRes1;
        public string sRes2;

        public _DJkMainClientOcxEvents_OnAlarmLinkDBEvent(string sIDS, int sCH, int bz, int zNum, int cNum, string linkIDS, int linkCH, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
            this.zNum = zNum;
            this.cNum = cNum;
            this.linkIDS = linkIDS;
            this.linkCH = linkCH;
            this.iRes1 = iRes1;
            this.iRes2 = iRes2;
            this.sRes1 = sRes1;
            this.sRes2 = sRes2;
        }
    }

    /// <summary>
    /// Uses the d prefix (dIDS, dCH) where most other classes here use sIDS and sCH. Code that
    /// copies values between these classes has to map the names by hand.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnClientYTExEvent
    {
        public string dIDS;
        public int dCH;
        public int oP;
        public int val;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnClientYTExEvent(string dIDS, int dCH, int oP, int val, int iRes1, string sRes1)
        {
            this.dIDS = dIDS;
            this.dCH = dCH;
            this.oP = oP;
            this.val = val;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// The twelve bYTE fields are declared int, not byte, and nothing narrows them. For example,
    /// passing 300 for bYTE1 stores 300, and a negative value is kept too.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnReceiveDataStationEvent
    {
        public string sIDS;
        public int sCH;
        public int bYTE1;
        public int bYTE2;
        public int bYTE3;
        public int bYTE4;
        public int bYTE5;
        public int bYTE6;
        public int bYTE7;
        public int bYTE8;
        public int bYTE9;
        public int bYTE10;
        public int bYTE11;
        public int bYTE12;

        public _DJkMainClientOcxEvents_OnReceiveDataStationEvent(string sIDS, int sCH, int bYTE1, int bYTE2, int bYTE3, int bYTE4, int bYTE5, int bYTE6, int bYTE7, int bYTE8, int bYTE9, int bYTE10, int bYTE11, int bYTE12)
        {
            // Assigns the fields in declaration order, one per parameter, with no loop or array.
            // Adding a thirteenth value means adding a parameter, a field and an assignment by
            // hand.
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bYTE1 = bYTE1;
            this.bYTE2 = bYTE2;
            this.bYTE3 = bYTE3;
            this.bYTE4 = bYTE4;
            this.bYTE5 = bYTE5;
            this.bYTE6 = bYTE6;
            this.bYTE7 = bYTE7;
            this.bYTE8 = bYTE8;
            this.bYTE9 = bYTE9;
            this.bYTE10 = bYTE10;
            this.bYTE11 = bYTE11;
            this.bYTE12 = bYTE12;
        }
    }

    /// <summary>
    /// sCommands is kept as one whole string. It isn't parsed, split or trimmed, and an empty or
    /// null value is stored as it is.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTransparentCommandEvent
    {
        public string fIDS;
        public string sCommands;

        public _DJkMainClientOcxEvents_OnTransparentCommandEvent(string fIDS, string sCommands)
        {
            this.fIDS = fIDS;
            this.sCommands = sCommands;
        }
    }

    /// <summary>
    /// The parameters alternate string, int, string, int. Giving the in values before the out
    /// values still compiles, and the matrix pairs end up swapped.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlMatrixEvent
    {
        public string sOutIDS;
        public int outCH;
        public string sInIDS;
        public int inCH;

        public _DJkMainClientOcxEvents_OnCtrlMatrixEvent(string sOutIDS, int outCH, string sInIDS, int inCH)
        {
            this.sOutIDS = sOutIDS;
            this.outCH = outCH;
            this.sInIDS = sInIDS;
            this.inCH = inCH;
        }
    }

    /// <summary>
    /// Has exactly the same four fields and order as _DJkMainClientOcxEvents_OnMatrixOutEvent.
    /// Because they are separate types, a change to one layout is not carried over to the other.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnMatrixInEvent
    {
        public string sIDS;
        public int zNum;
        public int cNum;
        public string sName;

        public _DJkMainClientOcxEvents_OnMatrixInEvent(string sIDS, int zNum, int cNum, string sName)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sName = sName;
        }
    }

    /// <summary>
    /// Mirrors _DJkMainClientOcxEvents_OnMatrixInEvent field for field. Keep the two in step if one
    /// of them changes.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnMatrixOutEvent
    {
        public string sIDS;
        public int zNum;
        public int cNum;
        public string sName;

        public _DJkMainClientOcxEvents_OnMatrixOutEvent(string sIDS, int zNum, int cNum, string sName)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sName = sName;
        }
    }

    /// <summary>
    /// buf and len are both stored as plain ints. Nothing here reads memory through buf, or checks
    /// that len is non-negative or matches anything.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTransparentDataEvent
    {
        public string fIDS;
        public int iCmd;
        public int buf;
        public int len;

        public _DJkMainClientOcxEvents_OnTransparentDataEvent(string fIDS, int iCmd, int buf, int len)
        {
            this.fIDS = fIDS;
            this.iCmd = iCmd;
            this.buf = buf;
            this.len = len;
        }
    }

    /// <summary>
    /// inStart and inEnd are stored with no ordering check. For example, inStart 10 and inEnd 5 are
    /// kept as 10 and 5, so any consumer that needs a range must test the order itself.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent
    {
        public string sIDS;
        public int sCH;
        public string sMatrixIDS;
        public int iMatrixCH;
        public int inStart;
        public int inEnd;
        public string sRes1;
        public int iRes1;

        public _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent(string sIDS, int sCH, string sMatrixIDS, int iMatrixCH, int inStart, int inEnd, string sRes1, int iRes1)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.sMatrixIDS = sMatrixIDS;
            this.iMatrixCH = iMatrixCH;
            this.inStart = inStart;
            this.inEnd = inEnd;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;
        }
    }

    /// <summary>
    /// isStart is an int, not a bool, and isn't normalised. Passing 2 stores 2, so a consumer that
    /// compares it with 1 would treat 2 differently from a non-zero test.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCameraTrackControlEvent
    {
        public string sourceIDS;
        public int trackCh;
        public string deviceIDS;
        public int deviceCH;
        public int isStart;

        public _DJkMainClientOcxEvents_OnCameraTrackControlEvent(string sourceIDS, int trackCh, string deviceIDS, int deviceCH, int isStart)
        {
            this.sourceIDS = sourceIDS;
            this.trackCh = trackCh;
            this.deviceIDS = deviceIDS;
            this.deviceCH = deviceCH;
            this.isStart = isStart;
        }
    }

    /// <summary>
    /// Like the other classes, it stores bz, iRes1 and sRes1 unchanged, with no default supplied
    /// when a null string is passed.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnSetDBSetEvent
    {
        public string sIDS;
        public int sCH;
        public int bz;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnSetDBSetEvent(string sIDS, int sCH, int bz, int iRes1, string sRes1)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// Both parameters are strings, so swapping sXTNO and sRes1 at the call site compiles and
    /// stores each value under the other name.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCenterXTNOEvent
    {
        public string sXTNO;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnCenterXTNOEvent(string sXTNO, string sRes1)
        {
            this.sXTNO = sXTNO;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// Holds two string-then-int pairs in the order video then gen. As with the matrix classes,
    /// swapping the pairs is not caught.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent
    {
        public string sVideoIDS;
        public int lVideoCh;
        public string sGenIDS;
        public int lGenCh;

        public _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent(string sVideoIDS, int lVideoCh, string sGenIDS, int lGenCh)
        {
            this.sVideoIDS = sVideoIDS;
            this.lVideoCh = lVideoCh;
            this.sGenIDS = sGenIDS;
            this.lGenCh = lGenCh;
        }
    }

    /// <summary>
    /// screenIndex, videoIndex, videoType and iRes1 are four adjacent ints. Getting their order
    /// right at construction is the only thing that keeps them apart.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent
    {
        public int screenIndex;
        public int videoIndex;
        public int videoType;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent(int screenIndex, int videoIndex, int videoType, int iRes1, string sRes1)
        {
            this.screenIndex = screenIndex;
            this.videoIndex = videoIndex;
            this.videoType = videoType;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// isOpen is an int, stored without turning it into true or false. micIndex and micType are
    /// adjacent ints and easy to swap.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSCtrlMicEvent
    {
        public int micIndex;
        public int micType;
        public int isOpen;

        public _DJkMainClientOcxEvents_OnTSCtrlMicEvent(int micIndex, int micType, int isOpen)
        {
            this.micIndex = micIndex;
            this.micType = micType;
            this.isOpen = isOpen;
        }
    }

    /// <summary>
    /// Carries one int and nothing else, stored unchanged, including zero and negative values.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent
    {
        public int operationType;

        public _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent(int operationType)
        {
            this.operationType = operationType;
        }
    }

    /// <summary>
    /// ctrlSeatIP is kept as text. It isn't parsed or checked as an address, so an empty or badly
    /// formed string is stored just the same.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent
    {
        public string ctrlSeatIP;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent(string ctrlSeatIP, int iRes1, string sRes1)
        {
            this.ctrlSeatIP = ctrlSeatIP;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// Holds micIndex and isOpen like _DJkMainClientOcxEvents_OnTSCtrlMicEvent, but without
    /// micType. With only two int parameters, it can't be built from that class's argument list
    /// unchanged.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSSendMicStateEvent
    {
        public int micIndex;
        public int isOpen;

        public _DJkMainClientOcxEvents_OnTSSendMicStateEvent(int micIndex, int isOpen)
        {
            this.micIndex = micIndex;
            this.isOpen = isOpen;
        }
    }

    /// <summary>
    /// splitNum and outputType are both ints with no range checks. A splitNum of 0 or a negative
    /// value is stored as given.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent
    {
        public int splitNum;
        public int outputType;

        public _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent(int splitNum, int outputType)
        {
            this.splitNum = splitNum;
            this.outputType = outputType;
        }
    }

    /// <summary>
    /// Here outputVideo is a string. In _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent the
    /// field of the same name is an int, so values can't be copied between the two without a
    /// conversion.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent
    {
        public int screenIndex;
        public int splitNum;
        public string outputVideo;
        public int outputType;

        public _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent(int screenIndex, int splitNum, string outputVideo, int outputType)
        {
            this.screenIndex = screenIndex;
            this.splitNum = splitNum;
            this.outputVideo = outputVideo;
            this.outputType = outputType;
        }
    }

    /// <summary>
    /// outputVideo is an int here, unlike the string field of the same name in
    /// _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent
    {
        public int screenIndex;
        public int outputVideo;
        public int outputType;

        public _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent(int screenIndex, int outputVideo, int outputType)
        {
            this.screenIndex = screenIndex;
            this.outputVideo = outputVideo;
            this.outputType = outputType;
        }
    }

    /// <summary>
    /// isStart is an int stored as given, with the same lack of 0/1 normalising as the other
    /// isStart fields.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTSStartBroadcastEvent
    {
        public int isStart;

        public _DJkMainClientOcxEvents_OnTSStartBroadcastEvent(int isStart)
        {
            this.isStart = isStart;
        }
    }

    /// <summary>
    /// Takes four strings in a row: group, device ID, name and IPS. A mix-up among them compiles
    /// silently. iIsOnline is an int and is stored unchanged.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent
    {
        public string sGroupIDS;
        public string sDeviceIDS;
        public string sDeviceName;
        public string sDeviceIPS;
        public int iType;
        public int iIsOnline;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent(string sGroupIDS, string sDeviceIDS, string sDeviceName, string sDeviceIPS, int iType, int iIsOnline, int iRes1, string sRes1)
        {
            this.sGroupIDS = sGroupIDS;
            this.sDeviceIDS = sDeviceIDS;
            this.sDeviceName = sDeviceName;
            this.sDeviceIPS = sDeviceIPS;
            this.iType = iType;
            this.iIsOnline = iIsOnline;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// sPCIPS is stored as a string, with no parsing or validation.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnVGACtrlIPSEvent
    {
        public string sVGAIDS;
        public int iVGACH;
        public string sPCIPS;

        public _DJkMainClientOcxEvents_OnVGACtrlIPSEvent(string sVGAIDS, int iVGACH, string sPCIPS)
        {
            this.sVGAIDS = sVGAIDS;
            this.iVGACH = iVGACH;
            this.sPCIPS = sPCIPS;
        }
    }

    /// <summary>
    /// This class, _DJkMainClientOcxEvents_OnServerAlarmExEvent and
    /// _DJkMainClientOcxEvents_OnServerOutExEvent declare the same six fields in the same order.
    /// They are still distinct types with no common base, so code that handles all three needs a
    /// separate path for each.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnServerSxjExEvent
    {
        public string sIDS;
        public int zNum;
        public int cNum;
        public string sName;
        public string sDeviceExternInfo;
        public string sRes;

        public _DJkMainClientOcxEvents_OnServerSxjExEvent(string sIDS, int zNum, int cNum, string sName, string sDeviceExternInfo, string sRes)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sName = sName;
            this.sDeviceExternInfo = sDeviceExternInfo;
            this.sRes = sRes;
        }
    }

    /// <summary>
    /// Matches the layout of the other two Server...Ex classes exactly. Change all three together
    /// if they are meant to stay alike.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnServerAlarmExEvent
    {
        public string sIDS;
        public int zNum;
        public int cNum;
        public string sName;
        public string sDeviceExternInfo;
        public string sRes;

        public _DJkMainClientOcxEvents_OnServerAlarmExEvent(string sIDS, int zNum, int cNum, string sName, string sDeviceExternInfo, string sRes)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sName = sName;
            this.sDeviceExternInfo = sDeviceExternInfo;
            this.sRes = sRes;
        }
    }

    /// <summary>
    /// Third class with the same sIDS, zNum, cNum, sName, sDeviceExternInfo, sRes layout. Its
    /// constructor copies them in that same order.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnServerOutExEvent
    {
        public string sIDS;
        public int zNum;
        public int cNum;
        public string sName;
        public string sDeviceExternInfo;
        public string sRes;

        public _DJkMainClientOcxEvents_OnServerOutExEvent(string sIDS, int zNum, int cNum, string sName, string sDeviceExternInfo, string sRes)
        {
            this.sIDS = sIDS;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sName = sName;
            this.sDeviceExternInfo = sDeviceExternInfo;
            this.sRes = sRes;
        }
    }

    /// <summary>
    /// Takes two adjacent strings, sMemIDS then sIDS, so reversing them compiles. bz is kept as the
    /// raw int.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnStoreRecordZtEvent
    {
        public string sMemIDS;
        public string sIDS;
        public int sCH;
        public int bz;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnStoreRecordZtEvent(string sMemIDS, string sIDS, int sCH, int bz, string sRes1)
        {
            this.sMemIDS = sMemIDS;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.bz = bz;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// iPort is an int with no range check. A value such as 70000 or -1 is stored unchanged. sIDS,
    /// sName and sPassword are three adjacent strings with no check on their order.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnLoginInfoEvent
    {
        public string sIDS;
        public string sName;
        public string sPassword;
        public int iPort;
        public string sRes1;
        public int iRes1;

        public _DJkMainClientOcxEvents_OnLoginInfoEvent(string sIDS, string sName, string sPassword, int iPort, string sRes1, int iRes1)
        {
            this.sIDS = sIDS;
            this.sName = sName;
            this.sPassword = sPassword;
            this.iPort = iPort;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;
        }
    }

    /// <summary>
    /// Wraps a single string, stored as given, including null or empty.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCenterInfoEvent
    {
        public string sInfo;

        public _DJkMainClientOcxEvents_OnCenterInfoEvent(string sInfo)
        {
            this.sInfo = sInfo;
        }
    }

    /// <summary>
    /// Holds sIDS and sCH together with one int and one string. All four are stored unchanged.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnOneServerInfoEndEvent
    {
        public string sIDS;
        public int sCH;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnOneServerInfoEndEvent(string sIDS, int sCH, int iRes1, string sRes1)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// Values are stored under the field names exactly as declared, nVale included. A non-numeric
    /// sCtrlParam string is not read or validated here.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlDeviceEvent
    {
        public string sIDS;
        public int nCH;
        public int nVale;
        public string sCtrlParam;

        public _DJkMainClientOcxEvents_OnCtrlDeviceEvent(string sIDS, int nCH, int nVale, string sCtrlParam)
        {
            this.sIDS = sIDS;
            this.nCH = nCH;
            this.nVale = nVale;
            this.sCtrlParam = sCtrlParam;
        }
    }

    /// <summary>
    /// Uses fromIDS and destIDS where _DJkMainClientOcxEvents_OnTransparentCommandEvent has the
    /// single fIDS. fromIDS, destIDS and sCommands are three adjacent strings, so their order at
    /// the call site is not checked.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTransparentCommandExEvent
    {
        public string fromIDS;
        public string destIDS;
        public string sCommands;
        public string sRes1;
        public int iRes1;

        public _DJkMainClientOcxEvents_OnTransparentCommandExEvent(string fromIDS, string destIDS, string sCommands, string sRes1, int iRes1)
        {
            this.fromIDS = fromIDS;
            this.destIDS = destIDS;
            this.sCommands = sCommands;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;
        }
    }

    /// <summary>
    /// Same as _DJkMainClientOcxEvents_OnTransparentDataEvent plus destIDS. buf and len are still
    /// plain ints, with no check between them.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnTransparentDataExEvent
    {
        public string fromIDS;
        public string destIDS;
        public int iCmd;
        public int buf;
        public int len;

        public _DJkMainClientOcxEvents_OnTransparentDataExEvent(string fromIDS, string destIDS, int iCmd, int buf, int len)
        {
            this.fromIDS = fromIDS;
            this.destIDS = destIDS;
            this.iCmd = iCmd;
            this.buf = buf;
            this.len = len;
        }
    }

    /// <summary>
    /// Uses sTime where the other control classes use dTime. Its trailing pair is sRes1 then iRes1.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlTVTBEvent
    {
        public string fIDS;
        public int tVCH;
        public int zNum;
        public int cNum;
        public string sIDS;
        public int sCH;
        public int sTime;
        public string sRes1;
        public int iRes1;

        public _DJkMainClientOcxEvents_OnCtrlTVTBEvent(string fIDS, int tVCH, int zNum, int cNum, string sIDS, int sCH, int sTime, string sRes1, int iRes1)
        {
            this.fIDS = fIDS;
            this.tVCH = tVCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.sTime = sTime;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;
        }
    }

    /// <summary>
    /// tVNum and tVCH are adjacent ints, followed by zNum and cNum. That makes four interchangeable
    /// ints in a row, and the trailing order is iRes1, sRes1, iRes2.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlTVExTBEvent
    {
        public string fIDS;
        public int tVNum;
        public int tVCH;
        public int zNum;
        public int cNum;
        public string sIDS;
        public int sCH;
        public int dTime;
        public int iRes1;
        public string sRes1;
        public int iRes2;

        public _DJkMainClientOcxEvents_OnCtrlTVExTBEvent(string fIDS, int tVNum, int tVCH, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1, string sRes1, int iRes2)
        {
            this.fIDS = fIDS;
            this.tVNum = tVNum;
            this.tVCH = tVCH;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.dTime = dTime;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
            this.iRes2 = iRes2;
        }
    }

    /// <summary>
    /// Holds the same fields as _DJkMainClientOcxEvents_OnCtrlVGAEvent, with fIDS added in front
    /// and sRes1 then iRes1 at the end. The string-before-int order here differs from the class
    /// below.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlVGATBEvent
    {
        public string fIDS;
        public int zScrNum;
        public int cScrNum;
        public int zNum;
        public int cNum;
        public string sIDS;
        public int sCH;
        public int dTime;
        public string sRes1;
        public int iRes1;

        public _DJkMainClientOcxEvents_OnCtrlVGATBEvent(string fIDS, int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime, string sRes1, int iRes1)
        {
            this.fIDS = fIDS;
            this.zScrNum = zScrNum;
            this.cScrNum = cScrNum;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.dTime = dTime;
            this.sRes1 = sRes1;
            this.iRes1 = iRes1;
        }
    }

    /// <summary>
    /// Ends in iRes1, sRes1, iRes2, while _DJkMainClientOcxEvents_OnCtrlVGATBEvent ends in sRes1,
    /// iRes1. Arguments can't be carried over between the two in the same positions.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent
    {
        public string fIDS;
        public int vGAGroup;
        public int zScrNum;
        public int cScrNum;
        public int zNum;
        public int cNum;
        public string sIDS;
        public int sCH;
        public int dTime;
        public int iRes1;
        public string sRes1;
        public int iRes2;

        public _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent(string fIDS, int vGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1, string sRes1, int iRes2)
        {
            this.fIDS = fIDS;
            this.vGAGroup = vGAGroup;
            this.zScrNum = zScrNum;
            this.cScrNum = cScrNum;
            this.zNum = zNum;
            this.cNum = cNum;
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.dTime = dTime;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
            this.iRes2 = iRes2;
        }
    }

    /// <summary>
    /// Same as _DJkMainClientOcxEvents_OnCtrlResetVGAEvent, plus a leading fIDS string. tVCH is
    /// stored unchanged.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent
    {
        public string fIDS;
        public int tVCH;

        public _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent(string fIDS, int tVCH)
        {
            this.fIDS = fIDS;
            this.tVCH = tVCH;
        }
    }

    /// <summary>
    /// iCodeType, iNewCodeNum, iNewCodeType and iRes1 are four adjacent ints, stored without any
    /// check.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnDARReqEvent
    {
        public string sIDS;
        public int sCH;
        public int iCodeType;
        public int iNewCodeNum;
        public int iNewCodeType;
        public int iRes1;
        public string sRes1;

        public _DJkMainClientOcxEvents_OnDARReqEvent(string sIDS, int sCH, int iCodeType, int iNewCodeNum, int iNewCodeType, int iRes1, string sRes1)
        {
            this.sIDS = sIDS;
            this.sCH = sCH;
            this.iCodeType = iCodeType;
            this.iNewCodeNum = iNewCodeNum;
            this.iNewCodeType = iNewCodeType;
            this.iRes1 = iRes1;
            this.sRes1 = sRes1;
        }
    }

    /// <summary>
    /// nInfoSize is stored apart from pstrInfo and is not compared with its length. A size of 10
    /// with a 3-character string is kept as given.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnEventGetMsgEvent
    {
        public string pstrSrcIDS;
        public string pstrInfo;
        public int nInfoSize;
        public int nType;

        public _DJkMainClientOcxEvents_OnEventGetMsgEvent(string pstrSrcIDS, string pstrInfo, int nInfoSize, int nType)
        {
            this.pstrSrcIDS = pstrSrcIDS;
            this.pstrInfo = pstrInfo;
            this.nInfoSize = nInfoSize;
            this.nType = nType;
        }
    }

    /// <summary>
    /// The only field in this document typed short. An int constant from -32768 to 32767 converts
    /// to it implicitly, but an int variable needs an explicit cast before it can be passed.
    /// </summary>
    public class _DJkMainClientOcxEvents_OnQWLinkChgEvent
    {
        public short qWLinkChgFlag;

        public _DJkMainClientOcxEvents_OnQWLinkChgEvent(short qWLinkChgFlag)
        {
            this.qWLinkChgFlag = qWLinkChgFlag;
        }
    }
}
