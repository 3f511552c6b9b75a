/*
 * Wraps an ActiveX control for Windows Forms by deriving from AxHost, which creates the COM object
 * from the class id handed to its constructor and lets the control sit on a form like any other
 * Control. Beside fields for the hosted interface, an event multicaster and a connection cookie,
 * the class keeps a long run of private delegate fields, each of a distinct handler type. Public
 * events edit those fields through add and remove accessors that take no lock: they read the
 * field, build a combined or reduced delegate, then swap it in with Interlocked.CompareExchange,
 * retrying until no other thread changed the field in between. The class attributes make OnCtrlTV
 * the event the designer picks by default and keep the control visible at design time.
 */
namespace AxJKMAINCLIENTOCXLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    [DefaultEvent("OnCtrlTV"), System.Windows.Forms.AxHost.ClsidAttribute("{5dafcea8-a2ae-4cdf-8738-49dc3e8249bd}"), DesignTimeVisible(true)]
    public partial class AxJkMainClientOcx : AxHost
    {
        /// <summary>
        /// Holds the hosted control through the _DJkMainClientOcx interface type of the
        /// JKMAINCLIENTOCXLib interop library; as a reference field it is null when the constructor
        /// returns, because the constructor does not assign it.
        /// </summary>
        private JKMAINCLIENTOCXLib._DJkMainClientOcx ocx;
        /// <summary>
        /// An AxJkMainClientOcxEventMulticaster reference, likewise null after construction.
        /// </summary>
        private AxJkMainClientOcxEventMulticaster eventMulticaster;
        /// <summary>
        /// In Windows Forms an AxHost.ConnectionPointCookie stands for an advise connection to a
        /// COM connection point, released through its Disconnect method; this field starts null and
        /// represents no connection until something is assigned to it.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing store for the OnLoginInfo event. Null means no handler is subscribed; otherwise
        /// it holds an immutable, possibly multicast delegate. The accessors replace the whole
        /// value rather than editing it, so a copy taken into a local keeps the handler list it had
        /// at that moment, even if handlers are added or removed afterwards.
        /// </summary>
        private _DJkMainClientOcxEvents_OnLoginInfoEventHandler 
            _DJkMainClientOcxEvents_Event_OnLoginInfo;

        /// <summary>
        /// Backing store for OnCenterInfo, written by that event's accessors; null until the first
        /// handler is added.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCenterInfoEventHandler 
            _DJkMainClientOcxEvents_Event_OnCenterInfo;

        /// <summary>
        /// Backing store for OnOneServerInfoEnd; starts null and returns to null when its last
        /// handler is removed.
        /// </summary>
        private _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler 
            _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd;

        /// <summary>
        /// Backing store for OnCtrlDevice; an empty subscriber list is kept as null, never as an
        /// empty delegate.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlDevice;

        /// <summary>
        /// Backing store for OnTransparentCommandEx; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler 
            _DJkMainClientOcxEvents_Event_OnTransparentCommandEx;

        /// <summary>
        /// Backing store for OnTransparentDataEx; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnTransparentDataExEventHandler 
            _DJkMainClientOcxEvents_Event_OnTransparentDataEx;

        /// <summary>
        /// Backing store for OnCtrlTVTB; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlTVTB;

        /// <summary>
        /// Backing store for OnCtrlTVExTB; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlTVExTB;

        /// <summary>
        /// Backing store for OnCtrlVGATB; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlVGATB;

        /// <summary>
        /// Backing store for OnCtrlVGAandTVTB; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB;

        /// <summary>
        /// Backing store for OnCtrlResetVGATB; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB;

        /// <summary>
        /// Backing store for OnDARReq; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnDARReqEventHandler 
            _DJkMainClientOcxEvents_Event_OnDARReq;

        /// <summary>
        /// Backing store for OnEventGetMsg; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnEventGetMsgEventHandler 
            _DJkMainClientOcxEvents_Event_OnEventGetMsg;

        /// <summary>
        /// Backing store for OnQWLinkChg; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnQWLinkChgEventHandler 
            _DJkMainClientOcxEvents_Event_OnQWLinkChg;

        /// <summary>
        /// Backing store for OnAlarmLinkDB; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler 
            _DJkMainClientOcxEvents_Event_OnAlarmLinkDB;

        /// <summary>
        /// Backing store for OnClientYTEx, the last field here that has a public event declared
        /// below; starts null.
        /// </summary>
        private _DJkMainClientOcxEvents_OnClientYTExEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientYTEx;

        /// <summary>
        /// From here on each field has the same shape as those above: a private slot of one
        /// _DJkMainClientOcxEvents handler type, null at construction, with no accessor among the
        /// events declared below.
        /// </summary>
        private _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler 
            _DJkMainClientOcxEvents_Event_OnReceiveDataStation;

        private _DJkMainClientOcxEvents_OnTransparentCommandEventHandler 
            _DJkMainClientOcxEvents_Event_OnTransparentCommand;

        private _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlMatrix;

        private _DJkMainClientOcxEvents_OnMatrixInEventHandler 
            _DJkMainClientOcxEvents_Event_OnMatrixIn;

        private _DJkMainClientOcxEvents_OnMatrixOutEventHandler 
            _DJkMainClientOcxEvents_Event_OnMatrixOut;

        private _DJkMainClientOcxEvents_OnTransparentDataEventHandler 
            _DJkMainClientOcxEvents_Event_OnTransparentData;

        private _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerSxjFromMatrix;

        private _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler 
            _DJkMainClientOcxEvents_Event_OnCameraTrackControl;

        private _DJkMainClientOcxEvents_OnSetDBSetEventHandler 
            _DJkMainClientOcxEvents_Event_OnSetDBSet;

        private _DJkMainClientOcxEvents_OnCenterXTNOEventHandler 
            _DJkMainClientOcxEvents_Event_OnCenterXTNO;

        private _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler 
            _DJkMainClientOcxEvents_Event_OnRadarVideoMapGen;

        private _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSCtrlScreenOutput;

        private _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSCtrlMic;

        private _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSCtrlCenterSys;

        private _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSSendCtrlSeatIP;

        private _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSSendMicState;

        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSCtrlSplitScreen;

        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSCtrlSplitScreenOutput;

        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSCtrlSplitScreenZoom;

        private _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler 
            _DJkMainClientOcxEvents_Event_OnTSStartBroadcast;

        private _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler 
            _DJkMainClientOcxEvents_Event_OnGroupDeviceStateChange;

        private _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler 
            _DJkMainClientOcxEvents_Event_OnVGACtrlIPS;

        private _DJkMainClientOcxEvents_OnServerSxjExEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerSxjEx;

        private _DJkMainClientOcxEvents_OnServerAlarmExEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerAlarmEx;

        private _DJkMainClientOcxEvents_OnServerOutExEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerOutEx;

        private _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnStoreRecordZt;

        private _DJkMainClientOcxEvents_OnCtrlVGAEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlVGA;

        private _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlResetVGA;

        private _DJkMainClientOcxEvents_OnDispOnTVEventHandler 
            _DJkMainClientOcxEvents_Event_OnDispOnTV;

        private _DJkMainClientOcxEvents_OnCheckPasswordEventHandler 
            _DJkMainClientOcxEvents_Event_OnCheckPassword;

        private _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlVGAandTV;

        private _DJkMainClientOcxEvents_OnSaveModeEventHandler 
            _DJkMainClientOcxEvents_Event_OnSaveMode;

        private _DJkMainClientOcxEvents_OnSaveModeBakEventHandler 
            _DJkMainClientOcxEvents_Event_OnSaveModeBak;

        private _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientJSRecordMem;

        private _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerJSResultMem;

        private _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientPlayRecordMem;

        private _DJkMainClientOcxEvents_OnDBImageCenterEventHandler 
            _DJkMainClientOcxEvents_Event_OnDBImageCenter;

        private _DJkMainClientOcxEvents_OnCtrlTVExEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlTVEx;

        private _DJkMainClientOcxEvents_OnChangeMapEventHandler 
            _DJkMainClientOcxEvents_Event_OnChangeMap;

        private _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler 
            _DJkMainClientOcxEvents_Event_OnTellLocalIDS;

        private _DJkMainClientOcxEvents_OnGetDBInfoEventHandler 
            _DJkMainClientOcxEvents_Event_OnGetDBInfo;

        private _DJkMainClientOcxEvents_OnCheckTimeEventHandler 
            _DJkMainClientOcxEvents_Event_OnCheckTime;

        private _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler 
            _DJkMainClientOcxEvents_Event_OnCheckTimeMode;

        private _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler 
            _DJkMainClientOcxEvents_Event_OnMartixSyncShow;

        private _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler 
            _DJkMainClientOcxEvents_Event_OnMartixSyncStop;

        private _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler 
            _DJkMainClientOcxEvents_Event_OnMartixSplitScreen;

        private _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler 
            _DJkMainClientOcxEvents_Event_OnMartixClickOneScreen;

        private _DJkMainClientOcxEvents_OnServerAngelEventEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerAngelEvent;

        private _DJkMainClientOcxEvents_OnServerCameraEventEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerCameraEvent;

        private _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerVoiceTalkEvent;

        private _DJkMainClientOcxEvents_OnReceiveDataEventHandler 
            _DJkMainClientOcxEvents_Event_OnReceiveData;

        private _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnAskAngelCameraZt;

        private _DJkMainClientOcxEvents_OnClientOSDEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientOSD;

        private _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerAlarmZtEx;

        private _DJkMainClientOcxEvents_OnCtrlTVEventHandler 
            _DJkMainClientOcxEvents_Event_OnCtrlTV;

        private _DJkMainClientOcxEvents_OnServerRecordZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerRecordZt;

        private _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerAlarmZt;

        private _DJkMainClientOcxEvents_OnServerOutZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerOutZt;

        private _DJkMainClientOcxEvents_OnServerMotionZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerMotionZt;

        private _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerVideoLoseZt;

        private _DJkMainClientOcxEvents_OnLinkServerEventHandler 
            _DJkMainClientOcxEvents_Event_OnLinkServer;

        private _DJkMainClientOcxEvents_OnClientJoinEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientJoin;

        private _DJkMainClientOcxEvents_OnClientJSRecordEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientJSRecord;

        private _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientCaptureIFrame;

        private _DJkMainClientOcxEvents_OnClientAlarmEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientAlarm;

        private _DJkMainClientOcxEvents_OnClientRecordEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientRecord;

        private _DJkMainClientOcxEvents_OnClientImageEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientImage;

        private _DJkMainClientOcxEvents_OnClientJZEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientJZ;

        private _DJkMainClientOcxEvents_OnClientMotionEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientMotion;

        private _DJkMainClientOcxEvents_OnClientOutEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientOut;

        private _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientPlayRecord;

        private _DJkMainClientOcxEvents_OnClientYTEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientYT;

        private _DJkMainClientOcxEvents_OnServerSxjEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerSxj;

        private _DJkMainClientOcxEvents_OnServerAlarmEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerAlarm;

        private _DJkMainClientOcxEvents_OnServerOutEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerOut;

        private _DJkMainClientOcxEvents_OnServerJSResultEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerJSResult;

        private _DJkMainClientOcxEvents_OnServerInfoEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerInfo;

        private _DJkMainClientOcxEvents_OnServerSxjPointEventHandler 
            _DJkMainClientOcxEvents_Event_OnServerSxjPoint;

        private _DJkMainClientOcxEvents_OnClientSetPointEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientSetPoint;

        private _DJkMainClientOcxEvents_OnClientSelectPointEventHandler 
            _DJkMainClientOcxEvents_Event_OnClientSelectPoint;

        private _DJkMainClientOcxEvents_OnUserInOutEventHandler 
            _DJkMainClientOcxEvents_Event_OnUserInOut;

        private _DJkMainClientOcxEvents_OnDBImageEventHandler 
            _DJkMainClientOcxEvents_Event_OnDBImage;

        /// <summary>
        /// Passes the class id to AxHost's string constructor, which uses it to identify the COM
        /// class to create; it is the same identifier as the ClsidAttribute on the class, written
        /// without braces, so a change has to be made in both places for them to agree.
        /// </summary>
        public AxJkMainClientOcx() : 
                base("5dafcea8-a2ae-4cdf-8738-49dc3e8249bd")
        {
            // Registers this class's AboutBox method with AxHost through SetAboutBoxDelegate, so
            // AxHost has a method to call when an about box is requested for the control, for
            // example from the designer.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// Subscribers use += and -= as on any C# event; the accessors below keep
        /// _DJkMainClientOcxEvents_Event_OnLoginInfo current without taking a lock, so subscribing
        /// never blocks a thread.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnLoginInfoEventHandler OnLoginInfo
        {
            // Adds value with an optimistic retry loop: read the field, build a new combined
            // delegate, and store it only if the field still holds what was read.
            add
            {
                // First snapshot of the field; after each attempt this variable receives whatever
                // the field held at the moment of the swap attempt, so a retry starts from the
                // newest value without a second read.
                _DJkMainClientOcxEvents_OnLoginInfoEventHandler _DJkMainClientOcxEvents_Event_OnLoginInfo2 = this._DJkMainClientOcxEvents_Event_OnLoginInfo;
                _DJkMainClientOcxEvents_OnLoginInfoEventHandler _DJkMainClientOcxEvents_OnLoginInfoEventHandler3;
                // Worked race: the field is null and two threads add A and B. Both read null.
                // Thread one swaps null for A, gets null back and exits. Thread two's swap finds A
                // instead of null, writes nothing and gets A back; A differs from its expected
                // null, so it loops, combines A with B, swaps successfully and exits, leaving A
                // then B.
                do
                {
                    // Records the value this attempt expects to find in the field, so the loop
                    // test can tell whether the swap took place.
                    _DJkMainClientOcxEvents_OnLoginInfoEventHandler3 = _DJkMainClientOcxEvents_Event_OnLoginInfo2;
                    // Delegate.Combine returns a new delegate with value appended after the
                    // existing handlers, so handlers run in the order they were added; with a null
                    // snapshot the result is value itself. The cast is needed because Combine
                    // returns the base Delegate type. CompareExchange writes the new delegate only
                    // if the field still holds the snapshot reference, and returns the field's
                    // prior value in either case.
                    _DJkMainClientOcxEvents_Event_OnLoginInfo2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnLoginInfoEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnLoginInfo, (_DJkMainClientOcxEvents_OnLoginInfoEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnLoginInfo2, value), _DJkMainClientOcxEvents_Event_OnLoginInfo2);
                }
                while (_DJkMainClientOcxEvents_Event_OnLoginInfo2 != _DJkMainClientOcxEvents_OnLoginInfoEventHandler3);
            }
            // Removes value with the same retry loop as add, so a concurrent add or remove on this
            // event is retried against rather than overwritten.
            remove
            {
                // Snapshot of the current list, refreshed by each failed swap attempt.
                _DJkMainClientOcxEvents_OnLoginInfoEventHandler _DJkMainClientOcxEvents_Event_OnLoginInfo2 = this._DJkMainClientOcxEvents_Event_OnLoginInfo;
                _DJkMainClientOcxEvents_OnLoginInfoEventHandler _DJkMainClientOcxEvents_OnLoginInfoEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnLoginInfoEventHandler3 = _DJkMainClientOcxEvents_Event_OnLoginInfo2;
                    // Delegate.Remove drops the last occurrence of value: from A, B, A removing A
                    // leaves A, B. If value is absent the same list comes back and the swap writes
                    // that same reference back; removing the only handler yields null, returning
                    // the event to its no-subscriber state.
                    _DJkMainClientOcxEvents_Event_OnLoginInfo2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnLoginInfoEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnLoginInfo, (_DJkMainClientOcxEvents_OnLoginInfoEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnLoginInfo2, value), _DJkMainClientOcxEvents_Event_OnLoginInfo2);
                }
                while (_DJkMainClientOcxEvents_Event_OnLoginInfo2 != _DJkMainClientOcxEvents_OnLoginInfoEventHandler3);
            }
        }

        /// <summary>
        /// Subscribing the same handler twice stores it twice, so it runs twice per raise and needs
        /// two removals before it stops running; the accessors do not check for duplicates.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCenterInfoEventHandler OnCenterInfo
        {
            add
            {
                // Starting point for the add loop; it may be null when no handler has been added
                // yet.
                _DJkMainClientOcxEvents_OnCenterInfoEventHandler _DJkMainClientOcxEvents_Event_OnCenterInfo2 = this._DJkMainClientOcxEvents_Event_OnCenterInfo;
                _DJkMainClientOcxEvents_OnCenterInfoEventHandler _DJkMainClientOcxEvents_OnCenterInfoEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCenterInfoEventHandler3 = _DJkMainClientOcxEvents_Event_OnCenterInfo2;
                    // Under contention the loop can run several times, but each pass combines with
                    // the newest value CompareExchange returned, so a handler added by another
                    // thread is kept in the list this pass builds.
                    _DJkMainClientOcxEvents_Event_OnCenterInfo2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCenterInfoEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCenterInfo, (_DJkMainClientOcxEvents_OnCenterInfoEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCenterInfo2, value), _DJkMainClientOcxEvents_Event_OnCenterInfo2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCenterInfo2 != _DJkMainClientOcxEvents_OnCenterInfoEventHandler3);
            }
            remove
            {
                // Starting point for the remove loop; it may be null.
                _DJkMainClientOcxEvents_OnCenterInfoEventHandler _DJkMainClientOcxEvents_Event_OnCenterInfo2 = this._DJkMainClientOcxEvents_Event_OnCenterInfo;
                _DJkMainClientOcxEvents_OnCenterInfoEventHandler _DJkMainClientOcxEvents_OnCenterInfoEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCenterInfoEventHandler3 = _DJkMainClientOcxEvents_Event_OnCenterInfo2;
                    // Delegate.Remove with a null source returns null, so removing from an event
                    // with no subscribers leaves the field null and the loop ends after one pass.
                    _DJkMainClientOcxEvents_Event_OnCenterInfo2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCenterInfoEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCenterInfo, (_DJkMainClientOcxEvents_OnCenterInfoEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCenterInfo2, value), _DJkMainClientOcxEvents_Event_OnCenterInfo2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCenterInfo2 != _DJkMainClientOcxEvents_OnCenterInfoEventHandler3);
            }
        }

        /// <summary>
        /// A null value is accepted by both accessors and changes nothing, because Combine and
        /// Remove each return the existing list unchanged when given null.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler OnOneServerInfoEnd
        {
            add
            {
                // Snapshot used as both the base for Combine and, after the copy below, the
                // expected value for the swap.
                _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2 = this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd;
                _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler3 = _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2;
                    // With value null, Combine returns the snapshot itself, so the swap writes the
                    // existing reference back and the loop exits once no other thread interfered;
                    // nothing is added.
                    _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd, (_DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2, value), _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2);
                }
                while (_DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2 != _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler3);
            }
            remove
            {
                // Snapshot for removal; later passes overwrite it with the value CompareExchange
                // returns.
                _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2 = this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd;
                _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler3 = _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2;
                    // With value null, Remove returns the snapshot unchanged, so this removal is a
                    // no-op apart from the swap.
                    _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd, (_DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2, value), _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2);
                }
                while (_DJkMainClientOcxEvents_Event_OnOneServerInfoEnd2 != _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler3);
            }
        }

        /// <summary>
        /// Because delegates are immutable, a handler list already copied out of the field is not
        /// changed by a later add or remove here; those build a new list and swap it into the
        /// field.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler OnCtrlDevice
        {
            add
            {
                // Snapshot of the list as it stood before this add.
                _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler _DJkMainClientOcxEvents_Event_OnCtrlDevice2 = this._DJkMainClientOcxEvents_Event_OnCtrlDevice;
                _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlDevice2;
                    // The combined delegate is built before the swap, so the field only ever moves
                    // from one complete list to another, never to a partly built one.
                    _DJkMainClientOcxEvents_Event_OnCtrlDevice2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlDeviceEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlDevice, (_DJkMainClientOcxEvents_OnCtrlDeviceEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCtrlDevice2, value), _DJkMainClientOcxEvents_Event_OnCtrlDevice2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlDevice2 != _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler3);
            }
            remove
            {
                // Snapshot of the list as it stood before this removal.
                _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler _DJkMainClientOcxEvents_Event_OnCtrlDevice2 = this._DJkMainClientOcxEvents_Event_OnCtrlDevice;
                _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlDevice2;
                    // A delegate built on a pass that loses the race is simply discarded; the next
                    // pass rebuilds it from the newer list.
                    _DJkMainClientOcxEvents_Event_OnCtrlDevice2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlDeviceEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlDevice, (_DJkMainClientOcxEvents_OnCtrlDeviceEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCtrlDevice2, value), _DJkMainClientOcxEvents_Event_OnCtrlDevice2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlDevice2 != _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler3);
            }
        }

        /// <summary>
        /// The loop exit test compares the value CompareExchange returned with the expected one; a
        /// match means the field held the expected value and the new delegate was written, a
        /// mismatch means another thread got there first.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler OnTransparentCommandEx
        {
            add
            {
                // Latest value seen in the field; the comparison at the bottom of the loop checks
                // it against the expected copy.
                _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2 = this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx;
                _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler3 = _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2;
                    // Swap attempt; the returned prior value goes straight back into the snapshot
                    // variable, ready for a retry.
                    _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnTransparentCommandExEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx, (_DJkMainClientOcxEvents_OnTransparentCommandExEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnTransparentCommandEx2, value), _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2);
                }
                while (_DJkMainClientOcxEvents_Event_OnTransparentCommandEx2 != _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler3);
            }
            remove
            {
                // Latest value seen in the field for this removal.
                _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2 = this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx;
                _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler3 = _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2;
                    // If another thread removed the same handler first, this pass fails, the retry
                    // finds the handler gone, and Remove returns the list unchanged, so a double
                    // removal leaves one fewer copy, not two.
                    _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnTransparentCommandExEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx, (_DJkMainClientOcxEvents_OnTransparentCommandExEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnTransparentCommandEx2, value), _DJkMainClientOcxEvents_Event_OnTransparentCommandEx2);
                }
                while (_DJkMainClientOcxEvents_Event_OnTransparentCommandEx2 != _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler3);
            }
        }

        /// <summary>
        /// No lock is taken, so an add or remove never waits; the cost is a possible retry when two
        /// threads update this event at once. Updates to different events touch different fields
        /// and do not contend with each other.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnTransparentDataExEventHandler OnTransparentDataEx
        {
            add
            {
                // Snapshot for the add; the variable is reused as the output of each swap attempt.
                _DJkMainClientOcxEvents_OnTransparentDataExEventHandler _DJkMainClientOcxEvents_Event_OnTransparentDataEx2 = this._DJkMainClientOcxEvents_Event_OnTransparentDataEx;
                _DJkMainClientOcxEvents_OnTransparentDataExEventHandler _DJkMainClientOcxEvents_OnTransparentDataExEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnTransparentDataExEventHandler3 = _DJkMainClientOcxEvents_Event_OnTransparentDataEx2;
                    // Combines and swaps in one expression, so the retry loop body does no other
                    // work.
                    _DJkMainClientOcxEvents_Event_OnTransparentDataEx2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnTransparentDataExEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnTransparentDataEx, (_DJkMainClientOcxEvents_OnTransparentDataExEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnTransparentDataEx2, value), _DJkMainClientOcxEvents_Event_OnTransparentDataEx2);
                }
                while (_DJkMainClientOcxEvents_Event_OnTransparentDataEx2 != _DJkMainClientOcxEvents_OnTransparentDataExEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnTransparentDataExEventHandler _DJkMainClientOcxEvents_Event_OnTransparentDataEx2 = this._DJkMainClientOcxEvents_Event_OnTransparentDataEx;
                _DJkMainClientOcxEvents_OnTransparentDataExEventHandler _DJkMainClientOcxEvents_OnTransparentDataExEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnTransparentDataExEventHandler3 = _DJkMainClientOcxEvents_Event_OnTransparentDataEx2;
                    // Removes and swaps in one expression; the loop body does no other work.
                    _DJkMainClientOcxEvents_Event_OnTransparentDataEx2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnTransparentDataExEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnTransparentDataEx, (_DJkMainClientOcxEvents_OnTransparentDataExEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnTransparentDataEx2, value), _DJkMainClientOcxEvents_Event_OnTransparentDataEx2);
                }
                while (_DJkMainClientOcxEvents_Event_OnTransparentDataEx2 != _DJkMainClientOcxEvents_OnTransparentDataExEventHandler3);
            }
        }

        /// <summary>
        /// Trace of an add with one prior handler: the field holds A and B is added. Snapshot and
        /// expected are both A, Combine gives A, B, the swap finds A, writes A, B and returns A; A
        /// equals the expected value, so the loop ends after one pass.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler OnCtrlTVTB
        {
            add
            {
                // Snapshot before the add; in the trace above this is A.
                _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlTVTB2 = this._DJkMainClientOcxEvents_Event_OnCtrlTVTB;
                _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlTVTB2;
                    // In the trace this builds A, B and stores it because the field still holds A.
                    _DJkMainClientOcxEvents_Event_OnCtrlTVTB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlTVTBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlTVTB, (_DJkMainClientOcxEvents_OnCtrlTVTBEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCtrlTVTB2, value), _DJkMainClientOcxEvents_Event_OnCtrlTVTB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlTVTB2 != _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler3);
            }
            remove
            {
                // Snapshot before the removal; in a field holding A, B it is that pair.
                _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlTVTB2 = this._DJkMainClientOcxEvents_Event_OnCtrlTVTB;
                _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlTVTB2;
                    // Trace: field A, B, removing A gives B, the swap finds A, B unchanged and
                    // writes B, then the loop exits.
                    _DJkMainClientOcxEvents_Event_OnCtrlTVTB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlTVTBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlTVTB, (_DJkMainClientOcxEvents_OnCtrlTVTBEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCtrlTVTB2, value), _DJkMainClientOcxEvents_Event_OnCtrlTVTB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlTVTB2 != _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler3);
            }
        }

        /// <summary>
        /// Either accessor accepts a multicast value; Remove then takes out its handlers only where
        /// they appear as one contiguous run, so from A, B, C removing A, B leaves C, while
        /// removing A, C leaves A, B, C unchanged.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler OnCtrlTVExTB
        {
            add
            {
                // Snapshot that Combine extends; when value is itself multicast, all of its
                // handlers are appended in their own order.
                _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2 = this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB;
                _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2;
                    // Adding A, B to a field holding C yields C, A, B.
                    _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB, (_DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCtrlTVExTB2, value), _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlTVExTB2 != _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler3);
            }
            remove
            {
                // Snapshot that Remove searches for value's invocation list.
                _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2 = this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB;
                _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2;
                    // Removal matches whole sequences, as described on this event, and falls back
                    // to the unchanged list when no match is found.
                    _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB, (_DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCtrlTVExTB2, value), _DJkMainClientOcxEvents_Event_OnCtrlTVExTB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlTVExTB2 != _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler3);
            }
        }

        /// <summary>
        /// The accessors run on whichever thread subscribes or unsubscribes; after concurrent calls
        /// the field holds what it would have held had the calls run one after another in some
        /// order.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler OnCtrlVGATB
        {
            add
            {
                // Snapshot for the add.
                _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlVGATB2 = this._DJkMainClientOcxEvents_Event_OnCtrlVGATB;
                _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlVGATB2;
                    // Retries repeat until one pass's swap finds the field unchanged since the
                    // snapshot.
                    _DJkMainClientOcxEvents_Event_OnCtrlVGATB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlVGATBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlVGATB, (_DJkMainClientOcxEvents_OnCtrlVGATBEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCtrlVGATB2, value), _DJkMainClientOcxEvents_Event_OnCtrlVGATB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlVGATB2 != _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlVGATB2 = this._DJkMainClientOcxEvents_Event_OnCtrlVGATB;
                _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlVGATB2;
                    // Same retry rule as the add, applied to the reduced list.
                    _DJkMainClientOcxEvents_Event_OnCtrlVGATB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlVGATBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlVGATB, (_DJkMainClientOcxEvents_OnCtrlVGATBEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCtrlVGATB2, value), _DJkMainClientOcxEvents_Event_OnCtrlVGATB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlVGATB2 != _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler3);
            }
        }

        /// <summary>
        /// Combine needs both delegates to be of the same type; value and the field share this
        /// event's handler type, so the cast of the result back to that type succeeds.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler OnCtrlVGAandTVTB
        {
            add
            {
                // Snapshot typed as the event's handler type, which keeps the Combine result
                // castable.
                _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2 = this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB;
                _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2;
                    // The cast converts Combine's Delegate result back to the handler type the
                    // field is declared with.
                    _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB, (_DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2, value), _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2 != _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2 = this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB;
                _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2;
                    // Remove's result is cast the same way; a null result casts to a null handler
                    // without error.
                    _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB, (_DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2, value), _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB2 != _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler3);
            }
        }

        /// <summary>
        /// A concurrent add and remove of the same handler on an empty event can end two ways: add
        /// then remove leaves null, remove then add leaves the handler subscribed, because the
        /// removal found nothing to take out.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler OnCtrlResetVGATB
        {
            add
            {
                // Snapshot for the add.
                _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2 = this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB;
                _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2;
                    // The add swaps in the combined list only if no removal changed the field
                    // first.
                    _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB, (_DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2, value), _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2 != _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler3);
            }
            remove
            {
                // Snapshot for the removal; when it is null, the removal has nothing to match.
                _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2 = this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB;
                _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler3 = _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2;
                    // A removal against an empty field returns null and leaves the field null,
                    // which is why the order of a racing add and remove decides the outcome.
                    _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB, (_DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2, value), _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnCtrlResetVGATB2 != _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler3);
            }
        }

        /// <summary>
        /// Remove matches a handler by its target object and method, not by delegate instance, so a
        /// freshly created delegate wrapping the same method on the same object removes the earlier
        /// subscription.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnDARReqEventHandler OnDARReq
        {
            add
            {
                // Snapshot for the add.
                _DJkMainClientOcxEvents_OnDARReqEventHandler _DJkMainClientOcxEvents_Event_OnDARReq2 = this._DJkMainClientOcxEvents_Event_OnDARReq;
                _DJkMainClientOcxEvents_OnDARReqEventHandler _DJkMainClientOcxEvents_OnDARReqEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnDARReqEventHandler3 = _DJkMainClientOcxEvents_Event_OnDARReq2;
                    // Each add, even of an equal handler, appends another entry to the list.
                    _DJkMainClientOcxEvents_Event_OnDARReq2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnDARReqEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnDARReq, (_DJkMainClientOcxEvents_OnDARReqEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnDARReq2, value), _DJkMainClientOcxEvents_Event_OnDARReq2);
                }
                while (_DJkMainClientOcxEvents_Event_OnDARReq2 != _DJkMainClientOcxEvents_OnDARReqEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnDARReqEventHandler _DJkMainClientOcxEvents_Event_OnDARReq2 = this._DJkMainClientOcxEvents_Event_OnDARReq;
                _DJkMainClientOcxEvents_OnDARReqEventHandler _DJkMainClientOcxEvents_OnDARReqEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnDARReqEventHandler3 = _DJkMainClientOcxEvents_Event_OnDARReq2;
                    // Matching by target and method means any equal delegate passed here removes
                    // the last matching entry.
                    _DJkMainClientOcxEvents_Event_OnDARReq2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnDARReqEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnDARReq, (_DJkMainClientOcxEvents_OnDARReqEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnDARReq2, value), _DJkMainClientOcxEvents_Event_OnDARReq2);
                }
                while (_DJkMainClientOcxEvents_Event_OnDARReq2 != _DJkMainClientOcxEvents_OnDARReqEventHandler3);
            }
        }

        /// <summary>
        /// Of the two locals in each accessor, the one ending in 2 holds the value last read or
        /// returned from the field, and the one ending in 3 holds the comparand for the current
        /// swap attempt.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnEventGetMsgEventHandler OnEventGetMsg
        {
            add
            {
                // The variable ending in 2, first filled from the field.
                _DJkMainClientOcxEvents_OnEventGetMsgEventHandler _DJkMainClientOcxEvents_Event_OnEventGetMsg2 = this._DJkMainClientOcxEvents_Event_OnEventGetMsg;
                // The variable ending in 3, assigned at the top of each pass.
                _DJkMainClientOcxEvents_OnEventGetMsgEventHandler _DJkMainClientOcxEvents_OnEventGetMsgEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnEventGetMsgEventHandler3 = _DJkMainClientOcxEvents_Event_OnEventGetMsg2;
                    // The result lands in the variable ending in 2, which the loop test compares
                    // with the one ending in 3.
                    _DJkMainClientOcxEvents_Event_OnEventGetMsg2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnEventGetMsgEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnEventGetMsg, (_DJkMainClientOcxEvents_OnEventGetMsgEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnEventGetMsg2, value), _DJkMainClientOcxEvents_Event_OnEventGetMsg2);
                }
                while (_DJkMainClientOcxEvents_Event_OnEventGetMsg2 != _DJkMainClientOcxEvents_OnEventGetMsgEventHandler3);
            }
            remove
            {
                // The variable ending in 2 for the removal loop.
                _DJkMainClientOcxEvents_OnEventGetMsgEventHandler _DJkMainClientOcxEvents_Event_OnEventGetMsg2 = this._DJkMainClientOcxEvents_Event_OnEventGetMsg;
                _DJkMainClientOcxEvents_OnEventGetMsgEventHandler _DJkMainClientOcxEvents_OnEventGetMsgEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnEventGetMsgEventHandler3 = _DJkMainClientOcxEvents_Event_OnEventGetMsg2;
                    // Same comparand and result roles as in the add accessor.
                    _DJkMainClientOcxEvents_Event_OnEventGetMsg2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnEventGetMsgEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnEventGetMsg, (_DJkMainClientOcxEvents_OnEventGetMsgEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnEventGetMsg2, value), _DJkMainClientOcxEvents_Event_OnEventGetMsg2);
                }
                while (_DJkMainClientOcxEvents_Event_OnEventGetMsg2 != _DJkMainClientOcxEvents_OnEventGetMsgEventHandler3);
            }
        }

        /// <summary>
        /// Public name of the event is OnQWLinkChg; its handler list lives in
        /// _DJkMainClientOcxEvents_Event_OnQWLinkChg and changes only by whole-value swaps through
        /// these accessors.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnQWLinkChgEventHandler OnQWLinkChg
        {
            add
            {
                // Snapshot for the add.
                _DJkMainClientOcxEvents_OnQWLinkChgEventHandler _DJkMainClientOcxEvents_Event_OnQWLinkChg2 = this._DJkMainClientOcxEvents_Event_OnQWLinkChg;
                _DJkMainClientOcxEvents_OnQWLinkChgEventHandler _DJkMainClientOcxEvents_OnQWLinkChgEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnQWLinkChgEventHandler3 = _DJkMainClientOcxEvents_Event_OnQWLinkChg2;
                    // A handler list of N entries becomes N + 1 entries after a successful pass,
                    // or stays N when value is null.
                    _DJkMainClientOcxEvents_Event_OnQWLinkChg2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnQWLinkChgEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnQWLinkChg, (_DJkMainClientOcxEvents_OnQWLinkChgEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnQWLinkChg2, value), _DJkMainClientOcxEvents_Event_OnQWLinkChg2);
                }
                while (_DJkMainClientOcxEvents_Event_OnQWLinkChg2 != _DJkMainClientOcxEvents_OnQWLinkChgEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnQWLinkChgEventHandler _DJkMainClientOcxEvents_Event_OnQWLinkChg2 = this._DJkMainClientOcxEvents_Event_OnQWLinkChg;
                _DJkMainClientOcxEvents_OnQWLinkChgEventHandler _DJkMainClientOcxEvents_OnQWLinkChgEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnQWLinkChgEventHandler3 = _DJkMainClientOcxEvents_Event_OnQWLinkChg2;
                    // A list of N entries becomes N − 1 when value matches one entry, or stays N
                    // when it matches none.
                    _DJkMainClientOcxEvents_Event_OnQWLinkChg2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnQWLinkChgEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnQWLinkChg, (_DJkMainClientOcxEvents_OnQWLinkChgEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnQWLinkChg2, value), _DJkMainClientOcxEvents_Event_OnQWLinkChg2);
                }
                while (_DJkMainClientOcxEvents_Event_OnQWLinkChg2 != _DJkMainClientOcxEvents_OnQWLinkChgEventHandler3);
            }
        }

        /// <summary>
        /// Accessors for OnAlarmLinkDB; each subscription call costs at least one Combine or Remove
        /// and one CompareExchange, plus one more of each for every retry caused by a concurrent
        /// update.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler OnAlarmLinkDB
        {
            add
            {
                // Snapshot for the add.
                _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2 = this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB;
                _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler3 = _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2;
                    // One Combine and one CompareExchange per pass.
                    _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB, (_DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnAlarmLinkDB2, value), _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnAlarmLinkDB2 != _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2 = this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB;
                _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler3 = _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2;
                    // One Remove and one CompareExchange per pass.
                    _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB, (_DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnAlarmLinkDB2, value), _DJkMainClientOcxEvents_Event_OnAlarmLinkDB2);
                }
                while (_DJkMainClientOcxEvents_Event_OnAlarmLinkDB2 != _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler3);
            }
        }

        /// <summary>
        /// Accessors for OnClientYTEx. A handler written as a lambda can later be removed only by
        /// passing a delegate with the same target and method, so a subscriber that needs to
        /// unsubscribe should keep the delegate it added.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientYTExEventHandler OnClientYTEx
        {
            add
            {
                // Snapshot for the add; null when no handler has been subscribed yet.
                _DJkMainClientOcxEvents_OnClientYTExEventHandler _DJkMainClientOcxEvents_Event_OnClientYTEx2 = this._DJkMainClientOcxEvents_Event_OnClientYTEx;
                _DJkMainClientOcxEvents_OnClientYTExEventHandler _DJkMainClientOcxEvents_OnClientYTExEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnClientYTExEventHandler3 = _DJkMainClientOcxEvents_Event_OnClientYTEx2;
                    // With a null snapshot Combine returns value itself, so the first subscription
                    // stores the caller's delegate directly in the field.
                    _DJkMainClientOcxEvents_Event_OnClientYTEx2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnClientYTExEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnClientYTEx, (_DJkMainClientOcxEvents_OnClientYTExEventHandler)Delegate.Combine(_DJkMainClientOcxEvents_Event_OnClientYTEx2, value), _DJkMainClientOcxEvents_Event_OnClientYTEx2);
                }
                while (_DJkMainClientOcxEvents_Event_OnClientYTEx2 != _DJkMainClientOcxEvents_OnClientYTExEventHandler3);
            }
            remove
            {
                // Snapshot for the removal.
                _DJkMainClientOcxEvents_OnClientYTExEventHandler _DJkMainClientOcxEvents_Event_OnClientYTEx2 = this._DJkMainClientOcxEvents_Event_OnClientYTEx;
                _DJkMainClientOcxEvents_OnClientYTExEventHandler _DJkMainClientOcxEvents_OnClientYTExEventHandler3;
                do
                {
                    _DJkMainClientOcxEvents_OnClientYTExEventHandler3 = _DJkMainClientOcxEvents_Event_OnClientYTEx2;
                    // When value was the only entry, Remove returns null and the field goes back
                    // to its initial empty state; otherwise the remaining handlers keep their
                    // order.
                    _DJkMainClientOcxEvents_Event_OnClientYTEx2 = System.Threading.Interlocked.CompareExchange<_DJkMainClientOcxEvents_OnClientYTExEventHandler>(ref this._DJkMainClientOcxEvents_Event_OnClientYTEx, (_DJkMainClientOcxEvents_OnClientYTExEventHandler)Delegate.Remove(_DJkMainClientOcxEvents_Event_OnClientYTEx2, value), _DJkMainClientOcxEvents_Event_OnClientYTEx2);
                }
                while (_DJkMainClientOcxEvents_Event_OnClientYTEx2 != _DJkMainClientOcxEvents_OnClientYTExEventHandler3);
            }
        }
    }
}
