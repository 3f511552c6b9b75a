/*
 * Hosts an ActiveX control in WinForms and relays its COM events to managed handlers. AxHost calls
 * AttachInterfaces to take the control's main interface, CreateSink to connect an event
 * multicaster through a connection point for _DJkMainClientOcxEvents, and DetachSink to disconnect
 * it. Each Raise method is an internal entry point that forwards a sender and event-args pair to
 * one handler: a public event, or a private delegate field. When nothing is subscribed the call
 * does nothing. Exceptions in the three setup hooks are caught and discarded, so a failed attach
 * leaves ocx null and AboutBox then throws.
 */
namespace AxJKMAINCLIENTOCXLib
{
    using System;
    using System.Windows.Forms;

    public partial class AxJkMainClientOcx : AxHost
    {
        /// <summary>
        /// The handler fields of the events in AxJkMainClientOcx.MatrixAndTSEvents.cs and AxJkMainClientOcx.cs.
        /// </summary>
        private _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler OnReceiveDataStationEvent;
        /// <summary>
        /// Each field is called only by the Raise method with the matching name below; while it is
        /// null that method does nothing.
        /// </summary>
        private _DJkMainClientOcxEvents_OnTransparentCommandEventHandler OnTransparentCommandEvent;
        private _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler OnCtrlMatrixEvent;
        private _DJkMainClientOcxEvents_OnMatrixInEventHandler OnMatrixInEvent;
        private _DJkMainClientOcxEvents_OnMatrixOutEventHandler OnMatrixOutEvent;
        private _DJkMainClientOcxEvents_OnTransparentDataEventHandler OnTransparentDataEvent;
        private _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler OnServerSxjFromMatrixEvent;
        private _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler OnCameraTrackControlEvent;
        private _DJkMainClientOcxEvents_OnSetDBSetEventHandler OnSetDBSetEvent;
        private _DJkMainClientOcxEvents_OnCenterXTNOEventHandler OnCenterXTNOEvent;
        private _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler OnRadarVideoMapGenEvent;
        private _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler OnTSCtrlScreenOutputEvent;
        private _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler OnTSCtrlMicEvent;
        private _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler OnTSCtrlCenterSysEvent;
        private _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler OnTSSendCtrlSeatIPEvent;
        private _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler OnTSSendMicStateEvent;
        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler OnTSCtrlSplitScreenEvent;
        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler OnTSCtrlSplitScreenOutputEvent;
        private _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler OnTSCtrlSplitScreenZoomEvent;
        private _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler OnTSStartBroadcastEvent;
        private _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler OnGroupDeviceStateChangeEvent;
        private _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler OnVGACtrlIPSEvent;
        private _DJkMainClientOcxEvents_OnServerSxjExEventHandler OnServerSxjExEvent;
        private _DJkMainClientOcxEvents_OnServerAlarmExEventHandler OnServerAlarmExEvent;
        private _DJkMainClientOcxEvents_OnServerOutExEventHandler OnServerOutExEvent;
        private _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler OnStoreRecordZtEvent;
        private _DJkMainClientOcxEvents_OnCtrlVGAEventHandler OnCtrlVGAEvent;
        private _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler OnCtrlResetVGAEvent;
        private _DJkMainClientOcxEvents_OnDispOnTVEventHandler OnDispOnTVEvent;
        private _DJkMainClientOcxEvents_OnCheckPasswordEventHandler OnCheckPasswordEvent;
        private _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler OnCtrlVGAandTVEvent;
        private _DJkMainClientOcxEvents_OnSaveModeEventHandler OnSaveModeEvent;
        private _DJkMainClientOcxEvents_OnSaveModeBakEventHandler OnSaveModeBakEvent;
        private _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler OnClientJSRecordMemEvent;
        private _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler OnServerJSResultMemEvent;
        private _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler OnClientPlayRecordMemEvent;
        private _DJkMainClientOcxEvents_OnDBImageCenterEventHandler OnDBImageCenterEvent;
        private _DJkMainClientOcxEvents_OnCtrlTVExEventHandler OnCtrlTVExEvent;
        private _DJkMainClientOcxEvents_OnChangeMapEventHandler OnChangeMapEvent;
        private _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler OnTellLocalIDSEvent;
        private _DJkMainClientOcxEvents_OnGetDBInfoEventHandler OnGetDBInfoEvent;
        private _DJkMainClientOcxEvents_OnCheckTimeEventHandler OnCheckTimeEvent;
        private _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler OnCheckTimeModeEvent;

