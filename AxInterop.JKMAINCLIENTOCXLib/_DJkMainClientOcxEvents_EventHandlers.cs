/*
 * Declares 98 event-handler delegate types in the AxJKMAINCLIENTOCXLib namespace, one per line,
 * all with the same shape: a void method taking an object sender and one argument object. Each
 * delegate is paired with exactly one argument class, whose name is the delegate's own name
 * without the trailing Handler, so the argument type alone tells which event a handler serves. No
 * delegate holds state or logic. A class that declares events of these types builds the argument
 * object and invokes the subscribed handlers, and subscribers read what that object exposes. Since
 * every delegate returns void, nothing flows back to the raiser as a return value.
 */
namespace AxJKMAINCLIENTOCXLib
{
    using System.Windows.Forms;

    /// <summary>
    /// The sender arrives typed as object, so a handler that needs the raising control must cast
    /// it. A direct cast throws InvalidCastException if some other object raised the event, while
    /// an as-cast yields null instead.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler(object sender, _DJkMainClientOcxEvents_OnAlarmLinkDBEvent e);
    /// <summary>
    /// Each argument class is a distinct type, so a handler written for one event will not compile
    /// against another. This stops a handler from being attached to the wrong event by mistake.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler(object sender, _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent e);
    /// <summary>
    /// Method-group conversion lets a method whose second parameter is a base class of the argument
    /// type bind to this delegate. One shared method can then serve several events, provided their
    /// argument classes share that base.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler(object sender, _DJkMainClientOcxEvents_OnCameraTrackControlEvent e);
    /// <summary>
    /// An event field of this type is null until something subscribes. Code that raises it must
    /// check for null first, or use ?.Invoke, to avoid a NullReferenceException.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnCenterInfoEventHandler(object sender, _DJkMainClientOcxEvents_OnCenterInfoEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCenterXTNOEventHandler(object sender, _DJkMainClientOcxEvents_OnCenterXTNOEvent e);
    /// <summary>
    /// With several subscribers, invoking the delegate runs them in subscription order,
    /// synchronously, on the invoking thread. If one handler throws, the later ones are skipped and
    /// the exception propagates to the raiser.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnChangeMapEventHandler(object sender, _DJkMainClientOcxEvents_OnChangeMapEvent e);
    /// <summary>
    /// A void return means the raiser cannot read a verdict from the handler. Any answer has to be
    /// written into members of the argument object, if its class offers writable ones.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnCheckPasswordEventHandler(object sender, _DJkMainClientOcxEvents_OnCheckPasswordEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCheckTimeEventHandler(object sender, _DJkMainClientOcxEvents_OnCheckTimeEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler(object sender, _DJkMainClientOcxEvents_OnCheckTimeModeEvent e);
    /// <summary>
    /// These delegates declare no in or out variance. An instance of one delegate type therefore
    /// cannot be assigned to a variable of another, even when both wrap the same method; wrap the
    /// method in a new delegate instead.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnClientAlarmEventHandler(object sender, _DJkMainClientOcxEvents_OnClientAlarmEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler(object sender, _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientImageEventHandler(object sender, _DJkMainClientOcxEvents_OnClientImageEvent e);
    /// <summary>
    /// Names that differ only by a Mem, Ex or TB suffix, like this pair, still get separate
    /// delegates and argument classes. Subscribing to one does not subscribe to the other, so a
    /// listener wanting both must attach to each.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnClientJSRecordEventHandler(object sender, _DJkMainClientOcxEvents_OnClientJSRecordEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler(object sender, _DJkMainClientOcxEvents_OnClientJSRecordMemEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientJZEventHandler(object sender, _DJkMainClientOcxEvents_OnClientJZEvent e);
    /// <summary>
    /// Removing a handler with -= drops the last matching entry with the same method and target. A
    /// lambda can only be removed if the same delegate instance was stored when it was added.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnClientJoinEventHandler(object sender, _DJkMainClientOcxEvents_OnClientJoinEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientMotionEventHandler(object sender, _DJkMainClientOcxEvents_OnClientMotionEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientOSDEventHandler(object sender, _DJkMainClientOcxEvents_OnClientOSDEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientOutEventHandler(object sender, _DJkMainClientOcxEvents_OnClientOutEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler(object sender, _DJkMainClientOcxEvents_OnClientPlayRecordEvent e);
    /// <summary>
    /// Adding the same method twice puts it twice in the invocation list, so it runs twice per
    /// raise, because += does not deduplicate.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler(object sender, _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientRecordEventHandler(object sender, _DJkMainClientOcxEvents_OnClientRecordEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientSelectPointEventHandler(object sender, _DJkMainClientOcxEvents_OnClientSelectPointEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientSetPointEventHandler(object sender, _DJkMainClientOcxEvents_OnClientSetPointEvent e);
    /// <summary>
    /// Any handler that touches Windows Forms controls must run on the thread that created them.
    /// The delegate does no marshalling, so a raise from another thread needs Control.Invoke or
    /// BeginInvoke inside the handler.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnClientYTEventHandler(object sender, _DJkMainClientOcxEvents_OnClientYTEvent e);
    public delegate void _DJkMainClientOcxEvents_OnClientYTExEventHandler(object sender, _DJkMainClientOcxEvents_OnClientYTExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlDeviceEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlMatrixEvent e);
    /// <summary>
    /// The reset pair here and the eight TV, VGA and combined delegates that follow are ten
    /// unrelated types as far as this code shows. Listening to the whole group takes ten
    /// subscriptions, or one shared method bound through a common argument base class if one
    /// exists.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlResetVGAEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlTVEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVExEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlTVExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlTVExTBEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlTVTBEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlVGAEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlVGAEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlVGATBEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent e);
    public delegate void _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler(object sender, _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent e);
    /// <summary>
    /// Like every delegate, this type is implicitly sealed and derives from MulticastDelegate, so
    /// it cannot be extended. Any new event shape needs a new delegate declaration beside these.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnDARReqEventHandler(object sender, _DJkMainClientOcxEvents_OnDARReqEvent e);
    public delegate void _DJkMainClientOcxEvents_OnDBImageCenterEventHandler(object sender, _DJkMainClientOcxEvents_OnDBImageCenterEvent e);
    public delegate void _DJkMainClientOcxEvents_OnDBImageEventHandler(object sender, _DJkMainClientOcxEvents_OnDBImageEvent e);
    public delegate void _DJkMainClientOcxEvents_OnDispOnTVEventHandler(object sender, _DJkMainClientOcxEvents_OnDispOnTVEvent e);
    public delegate void _DJkMainClientOcxEvents_OnEventGetMsgEventHandler(object sender, _DJkMainClientOcxEvents_OnEventGetMsgEvent e);
    public delegate void _DJkMainClientOcxEvents_OnGetDBInfoEventHandler(object sender, _DJkMainClientOcxEvents_OnGetDBInfoEvent e);
    public delegate void _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler(object sender, _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent e);
    public delegate void _DJkMainClientOcxEvents_OnLinkServerEventHandler(object sender, _DJkMainClientOcxEvents_OnLinkServerEvent e);
    public delegate void _DJkMainClientOcxEvents_OnLoginInfoEventHandler(object sender, _DJkMainClientOcxEvents_OnLoginInfoEvent e);
    /// <summary>
    /// Reflection or by-name wiring must use each delegate and argument class name exactly as
    /// spelled here, since lookup by type name is exact. These four differ in spelling from the two
    /// that follow.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler(object sender, _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent e);
    public delegate void _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler(object sender, _DJkMainClientOcxEvents_OnMartixSplitScreenEvent e);
    public delegate void _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler(object sender, _DJkMainClientOcxEvents_OnMartixSyncShowEvent e);
    public delegate void _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler(object sender, _DJkMainClientOcxEvents_OnMartixSyncStopEvent e);
    public delegate void _DJkMainClientOcxEvents_OnMatrixInEventHandler(object sender, _DJkMainClientOcxEvents_OnMatrixInEvent e);
    public delegate void _DJkMainClientOcxEvents_OnMatrixOutEventHandler(object sender, _DJkMainClientOcxEvents_OnMatrixOutEvent e);
    public delegate void _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler(object sender, _DJkMainClientOcxEvents_OnOneServerInfoEndEvent e);
    public delegate void _DJkMainClientOcxEvents_OnQWLinkChgEventHandler(object sender, _DJkMainClientOcxEvents_OnQWLinkChgEvent e);
    public delegate void _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler(object sender, _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent e);
    /// <summary>
    /// If the argument type is a class, every subscriber receives the same instance. A change one
    /// handler makes to it is then visible to handlers that run later and to the raiser after
    /// invocation returns.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnReceiveDataEventHandler(object sender, _DJkMainClientOcxEvents_OnReceiveDataEvent e);
    public delegate void _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler(object sender, _DJkMainClientOcxEvents_OnReceiveDataStationEvent e);
    public delegate void _DJkMainClientOcxEvents_OnSaveModeBakEventHandler(object sender, _DJkMainClientOcxEvents_OnSaveModeBakEvent e);
    public delegate void _DJkMainClientOcxEvents_OnSaveModeEventHandler(object sender, _DJkMainClientOcxEvents_OnSaveModeEvent e);
    /// <summary>
    /// The four ServerAlarm variants, the plain one and the Ex, Zt and ZtEx forms, each need their
    /// own handler type. Nothing declared here makes raising one raise another.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmEventHandler(object sender, _DJkMainClientOcxEvents_OnServerAlarmEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmExEventHandler(object sender, _DJkMainClientOcxEvents_OnServerAlarmExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler(object sender, _DJkMainClientOcxEvents_OnServerAlarmZtEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler(object sender, _DJkMainClientOcxEvents_OnServerAlarmZtExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerAngelEventEventHandler(object sender, _DJkMainClientOcxEvents_OnServerAngelEventEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerCameraEventEventHandler(object sender, _DJkMainClientOcxEvents_OnServerCameraEventEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerInfoEventHandler(object sender, _DJkMainClientOcxEvents_OnServerInfoEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerJSResultEventHandler(object sender, _DJkMainClientOcxEvents_OnServerJSResultEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler(object sender, _DJkMainClientOcxEvents_OnServerJSResultMemEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerMotionZtEventHandler(object sender, _DJkMainClientOcxEvents_OnServerMotionZtEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerOutEventHandler(object sender, _DJkMainClientOcxEvents_OnServerOutEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerOutExEventHandler(object sender, _DJkMainClientOcxEvents_OnServerOutExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerOutZtEventHandler(object sender, _DJkMainClientOcxEvents_OnServerOutZtEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerRecordZtEventHandler(object sender, _DJkMainClientOcxEvents_OnServerRecordZtEvent e);
    /// <summary>
    /// The Sxj family spans four delegates with the Ex, FromMatrix and Point forms. As elsewhere,
    /// each binds only to a method whose second parameter accepts its own argument class.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnServerSxjEventHandler(object sender, _DJkMainClientOcxEvents_OnServerSxjEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerSxjExEventHandler(object sender, _DJkMainClientOcxEvents_OnServerSxjExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler(object sender, _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerSxjPointEventHandler(object sender, _DJkMainClientOcxEvents_OnServerSxjPointEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler(object sender, _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent e);
    public delegate void _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler(object sender, _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent e);
    public delegate void _DJkMainClientOcxEvents_OnSetDBSetEventHandler(object sender, _DJkMainClientOcxEvents_OnSetDBSetEvent e);
    public delegate void _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler(object sender, _DJkMainClientOcxEvents_OnStoreRecordZtEvent e);
    /// <summary>
    /// The six TSCtrl delegates share a prefix but no common type beyond MulticastDelegate. Code
    /// that treats them uniformly must handle each declared type explicitly.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler(object sender, _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler(object sender, _DJkMainClientOcxEvents_OnTSCtrlMicEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler(object sender, _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler(object sender, _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler(object sender, _DJkMainClientOcxEvents_OnTSSendMicStateEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler(object sender, _DJkMainClientOcxEvents_OnTSStartBroadcastEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler(object sender, _DJkMainClientOcxEvents_OnTellLocalIDSEvent e);
    /// <summary>
    /// Command and data variants, with and without Ex, are four separate signatures. A handler for
    /// the plain form will not receive the Ex raise unless it is also attached there.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnTransparentCommandEventHandler(object sender, _DJkMainClientOcxEvents_OnTransparentCommandEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler(object sender, _DJkMainClientOcxEvents_OnTransparentCommandExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTransparentDataEventHandler(object sender, _DJkMainClientOcxEvents_OnTransparentDataEvent e);
    public delegate void _DJkMainClientOcxEvents_OnTransparentDataExEventHandler(object sender, _DJkMainClientOcxEvents_OnTransparentDataExEvent e);
    public delegate void _DJkMainClientOcxEvents_OnUserInOutEventHandler(object sender, _DJkMainClientOcxEvents_OnUserInOutEvent e);
    /// <summary>
    /// Like every delegate above, this one pairs with an argument class named after it minus
    /// Handler. Adding a new event here means declaring both the delegate and that matching
    /// argument class.
    /// </summary>
    public delegate void _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler(object sender, _DJkMainClientOcxEvents_OnVGACtrlIPSEvent e);
}
