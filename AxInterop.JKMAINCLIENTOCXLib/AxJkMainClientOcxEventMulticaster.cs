/*
 * Turns each incoming COM event callback into a .NET event on the owning control. When the event
 * source calls one of these methods, the method builds a new event-argument object from its
 * parameters in the order they arrive, then passes it to the parent control's matching RaiseOn
 * method, with that control as the sender. The only shared state is the parent reference captured
 * by the constructor, so that reference must be non-null before the first callback arrives. No
 * method here filters, validates, converts or reorders its values. Two methods take a by-ref buf
 * and copy the event's buf back after the raise, so the event source sees what the handlers left.
 */
namespace AxJKMAINCLIENTOCXLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The sink that CreateSink connects to the control's _DJkMainClientOcxEvents: each event becomes its
    /// event-argument object and is raised on the AxJkMainClientOcx that owns this sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxJkMainClientOcxEventMulticaster : JKMAINCLIENTOCXLib._DJkMainClientOcxEvents
    {
        /// <summary>
        /// The only state the sink holds. Every handler dereferences it twice: once as the raising
        /// target and once as the sender, so subscribers see the control rather than this sink.
        /// Nothing here reassigns it after construction. A null value would make the first incoming
        /// callback throw a NullReferenceException out to the event source.
        /// </summary>
        private AxJkMainClientOcx parent;

        /// <summary>
        /// Nothing here checks for null. The caller must pass the control whose RaiseOn methods
        /// should fire for events arriving through this sink.
        /// </summary>
        public AxJkMainClientOcxEventMulticaster(AxJkMainClientOcx parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Every handler in this class is virtual, so a derived sink can override a single event to
        /// change or suppress how it is forwarded. Here the six values reach the event object
        /// unchanged and in arrival order, from tVCH first to sTime last.
        /// </summary>
        public virtual void OnCtrlTV(int tVCH, int zNum, int cNum, string sIDS, int sCH, int sTime)
        {
            _DJkMainClientOcxEvents_OnCtrlTVEvent onctrltvEvent = new _DJkMainClientOcxEvents_OnCtrlTVEvent(tVCH, zNum, cNum, sIDS, sCH, sTime);
            // If a subscriber throws, the exception leaves this method and goes back to whatever
            // invoked the callback. Nothing here catches it.
            this.parent.RaiseOnOnCtrlTV(this.parent, onctrltvEvent);
        }

        /// <summary>
        /// This is the first of five server callbacks with the same (sIDS, sCH, bz) shape. Each
        /// copies the three values straight into its own event type, so the subscriber alone
        /// decides what bz means.
        /// </summary>
        public virtual void OnServerRecordZt(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnServerRecordZtEvent onserverrecordztEvent = new _DJkMainClientOcxEvents_OnServerRecordZtEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnServerRecordZt(this.parent, onserverrecordztEvent);
        }

        /// <summary>
        /// The body is identical in shape to OnServerRecordZt; only the event-argument type and the
        /// RaiseOn target differ. A copy-paste slip between these near-twin methods would send data
        /// to the wrong .NET event without any compile error.
        /// </summary>
        public virtual void OnServerAlarmZt(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnServerAlarmZtEvent onserveralarmztEvent = new _DJkMainClientOcxEvents_OnServerAlarmZtEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnServerAlarmZt(this.parent, onserveralarmztEvent);
        }

        /// <summary>
        /// This is the same three-value pass-through, routed to the OnServerOutZt event.
        /// </summary>
        public virtual void OnServerOutZt(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnServerOutZtEvent onserveroutztEvent = new _DJkMainClientOcxEvents_OnServerOutZtEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnServerOutZt(this.parent, onserveroutztEvent);
        }

        /// <summary>
        /// This is the same (sIDS, sCH, bz) pass-through, routed to the OnServerMotionZt event.
        /// </summary>
        public virtual void OnServerMotionZt(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnServerMotionZtEvent onservermotionztEvent = new _DJkMainClientOcxEvents_OnServerMotionZtEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnServerMotionZt(this.parent, onservermotionztEvent);
        }

        /// <summary>
        /// This is the last of the five server methods sharing the (sIDS, sCH, bz) shape.
        /// </summary>
        public virtual void OnServerVideoLoseZt(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent onservervideoloseztEvent = new _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnServerVideoLoseZt(this.parent, onservervideoloseztEvent);
        }

        /// <summary>
        /// This event carries only two integers and no sIDS string, unlike most of the callbacks in
        /// this sink. Subscribers therefore get no identifier with it.
        /// </summary>
        public virtual void OnLinkServer(int sNum, int bz)
        {
            _DJkMainClientOcxEvents_OnLinkServerEvent onlinkserverEvent = new _DJkMainClientOcxEvents_OnLinkServerEvent(sNum, bz);
            this.parent.RaiseOnOnLinkServer(this.parent, onlinkserverEvent);
        }

        /// <summary>
        /// All three arguments are strings and are forwarded as received. Null or empty values
        /// reach the subscriber untouched.
        /// </summary>
        public virtual void OnClientJoin(string sIDS, string sIPS, string sName)
        {
            _DJkMainClientOcxEvents_OnClientJoinEvent onclientjoinEvent = new _DJkMainClientOcxEvents_OnClientJoinEvent(sIDS, sIPS, sName);
            this.parent.RaiseOnOnClientJoin(this.parent, onclientjoinEvent);
        }

        /// <summary>
        /// startTj and endTj stay strings. Any parsing into time values is left to the subscriber.
        /// </summary>
        public virtual void OnClientJSRecord(string sIDS, string startTj, string endTj)
        {
            _DJkMainClientOcxEvents_OnClientJSRecordEvent onclientjsrecordEvent = new _DJkMainClientOcxEvents_OnClientJSRecordEvent(sIDS, startTj, endTj);
            this.parent.RaiseOnOnClientJSRecord(this.parent, onclientjsrecordEvent);
        }

        /// <summary>
        /// This event has only two arguments, and they keep the sIDS, sCH order used across the
        /// sink.
        /// </summary>
        public virtual void OnClientCaptureIFrame(string sIDS, int sCH)
        {
            _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent onclientcaptureiframeEvent = new _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent(sIDS, sCH);
            this.parent.RaiseOnOnClientCaptureIFrame(this.parent, onclientcaptureiframeEvent);
        }

        /// <summary>
        /// This starts a group of client callbacks with the (sIDS, sCH, bz) shape: OnClientAlarm,
        /// OnClientRecord, OnClientMotion, OnClientOut and OnDispOnTV all forward exactly these
        /// three values.
        /// </summary>
        public virtual void OnClientAlarm(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnClientAlarmEvent onclientalarmEvent = new _DJkMainClientOcxEvents_OnClientAlarmEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnClientAlarm(this.parent, onclientalarmEvent);
        }

        /// <summary>
        /// This is the same three-value shape as OnClientAlarm, raised as the OnClientRecord event.
        /// </summary>
        public virtual void OnClientRecord(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnClientRecordEvent onclientrecordEvent = new _DJkMainClientOcxEvents_OnClientRecordEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnClientRecord(this.parent, onclientrecordEvent);
        }

        /// <summary>
        /// This is the (sIDS, sCH, bz) shape plus a fourth integer, value, which goes last in the
        /// event object.
        /// </summary>
        public virtual void OnClientImage(string sIDS, int sCH, int bz, int value)
        {
            _DJkMainClientOcxEvents_OnClientImageEvent onclientimageEvent = new _DJkMainClientOcxEvents_OnClientImageEvent(sIDS, sCH, bz, value);
            this.parent.RaiseOnOnClientImage(this.parent, onclientimageEvent);
        }

        /// <summary>
        /// sOutCH comes before sInCH. Because the constructor is positional and both are ints,
        /// swapping them here would silently exchange the two channels rather than fail to compile.
        /// </summary>
        public virtual void OnClientJZ(string sIDS, int sOutCH, int sInCH)
        {
            _DJkMainClientOcxEvents_OnClientJZEvent onclientjzEvent = new _DJkMainClientOcxEvents_OnClientJZEvent(sIDS, sOutCH, sInCH);
            this.parent.RaiseOnOnClientJZ(this.parent, onclientjzEvent);
        }

        /// <summary>
        /// This is the same (sIDS, sCH, bz) pass-through, raised as the OnClientMotion event.
        /// </summary>
        public virtual void OnClientMotion(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnClientMotionEvent onclientmotionEvent = new _DJkMainClientOcxEvents_OnClientMotionEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnClientMotion(this.parent, onclientmotionEvent);
        }

        /// <summary>
        /// This is the same (sIDS, sCH, bz) pass-through, raised as the OnClientOut event.
        /// </summary>
        public virtual void OnClientOut(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnClientOutEvent onclientoutEvent = new _DJkMainClientOcxEvents_OnClientOutEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnClientOut(this.parent, onclientoutEvent);
        }

        /// <summary>
        /// The file name sits between sIDS and bz. The sink does not check it for existence or
        /// format.
        /// </summary>
        public virtual void OnClientPlayRecord(string sIDS, string sFileName, int bz)
        {
            _DJkMainClientOcxEvents_OnClientPlayRecordEvent onclientplayrecordEvent = new _DJkMainClientOcxEvents_OnClientPlayRecordEvent(sIDS, sFileName, bz);
            this.parent.RaiseOnOnClientPlayRecord(this.parent, onclientplayrecordEvent);
        }

        /// <summary>
        /// The third integer here is named oP rather than bz. It is forwarded in the same position.
        /// </summary>
        public virtual void OnClientYT(string sIDS, int sCH, int oP)
        {
            _DJkMainClientOcxEvents_OnClientYTEvent onclientytEvent = new _DJkMainClientOcxEvents_OnClientYTEvent(sIDS, sCH, oP);
            this.parent.RaiseOnOnClientYT(this.parent, onclientytEvent);
        }

        /// <summary>
        /// This starts a group with the (sIDS, zNum, cNum, name) shape: OnServerSxj, OnServerAlarm,
        /// OnServerOut, OnMatrixIn and OnMatrixOut. Only the name parameter's label varies.
        /// </summary>
        public virtual void OnServerSxj(string sIDS, int zNum, int cNum, string sName)
        {
            _DJkMainClientOcxEvents_OnServerSxjEvent onserversxjEvent = new _DJkMainClientOcxEvents_OnServerSxjEvent(sIDS, zNum, cNum, sName);
            this.parent.RaiseOnOnServerSxj(this.parent, onserversxjEvent);
        }

        /// <summary>
        /// This is the same four-value shape as OnServerSxj, with the name arriving as aName.
        /// </summary>
        public virtual void OnServerAlarm(string sIDS, int zNum, int cNum, string aName)
        {
            _DJkMainClientOcxEvents_OnServerAlarmEvent onserveralarmEvent = new _DJkMainClientOcxEvents_OnServerAlarmEvent(sIDS, zNum, cNum, aName);
            this.parent.RaiseOnOnServerAlarm(this.parent, onserveralarmEvent);
        }

        /// <summary>
        /// This is the same four-value shape again, with the name arriving as oName.
        /// </summary>
        public virtual void OnServerOut(string sIDS, int zNum, int cNum, string oName)
        {
            _DJkMainClientOcxEvents_OnServerOutEvent onserveroutEvent = new _DJkMainClientOcxEvents_OnServerOutEvent(sIDS, zNum, cNum, oName);
            this.parent.RaiseOnOnServerOut(this.parent, onserveroutEvent);
        }

        /// <summary>
        /// This has five values, with sCH placed before zNum and cNum. sResult is passed on as a
        /// raw string.
        /// </summary>
        public virtual void OnServerJSResult(string sIDS, int sCH, int zNum, int cNum, string sResult)
        {
            _DJkMainClientOcxEvents_OnServerJSResultEvent onserverjsresultEvent = new _DJkMainClientOcxEvents_OnServerJSResultEvent(sIDS, sCH, zNum, cNum, sResult);
            this.parent.RaiseOnOnServerJSResult(this.parent, onserverjsresultEvent);
        }

        /// <summary>
        /// sName precedes sIPS here, whereas OnClientJoin takes sIPS before sName. Code that
        /// handles both events must not assume a common order.
        /// </summary>
        public virtual void OnServerInfo(string sIDS, string sName, string sIPS)
        {
            _DJkMainClientOcxEvents_OnServerInfoEvent onserverinfoEvent = new _DJkMainClientOcxEvents_OnServerInfoEvent(sIDS, sName, sIPS);
            this.parent.RaiseOnOnServerInfo(this.parent, onserverinfoEvent);
        }

        /// <summary>
        /// This matches OnServerJSResult's first four positions, but the final string is pName
        /// instead of sResult.
        /// </summary>
        public virtual void OnServerSxjPoint(string sIDS, int sCH, int zNum, int cNum, string pName)
        {
            _DJkMainClientOcxEvents_OnServerSxjPointEvent onserversxjpointEvent = new _DJkMainClientOcxEvents_OnServerSxjPointEvent(sIDS, sCH, zNum, cNum, pName);
            this.parent.RaiseOnOnServerSxjPoint(this.parent, onserversxjpointEvent);
        }

        /// <summary>
        /// This has four values: sIDS, sCH, cNum and then pName. No zNum appears here, unlike
        /// OnServerSxjPoint.
        /// </summary>
        public virtual void OnClientSetPoint(string sIDS, int sCH, int cNum, string pName)
        {
            _DJkMainClientOcxEvents_OnClientSetPointEvent onclientsetpointEvent = new _DJkMainClientOcxEvents_OnClientSetPointEvent(sIDS, sCH, cNum, pName);
            this.parent.RaiseOnOnClientSetPoint(this.parent, onclientsetpointEvent);
        }

        /// <summary>
        /// This is OnClientSetPoint's first three values without the name string.
        /// </summary>
        public virtual void OnClientSelectPoint(string sIDS, int sCH, int cNum)
        {
            _DJkMainClientOcxEvents_OnClientSelectPointEvent onclientselectpointEvent = new _DJkMainClientOcxEvents_OnClientSelectPointEvent(sIDS, sCH, cNum);
            this.parent.RaiseOnOnClientSelectPoint(this.parent, onclientselectpointEvent);
        }

        /// <summary>
        /// This takes nine arguments, mixing strings and ints. The trailing iRes1, iRes2, sRes1 and
        /// sRes2 are forwarded exactly like the named ones.
        /// </summary>
        public virtual void OnUserInOut(string sIDS, string sName, int sType, string sIPS, int bz, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            _DJkMainClientOcxEvents_OnUserInOutEvent onuserinoutEvent = new _DJkMainClientOcxEvents_OnUserInOutEvent(sIDS, sName, sType, sIPS, bz, iRes1, iRes2, sRes1, sRes2);
            this.parent.RaiseOnOnUserInOut(this.parent, onuserinoutEvent);
        }

        /// <summary>
        /// This has nine values. The four port integers go in local-video, local-audio, dest-video,
        /// dest-audio order, as declared. They are all ints, so positional order is the only guard
        /// against mixing them up.
        /// </summary>
        public virtual void OnDBImage(string sIDS, int sCH, int successbz, string fIPS, int fCH, int localVPort, int localAPort, int destVPort, int destAPort)
        {
            _DJkMainClientOcxEvents_OnDBImageEvent ondbimageEvent = new _DJkMainClientOcxEvents_OnDBImageEvent(sIDS, sCH, successbz, fIPS, fCH, localVPort, localAPort, destVPort, destAPort);
            this.parent.RaiseOnOnDBImage(this.parent, ondbimageEvent);
        }

        /// <summary>
        /// This has seven values: the two screen numbers first, then zNum, cNum, sIDS, sCH and
        /// dTime.
        /// </summary>
        public virtual void OnCtrlVGA(int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime)
        {
            _DJkMainClientOcxEvents_OnCtrlVGAEvent onctrlvgaEvent = new _DJkMainClientOcxEvents_OnCtrlVGAEvent(zScrNum, cScrNum, zNum, cNum, sIDS, sCH, dTime);
            this.parent.RaiseOnOnCtrlVGA(this.parent, onctrlvgaEvent);
        }

        /// <summary>
        /// This takes a single integer. The event object wraps just tVCH.
        /// </summary>
        public virtual void OnCtrlResetVGA(int tVCH)
        {
            _DJkMainClientOcxEvents_OnCtrlResetVGAEvent onctrlresetvgaEvent = new _DJkMainClientOcxEvents_OnCtrlResetVGAEvent(tVCH);
            this.parent.RaiseOnOnCtrlResetVGA(this.parent, onctrlresetvgaEvent);
        }

        /// <summary>
        /// This is the (sIDS, sCH, bz) shape again, routed to the OnDispOnTV event.
        /// </summary>
        public virtual void OnDispOnTV(string sIDS, int sCH, int bz)
        {
            _DJkMainClientOcxEvents_OnDispOnTVEvent ondispontvEvent = new _DJkMainClientOcxEvents_OnDispOnTVEvent(sIDS, sCH, bz);
            this.parent.RaiseOnOnDispOnTV(this.parent, ondispontvEvent);
        }

        /// <summary>
        /// bz comes first, followed by two strings and then two ints. There is no sIDS in this
        /// event.
        /// </summary>
        public virtual void OnCheckPassword(int bz, string sRes1, string sRes2, int iRes1, int iRes2)
        {
            _DJkMainClientOcxEvents_OnCheckPasswordEvent oncheckpasswordEvent = new _DJkMainClientOcxEvents_OnCheckPasswordEvent(bz, sRes1, sRes2, iRes1, iRes2);
            this.parent.RaiseOnOnCheckPassword(this.parent, oncheckpasswordEvent);
        }

        /// <summary>
        /// This is OnCtrlVGA's seven values, preceded by vGAGroup and followed by iRes1, for nine
        /// in total.
        /// </summary>
        public virtual void OnCtrlVGAandTV(int vGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1)
        {
            _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent onctrlvgaandtvEvent = new _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent(vGAGroup, zScrNum, cScrNum, zNum, cNum, sIDS, sCH, dTime, iRes1);
            this.parent.RaiseOnOnCtrlVGAandTV(this.parent, onctrlvgaandtvEvent);
        }

        /// <summary>
        /// At fourteen parameters this ties with OnReceiveDataStation for the widest callback. The
        /// constructor is positional across all fourteen, so sTime and eTime stay strings and must
        /// stay in that slot order.
        /// </summary>
        public virtual void OnSaveMode(string mIDS, int zNum, int cNum, string sIDS, int sCH, int eCH, int timeZNum, int timeCNum, string sTime, string eTime, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            _DJkMainClientOcxEvents_OnSaveModeEvent onsavemodeEvent = new _DJkMainClientOcxEvents_OnSaveModeEvent(mIDS, zNum, cNum, sIDS, sCH, eCH, timeZNum, timeCNum, sTime, eTime, iRes1, iRes2, sRes1, sRes2);
            this.parent.RaiseOnOnSaveMode(this.parent, onsavemodeEvent);
        }

        /// <summary>
        /// The source identifier comes before the destination identifier. Subscribers get both as
        /// separate strings.
        /// </summary>
        public virtual void OnSaveModeBak(string sourcemIDS, string destmIDS, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnSaveModeBakEvent onsavemodebakEvent = new _DJkMainClientOcxEvents_OnSaveModeBakEvent(sourcemIDS, destmIDS, iRes1, sRes1);
            this.parent.RaiseOnOnSaveModeBak(this.parent, onsavemodebakEvent);
        }

        /// <summary>
        /// This is OnClientJSRecord extended with fcIDS and fIDS in front and sCH after sIDS,
        /// giving six values.
        /// </summary>
        public virtual void OnClientJSRecordMem(string fcIDS, string fIDS, string sIDS, int sCH, string startTj, string endTj)
        {
            _DJkMainClientOcxEvents_OnClientJSRecordMemEvent onclientjsrecordmemEvent = new _DJkMainClientOcxEvents_OnClientJSRecordMemEvent(fcIDS, fIDS, sIDS, sCH, startTj, endTj);
            this.parent.RaiseOnOnClientJSRecordMem(this.parent, onclientjsrecordmemEvent);
        }

        /// <summary>
        /// This is OnServerJSResult with fcIDS and mIDS prepended. The remaining five values keep
        /// their original order.
        /// </summary>
        public virtual void OnServerJSResultMem(string fcIDS, string mIDS, string sIDS, int sCH, int zNum, int cNum, string sResult)
        {
            _DJkMainClientOcxEvents_OnServerJSResultMemEvent onserverjsresultmemEvent = new _DJkMainClientOcxEvents_OnServerJSResultMemEvent(fcIDS, mIDS, sIDS, sCH, zNum, cNum, sResult);
            this.parent.RaiseOnOnServerJSResultMem(this.parent, onserverjsresultmemEvent);
        }

        /// <summary>
        /// This has seven values starting with fIDS and fIP. Unlike OnClientPlayRecord, it carries
        /// no sIDS.
        /// </summary>
        public virtual void OnClientPlayRecordMem(string fIDS, string fIP, string sFileName, int bz, int iRes1, int iRes2, string sRes1)
        {
            _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent onclientplayrecordmemEvent = new _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent(fIDS, fIP, sFileName, bz, iRes1, iRes2, sRes1);
            this.parent.RaiseOnOnClientPlayRecordMem(this.parent, onclientplayrecordmemEvent);
        }

        /// <summary>
        /// At twelve values this is the widest of the DB image callbacks. The four port ints follow
        /// dbMode in the same local-then-dest order as OnDBImage.
        /// </summary>
        public virtual void OnDBImageCenter(string sIDS, int sCH, int bz, string fIDS, string fIP, int dbMode, int localVPort, int localAPort, int destVPort, int destAPort, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnDBImageCenterEvent ondbimagecenterEvent = new _DJkMainClientOcxEvents_OnDBImageCenterEvent(sIDS, sCH, bz, fIDS, fIP, dbMode, localVPort, localAPort, destVPort, destAPort, iRes1, sRes1);
            this.parent.RaiseOnOnDBImageCenter(this.parent, ondbimagecenterEvent);
        }

        /// <summary>
        /// This is the OnCtrlTV layout with tVNum in front and iRes1 at the end. The time value is
        /// named dTime here, not sTime.
        /// </summary>
        public virtual void OnCtrlTVEx(int tVNum, int tVCH, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1)
        {
            _DJkMainClientOcxEvents_OnCtrlTVExEvent onctrltvexEvent = new _DJkMainClientOcxEvents_OnCtrlTVExEvent(tVNum, tVCH, zNum, cNum, sIDS, sCH, dTime, iRes1);
            this.parent.RaiseOnOnCtrlTVEx(this.parent, onctrltvexEvent);
        }

        /// <summary>
        /// This takes three values: cIDS, then an int, then a string.
        /// </summary>
        public virtual void OnChangeMap(string cIDS, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnChangeMapEvent onchangemapEvent = new _DJkMainClientOcxEvents_OnChangeMapEvent(cIDS, iRes1, sRes1);
            this.parent.RaiseOnOnChangeMap(this.parent, onchangemapEvent);
        }

        /// <summary>
        /// Note the string-then-int order of sRes1 and iRes1, the reverse of several other events
        /// in this sink.
        /// </summary>
        public virtual void OnTellLocalIDS(string localIDS, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnTellLocalIDSEvent ontelllocalidsEvent = new _DJkMainClientOcxEvents_OnTellLocalIDSEvent(localIDS, sRes1, iRes1);
            this.parent.RaiseOnOnTellLocalIDS(this.parent, ontelllocalidsEvent);
        }

        /// <summary>
        /// This has eight values. outIPS, outCH and outLX come between the d-prefixed pair and
        /// zNum/cNum.
        /// </summary>
        public virtual void OnGetDBInfo(string dIDS, int dCH, string outIPS, int outCH, int outLX, int zNum, int cNum, string cIDS)
        {
            _DJkMainClientOcxEvents_OnGetDBInfoEvent ongetdbinfoEvent = new _DJkMainClientOcxEvents_OnGetDBInfoEvent(dIDS, dCH, outIPS, outCH, outLX, zNum, cNum, cIDS);
            this.parent.RaiseOnOnGetDBInfo(this.parent, ongetdbinfoEvent);
        }

        /// <summary>
        /// The date and time parts arrive as separate ints and are forwarded separately. Nothing
        /// here combines them into a date or checks their ranges; for example, iMonth 13 would pass
        /// through unchanged.
        /// </summary>
        public virtual void OnCheckTime(int iYear, int iMonth, int iDate, int iWeek, int iHour, int iMin, int iSec, int iRes1, int iRes2)
        {
            _DJkMainClientOcxEvents_OnCheckTimeEvent onchecktimeEvent = new _DJkMainClientOcxEvents_OnCheckTimeEvent(iYear, iMonth, iDate, iWeek, iHour, iMin, iSec, iRes1, iRes2);
            this.parent.RaiseOnOnCheckTime(this.parent, onchecktimeEvent);
        }

        /// <summary>
        /// All four values are ints. The sink applies no interpretation to iMode or iInterval.
        /// </summary>
        public virtual void OnCheckTimeMode(int iMode, int iInterval, int iRes1, int iRes2)
        {
            _DJkMainClientOcxEvents_OnCheckTimeModeEvent onchecktimemodeEvent = new _DJkMainClientOcxEvents_OnCheckTimeModeEvent(iMode, iInterval, iRes1, iRes2);
            this.parent.RaiseOnOnCheckTimeMode(this.parent, onchecktimemodeEvent);
        }

        /// <summary>
        /// This has ten values. The Martix spelling must match the RaiseOn method and the event
        /// type names exactly.
        /// </summary>
        public virtual void OnMartixSyncShow(string sIDS, int tVNo, int scrPos, string scrIDS, int scrCH, int decodeCH, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            _DJkMainClientOcxEvents_OnMartixSyncShowEvent onmartixsyncshowEvent = new _DJkMainClientOcxEvents_OnMartixSyncShowEvent(sIDS, tVNo, scrPos, scrIDS, scrCH, decodeCH, iRes1, iRes2, sRes1, sRes2);
            this.parent.RaiseOnOnMartixSyncShow(this.parent, onmartixsyncshowEvent);
        }

        /// <summary>
        /// This takes the first three values of OnMartixSyncShow and nothing more.
        /// </summary>
        public virtual void OnMartixSyncStop(string sIDS, int tVNo, int scrPos)
        {
            _DJkMainClientOcxEvents_OnMartixSyncStopEvent onmartixsyncstopEvent = new _DJkMainClientOcxEvents_OnMartixSyncStopEvent(sIDS, tVNo, scrPos);
            this.parent.RaiseOnOnMartixSyncStop(this.parent, onmartixsyncstopEvent);
        }

        /// <summary>
        /// rowCount and colCount are forwarded as given. Nothing here checks that they agree with
        /// posNum or splitType.
        /// </summary>
        public virtual void OnMartixSplitScreen(string sIDS, int tVNo, int posNum, int splitType, int rowCount, int colCount)
        {
            _DJkMainClientOcxEvents_OnMartixSplitScreenEvent onmartixsplitscreenEvent = new _DJkMainClientOcxEvents_OnMartixSplitScreenEvent(sIDS, tVNo, posNum, splitType, rowCount, colCount);
            this.parent.RaiseOnOnMartixSplitScreen(this.parent, onmartixsplitscreenEvent);
        }

        /// <summary>
        /// The rectangle arrives as x, y, w, h in that order after the click type, screen number
        /// and position.
        /// </summary>
        public virtual void OnMartixClickOneScreen(string sIDS, int clickType, int tVNo, int scrPos, int x, int y, int w, int h)
        {
            _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent onmartixclickonescreenEvent = new _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent(sIDS, clickType, tVNo, scrPos, x, y, w, h);
            this.parent.RaiseOnOnMartixClickOneScreen(this.parent, onmartixclickonescreenEvent);
        }

        /// <summary>
        /// This has four values. The two angle ints follow sIDS and sCH.
        /// </summary>
        public virtual void OnServerAngelEvent(string sIDS, int sCH, int angle1, int angle2)
        {
            _DJkMainClientOcxEvents_OnServerAngelEventEvent onserverangeleventEvent = new _DJkMainClientOcxEvents_OnServerAngelEventEvent(sIDS, sCH, angle1, angle2);
            this.parent.RaiseOnOnServerAngelEvent(this.parent, onserverangeleventEvent);
        }

        /// <summary>
        /// This has the same shape as OnClientImage, but oP and val replace bz and value.
        /// </summary>
        public virtual void OnServerCameraEvent(string sIDS, int sCH, int oP, int val)
        {
            _DJkMainClientOcxEvents_OnServerCameraEventEvent onservercameraeventEvent = new _DJkMainClientOcxEvents_OnServerCameraEventEvent(sIDS, sCH, oP, val);
            this.parent.RaiseOnOnServerCameraEvent(this.parent, onservercameraeventEvent);
        }

        /// <summary>
        /// This carries only two strings.
        /// </summary>
        public virtual void OnServerVoiceTalkEvent(string sIDS, string sIP)
        {
            _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent onservervoicetalkeventEvent = new _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent(sIDS, sIP);
            this.parent.RaiseOnOnServerVoiceTalkEvent(this.parent, onservervoicetalkeventEvent);
        }

        /// <summary>
        /// Nine consecutive int parameters follow sIDS. A positional slip in the constructor call
        /// would go undetected by the compiler.
        /// </summary>
        public virtual void OnReceiveData(string sIDS, int iData1, int iData2, int iData3, int iData4, int iData5, int iData6, int iData7, int iData8, int iData9)
        {
            _DJkMainClientOcxEvents_OnReceiveDataEvent onreceivedataEvent = new _DJkMainClientOcxEvents_OnReceiveDataEvent(sIDS, iData1, iData2, iData3, iData4, iData5, iData6, iData7, iData8, iData9);
            this.parent.RaiseOnOnReceiveData(this.parent, onreceivedataEvent);
        }

        /// <summary>
        /// oP comes first, ahead of the identifier string. This differs from most callbacks in the
        /// sink.
        /// </summary>
        public virtual void OnAskAngelCameraZt(int oP, string dIDS, int dCH, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent onaskangelcameraztEvent = new _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent(oP, dIDS, dCH, sRes1, iRes1);
            this.parent.RaiseOnOnAskAngelCameraZt(this.parent, onaskangelcameraztEvent);
        }

        /// <summary>
        /// This has eight values. The osdName string sits between sCH and bz.
        /// </summary>
        public virtual void OnClientOSD(string sIDS, int sCH, string osdName, int bz, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            _DJkMainClientOcxEvents_OnClientOSDEvent onclientosdEvent = new _DJkMainClientOcxEvents_OnClientOSDEvent(sIDS, sCH, osdName, bz, iRes1, iRes2, sRes1, sRes2);
            this.parent.RaiseOnOnClientOSD(this.parent, onclientosdEvent);
        }

        /// <summary>
        /// This is OnServerAlarmZt's three values followed by two ints and two strings.
        /// </summary>
        public virtual void OnServerAlarmZtEx(string sIDS, int sCH, int bz, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            _DJkMainClientOcxEvents_OnServerAlarmZtExEvent onserveralarmztexEvent = new _DJkMainClientOcxEvents_OnServerAlarmZtExEvent(sIDS, sCH, bz, iRes1, iRes2, sRes1, sRes2);
            this.parent.RaiseOnOnServerAlarmZtEx(this.parent, onserveralarmztexEvent);
        }

        /// <summary>
        /// At eleven values, linkIDS and linkCH sit between cNum and the trailing iRes1, iRes2,
        /// sRes1, sRes2.
        /// </summary>
        public virtual void OnAlarmLinkDB(string sIDS, int sCH, int bz, int zNum, int cNum, string linkIDS, int linkCH, int iRes1, int iRes2, string sRes1, string sRes2)
        {
            _DJkMainClientOcxEvents_OnAlarmLinkDBEvent onalarmlinkdbEvent = new _DJkMainClientOcxEvents_OnAlarmLinkDBEvent(sIDS, sCH, bz, zNum, cNum, linkIDS, linkCH, iRes1, iRes2, sRes1, sRes2);
            this.parent.RaiseOnOnAlarmLinkDB(this.parent, onalarmlinkdbEvent);
        }

        /// <summary>
        /// This is the OnClientYT pattern widened with val, iRes1 and sRes1. The identifier here is
        /// named dIDS.
        /// </summary>
        public virtual void OnClientYTEx(string dIDS, int dCH, int oP, int val, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnClientYTExEvent onclientytexEvent = new _DJkMainClientOcxEvents_OnClientYTExEvent(dIDS, dCH, oP, val, iRes1, sRes1);
            this.parent.RaiseOnOnClientYTEx(this.parent, onclientytexEvent);
        }

        /// <summary>
        /// The twelve byte-named values arrive and are forwarded as ints. Nothing here narrows them
        /// to byte or checks the 0–255 range.
        /// </summary>
        public virtual void OnReceiveDataStation(string sIDS, int sCH, int bYTE1, int bYTE2, int bYTE3, int bYTE4, int bYTE5, int bYTE6, int bYTE7, int bYTE8, int bYTE9, int bYTE10, int bYTE11, int bYTE12)
        {
            _DJkMainClientOcxEvents_OnReceiveDataStationEvent onreceivedatastationEvent = new _DJkMainClientOcxEvents_OnReceiveDataStationEvent(sIDS, sCH, bYTE1, bYTE2, bYTE3, bYTE4, bYTE5, bYTE6, bYTE7, bYTE8, bYTE9, bYTE10, bYTE11, bYTE12);
            this.parent.RaiseOnOnReceiveDataStation(this.parent, onreceivedatastationEvent);
        }

        /// <summary>
        /// This takes two strings. The command text is passed through without splitting or parsing.
        /// </summary>
        public virtual void OnTransparentCommand(string fIDS, string sCommands)
        {
            _DJkMainClientOcxEvents_OnTransparentCommandEvent ontransparentcommandEvent = new _DJkMainClientOcxEvents_OnTransparentCommandEvent(fIDS, sCommands);
            this.parent.RaiseOnOnTransparentCommand(this.parent, ontransparentcommandEvent);
        }

        /// <summary>
        /// This holds two identifier/channel pairs, with the output pair before the input pair.
        /// </summary>
        public virtual void OnCtrlMatrix(string sOutIDS, int outCH, string sInIDS, int inCH)
        {
            _DJkMainClientOcxEvents_OnCtrlMatrixEvent onctrlmatrixEvent = new _DJkMainClientOcxEvents_OnCtrlMatrixEvent(sOutIDS, outCH, sInIDS, inCH);
            this.parent.RaiseOnOnCtrlMatrix(this.parent, onctrlmatrixEvent);
        }

        /// <summary>
        /// This is the (sIDS, zNum, cNum, sName) shape, raised as OnMatrixIn.
        /// </summary>
        public virtual void OnMatrixIn(string sIDS, int zNum, int cNum, string sName)
        {
            _DJkMainClientOcxEvents_OnMatrixInEvent onmatrixinEvent = new _DJkMainClientOcxEvents_OnMatrixInEvent(sIDS, zNum, cNum, sName);
            this.parent.RaiseOnOnMatrixIn(this.parent, onmatrixinEvent);
        }

        /// <summary>
        /// This is the same shape as OnMatrixIn, raised as OnMatrixOut.
        /// </summary>
        public virtual void OnMatrixOut(string sIDS, int zNum, int cNum, string sName)
        {
            _DJkMainClientOcxEvents_OnMatrixOutEvent onmatrixoutEvent = new _DJkMainClientOcxEvents_OnMatrixOutEvent(sIDS, zNum, cNum, sName);
            this.parent.RaiseOnOnMatrixOut(this.parent, onmatrixoutEvent);
        }

        /// <summary>
        /// buf is by ref. Its incoming value goes into the event object, the handlers run, and the
        /// event's buf is then written back so the event source sees any change. For example, if
        /// the caller passes 5 and the event's buf holds 9 after the raise, the caller's variable
        /// holds 9 when this returns.
        /// </summary>
        public virtual void OnTransparentData(string fIDS, int iCmd, ref int buf, int len)
        {
            _DJkMainClientOcxEvents_OnTransparentDataEvent ontransparentdataEvent = new _DJkMainClientOcxEvents_OnTransparentDataEvent(fIDS, iCmd, buf, len);
            this.parent.RaiseOnOnTransparentData(this.parent, ontransparentdataEvent);
            // This write-back must come after the raise, because reading earlier would return the
            // pre-handler value. If a handler throws, this assignment is skipped.
            buf = ontransparentdataEvent.buf;
        }

        /// <summary>
        /// This has eight values. inStart and inEnd follow the matrix identifier and channel.
        /// </summary>
        public virtual void OnServerSxjFromMatrix(string sIDS, int sCH, string sMatrixIDS, int iMatrixCH, int inStart, int inEnd, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent onserversxjfrommatrixEvent = new _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent(sIDS, sCH, sMatrixIDS, iMatrixCH, inStart, inEnd, sRes1, iRes1);
            this.parent.RaiseOnOnServerSxjFromMatrix(this.parent, onserversxjfrommatrixEvent);
        }

        /// <summary>
        /// isStart is an int, not a bool. The sink passes it through unchanged.
        /// </summary>
        public virtual void OnCameraTrackControl(string sourceIDS, int trackCh, string deviceIDS, int deviceCH, int isStart)
        {
            _DJkMainClientOcxEvents_OnCameraTrackControlEvent oncameratrackcontrolEvent = new _DJkMainClientOcxEvents_OnCameraTrackControlEvent(sourceIDS, trackCh, deviceIDS, deviceCH, isStart);
            this.parent.RaiseOnOnCameraTrackControl(this.parent, oncameratrackcontrolEvent);
        }

        /// <summary>
        /// This has five values, ending with iRes1 and then sRes1.
        /// </summary>
        public virtual void OnSetDBSet(string sIDS, int sCH, int bz, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnSetDBSetEvent onsetdbsetEvent = new _DJkMainClientOcxEvents_OnSetDBSetEvent(sIDS, sCH, bz, iRes1, sRes1);
            this.parent.RaiseOnOnSetDBSet(this.parent, onsetdbsetEvent);
        }

        /// <summary>
        /// This takes two strings and no channel or integer.
        /// </summary>
        public virtual void OnCenterXTNO(string sXTNO, string sRes1)
        {
            _DJkMainClientOcxEvents_OnCenterXTNOEvent oncenterxtnoEvent = new _DJkMainClientOcxEvents_OnCenterXTNOEvent(sXTNO, sRes1);
            this.parent.RaiseOnOnCenterXTNO(this.parent, oncenterxtnoEvent);
        }

        /// <summary>
        /// This holds two identifier/channel pairs, with the video pair first.
        /// </summary>
        public virtual void OnRadarVideoMapGen(string sVideoIDS, int lVideoCh, string sGenIDS, int lGenCh)
        {
            _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent onradarvideomapgenEvent = new _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent(sVideoIDS, lVideoCh, sGenIDS, lGenCh);
            this.parent.RaiseOnOnRadarVideoMapGen(this.parent, onradarvideomapgenEvent);
        }

        /// <summary>
        /// This has five values. All three screen and video ints precede the int and string at the
        /// end.
        /// </summary>
        public virtual void OnTSCtrlScreenOutput(int screenIndex, int videoIndex, int videoType, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent ontsctrlscreenoutputEvent = new _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent(screenIndex, videoIndex, videoType, iRes1, sRes1);
            this.parent.RaiseOnOnTSCtrlScreenOutput(this.parent, ontsctrlscreenoutputEvent);
        }

        /// <summary>
        /// This takes three ints. isOpen stays an int flag.
        /// </summary>
        public virtual void OnTSCtrlMic(int micIndex, int micType, int isOpen)
        {
            _DJkMainClientOcxEvents_OnTSCtrlMicEvent ontsctrlmicEvent = new _DJkMainClientOcxEvents_OnTSCtrlMicEvent(micIndex, micType, isOpen);
            this.parent.RaiseOnOnTSCtrlMic(this.parent, ontsctrlmicEvent);
        }

        /// <summary>
        /// This takes a single int, operationType.
        /// </summary>
        public virtual void OnTSCtrlCenterSys(int operationType)
        {
            _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent ontsctrlcentersysEvent = new _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent(operationType);
            this.parent.RaiseOnOnTSCtrlCenterSys(this.parent, ontsctrlcentersysEvent);
        }

        /// <summary>
        /// The seat string comes first, followed by iRes1 and sRes1.
        /// </summary>
        public virtual void OnTSSendCtrlSeatIP(string ctrlSeatIP, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent ontssendctrlseatipEvent = new _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent(ctrlSeatIP, iRes1, sRes1);
            this.parent.RaiseOnOnTSSendCtrlSeatIP(this.parent, ontssendctrlseatipEvent);
        }

        /// <summary>
        /// This has two ints in micIndex, isOpen order.
        /// </summary>
        public virtual void OnTSSendMicState(int micIndex, int isOpen)
        {
            _DJkMainClientOcxEvents_OnTSSendMicStateEvent ontssendmicstateEvent = new _DJkMainClientOcxEvents_OnTSSendMicStateEvent(micIndex, isOpen);
            this.parent.RaiseOnOnTSSendMicState(this.parent, ontssendmicstateEvent);
        }

        /// <summary>
        /// This has two ints, with splitNum before outputType.
        /// </summary>
        public virtual void OnTSCtrlSplitScreen(int splitNum, int outputType)
        {
            _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent ontsctrlsplitscreenEvent = new _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent(splitNum, outputType);
            this.parent.RaiseOnOnTSCtrlSplitScreen(this.parent, ontsctrlsplitscreenEvent);
        }

        /// <summary>
        /// outputVideo is a string here, but OnTSCtrlSplitScreenZoom takes outputVideo as an int.
        /// Subscribers should not assume a common type.
        /// </summary>
        public virtual void OnTSCtrlSplitScreenOutput(int screenIndex, int splitNum, string outputVideo, int outputType)
        {
            _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent ontsctrlsplitscreenoutputEvent = new _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent(screenIndex, splitNum, outputVideo, outputType);
            this.parent.RaiseOnOnTSCtrlSplitScreenOutput(this.parent, ontsctrlsplitscreenoutputEvent);
        }

        /// <summary>
        /// This has three ints. outputVideo is an integer in this event.
        /// </summary>
        public virtual void OnTSCtrlSplitScreenZoom(int screenIndex, int outputVideo, int outputType)
        {
            _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent ontsctrlsplitscreenzoomEvent = new _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent(screenIndex, outputVideo, outputType);
            this.parent.RaiseOnOnTSCtrlSplitScreenZoom(this.parent, ontsctrlsplitscreenzoomEvent);
        }

        /// <summary>
        /// This takes a single int flag.
        /// </summary>
        public virtual void OnTSStartBroadcast(int isStart)
        {
            _DJkMainClientOcxEvents_OnTSStartBroadcastEvent ontsstartbroadcastEvent = new _DJkMainClientOcxEvents_OnTSStartBroadcastEvent(isStart);
            this.parent.RaiseOnOnTSStartBroadcast(this.parent, ontsstartbroadcastEvent);
        }

        /// <summary>
        /// This has eight values. Four strings describe the device before the iType and iIsOnline
        /// ints.
        /// </summary>
        public virtual void OnGroupDeviceStateChange(string sGroupIDS, string sDeviceIDS, string sDeviceName, string sDeviceIPS, int iType, int iIsOnline, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent ongroupdevicestatechangeEvent = new _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent(sGroupIDS, sDeviceIDS, sDeviceName, sDeviceIPS, iType, iIsOnline, iRes1, sRes1);
            this.parent.RaiseOnOnGroupDeviceStateChange(this.parent, ongroupdevicestatechangeEvent);
        }

        /// <summary>
        /// This has three values: the VGA identifier and channel, then the PC string.
        /// </summary>
        public virtual void OnVGACtrlIPS(string sVGAIDS, int iVGACH, string sPCIPS)
        {
            _DJkMainClientOcxEvents_OnVGACtrlIPSEvent onvgactrlipsEvent = new _DJkMainClientOcxEvents_OnVGACtrlIPSEvent(sVGAIDS, iVGACH, sPCIPS);
            this.parent.RaiseOnOnVGACtrlIPS(this.parent, onvgactrlipsEvent);
        }

        /// <summary>
        /// This is OnServerSxj's four values plus two trailing strings.
        /// </summary>
        public virtual void OnServerSxjEx(string sIDS, int zNum, int cNum, string sName, string sDeviceExternInfo, string sRes)
        {
            _DJkMainClientOcxEvents_OnServerSxjExEvent onserversxjexEvent = new _DJkMainClientOcxEvents_OnServerSxjExEvent(sIDS, zNum, cNum, sName, sDeviceExternInfo, sRes);
            this.parent.RaiseOnOnServerSxjEx(this.parent, onserversxjexEvent);
        }

        /// <summary>
        /// This is OnServerAlarm widened like OnServerSxjEx. The name parameter here is sName, not
        /// aName.
        /// </summary>
        public virtual void OnServerAlarmEx(string sIDS, int zNum, int cNum, string sName, string sDeviceExternInfo, string sRes)
        {
            _DJkMainClientOcxEvents_OnServerAlarmExEvent onserveralarmexEvent = new _DJkMainClientOcxEvents_OnServerAlarmExEvent(sIDS, zNum, cNum, sName, sDeviceExternInfo, sRes);
            this.parent.RaiseOnOnServerAlarmEx(this.parent, onserveralarmexEvent);
        }

        /// <summary>
        /// This is OnServerOut widened the same way. The name parameter is sName, not oName.
        /// </summary>
        public virtual void OnServerOutEx(string sIDS, int zNum, int cNum, string sName, string sDeviceExternInfo, string sRes)
        {
            _DJkMainClientOcxEvents_OnServerOutExEvent onserveroutexEvent = new _DJkMainClientOcxEvents_OnServerOutExEvent(sIDS, zNum, cNum, sName, sDeviceExternInfo, sRes);
            this.parent.RaiseOnOnServerOutEx(this.parent, onserveroutexEvent);
        }

        /// <summary>
        /// sMemIDS comes before the usual (sIDS, sCH, bz) triple, and sRes1 ends the list.
        /// </summary>
        public virtual void OnStoreRecordZt(string sMemIDS, string sIDS, int sCH, int bz, string sRes1)
        {
            _DJkMainClientOcxEvents_OnStoreRecordZtEvent onstorerecordztEvent = new _DJkMainClientOcxEvents_OnStoreRecordZtEvent(sMemIDS, sIDS, sCH, bz, sRes1);
            this.parent.RaiseOnOnStoreRecordZt(this.parent, onstorerecordztEvent);
        }

        /// <summary>
        /// This has six values. iPort is the only int before the trailing sRes1 and iRes1.
        /// </summary>
        public virtual void OnLoginInfo(string sIDS, string sName, string sPassword, int iPort, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnLoginInfoEvent onlogininfoEvent = new _DJkMainClientOcxEvents_OnLoginInfoEvent(sIDS, sName, sPassword, iPort, sRes1, iRes1);
            this.parent.RaiseOnOnLoginInfo(this.parent, onlogininfoEvent);
        }

        /// <summary>
        /// This takes one string, wrapped as is.
        /// </summary>
        public virtual void OnCenterInfo(string sInfo)
        {
            _DJkMainClientOcxEvents_OnCenterInfoEvent oncenterinfoEvent = new _DJkMainClientOcxEvents_OnCenterInfoEvent(sInfo);
            this.parent.RaiseOnOnCenterInfo(this.parent, oncenterinfoEvent);
        }

        /// <summary>
        /// This has four values in sIDS, sCH, iRes1, sRes1 order.
        /// </summary>
        public virtual void OnOneServerInfoEnd(string sIDS, int sCH, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnOneServerInfoEndEvent ononeserverinfoendEvent = new _DJkMainClientOcxEvents_OnOneServerInfoEndEvent(sIDS, sCH, iRes1, sRes1);
            this.parent.RaiseOnOnOneServerInfoEnd(this.parent, ononeserverinfoendEvent);
        }

        /// <summary>
        /// nVale and sCtrlParam follow sIDS and nCH. The parameter name nVale is kept as declared
        /// by the interface.
        /// </summary>
        public virtual void OnCtrlDevice(string sIDS, int nCH, int nVale, string sCtrlParam)
        {
            _DJkMainClientOcxEvents_OnCtrlDeviceEvent onctrldeviceEvent = new _DJkMainClientOcxEvents_OnCtrlDeviceEvent(sIDS, nCH, nVale, sCtrlParam);
            this.parent.RaiseOnOnCtrlDevice(this.parent, onctrldeviceEvent);
        }

        /// <summary>
        /// This is OnTransparentCommand with a from/dest identifier pair and two extra values.
        /// </summary>
        public virtual void OnTransparentCommandEx(string fromIDS, string destIDS, string sCommands, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnTransparentCommandExEvent ontransparentcommandexEvent = new _DJkMainClientOcxEvents_OnTransparentCommandExEvent(fromIDS, destIDS, sCommands, sRes1, iRes1);
            this.parent.RaiseOnOnTransparentCommandEx(this.parent, ontransparentcommandexEvent);
        }

        /// <summary>
        /// This has the same by-ref round trip as OnTransparentData, with fromIDS and destIDS in
        /// front of iCmd. len is by value, so only buf can flow back to the caller.
        /// </summary>
        public virtual void OnTransparentDataEx(string fromIDS, string destIDS, int iCmd, ref int buf, int len)
        {
            _DJkMainClientOcxEvents_OnTransparentDataExEvent ontransparentdataexEvent = new _DJkMainClientOcxEvents_OnTransparentDataExEvent(fromIDS, destIDS, iCmd, buf, len);
            this.parent.RaiseOnOnTransparentDataEx(this.parent, ontransparentdataexEvent);
            // As in OnTransparentData, this write-back has to follow the raise. An exception from
            // a handler skips it.
            buf = ontransparentdataexEvent.buf;
        }

        /// <summary>
        /// This is OnCtrlTV's six values with fIDS prepended and sRes1 then iRes1 appended.
        /// </summary>
        public virtual void OnCtrlTVTB(string fIDS, int tVCH, int zNum, int cNum, string sIDS, int sCH, int sTime, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnCtrlTVTBEvent onctrltvtbEvent = new _DJkMainClientOcxEvents_OnCtrlTVTBEvent(fIDS, tVCH, zNum, cNum, sIDS, sCH, sTime, sRes1, iRes1);
            this.parent.RaiseOnOnCtrlTVTB(this.parent, onctrltvtbEvent);
        }

        /// <summary>
        /// This is OnCtrlTVEx's eight values with fIDS prepended and sRes1 and iRes2 appended.
        /// </summary>
        public virtual void OnCtrlTVExTB(string fIDS, int tVNum, int tVCH, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1, string sRes1, int iRes2)
        {
            _DJkMainClientOcxEvents_OnCtrlTVExTBEvent onctrltvextbEvent = new _DJkMainClientOcxEvents_OnCtrlTVExTBEvent(fIDS, tVNum, tVCH, zNum, cNum, sIDS, sCH, dTime, iRes1, sRes1, iRes2);
            this.parent.RaiseOnOnCtrlTVExTB(this.parent, onctrltvextbEvent);
        }

        /// <summary>
        /// This is OnCtrlVGA's seven values with fIDS prepended and sRes1 then iRes1 appended.
        /// </summary>
        public virtual void OnCtrlVGATB(string fIDS, int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime, string sRes1, int iRes1)
        {
            _DJkMainClientOcxEvents_OnCtrlVGATBEvent onctrlvgatbEvent = new _DJkMainClientOcxEvents_OnCtrlVGATBEvent(fIDS, zScrNum, cScrNum, zNum, cNum, sIDS, sCH, dTime, sRes1, iRes1);
            this.parent.RaiseOnOnCtrlVGATB(this.parent, onctrlvgatbEvent);
        }

        /// <summary>
        /// This is OnCtrlVGAandTV's nine values with fIDS prepended and sRes1 and iRes2 appended,
        /// for twelve in total.
        /// </summary>
        public virtual void OnCtrlVGAandTVTB(string fIDS, int vGAGroup, int zScrNum, int cScrNum, int zNum, int cNum, string sIDS, int sCH, int dTime, int iRes1, string sRes1, int iRes2)
        {
            _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent onctrlvgaandtvtbEvent = new _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent(fIDS, vGAGroup, zScrNum, cScrNum, zNum, cNum, sIDS, sCH, dTime, iRes1, sRes1, iRes2);
            this.parent.RaiseOnOnCtrlVGAandTVTB(this.parent, onctrlvgaandtvtbEvent);
        }

        /// <summary>
        /// This is OnCtrlResetVGA's single tVCH with fIDS placed before it.
        /// </summary>
        public virtual void OnCtrlResetVGATB(string fIDS, int tVCH)
        {
            _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent onctrlresetvgatbEvent = new _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent(fIDS, tVCH);
            this.parent.RaiseOnOnCtrlResetVGATB(this.parent, onctrlresetvgatbEvent);
        }

        /// <summary>
        /// This has seven values. The three code ints follow sIDS and sCH.
        /// </summary>
        public virtual void OnDARReq(string sIDS, int sCH, int iCodeType, int iNewCodeNum, int iNewCodeType, int iRes1, string sRes1)
        {
            _DJkMainClientOcxEvents_OnDARReqEvent ondarreqEvent = new _DJkMainClientOcxEvents_OnDARReqEvent(sIDS, sCH, iCodeType, iNewCodeNum, iNewCodeType, iRes1, sRes1);
            this.parent.RaiseOnOnDARReq(this.parent, ondarreqEvent);
        }

        /// <summary>
        /// nInfoSize travels alongside pstrInfo. Nothing here compares it with the string's actual
        /// length.
        /// </summary>
        public virtual void OnEventGetMsg(string pstrSrcIDS, string pstrInfo, int nInfoSize, int nType)
        {
            _DJkMainClientOcxEvents_OnEventGetMsgEvent oneventgetmsgEvent = new _DJkMainClientOcxEvents_OnEventGetMsgEvent(pstrSrcIDS, pstrInfo, nInfoSize, nType);
            this.parent.RaiseOnOnEventGetMsg(this.parent, oneventgetmsgEvent);
        }

        /// <summary>
        /// This is the only callback with a short parameter. It is forwarded as a short without
        /// widening.
        /// </summary>
        public virtual void OnQWLinkChg(short qWLinkChgFlag)
        {
            _DJkMainClientOcxEvents_OnQWLinkChgEvent onqwlinkchgEvent = new _DJkMainClientOcxEvents_OnQWLinkChgEvent(qWLinkChgFlag);
            this.parent.RaiseOnOnQWLinkChg(this.parent, onqwlinkchgEvent);
        }
    }
}