        /// <summary>
        /// Public events that callers subscribe to with +=; the matching Raise methods invoke them
        /// directly, as field-like events can be invoked only inside this class.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientRecordEventHandler OnClientRecord;
        public event _DJkMainClientOcxEvents_OnClientImageEventHandler OnClientImage;
        public event _DJkMainClientOcxEvents_OnClientJZEventHandler OnClientJZ;
        public event _DJkMainClientOcxEvents_OnClientMotionEventHandler OnClientMotion;
        public event _DJkMainClientOcxEvents_OnClientOutEventHandler OnClientOut;
        public event _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler OnClientPlayRecord;
        public event _DJkMainClientOcxEvents_OnClientYTEventHandler OnClientYT;
        public event _DJkMainClientOcxEvents_OnServerSxjEventHandler OnServerSxj;
        public event _DJkMainClientOcxEvents_OnServerAlarmEventHandler OnServerAlarm;
        public event _DJkMainClientOcxEvents_OnServerOutEventHandler OnServerOut;
        public event _DJkMainClientOcxEvents_OnServerJSResultEventHandler OnServerJSResult;
        public event _DJkMainClientOcxEvents_OnServerInfoEventHandler OnServerInfo;
        public event _DJkMainClientOcxEvents_OnServerSxjPointEventHandler OnServerSxjPoint;
        public event _DJkMainClientOcxEvents_OnClientSetPointEventHandler OnClientSetPoint;
        public event _DJkMainClientOcxEvents_OnClientSelectPointEventHandler OnClientSelectPoint;
        public event _DJkMainClientOcxEvents_OnUserInOutEventHandler OnUserInOut;
        public event _DJkMainClientOcxEvents_OnDBImageEventHandler OnDBImage;

        /// <summary>
        /// Throws InvalidActiveXStateException while ocx is null, that is before AttachInterfaces
        /// has stored the interface; otherwise the call goes straight to the COM control.
        /// </summary>
        public virtual void AboutBox()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// Connects the multicaster, built around this control, to the control's connection point
        /// for the event interface; on any exception nothing is connected and no COM events arrive.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxJkMainClientOcxEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(JKMAINCLIENTOCXLib._DJkMainClientOcxEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie was never set and this call throws; the exception
                // is discarded like any other disconnect failure.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the underlying COM object; if the cast fails the exception is
                // discarded and ocx stays null.
                this.ocx = (JKMAINCLIENTOCXLib._DJkMainClientOcx)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Forwards to OnCtrlTVEvent; sender is passed on unchanged rather than replaced with this
        /// control.
        /// </summary>
        internal void RaiseOnOnCtrlTV(object sender, _DJkMainClientOcxEvents_OnCtrlTVEvent e)
        {
            if (this.OnCtrlTVEvent != null)
            {
                this.OnCtrlTVEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerRecordZtEvent; with no handler attached the notification is dropped.
        /// </summary>
        internal void RaiseOnOnServerRecordZt(object sender, _DJkMainClientOcxEvents_OnServerRecordZtEvent e)
        {
            if (this.OnServerRecordZtEvent != null)
            {
                this.OnServerRecordZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerAlarmZtEvent; attached handlers run synchronously on the calling
        /// thread.
        /// </summary>
        internal void RaiseOnOnServerAlarmZt(object sender, _DJkMainClientOcxEvents_OnServerAlarmZtEvent e)
        {
            if (this.OnServerAlarmZtEvent != null)
            {
                this.OnServerAlarmZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerOutZtEvent; the same e instance goes to every attached handler.
        /// </summary>
        internal void RaiseOnOnServerOutZt(object sender, _DJkMainClientOcxEvents_OnServerOutZtEvent e)
        {
            if (this.OnServerOutZtEvent != null)
            {
                this.OnServerOutZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerMotionZtEvent; several handlers run in the order they were added.
        /// </summary>
        internal void RaiseOnOnServerMotionZt(object sender, _DJkMainClientOcxEvents_OnServerMotionZtEvent e)
        {
            if (this.OnServerMotionZtEvent != null)
            {
                this.OnServerMotionZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerVideoLoseZtEvent; an exception from a handler skips the rest and
        /// reaches the caller.
        /// </summary>
        internal void RaiseOnOnServerVideoLoseZt(object sender, _DJkMainClientOcxEvents_OnServerVideoLoseZtEvent e)
        {
            if (this.OnServerVideoLoseZtEvent != null)
            {
                this.OnServerVideoLoseZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnLinkServerEvent only when a handler is attached.
        /// </summary>
        internal void RaiseOnOnLinkServer(object sender, _DJkMainClientOcxEvents_OnLinkServerEvent e)
        {
            if (this.OnLinkServerEvent != null)
            {
                this.OnLinkServerEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnClientJoinEvent; sender and e pass through untouched.
        /// </summary>
        internal void RaiseOnOnClientJoin(object sender, _DJkMainClientOcxEvents_OnClientJoinEvent e)
        {
            if (this.OnClientJoinEvent != null)
            {
                this.OnClientJoinEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnClientJSRecordEvent; nothing happens while no handler is attached.
        /// </summary>
        internal void RaiseOnOnClientJSRecord(object sender, _DJkMainClientOcxEvents_OnClientJSRecordEvent e)
        {
            if (this.OnClientJSRecordEvent != null)
            {
                this.OnClientJSRecordEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnClientCaptureIFrameEvent and returns after all handlers have run.
        /// </summary>
        internal void RaiseOnOnClientCaptureIFrame(object sender, _DJkMainClientOcxEvents_OnClientCaptureIFrameEvent e)
        {
            if (this.OnClientCaptureIFrameEvent != null)
            {
                this.OnClientCaptureIFrameEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnClientAlarmEvent; handlers run on whatever thread called this method.
        /// </summary>
        internal void RaiseOnOnClientAlarm(object sender, _DJkMainClientOcxEvents_OnClientAlarmEvent e)
        {
            if (this.OnClientAlarmEvent != null)
            {
                this.OnClientAlarmEvent(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientRecord event, so subscribers added with += receive it.
        /// </summary>
        internal void RaiseOnOnClientRecord(object sender, _DJkMainClientOcxEvents_OnClientRecordEvent e)
        {
            if (this.OnClientRecord != null)
            {
                this.OnClientRecord(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientImage event; with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnOnClientImage(object sender, _DJkMainClientOcxEvents_OnClientImageEvent e)
        {
            if (this.OnClientImage != null)
            {
                this.OnClientImage(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientJZ event with the caller's sender and args.
        /// </summary>
        internal void RaiseOnOnClientJZ(object sender, _DJkMainClientOcxEvents_OnClientJZEvent e)
        {
            if (this.OnClientJZ != null)
            {
                this.OnClientJZ(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientMotion event; subscribers run in the order they subscribed.
        /// </summary>
        internal void RaiseOnOnClientMotion(object sender, _DJkMainClientOcxEvents_OnClientMotionEvent e)
        {
            if (this.OnClientMotion != null)
            {
                this.OnClientMotion(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientOut event; an exception in one subscriber stops the rest.
        /// </summary>
        internal void RaiseOnOnClientOut(object sender, _DJkMainClientOcxEvents_OnClientOutEvent e)
        {
            if (this.OnClientOut != null)
            {
                this.OnClientOut(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientPlayRecord event synchronously.
        /// </summary>
        internal void RaiseOnOnClientPlayRecord(object sender, _DJkMainClientOcxEvents_OnClientPlayRecordEvent e)
        {
            if (this.OnClientPlayRecord != null)
            {
                this.OnClientPlayRecord(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientYT event only when something subscribed.
        /// </summary>
        internal void RaiseOnOnClientYT(object sender, _DJkMainClientOcxEvents_OnClientYTEvent e)
        {
            if (this.OnClientYT != null)
            {
                this.OnClientYT(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnServerSxj event, passing sender through unchanged.
        /// </summary>
        internal void RaiseOnOnServerSxj(object sender, _DJkMainClientOcxEvents_OnServerSxjEvent e)
        {
            if (this.OnServerSxj != null)
            {
                this.OnServerSxj(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnServerAlarm event; every subscriber gets the same args object.
        /// </summary>
        internal void RaiseOnOnServerAlarm(object sender, _DJkMainClientOcxEvents_OnServerAlarmEvent e)
        {
            if (this.OnServerAlarm != null)
            {
                this.OnServerAlarm(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnServerOut event; dropped when unsubscribed.
        /// </summary>
        internal void RaiseOnOnServerOut(object sender, _DJkMainClientOcxEvents_OnServerOutEvent e)
        {
            if (this.OnServerOut != null)
            {
                this.OnServerOut(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnServerJSResult event on the calling thread.
        /// </summary>
        internal void RaiseOnOnServerJSResult(object sender, _DJkMainClientOcxEvents_OnServerJSResultEvent e)
        {
            if (this.OnServerJSResult != null)
            {
                this.OnServerJSResult(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnServerInfo event; returns only after every subscriber has finished.
        /// </summary>
        internal void RaiseOnOnServerInfo(object sender, _DJkMainClientOcxEvents_OnServerInfoEvent e)
        {
            if (this.OnServerInfo != null)
            {
                this.OnServerInfo(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnServerSxjPoint event when it has subscribers.
        /// </summary>
        internal void RaiseOnOnServerSxjPoint(object sender, _DJkMainClientOcxEvents_OnServerSxjPointEvent e)
        {
            if (this.OnServerSxjPoint != null)
            {
                this.OnServerSxjPoint(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientSetPoint event with the caller's sender and args.
        /// </summary>
        internal void RaiseOnOnClientSetPoint(object sender, _DJkMainClientOcxEvents_OnClientSetPointEvent e)
        {
            if (this.OnClientSetPoint != null)
            {
                this.OnClientSetPoint(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnClientSelectPoint event; subscribers run in subscription order.
        /// </summary>
        internal void RaiseOnOnClientSelectPoint(object sender, _DJkMainClientOcxEvents_OnClientSelectPointEvent e)
        {
            if (this.OnClientSelectPoint != null)
            {
                this.OnClientSelectPoint(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnUserInOut event; nothing happens without subscribers.
        /// </summary>
        internal void RaiseOnOnUserInOut(object sender, _DJkMainClientOcxEvents_OnUserInOutEvent e)
        {
            if (this.OnUserInOut != null)
            {
                this.OnUserInOut(sender, e);
            }
        }

        /// <summary>
        /// Invokes the public OnDBImage event, the last public event declared above.
        /// </summary>
        internal void RaiseOnOnDBImage(object sender, _DJkMainClientOcxEvents_OnDBImageEvent e)
        {
            if (this.OnDBImage != null)
            {
                this.OnDBImage(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCtrlVGAEvent field declared above, when it is set.
        /// </summary>
        internal void RaiseOnOnCtrlVGA(object sender, _DJkMainClientOcxEvents_OnCtrlVGAEvent e)
        {
            if (this.OnCtrlVGAEvent != null)
            {
                this.OnCtrlVGAEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCtrlResetVGAEvent field; a null field means the call does nothing.
        /// </summary>
        internal void RaiseOnOnCtrlResetVGA(object sender, _DJkMainClientOcxEvents_OnCtrlResetVGAEvent e)
        {
            if (this.OnCtrlResetVGAEvent != null)
            {
                this.OnCtrlResetVGAEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnDispOnTVEvent field with sender and args unchanged.
        /// </summary>
        internal void RaiseOnOnDispOnTV(object sender, _DJkMainClientOcxEvents_OnDispOnTVEvent e)
        {
            if (this.OnDispOnTVEvent != null)
            {
                this.OnDispOnTVEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCheckPasswordEvent field synchronously on the caller's thread.
        /// </summary>
        internal void RaiseOnOnCheckPassword(object sender, _DJkMainClientOcxEvents_OnCheckPasswordEvent e)
        {
            if (this.OnCheckPasswordEvent != null)
            {
                this.OnCheckPasswordEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCtrlVGAandTVEvent field when a delegate is stored there.
        /// </summary>
        internal void RaiseOnOnCtrlVGAandTV(object sender, _DJkMainClientOcxEvents_OnCtrlVGAandTVEvent e)
        {
            if (this.OnCtrlVGAandTVEvent != null)
            {
                this.OnCtrlVGAandTVEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnSaveModeEvent field; an exception from it reaches the caller.
        /// </summary>
        internal void RaiseOnOnSaveMode(object sender, _DJkMainClientOcxEvents_OnSaveModeEvent e)
        {
            if (this.OnSaveModeEvent != null)
            {
                this.OnSaveModeEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnSaveModeBakEvent field; dropped while the field is null.
        /// </summary>
        internal void RaiseOnOnSaveModeBak(object sender, _DJkMainClientOcxEvents_OnSaveModeBakEvent e)
        {
            if (this.OnSaveModeBakEvent != null)
            {
                this.OnSaveModeBakEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnClientJSRecordMemEvent field with the caller's arguments.
        /// </summary>
        internal void RaiseOnOnClientJSRecordMem(object sender, _DJkMainClientOcxEvents_OnClientJSRecordMemEvent e)
        {
            if (this.OnClientJSRecordMemEvent != null)
            {
                this.OnClientJSRecordMemEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnServerJSResultMemEvent field only when it is set.
        /// </summary>
        internal void RaiseOnOnServerJSResultMem(object sender, _DJkMainClientOcxEvents_OnServerJSResultMemEvent e)
        {
            if (this.OnServerJSResultMemEvent != null)
            {
                this.OnServerJSResultMemEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnClientPlayRecordMemEvent field synchronously.
        /// </summary>
        internal void RaiseOnOnClientPlayRecordMem(object sender, _DJkMainClientOcxEvents_OnClientPlayRecordMemEvent e)
        {
            if (this.OnClientPlayRecordMemEvent != null)
            {
                this.OnClientPlayRecordMemEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnDBImageCenterEvent field; the same args reach every delegate in it.
        /// </summary>
        internal void RaiseOnOnDBImageCenter(object sender, _DJkMainClientOcxEvents_OnDBImageCenterEvent e)
        {
            if (this.OnDBImageCenterEvent != null)
            {
                this.OnDBImageCenterEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCtrlTVExEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnCtrlTVEx(object sender, _DJkMainClientOcxEvents_OnCtrlTVExEvent e)
        {
            if (this.OnCtrlTVExEvent != null)
            {
                this.OnCtrlTVExEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnChangeMapEvent field; nothing happens while it is null.
        /// </summary>
        internal void RaiseOnOnChangeMap(object sender, _DJkMainClientOcxEvents_OnChangeMapEvent e)
        {
            if (this.OnChangeMapEvent != null)
            {
                this.OnChangeMapEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTellLocalIDSEvent field with sender passed through.
        /// </summary>
        internal void RaiseOnOnTellLocalIDS(object sender, _DJkMainClientOcxEvents_OnTellLocalIDSEvent e)
        {
            if (this.OnTellLocalIDSEvent != null)
            {
                this.OnTellLocalIDSEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnGetDBInfoEvent field and returns once it has run.
        /// </summary>
        internal void RaiseOnOnGetDBInfo(object sender, _DJkMainClientOcxEvents_OnGetDBInfoEvent e)
        {
            if (this.OnGetDBInfoEvent != null)
            {
                this.OnGetDBInfoEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCheckTimeEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnCheckTime(object sender, _DJkMainClientOcxEvents_OnCheckTimeEvent e)
        {
            if (this.OnCheckTimeEvent != null)
            {
                this.OnCheckTimeEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCheckTimeModeEvent field; its delegates run in the order they were
        /// combined.
        /// </summary>
        internal void RaiseOnOnCheckTimeMode(object sender, _DJkMainClientOcxEvents_OnCheckTimeModeEvent e)
        {
            if (this.OnCheckTimeModeEvent != null)
            {
                this.OnCheckTimeModeEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnMartixSyncShowEvent, keeping the Martix spelling used in the event-args
        /// type.
        /// </summary>
        internal void RaiseOnOnMartixSyncShow(object sender, _DJkMainClientOcxEvents_OnMartixSyncShowEvent e)
        {
            if (this.OnMartixSyncShowEvent != null)
            {
                this.OnMartixSyncShowEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnMartixSyncStopEvent when a handler is attached.
        /// </summary>
        internal void RaiseOnOnMartixSyncStop(object sender, _DJkMainClientOcxEvents_OnMartixSyncStopEvent e)
        {
            if (this.OnMartixSyncStopEvent != null)
            {
                this.OnMartixSyncStopEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnMartixSplitScreenEvent with the caller's sender and args.
        /// </summary>
        internal void RaiseOnOnMartixSplitScreen(object sender, _DJkMainClientOcxEvents_OnMartixSplitScreenEvent e)
        {
            if (this.OnMartixSplitScreenEvent != null)
            {
                this.OnMartixSplitScreenEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnMartixClickOneScreenEvent; dropped when nothing is attached.
        /// </summary>
        internal void RaiseOnOnMartixClickOneScreen(object sender, _DJkMainClientOcxEvents_OnMartixClickOneScreenEvent e)
        {
            if (this.OnMartixClickOneScreenEvent != null)
            {
                this.OnMartixClickOneScreenEvent(sender, e);
            }
        }

        /// <summary>
        /// The args type already ends in EventEvent, and the handler field adds another Event
        /// suffix: OnServerAngelEventEvent.
        /// </summary>
        internal void RaiseOnOnServerAngelEvent(object sender, _DJkMainClientOcxEvents_OnServerAngelEventEvent e)
        {
            if (this.OnServerAngelEventEvent != null)
            {
                this.OnServerAngelEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerCameraEventEvent, named the same way as the angel handler above.
        /// </summary>
        internal void RaiseOnOnServerCameraEvent(object sender, _DJkMainClientOcxEvents_OnServerCameraEventEvent e)
        {
            if (this.OnServerCameraEventEvent != null)
            {
                this.OnServerCameraEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnServerVoiceTalkEventEvent; handlers run synchronously.
        /// </summary>
        internal void RaiseOnOnServerVoiceTalkEvent(object sender, _DJkMainClientOcxEvents_OnServerVoiceTalkEventEvent e)
        {
            if (this.OnServerVoiceTalkEventEvent != null)
            {
                this.OnServerVoiceTalkEventEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnReceiveDataEvent, which is separate from the ReceiveDataStation handler
        /// further down.
        /// </summary>
        internal void RaiseOnOnReceiveData(object sender, _DJkMainClientOcxEvents_OnReceiveDataEvent e)
        {
            if (this.OnReceiveDataEvent != null)
            {
                this.OnReceiveDataEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnAskAngelCameraZtEvent when a handler is attached.
        /// </summary>
        internal void RaiseOnOnAskAngelCameraZt(object sender, _DJkMainClientOcxEvents_OnAskAngelCameraZtEvent e)
        {
            if (this.OnAskAngelCameraZtEvent != null)
            {
                this.OnAskAngelCameraZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to OnClientOSDEvent with sender and args unchanged.
        /// </summary>
        internal void RaiseOnOnClientOSD(object sender, _DJkMainClientOcxEvents_OnClientOSDEvent e)
        {
            if (this.OnClientOSDEvent != null)
            {
                this.OnClientOSDEvent(sender, e);
            }
        }

        internal void RaiseOnOnServerAlarmZtEx(object sender, _DJkMainClientOcxEvents_OnServerAlarmZtExEvent e)
        {
            // The handler here is the field OnServerAlarmZtEx_, with a trailing underscore, not an
            // ...Event field.
            if (this.OnServerAlarmZtEx_ != null)
            {
                this.OnServerAlarmZtEx_(sender, e);
            }
        }

        /// <summary>
        /// Forwards to a handler named after the event interface,
        /// _DJkMainClientOcxEvents_Event_OnAlarmLinkDB.
        /// </summary>
        internal void RaiseOnOnAlarmLinkDB(object sender, _DJkMainClientOcxEvents_OnAlarmLinkDBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnAlarmLinkDB(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnClientYTEx, which is separate from the
        /// public OnClientYT event.
        /// </summary>
        internal void RaiseOnOnClientYTEx(object sender, _DJkMainClientOcxEvents_OnClientYTExEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnClientYTEx != null)
            {
                this._DJkMainClientOcxEvents_Event_OnClientYTEx(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnReceiveDataStationEvent field, the first of the handler fields
        /// declared at the top.
        /// </summary>
        internal void RaiseOnOnReceiveDataStation(object sender, _DJkMainClientOcxEvents_OnReceiveDataStationEvent e)
        {
            if (this.OnReceiveDataStationEvent != null)
            {
                this.OnReceiveDataStationEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTransparentCommandEvent field; the Ex variant further down uses its
        /// own handler.
        /// </summary>
        internal void RaiseOnOnTransparentCommand(object sender, _DJkMainClientOcxEvents_OnTransparentCommandEvent e)
        {
            if (this.OnTransparentCommandEvent != null)
            {
                this.OnTransparentCommandEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCtrlMatrixEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnCtrlMatrix(object sender, _DJkMainClientOcxEvents_OnCtrlMatrixEvent e)
        {
            if (this.OnCtrlMatrixEvent != null)
            {
                this.OnCtrlMatrixEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnMatrixInEvent field with the caller's arguments.
        /// </summary>
        internal void RaiseOnOnMatrixIn(object sender, _DJkMainClientOcxEvents_OnMatrixInEvent e)
        {
            if (this.OnMatrixInEvent != null)
            {
                this.OnMatrixInEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnMatrixOutEvent field; dropped while it is null.
        /// </summary>
        internal void RaiseOnOnMatrixOut(object sender, _DJkMainClientOcxEvents_OnMatrixOutEvent e)
        {
            if (this.OnMatrixOutEvent != null)
            {
                this.OnMatrixOutEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTransparentDataEvent field, separate from the Ex handler further
        /// down.
        /// </summary>
        internal void RaiseOnOnTransparentData(object sender, _DJkMainClientOcxEvents_OnTransparentDataEvent e)
        {
            if (this.OnTransparentDataEvent != null)
            {
                this.OnTransparentDataEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnServerSxjFromMatrixEvent field synchronously.
        /// </summary>
        internal void RaiseOnOnServerSxjFromMatrix(object sender, _DJkMainClientOcxEvents_OnServerSxjFromMatrixEvent e)
        {
            if (this.OnServerSxjFromMatrixEvent != null)
            {
                this.OnServerSxjFromMatrixEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCameraTrackControlEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnCameraTrackControl(object sender, _DJkMainClientOcxEvents_OnCameraTrackControlEvent e)
        {
            if (this.OnCameraTrackControlEvent != null)
            {
                this.OnCameraTrackControlEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnSetDBSetEvent field with sender passed through.
        /// </summary>
        internal void RaiseOnOnSetDBSet(object sender, _DJkMainClientOcxEvents_OnSetDBSetEvent e)
        {
            if (this.OnSetDBSetEvent != null)
            {
                this.OnSetDBSetEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnCenterXTNOEvent field; nothing happens without a delegate.
        /// </summary>
        internal void RaiseOnOnCenterXTNO(object sender, _DJkMainClientOcxEvents_OnCenterXTNOEvent e)
        {
            if (this.OnCenterXTNOEvent != null)
            {
                this.OnCenterXTNOEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnRadarVideoMapGenEvent field on the caller's thread.
        /// </summary>
        internal void RaiseOnOnRadarVideoMapGen(object sender, _DJkMainClientOcxEvents_OnRadarVideoMapGenEvent e)
        {
            if (this.OnRadarVideoMapGenEvent != null)
            {
                this.OnRadarVideoMapGenEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSCtrlScreenOutputEvent field, the first of the TS-prefixed
        /// handlers.
        /// </summary>
        internal void RaiseOnOnTSCtrlScreenOutput(object sender, _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEvent e)
        {
            if (this.OnTSCtrlScreenOutputEvent != null)
            {
                this.OnTSCtrlScreenOutputEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSCtrlMicEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnTSCtrlMic(object sender, _DJkMainClientOcxEvents_OnTSCtrlMicEvent e)
        {
            if (this.OnTSCtrlMicEvent != null)
            {
                this.OnTSCtrlMicEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSCtrlCenterSysEvent field with the caller's arguments.
        /// </summary>
        internal void RaiseOnOnTSCtrlCenterSys(object sender, _DJkMainClientOcxEvents_OnTSCtrlCenterSysEvent e)
        {
            if (this.OnTSCtrlCenterSysEvent != null)
            {
                this.OnTSCtrlCenterSysEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSSendCtrlSeatIPEvent field; dropped while it is null.
        /// </summary>
        internal void RaiseOnOnTSSendCtrlSeatIP(object sender, _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEvent e)
        {
            if (this.OnTSSendCtrlSeatIPEvent != null)
            {
                this.OnTSSendCtrlSeatIPEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSSendMicStateEvent field synchronously.
        /// </summary>
        internal void RaiseOnOnTSSendMicState(object sender, _DJkMainClientOcxEvents_OnTSSendMicStateEvent e)
        {
            if (this.OnTSSendMicStateEvent != null)
            {
                this.OnTSSendMicStateEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSCtrlSplitScreenEvent field; the Output and Zoom variants below
        /// each have their own field.
        /// </summary>
        internal void RaiseOnOnTSCtrlSplitScreen(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEvent e)
        {
            if (this.OnTSCtrlSplitScreenEvent != null)
            {
                this.OnTSCtrlSplitScreenEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSCtrlSplitScreenOutputEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnTSCtrlSplitScreenOutput(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEvent e)
        {
            if (this.OnTSCtrlSplitScreenOutputEvent != null)
            {
                this.OnTSCtrlSplitScreenOutputEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSCtrlSplitScreenZoomEvent field with sender unchanged.
        /// </summary>
        internal void RaiseOnOnTSCtrlSplitScreenZoom(object sender, _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEvent e)
        {
            if (this.OnTSCtrlSplitScreenZoomEvent != null)
            {
                this.OnTSCtrlSplitScreenZoomEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnTSStartBroadcastEvent field, the last TS-prefixed handler.
        /// </summary>
        internal void RaiseOnOnTSStartBroadcast(object sender, _DJkMainClientOcxEvents_OnTSStartBroadcastEvent e)
        {
            if (this.OnTSStartBroadcastEvent != null)
            {
                this.OnTSStartBroadcastEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnGroupDeviceStateChangeEvent field when it is set.
        /// </summary>
        internal void RaiseOnOnGroupDeviceStateChange(object sender, _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEvent e)
        {
            if (this.OnGroupDeviceStateChangeEvent != null)
            {
                this.OnGroupDeviceStateChangeEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnVGACtrlIPSEvent field; nothing happens while it is null.
        /// </summary>
        internal void RaiseOnOnVGACtrlIPS(object sender, _DJkMainClientOcxEvents_OnVGACtrlIPSEvent e)
        {
            if (this.OnVGACtrlIPSEvent != null)
            {
                this.OnVGACtrlIPSEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnServerSxjExEvent field, separate from the public OnServerSxj event.
        /// </summary>
        internal void RaiseOnOnServerSxjEx(object sender, _DJkMainClientOcxEvents_OnServerSxjExEvent e)
        {
            if (this.OnServerSxjExEvent != null)
            {
                this.OnServerSxjExEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnServerAlarmExEvent field, separate from the public OnServerAlarm
        /// event.
        /// </summary>
        internal void RaiseOnOnServerAlarmEx(object sender, _DJkMainClientOcxEvents_OnServerAlarmExEvent e)
        {
            if (this.OnServerAlarmExEvent != null)
            {
                this.OnServerAlarmExEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnServerOutExEvent field, separate from the public OnServerOut event.
        /// </summary>
        internal void RaiseOnOnServerOutEx(object sender, _DJkMainClientOcxEvents_OnServerOutExEvent e)
        {
            if (this.OnServerOutExEvent != null)
            {
                this.OnServerOutExEvent(sender, e);
            }
        }

        /// <summary>
        /// Calls the private OnStoreRecordZtEvent field, the last of the private fields declared
        /// above.
        /// </summary>
        internal void RaiseOnOnStoreRecordZt(object sender, _DJkMainClientOcxEvents_OnStoreRecordZtEvent e)
        {
            if (this.OnStoreRecordZtEvent != null)
            {
                this.OnStoreRecordZtEvent(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnLoginInfo; from here on every handler
        /// follows that interface-prefixed naming.
        /// </summary>
        internal void RaiseOnOnLoginInfo(object sender, _DJkMainClientOcxEvents_OnLoginInfoEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnLoginInfo != null)
            {
                this._DJkMainClientOcxEvents_Event_OnLoginInfo(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCenterInfo when it is set.
        /// </summary>
        internal void RaiseOnOnCenterInfo(object sender, _DJkMainClientOcxEvents_OnCenterInfoEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCenterInfo != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCenterInfo(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnOneServerInfoEnd with the caller's
        /// arguments.
        /// </summary>
        internal void RaiseOnOnOneServerInfoEnd(object sender, _DJkMainClientOcxEvents_OnOneServerInfoEndEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd != null)
            {
                this._DJkMainClientOcxEvents_Event_OnOneServerInfoEnd(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCtrlDevice; dropped while it is null.
        /// </summary>
        internal void RaiseOnOnCtrlDevice(object sender, _DJkMainClientOcxEvents_OnCtrlDeviceEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlDevice != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlDevice(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnTransparentCommandEx, not to
        /// OnTransparentCommandEvent.
        /// </summary>
        internal void RaiseOnOnTransparentCommandEx(object sender, _DJkMainClientOcxEvents_OnTransparentCommandExEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx != null)
            {
                this._DJkMainClientOcxEvents_Event_OnTransparentCommandEx(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnTransparentDataEx, not to
        /// OnTransparentDataEvent.
        /// </summary>
        internal void RaiseOnOnTransparentDataEx(object sender, _DJkMainClientOcxEvents_OnTransparentDataExEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnTransparentDataEx != null)
            {
                this._DJkMainClientOcxEvents_Event_OnTransparentDataEx(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCtrlTVTB, the first of the TB-suffixed
        /// handlers.
        /// </summary>
        internal void RaiseOnOnCtrlTVTB(object sender, _DJkMainClientOcxEvents_OnCtrlTVTBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlTVTB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlTVTB(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCtrlTVExTB, separate from OnCtrlTVExEvent.
        /// </summary>
        internal void RaiseOnOnCtrlTVExTB(object sender, _DJkMainClientOcxEvents_OnCtrlTVExTBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlTVExTB(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCtrlVGATB, separate from OnCtrlVGAEvent.
        /// </summary>
        internal void RaiseOnOnCtrlVGATB(object sender, _DJkMainClientOcxEvents_OnCtrlVGATBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlVGATB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlVGATB(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB, separate from
        /// OnCtrlVGAandTVEvent.
        /// </summary>
        internal void RaiseOnOnCtrlVGAandTVTB(object sender, _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlVGAandTVTB(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnCtrlResetVGATB, the last TB-suffixed
        /// handler.
        /// </summary>
        internal void RaiseOnOnCtrlResetVGATB(object sender, _DJkMainClientOcxEvents_OnCtrlResetVGATBEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB != null)
            {
                this._DJkMainClientOcxEvents_Event_OnCtrlResetVGATB(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnDARReq when it is set.
        /// </summary>
        internal void RaiseOnOnDARReq(object sender, _DJkMainClientOcxEvents_OnDARReqEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnDARReq != null)
            {
                this._DJkMainClientOcxEvents_Event_OnDARReq(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnEventGetMsg with sender and args unchanged.
        /// </summary>
        internal void RaiseOnOnEventGetMsg(object sender, _DJkMainClientOcxEvents_OnEventGetMsgEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnEventGetMsg != null)
            {
                this._DJkMainClientOcxEvents_Event_OnEventGetMsg(sender, e);
            }
        }

        /// <summary>
        /// Forwards to _DJkMainClientOcxEvents_Event_OnQWLinkChg; like every Raise method here it
        /// does nothing when no handler is attached.
        /// </summary>
        internal void RaiseOnOnQWLinkChg(object sender, _DJkMainClientOcxEvents_OnQWLinkChgEvent e)
        {
            if (this._DJkMainClientOcxEvents_Event_OnQWLinkChg != null)
            {
                this._DJkMainClientOcxEvents_Event_OnQWLinkChg(sender, e);
            }
        }
    }
}
