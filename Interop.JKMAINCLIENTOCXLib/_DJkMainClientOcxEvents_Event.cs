/*
 * Exposes the control's COM event interface as .NET events and keeps the connections behind them.
 * A handler added through the event interface reaches an add_ method of the provider, which on
 * first use sets up the connection point through Init, advises a new sink helper carrying that
 * delegate and lists the helper with its cookie. A remove_ method unadvises the first listed
 * helper holding an equal delegate. Once the shared list empties, it releases the connection point
 * so a later add starts over. Dispose or the finalizer unadvises whatever is still listed, and the
 * add_, remove_ and release methods all lock the provider.
 */
namespace JKMAINCLIENTOCXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// The events of the source interface _DJkMainClientOcxEvents as .NET events. The runtime creates a
    /// _DJkMainClientOcxEvents_EventProvider over the control to add and remove the handlers.
    /// </summary>
    [ComEventInterface(typeof(_DJkMainClientOcxEvents), typeof(_DJkMainClientOcxEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DJkMainClientOcxEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type matching the parameters of that callback.
        /// Subscribing through a reference of this interface type goes to the provider's add_
        /// method of the same name, and unsubscribing goes to its remove_ method.
        /// </summary>
        event _DJkMainClientOcxEvents_OnCtrlTVEventHandler OnCtrlTV;
        event _DJkMainClientOcxEvents_OnServerRecordZtEventHandler OnServerRecordZt;
        event _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler OnServerAlarmZt;
        event _DJkMainClientOcxEvents_OnServerOutZtEventHandler OnServerOutZt;
        event _DJkMainClientOcxEvents_OnServerMotionZtEventHandler OnServerMotionZt;
        event _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler OnServerVideoLoseZt;
        event _DJkMainClientOcxEvents_OnLinkServerEventHandler OnLinkServer;
        event _DJkMainClientOcxEvents_OnClientJoinEventHandler OnClientJoin;
        event _DJkMainClientOcxEvents_OnClientJSRecordEventHandler OnClientJSRecord;
        event _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler OnClientCaptureIFrame;
        event _DJkMainClientOcxEvents_OnClientAlarmEventHandler OnClientAlarm;
        event _DJkMainClientOcxEvents_OnClientRecordEventHandler OnClientRecord;
        event _DJkMainClientOcxEvents_OnClientImageEventHandler OnClientImage;
        event _DJkMainClientOcxEvents_OnClientJZEventHandler OnClientJZ;
        event _DJkMainClientOcxEvents_OnClientMotionEventHandler OnClientMotion;
        event _DJkMainClientOcxEvents_OnClientOutEventHandler OnClientOut;
        event _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler OnClientPlayRecord;
        event _DJkMainClientOcxEvents_OnClientYTEventHandler OnClientYT;
        event _DJkMainClientOcxEvents_OnServerSxjEventHandler OnServerSxj;
        event _DJkMainClientOcxEvents_OnServerAlarmEventHandler OnServerAlarm;
        event _DJkMainClientOcxEvents_OnServerOutEventHandler OnServerOut;
        event _DJkMainClientOcxEvents_OnServerJSResultEventHandler OnServerJSResult;
        event _DJkMainClientOcxEvents_OnServerInfoEventHandler OnServerInfo;
        event _DJkMainClientOcxEvents_OnServerSxjPointEventHandler OnServerSxjPoint;
        event _DJkMainClientOcxEvents_OnClientSetPointEventHandler OnClientSetPoint;
        event _DJkMainClientOcxEvents_OnClientSelectPointEventHandler OnClientSelectPoint;
        event _DJkMainClientOcxEvents_OnUserInOutEventHandler OnUserInOut;
        event _DJkMainClientOcxEvents_OnDBImageEventHandler OnDBImage;
        event _DJkMainClientOcxEvents_OnCtrlVGAEventHandler OnCtrlVGA;
        event _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler OnCtrlResetVGA;
        event _DJkMainClientOcxEvents_OnDispOnTVEventHandler OnDispOnTV;
        event _DJkMainClientOcxEvents_OnCheckPasswordEventHandler OnCheckPassword;
        event _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler OnCtrlVGAandTV;
        event _DJkMainClientOcxEvents_OnSaveModeEventHandler OnSaveMode;
        event _DJkMainClientOcxEvents_OnSaveModeBakEventHandler OnSaveModeBak;
        event _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler OnClientJSRecordMem;
        event _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler OnServerJSResultMem;
        event _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler OnClientPlayRecordMem;
        event _DJkMainClientOcxEvents_OnDBImageCenterEventHandler OnDBImageCenter;
        event _DJkMainClientOcxEvents_OnCtrlTVExEventHandler OnCtrlTVEx;
        event _DJkMainClientOcxEvents_OnChangeMapEventHandler OnChangeMap;
        event _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler OnTellLocalIDS;
        event _DJkMainClientOcxEvents_OnGetDBInfoEventHandler OnGetDBInfo;
        event _DJkMainClientOcxEvents_OnCheckTimeEventHandler OnCheckTime;
        event _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler OnCheckTimeMode;
        event _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler OnMartixSyncShow;
        event _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler OnMartixSyncStop;
        event _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler OnMartixSplitScreen;
        event _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler OnMartixClickOneScreen;
        event _DJkMainClientOcxEvents_OnServerAngelEventEventHandler OnServerAngelEvent;
        event _DJkMainClientOcxEvents_OnServerCameraEventEventHandler OnServerCameraEvent;
        event _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler OnServerVoiceTalkEvent;
        event _DJkMainClientOcxEvents_OnReceiveDataEventHandler OnReceiveData;
        event _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler OnAskAngelCameraZt;
        event _DJkMainClientOcxEvents_OnClientOSDEventHandler OnClientOSD;
        event _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler OnServerAlarmZtEx;
        event _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler OnAlarmLinkDB;
        event _DJkMainClientOcxEvents_OnClientYTExEventHandler OnClientYTEx;
        event _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler OnReceiveDataStation;
        event _DJkMainClientOcxEvents_OnTransparentCommandEventHandler OnTransparentCommand;
        event _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler OnCtrlMatrix;
        event _DJkMainClientOcxEvents_OnMatrixInEventHandler OnMatrixIn;
        event _DJkMainClientOcxEvents_OnMatrixOutEventHandler OnMatrixOut;
        event _DJkMainClientOcxEvents_OnTransparentDataEventHandler OnTransparentData;
        event _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler OnServerSxjFromMatrix;
        event _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler OnCameraTrackControl;
        event _DJkMainClientOcxEvents_OnSetDBSetEventHandler OnSetDBSet;
        event _DJkMainClientOcxEvents_OnCenterXTNOEventHandler OnCenterXTNO;
        event _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler OnRadarVideoMapGen;
        event _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler OnTSCtrlScreenOutput;
        event _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler OnTSCtrlMic;
        event _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler OnTSCtrlCenterSys;
        event _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler OnTSSendCtrlSeatIP;
        event _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler OnTSSendMicState;
        event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler OnTSCtrlSplitScreen;
        event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler OnTSCtrlSplitScreenOutput;
        event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler OnTSCtrlSplitScreenZoom;
        event _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler OnTSStartBroadcast;
        event _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler OnGroupDeviceStateChange;
        event _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler OnVGACtrlIPS;
        event _DJkMainClientOcxEvents_OnServerSxjExEventHandler OnServerSxjEx;
        event _DJkMainClientOcxEvents_OnServerAlarmExEventHandler OnServerAlarmEx;
        event _DJkMainClientOcxEvents_OnServerOutExEventHandler OnServerOutEx;
        event _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler OnStoreRecordZt;
        event _DJkMainClientOcxEvents_OnLoginInfoEventHandler OnLoginInfo;
        event _DJkMainClientOcxEvents_OnCenterInfoEventHandler OnCenterInfo;
        event _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler OnOneServerInfoEnd;
        event _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler OnCtrlDevice;
        event _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler OnTransparentCommandEx;
        event _DJkMainClientOcxEvents_OnTransparentDataExEventHandler OnTransparentDataEx;
        event _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler OnCtrlTVTB;
        event _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler OnCtrlTVExTB;
        event _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler OnCtrlVGATB;
        event _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler OnCtrlVGAandTVTB;
        event _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler OnCtrlResetVGATB;
        event _DJkMainClientOcxEvents_OnDARReqEventHandler OnDARReq;
        event _DJkMainClientOcxEvents_OnEventGetMsgEventHandler OnEventGetMsg;
        /// <summary>
        /// Each event declared here needs an explicit implementation on the provider, since the
        /// provider implements this interface; the explicit implementations below follow the same
        /// order.
        /// </summary>
        event _DJkMainClientOcxEvents_OnQWLinkChgEventHandler OnQWLinkChg;
    }

    internal sealed partial class _DJkMainClientOcxEvents_EventProvider
    {
        /// <summary>
        /// The runtime passes the control itself, whose connection point container Init searches.
        /// </summary>
        public _DJkMainClientOcxEvents_EventProvider(object obj)
        {
            // The cast throws InvalidCastException when the object has no
            // IConnectionPointContainer, so construction fails at once rather than at the first
            // subscription. Only the container is kept; the connection point itself is obtained by
            // Init when an add_ method finds m_ConnectionPoint null.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            // The add_, remove_ and release paths all take this same lock, so a release cannot run
            // between another thread's Advise and its list update; the finalizer takes it too.
            lock (this)
            {
                // Any exception from Unadvise or ReleaseComObject is caught and dropped, so
                // neither Dispose nor the finalizer throws from here. The fields are nulled only
                // when every step before them completed: if the second of three Unadvise calls
                // throws, the third is never made and both fields keep their values.
                try
                {
                    // Null here is the state after the last remove_ or a previous release, so the
                    // pass is skipped; a second Dispose therefore does nothing.
                    if (this.m_ConnectionPoint != null)
                    {
                        // The loop only reads the list, so the count taken here stays right for
                        // the whole pass. Example: three handlers on any mix of events give three
                        // helpers, so three Unadvise calls are made, one per cookie.
                        int cnt = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < cnt; i = i + 1)
                        {
                            _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // Every helper was advised on its own, so each cookie has to be
                            // unadvised separately before the connection point is dropped.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        // Drops this provider's reference to the connection point's runtime
                        // wrapper; the field is nulled next so no later call touches the released
                        // object.
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                        this.m_ConnectionPoint = null;
                        // Nulling the list too keeps the two fields in step: add_ methods test the
                        // connection point and remove_ methods test the list, and both read null
                        // as nothing connected.
                        this.m_aEventSinkHelpers = null;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Covers a provider that is collected without Dispose; its listed sinks are still
        /// unadvised then, on the finalizer thread.
        /// </summary>
        ~_DJkMainClientOcxEvents_EventProvider()
        {
            this.ReleaseConnectionPoint();
        }

        /// <summary>
        /// Releases at once instead of waiting for collection; a later add_ call would set the
        /// connection up again through Init.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseConnectionPoint();
            // With the release done, the finalizer would only repeat a pass that finds nothing, so
            // the object is taken off the finalization queue.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes one subscription: the first listed helper whose OnGroupDeviceStateChange
        /// delegate equals the handler. A handler added twice has two helpers and needs two calls.
        /// A handler never added, or a call after everything was released, changes nothing and
        /// throws nothing.
        /// </summary>
        public void remove_OnGroupDeviceStateChange(_DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler handler)
        {
            // The lock keeps the list from changing between the search and RemoveAt.
            lock (this)
            {
                // The list is null once the last subscription of any event was removed or the
                // provider released, and the method then returns without doing anything.
                if (this.m_aEventSinkHelpers != null)
                {
                    // cnt is the size before removal; the cnt == 1 test below depends on that to
                    // see that the list has just become empty.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        // The cast expects every entry to be a sink helper, which holds for each
                        // entry the add_ methods put in the list.
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Each add_ method fills one delegate slot of its helper, so the null test
                        // skips helpers added for other events and keeps Equals from being called
                        // on null. Delegate equality compares target and method, so a separately
                        // created delegate for the same method and object also matches.
                        if (helper.m_OnGroupDeviceStateChangeDelegate != null && helper.m_OnGroupDeviceStateChangeDelegate.Equals(handler))
                        {
                            // The helper is taken out of the list before Unadvise, so even if
                            // Unadvise throws it is no longer listed.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie saved by the add_ call names this helper's connection.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: a single listed helper gives cnt = 1, so the list is now
                            // empty and the connection point is released. With cnt = 3, two
                            // helpers stay listed and the connection point is kept.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break is required because RemoveAt shifted later items down and
                            // cnt is now one too high. Going on would index past the end, or into
                            // a null list after the release.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Every call advises a sink helper of its own, so n handlers across any events mean n
        /// connections and n cookies in one list.
        /// </summary>
        public void add_OnVGACtrlIPS(_DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler handler)
        {
            lock (this)
            {
                // The connection is set up lazily, on the first add or the first one after the
                // list emptied. The lines below use both m_ConnectionPoint and
                // m_aEventSinkHelpers, so Init must leave both set.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // The helper is created before Advise because the connection point needs the sink
                // object it will call.
                _DJkMainClientOcxEvents_SinkHelper helper = new _DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never listed and the lock is released as the
                // exception leaves.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is stored before the helper is listed, because remove_ and the
                // release pass unadvise by it.
                helper.m_dwCookie = cookie;
                // A null handler is still advised and listed, but no remove_ call can reach it,
                // since the search skips helpers whose delegate is null; only Dispose or the
                // finalizer unadvises it.
                helper.m_OnVGACtrlIPSDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one add_OnVGACtrlIPS call, searching only the OnVGACtrlIPS slot of each helper;
        /// the same method added under another event is left alone.
        /// </summary>
        public void remove_OnVGACtrlIPS(_DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler handler)
        {
            lock (this)
            {
                // Returning on a null list makes an extra unsubscribe a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    // A linear search over every subscription of every event, so its cost grows
                    // with the total number of handlers.
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Earlier helpers win: with the same handler added twice, this call
                        // removes the older subscription.
                        if (helper.m_OnVGACtrlIPSDelegate != null && helper.m_OnVGACtrlIPSDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The list holds helpers of all events, so the release happens only
                            // when this was the last subscription of any kind. Example: one
                            // OnVGACtrlIPS and one OnLoginInfo handler give cnt = 2, and the
                            // connection point stays.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so one call removes one subscription.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_OnVGACtrlIPS, except that the delegate goes into the OnServerSxjEx
        /// slot, the one remove_OnServerSxjEx searches.
        /// </summary>
        public void add_OnServerSxjEx(_DJkMainClientOcxEvents_OnServerSxjExEventHandler handler)
        {
            lock (this)
            {
                // Tested under the lock, so two threads adding at once cannot both run Init.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJkMainClientOcxEvents_SinkHelper helper = new _DJkMainClientOcxEvents_SinkHelper();
                // The starting zero is overwritten, since Advise returns the cookie through an out
                // argument.
                int cookie = 0;
                // The same connection point serves all helpers; only the cookie tells them apart.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnServerSxjExDelegate = handler;
                // The list holds the provider's reference to each helper until it is removed or
                // released.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// A handler subscribed to OnServerSxjEx is found here only through its OnServerSxjEx slot;
        /// removing it through another event's remove_ method finds nothing.
        /// </summary>
        public void remove_OnServerSxjEx(_DJkMainClientOcxEvents_OnServerSxjExEventHandler handler)
        {
            lock (this)
            {
                // Nothing listed means nothing to undo.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count includes helpers of every event, which matters for the release
                    // test below.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        // Helpers are listed in the order they were added, so this loop meets
                        // older subscriptions first.
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Helpers of other events fail the null test, because their add_ method
                        // filled a different slot.
                        if (helper.m_OnServerSxjExDelegate != null && helper.m_OnServerSxjExDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Releasing and nulling both fields returns the provider to the state
                            // the add_ methods test for, so a later add_ for any event calls Init
                            // again.
                            if (cnt == 1)
                            {
                                // Releasing the runtime wrapper here, rather than waiting for
                                // collection, frees the connection point as soon as nothing is
                                // subscribed.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here also avoids reading the list after it was
                            // nulled.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each add_ method is the same apart from the delegate slot it fills, so a change to how
        /// subscriptions are made has to be repeated in all of them.
        /// </summary>
        public void add_OnServerAlarmEx(_DJkMainClientOcxEvents_OnServerAlarmExEventHandler handler)
        {
            lock (this)
            {
                // After a remove_ emptied the list and released the connection point, this test is
                // what reconnects.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each call gets a fresh helper that is never shared, so unadvising one
                // subscription leaves the others connected.
                _DJkMainClientOcxEvents_SinkHelper helper = new _DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // The helper becomes a sink of the connection point here, and the returned cookie
                // is its handle for Unadvise.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // This slot is what remove_OnServerAlarmEx compares against.
                helper.m_OnServerAlarmExDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same search and release as the other remove_ methods, on the OnServerAlarmEx slot.
        /// </summary>
        public void remove_OnServerAlarmEx(_DJkMainClientOcxEvents_OnServerAlarmExEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read under the lock, so no add_ can grow the list during the
                    // loop.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Equals is called on the stored delegate with the handler as argument, so
                        // a null handler simply matches nothing.
                        if (helper.m_OnServerAlarmExDelegate != null && helper.m_OnServerAlarmExDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise tells the connection point to stop calling this helper. Any
                            // exception it throws leaves this method with the helper already out
                            // of the list.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only when this helper was the last one listed; otherwise the
                            // connection point stays for the remaining subscriptions.
                            if (cnt == 1)
                            {
                                // The release happens while the lock is still held, so no add_ can
                                // Advise on a connection point that is being released.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribing through the interface's OnServerOutEx event ends here.
        /// </summary>
        public void add_OnServerOutEx(_DJkMainClientOcxEvents_OnServerOutExEventHandler handler)
        {
            lock (this)
            {
                // Init runs once per connected period: after it, m_ConnectionPoint stays set until
                // the last remove_ or a release.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DJkMainClientOcxEvents_SinkHelper helper = new _DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie goes on the helper itself, so removal needs no separate lookup from
                // handler to cookie.
                helper.m_dwCookie = cookie;
                helper.m_OnServerOutExDelegate = handler;
                // The same list serves every event, so its Count covers all subscriptions the
                // provider holds.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribing through the interface's OnServerOutEx event ends here, undoing one earlier
        /// add_OnServerOutEx.
        /// </summary>
        public void remove_OnServerOutEx(_DJkMainClientOcxEvents_OnServerOutExEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Taken before the loop, so it is the count including the helper about to be
                    // removed.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Example: handlers A, B and A added in that order give three helpers.
                        // Removing A takes out the first, leaving B and the second A.
                        if (helper.m_OnServerOutExDelegate != null && helper.m_OnServerOutExDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt counts helpers of every event, not only OnServerOutEx ones.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // With the list null, the next remove_ of any event returns at its
                                // null test, and the next add_ reconnects.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Holds the lock for the whole call, Init and Advise included, so other add_ and remove_
        /// calls wait until it returns.
        /// </summary>
        public void add_OnStoreRecordZt(_DJkMainClientOcxEvents_OnStoreRecordZtEventHandler handler)
        {
            lock (this)
            {
                // Null after the last remove_ or after Dispose; Init is then run again before the
                // Advise.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per subscription; a helper is not reused after its removal.
                _DJkMainClientOcxEvents_SinkHelper helper = new _DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // The connection point is reached through m_ConnectionPoint, which Init set or an
                // earlier add_ left in place.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnStoreRecordZtDelegate = handler;
                // Adding to the list last means a failed Advise leaves no half-made entry behind.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest listed helper whose OnStoreRecordZt delegate equals the handler,
        /// and does nothing if none does.
        /// </summary>
        public void remove_OnStoreRecordZt(_DJkMainClientOcxEvents_OnStoreRecordZtEventHandler handler)
        {
            lock (this)
            {
                // Checked inside the lock, since another thread's remove_ may have nulled the
                // list.
                if (this.m_aEventSinkHelpers != null)
                {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_OnStoreRecordZtDelegate != null && helper.m_OnStoreRecordZtDelegate.Equals(handler))
                        {
                            // RemoveAt shifts later helpers down one place, which is why the loop
                            // must end after it.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie from the matching add_OnStoreRecordZt call.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (cnt == 1)
                            {
                                // Reached only on removing the sole remaining helper; Dispose and
                                // the finalizer then find nothing to do.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Both fields go null together, the state every add_ and remove_
                                // here is written for.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like the other add_ methods, this returns nothing, so callers learn of a failed Init or
        /// Advise only through the exception.
        /// </summary>
        public void add_OnLoginInfo(_DJkMainClientOcxEvents_OnLoginInfoEventHandler handler)
        {
            lock (this)
            {
                // A reconnect after the list emptied happens here, under the same lock as the
                // removal that emptied it.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Creating the helper under the lock makes its Advise, cookie and listing one step
                // as seen by other threads.
                _DJkMainClientOcxEvents_SinkHelper helper = new _DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // Example: two calls with the same OnLoginInfo handler make two helpers with two
                // cookies, and so two listed subscriptions.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper holds the delegate and the list holds the helper, so the handler and
                // its target stay reachable until removed or released.
                helper.m_OnLoginInfoDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Undoes one add_OnLoginInfo call; in the example above, the first of two equal
        /// subscriptions goes and the second stays.
        /// </summary>
        public void remove_OnLoginInfo(_DJkMainClientOcxEvents_OnLoginInfoEventHandler handler)
        {
            lock (this)
            {
                // A null list means no subscription of any event is left.
                if (this.m_aEventSinkHelpers != null)
                {
                    // cnt counts helpers of all events, so a lone OnLoginInfo handler among others
                    // is not the last one.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < cnt; i = i + 1)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if (helper.m_OnLoginInfoDelegate != null && helper.m_OnLoginInfoDelegate.Equals(handler))
                        {
                            // Removal from the list comes first, so the later cnt == 1 test
                            // describes a list that is now empty.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with only this OnLoginInfo helper listed, cnt = 1. After
                            // RemoveAt the list is empty, so the connection point is released and
                            // both fields are nulled.
                            if (cnt == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The search ends here because the list was changed and may now be
                            // null.
                            break;
                        }
                    }
                }
            }
        }

        // The events of _DJkMainClientOcxEvents_Event, each on its add_ and remove_ method above and in the other pieces.
        event _DJkMainClientOcxEvents_OnCtrlTVEventHandler _DJkMainClientOcxEvents_Event.OnCtrlTV { add { this.add_OnCtrlTV(value); } remove { this.remove_OnCtrlTV(value); } }
        /// <summary>
        /// These are explicit implementations, reachable only through a reference typed as the
        /// event interface, not through the provider's own type, and each accessor passes the
        /// delegate on unchanged.
        /// </summary>
        event _DJkMainClientOcxEvents_OnServerRecordZtEventHandler _DJkMainClientOcxEvents_Event.OnServerRecordZt { add { this.add_OnServerRecordZt(value); } remove { this.remove_OnServerRecordZt(value); } }
        event _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler _DJkMainClientOcxEvents_Event.OnServerAlarmZt { add { this.add_OnServerAlarmZt(value); } remove { this.remove_OnServerAlarmZt(value); } }
        event _DJkMainClientOcxEvents_OnServerOutZtEventHandler _DJkMainClientOcxEvents_Event.OnServerOutZt { add { this.add_OnServerOutZt(value); } remove { this.remove_OnServerOutZt(value); } }
        event _DJkMainClientOcxEvents_OnServerMotionZtEventHandler _DJkMainClientOcxEvents_Event.OnServerMotionZt { add { this.add_OnServerMotionZt(value); } remove { this.remove_OnServerMotionZt(value); } }
        event _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler _DJkMainClientOcxEvents_Event.OnServerVideoLoseZt { add { this.add_OnServerVideoLoseZt(value); } remove { this.remove_OnServerVideoLoseZt(value); } }
        event _DJkMainClientOcxEvents_OnLinkServerEventHandler _DJkMainClientOcxEvents_Event.OnLinkServer { add { this.add_OnLinkServer(value); } remove { this.remove_OnLinkServer(value); } }
        event _DJkMainClientOcxEvents_OnClientJoinEventHandler _DJkMainClientOcxEvents_Event.OnClientJoin { add { this.add_OnClientJoin(value); } remove { this.remove_OnClientJoin(value); } }
        event _DJkMainClientOcxEvents_OnClientJSRecordEventHandler _DJkMainClientOcxEvents_Event.OnClientJSRecord { add { this.add_OnClientJSRecord(value); } remove { this.remove_OnClientJSRecord(value); } }
        event _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler _DJkMainClientOcxEvents_Event.OnClientCaptureIFrame { add { this.add_OnClientCaptureIFrame(value); } remove { this.remove_OnClientCaptureIFrame(value); } }
        event _DJkMainClientOcxEvents_OnClientAlarmEventHandler _DJkMainClientOcxEvents_Event.OnClientAlarm { add { this.add_OnClientAlarm(value); } remove { this.remove_OnClientAlarm(value); } }
        event _DJkMainClientOcxEvents_OnClientRecordEventHandler _DJkMainClientOcxEvents_Event.OnClientRecord { add { this.add_OnClientRecord(value); } remove { this.remove_OnClientRecord(value); } }
        event _DJkMainClientOcxEvents_OnClientImageEventHandler _DJkMainClientOcxEvents_Event.OnClientImage { add { this.add_OnClientImage(value); } remove { this.remove_OnClientImage(value); } }
        event _DJkMainClientOcxEvents_OnClientJZEventHandler _DJkMainClientOcxEvents_Event.OnClientJZ { add { this.add_OnClientJZ(value); } remove { this.remove_OnClientJZ(value); } }
        event _DJkMainClientOcxEvents_OnClientMotionEventHandler _DJkMainClientOcxEvents_Event.OnClientMotion { add { this.add_OnClientMotion(value); } remove { this.remove_OnClientMotion(value); } }
        event _DJkMainClientOcxEvents_OnClientOutEventHandler _DJkMainClientOcxEvents_Event.OnClientOut { add { this.add_OnClientOut(value); } remove { this.remove_OnClientOut(value); } }
        event _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler _DJkMainClientOcxEvents_Event.OnClientPlayRecord { add { this.add_OnClientPlayRecord(value); } remove { this.remove_OnClientPlayRecord(value); } }
        event _DJkMainClientOcxEvents_OnClientYTEventHandler _DJkMainClientOcxEvents_Event.OnClientYT { add { this.add_OnClientYT(value); } remove { this.remove_OnClientYT(value); } }
        event _DJkMainClientOcxEvents_OnServerSxjEventHandler _DJkMainClientOcxEvents_Event.OnServerSxj { add { this.add_OnServerSxj(value); } remove { this.remove_OnServerSxj(value); } }
        event _DJkMainClientOcxEvents_OnServerAlarmEventHandler _DJkMainClientOcxEvents_Event.OnServerAlarm { add { this.add_OnServerAlarm(value); } remove { this.remove_OnServerAlarm(value); } }
        event _DJkMainClientOcxEvents_OnServerOutEventHandler _DJkMainClientOcxEvents_Event.OnServerOut { add { this.add_OnServerOut(value); } remove { this.remove_OnServerOut(value); } }
        event _DJkMainClientOcxEvents_OnServerJSResultEventHandler _DJkMainClientOcxEvents_Event.OnServerJSResult { add { this.add_OnServerJSResult(value); } remove { this.remove_OnServerJSResult(value); } }
        event _DJkMainClientOcxEvents_OnServerInfoEventHandler _DJkMainClientOcxEvents_Event.OnServerInfo { add { this.add_OnServerInfo(value); } remove { this.remove_OnServerInfo(value); } }
        event _DJkMainClientOcxEvents_OnServerSxjPointEventHandler _DJkMainClientOcxEvents_Event.OnServerSxjPoint { add { this.add_OnServerSxjPoint(value); } remove { this.remove_OnServerSxjPoint(value); } }
        event _DJkMainClientOcxEvents_OnClientSetPointEventHandler _DJkMainClientOcxEvents_Event.OnClientSetPoint { add { this.add_OnClientSetPoint(value); } remove { this.remove_OnClientSetPoint(value); } }
        event _DJkMainClientOcxEvents_OnClientSelectPointEventHandler _DJkMainClientOcxEvents_Event.OnClientSelectPoint { add { this.add_OnClientSelectPoint(value); } remove { this.remove_OnClientSelectPoint(value); } }
        event _DJkMainClientOcxEvents_OnUserInOutEventHandler _DJkMainClientOcxEvents_Event.OnUserInOut { add { this.add_OnUserInOut(value); } remove { this.remove_OnUserInOut(value); } }
        event _DJkMainClientOcxEvents_OnDBImageEventHandler _DJkMainClientOcxEvents_Event.OnDBImage { add { this.add_OnDBImage(value); } remove { this.remove_OnDBImage(value); } }
        event _DJkMainClientOcxEvents_OnCtrlVGAEventHandler _DJkMainClientOcxEvents_Event.OnCtrlVGA { add { this.add_OnCtrlVGA(value); } remove { this.remove_OnCtrlVGA(value); } }
        event _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler _DJkMainClientOcxEvents_Event.OnCtrlResetVGA { add { this.add_OnCtrlResetVGA(value); } remove { this.remove_OnCtrlResetVGA(value); } }
        event _DJkMainClientOcxEvents_OnDispOnTVEventHandler _DJkMainClientOcxEvents_Event.OnDispOnTV { add { this.add_OnDispOnTV(value); } remove { this.remove_OnDispOnTV(value); } }
        event _DJkMainClientOcxEvents_OnCheckPasswordEventHandler _DJkMainClientOcxEvents_Event.OnCheckPassword { add { this.add_OnCheckPassword(value); } remove { this.remove_OnCheckPassword(value); } }
        event _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler _DJkMainClientOcxEvents_Event.OnCtrlVGAandTV { add { this.add_OnCtrlVGAandTV(value); } remove { this.remove_OnCtrlVGAandTV(value); } }
        event _DJkMainClientOcxEvents_OnSaveModeEventHandler _DJkMainClientOcxEvents_Event.OnSaveMode { add { this.add_OnSaveMode(value); } remove { this.remove_OnSaveMode(value); } }
        event _DJkMainClientOcxEvents_OnSaveModeBakEventHandler _DJkMainClientOcxEvents_Event.OnSaveModeBak { add { this.add_OnSaveModeBak(value); } remove { this.remove_OnSaveModeBak(value); } }
        event _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler _DJkMainClientOcxEvents_Event.OnClientJSRecordMem { add { this.add_OnClientJSRecordMem(value); } remove { this.remove_OnClientJSRecordMem(value); } }
        event _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler _DJkMainClientOcxEvents_Event.OnServerJSResultMem { add { this.add_OnServerJSResultMem(value); } remove { this.remove_OnServerJSResultMem(value); } }
        event _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler _DJkMainClientOcxEvents_Event.OnClientPlayRecordMem { add { this.add_OnClientPlayRecordMem(value); } remove { this.remove_OnClientPlayRecordMem(value); } }
        event _DJkMainClientOcxEvents_OnDBImageCenterEventHandler _DJkMainClientOcxEvents_Event.OnDBImageCenter { add { this.add_OnDBImageCenter(value); } remove { this.remove_OnDBImageCenter(value); } }
        event _DJkMainClientOcxEvents_OnCtrlTVExEventHandler _DJkMainClientOcxEvents_Event.OnCtrlTVEx { add { this.add_OnCtrlTVEx(value); } remove { this.remove_OnCtrlTVEx(value); } }
        /// <summary>
        /// Each accessor reaches its own pair of provider methods, so a handler added to one event
        /// is never found by another event's remove.
        /// </summary>
        event _DJkMainClientOcxEvents_OnChangeMapEventHandler _DJkMainClientOcxEvents_Event.OnChangeMap { add { this.add_OnChangeMap(value); } remove { this.remove_OnChangeMap(value); } }
        event _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler _DJkMainClientOcxEvents_Event.OnTellLocalIDS { add { this.add_OnTellLocalIDS(value); } remove { this.remove_OnTellLocalIDS(value); } }
        event _DJkMainClientOcxEvents_OnGetDBInfoEventHandler _DJkMainClientOcxEvents_Event.OnGetDBInfo { add { this.add_OnGetDBInfo(value); } remove { this.remove_OnGetDBInfo(value); } }
        event _DJkMainClientOcxEvents_OnCheckTimeEventHandler _DJkMainClientOcxEvents_Event.OnCheckTime { add { this.add_OnCheckTime(value); } remove { this.remove_OnCheckTime(value); } }
        event _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler _DJkMainClientOcxEvents_Event.OnCheckTimeMode { add { this.add_OnCheckTimeMode(value); } remove { this.remove_OnCheckTimeMode(value); } }
        event _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler _DJkMainClientOcxEvents_Event.OnMartixSyncShow { add { this.add_OnMartixSyncShow(value); } remove { this.remove_OnMartixSyncShow(value); } }
        event _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler _DJkMainClientOcxEvents_Event.OnMartixSyncStop { add { this.add_OnMartixSyncStop(value); } remove { this.remove_OnMartixSyncStop(value); } }
        event _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler _DJkMainClientOcxEvents_Event.OnMartixSplitScreen { add { this.add_OnMartixSplitScreen(value); } remove { this.remove_OnMartixSplitScreen(value); } }
        event _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler _DJkMainClientOcxEvents_Event.OnMartixClickOneScreen { add { this.add_OnMartixClickOneScreen(value); } remove { this.remove_OnMartixClickOneScreen(value); } }
        event _DJkMainClientOcxEvents_OnServerAngelEventEventHandler _DJkMainClientOcxEvents_Event.OnServerAngelEvent { add { this.add_OnServerAngelEvent(value); } remove { this.remove_OnServerAngelEvent(value); } }
        event _DJkMainClientOcxEvents_OnServerCameraEventEventHandler _DJkMainClientOcxEvents_Event.OnServerCameraEvent { add { this.add_OnServerCameraEvent(value); } remove { this.remove_OnServerCameraEvent(value); } }
        event _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler _DJkMainClientOcxEvents_Event.OnServerVoiceTalkEvent { add { this.add_OnServerVoiceTalkEvent(value); } remove { this.remove_OnServerVoiceTalkEvent(value); } }
        event _DJkMainClientOcxEvents_OnReceiveDataEventHandler _DJkMainClientOcxEvents_Event.OnReceiveData { add { this.add_OnReceiveData(value); } remove { this.remove_OnReceiveData(value); } }
        event _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler _DJkMainClientOcxEvents_Event.OnAskAngelCameraZt { add { this.add_OnAskAngelCameraZt(value); } remove { this.remove_OnAskAngelCameraZt(value); } }
        event _DJkMainClientOcxEvents_OnClientOSDEventHandler _DJkMainClientOcxEvents_Event.OnClientOSD { add { this.add_OnClientOSD(value); } remove { this.remove_OnClientOSD(value); } }
        event _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler _DJkMainClientOcxEvents_Event.OnServerAlarmZtEx { add { this.add_OnServerAlarmZtEx(value); } remove { this.remove_OnServerAlarmZtEx(value); } }
        event _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler _DJkMainClientOcxEvents_Event.OnAlarmLinkDB { add { this.add_OnAlarmLinkDB(value); } remove { this.remove_OnAlarmLinkDB(value); } }
        event _DJkMainClientOcxEvents_OnClientYTExEventHandler _DJkMainClientOcxEvents_Event.OnClientYTEx { add { this.add_OnClientYTEx(value); } remove { this.remove_OnClientYTEx(value); } }
        event _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler _DJkMainClientOcxEvents_Event.OnReceiveDataStation { add { this.add_OnReceiveDataStation(value); } remove { this.remove_OnReceiveDataStation(value); } }
        event _DJkMainClientOcxEvents_OnTransparentCommandEventHandler _DJkMainClientOcxEvents_Event.OnTransparentCommand { add { this.add_OnTransparentCommand(value); } remove { this.remove_OnTransparentCommand(value); } }
        event _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler _DJkMainClientOcxEvents_Event.OnCtrlMatrix { add { this.add_OnCtrlMatrix(value); } remove { this.remove_OnCtrlMatrix(value); } }
        event _DJkMainClientOcxEvents_OnMatrixInEventHandler _DJkMainClientOcxEvents_Event.OnMatrixIn { add { this.add_OnMatrixIn(value); } remove { this.remove_OnMatrixIn(value); } }
        event _DJkMainClientOcxEvents_OnMatrixOutEventHandler _DJkMainClientOcxEvents_Event.OnMatrixOut { add { this.add_OnMatrixOut(value); } remove { this.remove_OnMatrixOut(value); } }
        event _DJkMainClientOcxEvents_OnTransparentDataEventHandler _DJkMainClientOcxEvents_Event.OnTransparentData { add { this.add_OnTransparentData(value); } remove { this.remove_OnTransparentData(value); } }
        event _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler _DJkMainClientOcxEvents_Event.OnServerSxjFromMatrix { add { this.add_OnServerSxjFromMatrix(value); } remove { this.remove_OnServerSxjFromMatrix(value); } }
        event _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler _DJkMainClientOcxEvents_Event.OnCameraTrackControl { add { this.add_OnCameraTrackControl(value); } remove { this.remove_OnCameraTrackControl(value); } }
        event _DJkMainClientOcxEvents_OnSetDBSetEventHandler _DJkMainClientOcxEvents_Event.OnSetDBSet { add { this.add_OnSetDBSet(value); } remove { this.remove_OnSetDBSet(value); } }
        event _DJkMainClientOcxEvents_OnCenterXTNOEventHandler _DJkMainClientOcxEvents_Event.OnCenterXTNO { add { this.add_OnCenterXTNO(value); } remove { this.remove_OnCenterXTNO(value); } }
        event _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler _DJkMainClientOcxEvents_Event.OnRadarVideoMapGen { add { this.add_OnRadarVideoMapGen(value); } remove { this.remove_OnRadarVideoMapGen(value); } }
        event _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler _DJkMainClientOcxEvents_Event.OnTSCtrlScreenOutput { add { this.add_OnTSCtrlScreenOutput(value); } remove { this.remove_OnTSCtrlScreenOutput(value); } }
        event _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler _DJkMainClientOcxEvents_Event.OnTSCtrlMic { add { this.add_OnTSCtrlMic(value); } remove { this.remove_OnTSCtrlMic(value); } }
        event _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler _DJkMainClientOcxEvents_Event.OnTSCtrlCenterSys { add { this.add_OnTSCtrlCenterSys(value); } remove { this.remove_OnTSCtrlCenterSys(value); } }
        event _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler _DJkMainClientOcxEvents_Event.OnTSSendCtrlSeatIP { add { this.add_OnTSSendCtrlSeatIP(value); } remove { this.remove_OnTSSendCtrlSeatIP(value); } }
        event _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler _DJkMainClientOcxEvents_Event.OnTSSendMicState { add { this.add_OnTSSendMicState(value); } remove { this.remove_OnTSSendMicState(value); } }
        event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler _DJkMainClientOcxEvents_Event.OnTSCtrlSplitScreen { add { this.add_OnTSCtrlSplitScreen(value); } remove { this.remove_OnTSCtrlSplitScreen(value); } }
        event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler _DJkMainClientOcxEvents_Event.OnTSCtrlSplitScreenOutput { add { this.add_OnTSCtrlSplitScreenOutput(value); } remove { this.remove_OnTSCtrlSplitScreenOutput(value); } }
        event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler _DJkMainClientOcxEvents_Event.OnTSCtrlSplitScreenZoom { add { this.add_OnTSCtrlSplitScreenZoom(value); } remove { this.remove_OnTSCtrlSplitScreenZoom(value); } }
        event _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler _DJkMainClientOcxEvents_Event.OnTSStartBroadcast { add { this.add_OnTSStartBroadcast(value); } remove { this.remove_OnTSStartBroadcast(value); } }
        /// <summary>
        /// Subscribing here runs add_OnGroupDeviceStateChange. Unsubscribing runs
        /// remove_OnGroupDeviceStateChange, which matches by delegate equality and may release the
        /// whole connection point.
        /// </summary>
        event _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler _DJkMainClientOcxEvents_Event.OnGroupDeviceStateChange { add { this.add_OnGroupDeviceStateChange(value); } remove { this.remove_OnGroupDeviceStateChange(value); } }
        /// <summary>
        /// Both accessors lead to the add_ and remove_ methods for OnVGACtrlIPS shown above, which
        /// take the provider lock.
        /// </summary>
        event _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler _DJkMainClientOcxEvents_Event.OnVGACtrlIPS { add { this.add_OnVGACtrlIPS(value); } remove { this.remove_OnVGACtrlIPS(value); } }
        /// <summary>
        /// A second add with the same handler makes a second subscription, since add_OnServerSxjEx
        /// does not check for duplicates.
        /// </summary>
        event _DJkMainClientOcxEvents_OnServerSxjExEventHandler _DJkMainClientOcxEvents_Event.OnServerSxjEx { add { this.add_OnServerSxjEx(value); } remove { this.remove_OnServerSxjEx(value); } }
        /// <summary>
        /// add_OnServerAlarmEx and remove_OnServerAlarmEx above do the work; a handler removed
        /// through this accessor must equal, by target and method, the one that was added.
        /// </summary>
        event _DJkMainClientOcxEvents_OnServerAlarmExEventHandler _DJkMainClientOcxEvents_Event.OnServerAlarmEx { add { this.add_OnServerAlarmEx(value); } remove { this.remove_OnServerAlarmEx(value); } }
        /// <summary>
        /// Every handler added through this accessor costs its own Advise on the control's
        /// connection point.
        /// </summary>
        event _DJkMainClientOcxEvents_OnServerOutExEventHandler _DJkMainClientOcxEvents_Event.OnServerOutEx { add { this.add_OnServerOutEx(value); } remove { this.remove_OnServerOutEx(value); } }
        /// <summary>
        /// Removing a handler that was never added is a no-op in remove_OnStoreRecordZt.
        /// </summary>
        event _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler _DJkMainClientOcxEvents_Event.OnStoreRecordZt { add { this.add_OnStoreRecordZt(value); } remove { this.remove_OnStoreRecordZt(value); } }
        /// <summary>
        /// If this remove takes out the last listed subscription of any event, the connection point
        /// is released until the next add.
        /// </summary>
        event _DJkMainClientOcxEvents_OnLoginInfoEventHandler _DJkMainClientOcxEvents_Event.OnLoginInfo { add { this.add_OnLoginInfo(value); } remove { this.remove_OnLoginInfo(value); } }
        /// <summary>
        /// The remaining accessor pairs have the same shape, each handing the delegate to the
        /// provider method named after its event.
        /// </summary>
        event _DJkMainClientOcxEvents_OnCenterInfoEventHandler _DJkMainClientOcxEvents_Event.OnCenterInfo { add { this.add_OnCenterInfo(value); } remove { this.remove_OnCenterInfo(value); } }
        event _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler _DJkMainClientOcxEvents_Event.OnOneServerInfoEnd { add { this.add_OnOneServerInfoEnd(value); } remove { this.remove_OnOneServerInfoEnd(value); } }
        event _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler _DJkMainClientOcxEvents_Event.OnCtrlDevice { add { this.add_OnCtrlDevice(value); } remove { this.remove_OnCtrlDevice(value); } }
        event _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler _DJkMainClientOcxEvents_Event.OnTransparentCommandEx { add { this.add_OnTransparentCommandEx(value); } remove { this.remove_OnTransparentCommandEx(value); } }
        event _DJkMainClientOcxEvents_OnTransparentDataExEventHandler _DJkMainClientOcxEvents_Event.OnTransparentDataEx { add { this.add_OnTransparentDataEx(value); } remove { this.remove_OnTransparentDataEx(value); } }
        event _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler _DJkMainClientOcxEvents_Event.OnCtrlTVTB { add { this.add_OnCtrlTVTB(value); } remove { this.remove_OnCtrlTVTB(value); } }
        event _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler _DJkMainClientOcxEvents_Event.OnCtrlTVExTB { add { this.add_OnCtrlTVExTB(value); } remove { this.remove_OnCtrlTVExTB(value); } }
        event _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler _DJkMainClientOcxEvents_Event.OnCtrlVGATB { add { this.add_OnCtrlVGATB(value); } remove { this.remove_OnCtrlVGATB(value); } }
        event _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler _DJkMainClientOcxEvents_Event.OnCtrlVGAandTVTB { add { this.add_OnCtrlVGAandTVTB(value); } remove { this.remove_OnCtrlVGAandTVTB(value); } }
        event _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler _DJkMainClientOcxEvents_Event.OnCtrlResetVGATB { add { this.add_OnCtrlResetVGATB(value); } remove { this.remove_OnCtrlResetVGATB(value); } }
        event _DJkMainClientOcxEvents_OnDARReqEventHandler _DJkMainClientOcxEvents_Event.OnDARReq { add { this.add_OnDARReq(value); } remove { this.remove_OnDARReq(value); } }
        event _DJkMainClientOcxEvents_OnEventGetMsgEventHandler _DJkMainClientOcxEvents_Event.OnEventGetMsg { add { this.add_OnEventGetMsg(value); } remove { this.remove_OnEventGetMsg(value); } }
        /// <summary>
        /// The accessors do no work themselves, so all locking and connection handling for this
        /// event sits in add_OnQWLinkChg and remove_OnQWLinkChg.
        /// </summary>
        event _DJkMainClientOcxEvents_OnQWLinkChgEventHandler _DJkMainClientOcxEvents_Event.OnQWLinkChg { add { this.add_OnQWLinkChg(value); } remove { this.remove_OnQWLinkChg(value); } }
    }

    public partial class JkMainClientOcxClass
    {
        #region _DJkMainClientOcxEvents_Event Members

        /// <summary>
        /// Declared extern, so these accessors have no C# body and are supplied externally, and
        /// virtual lets a derived class override any of them. Names and delegate types match the
        /// event interface one for one.
        /// </summary>
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlTVEventHandler OnCtrlTV;
        public virtual extern event _DJkMainClientOcxEvents_OnServerRecordZtEventHandler OnServerRecordZt;
        public virtual extern event _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler OnServerAlarmZt;
        public virtual extern event _DJkMainClientOcxEvents_OnServerOutZtEventHandler OnServerOutZt;
        public virtual extern event _DJkMainClientOcxEvents_OnServerMotionZtEventHandler OnServerMotionZt;
        public virtual extern event _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler OnServerVideoLoseZt;
        public virtual extern event _DJkMainClientOcxEvents_OnLinkServerEventHandler OnLinkServer;
        public virtual extern event _DJkMainClientOcxEvents_OnClientJoinEventHandler OnClientJoin;
        public virtual extern event _DJkMainClientOcxEvents_OnClientJSRecordEventHandler OnClientJSRecord;
        public virtual extern event _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler OnClientCaptureIFrame;
        public virtual extern event _DJkMainClientOcxEvents_OnClientAlarmEventHandler OnClientAlarm;
        public virtual extern event _DJkMainClientOcxEvents_OnClientRecordEventHandler OnClientRecord;
        public virtual extern event _DJkMainClientOcxEvents_OnClientImageEventHandler OnClientImage;
        public virtual extern event _DJkMainClientOcxEvents_OnClientJZEventHandler OnClientJZ;
        public virtual extern event _DJkMainClientOcxEvents_OnClientMotionEventHandler OnClientMotion;
        public virtual extern event _DJkMainClientOcxEvents_OnClientOutEventHandler OnClientOut;
        public virtual extern event _DJkMainClientOcxEvents_OnClientPlayRecordEventHandler OnClientPlayRecord;
        public virtual extern event _DJkMainClientOcxEvents_OnClientYTEventHandler OnClientYT;
        public virtual extern event _DJkMainClientOcxEvents_OnServerSxjEventHandler OnServerSxj;
        public virtual extern event _DJkMainClientOcxEvents_OnServerAlarmEventHandler OnServerAlarm;
        public virtual extern event _DJkMainClientOcxEvents_OnServerOutEventHandler OnServerOut;
        public virtual extern event _DJkMainClientOcxEvents_OnServerJSResultEventHandler OnServerJSResult;
        public virtual extern event _DJkMainClientOcxEvents_OnServerInfoEventHandler OnServerInfo;
        public virtual extern event _DJkMainClientOcxEvents_OnServerSxjPointEventHandler OnServerSxjPoint;
        public virtual extern event _DJkMainClientOcxEvents_OnClientSetPointEventHandler OnClientSetPoint;
        public virtual extern event _DJkMainClientOcxEvents_OnClientSelectPointEventHandler OnClientSelectPoint;
        public virtual extern event _DJkMainClientOcxEvents_OnUserInOutEventHandler OnUserInOut;
        public virtual extern event _DJkMainClientOcxEvents_OnDBImageEventHandler OnDBImage;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlVGAEventHandler OnCtrlVGA;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler OnCtrlResetVGA;
        public virtual extern event _DJkMainClientOcxEvents_OnDispOnTVEventHandler OnDispOnTV;
        public virtual extern event _DJkMainClientOcxEvents_OnCheckPasswordEventHandler OnCheckPassword;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler OnCtrlVGAandTV;
        public virtual extern event _DJkMainClientOcxEvents_OnSaveModeEventHandler OnSaveMode;
        public virtual extern event _DJkMainClientOcxEvents_OnSaveModeBakEventHandler OnSaveModeBak;
        public virtual extern event _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler OnClientJSRecordMem;
        public virtual extern event _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler OnServerJSResultMem;
        public virtual extern event _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler OnClientPlayRecordMem;
        public virtual extern event _DJkMainClientOcxEvents_OnDBImageCenterEventHandler OnDBImageCenter;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlTVExEventHandler OnCtrlTVEx;
        public virtual extern event _DJkMainClientOcxEvents_OnChangeMapEventHandler OnChangeMap;
        public virtual extern event _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler OnTellLocalIDS;
        public virtual extern event _DJkMainClientOcxEvents_OnGetDBInfoEventHandler OnGetDBInfo;
        public virtual extern event _DJkMainClientOcxEvents_OnCheckTimeEventHandler OnCheckTime;
        public virtual extern event _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler OnCheckTimeMode;
        public virtual extern event _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler OnMartixSyncShow;
        public virtual extern event _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler OnMartixSyncStop;
        public virtual extern event _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler OnMartixSplitScreen;
        public virtual extern event _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler OnMartixClickOneScreen;
        public virtual extern event _DJkMainClientOcxEvents_OnServerAngelEventEventHandler OnServerAngelEvent;
        public virtual extern event _DJkMainClientOcxEvents_OnServerCameraEventEventHandler OnServerCameraEvent;
        public virtual extern event _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler OnServerVoiceTalkEvent;
        public virtual extern event _DJkMainClientOcxEvents_OnReceiveDataEventHandler OnReceiveData;
        public virtual extern event _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler OnAskAngelCameraZt;
        public virtual extern event _DJkMainClientOcxEvents_OnClientOSDEventHandler OnClientOSD;
        public virtual extern event _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler OnServerAlarmZtEx;
        public virtual extern event _DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler OnAlarmLinkDB;
        public virtual extern event _DJkMainClientOcxEvents_OnClientYTExEventHandler OnClientYTEx;
        public virtual extern event _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler OnReceiveDataStation;
        public virtual extern event _DJkMainClientOcxEvents_OnTransparentCommandEventHandler OnTransparentCommand;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlMatrixEventHandler OnCtrlMatrix;
        public virtual extern event _DJkMainClientOcxEvents_OnMatrixInEventHandler OnMatrixIn;
        public virtual extern event _DJkMainClientOcxEvents_OnMatrixOutEventHandler OnMatrixOut;
        public virtual extern event _DJkMainClientOcxEvents_OnTransparentDataEventHandler OnTransparentData;
        public virtual extern event _DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler OnServerSxjFromMatrix;
        public virtual extern event _DJkMainClientOcxEvents_OnCameraTrackControlEventHandler OnCameraTrackControl;
        public virtual extern event _DJkMainClientOcxEvents_OnSetDBSetEventHandler OnSetDBSet;
        public virtual extern event _DJkMainClientOcxEvents_OnCenterXTNOEventHandler OnCenterXTNO;
        public virtual extern event _DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler OnRadarVideoMapGen;
        public virtual extern event _DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler OnTSCtrlScreenOutput;
        public virtual extern event _DJkMainClientOcxEvents_OnTSCtrlMicEventHandler OnTSCtrlMic;
        public virtual extern event _DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler OnTSCtrlCenterSys;
        public virtual extern event _DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler OnTSSendCtrlSeatIP;
        public virtual extern event _DJkMainClientOcxEvents_OnTSSendMicStateEventHandler OnTSSendMicState;
        public virtual extern event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler OnTSCtrlSplitScreen;
        public virtual extern event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler OnTSCtrlSplitScreenOutput;
        public virtual extern event _DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler OnTSCtrlSplitScreenZoom;
        public virtual extern event _DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler OnTSStartBroadcast;
        /// <summary>
        /// Unlike the provider's explicit implementation, this event is public on the class itself,
        /// so it can be used without a cast to the event interface.
        /// </summary>
        public virtual extern event _DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler OnGroupDeviceStateChange;
        public virtual extern event _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler OnVGACtrlIPS;
        public virtual extern event _DJkMainClientOcxEvents_OnServerSxjExEventHandler OnServerSxjEx;
        public virtual extern event _DJkMainClientOcxEvents_OnServerAlarmExEventHandler OnServerAlarmEx;
        public virtual extern event _DJkMainClientOcxEvents_OnServerOutExEventHandler OnServerOutEx;
        public virtual extern event _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler OnStoreRecordZt;
        public virtual extern event _DJkMainClientOcxEvents_OnLoginInfoEventHandler OnLoginInfo;
        public virtual extern event _DJkMainClientOcxEvents_OnCenterInfoEventHandler OnCenterInfo;
        public virtual extern event _DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler OnOneServerInfoEnd;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlDeviceEventHandler OnCtrlDevice;
        public virtual extern event _DJkMainClientOcxEvents_OnTransparentCommandExEventHandler OnTransparentCommandEx;
        public virtual extern event _DJkMainClientOcxEvents_OnTransparentDataExEventHandler OnTransparentDataEx;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlTVTBEventHandler OnCtrlTVTB;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler OnCtrlTVExTB;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlVGATBEventHandler OnCtrlVGATB;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler OnCtrlVGAandTVTB;
        public virtual extern event _DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler OnCtrlResetVGATB;
        public virtual extern event _DJkMainClientOcxEvents_OnDARReqEventHandler OnDARReq;
        public virtual extern event _DJkMainClientOcxEvents_OnEventGetMsgEventHandler OnEventGetMsg;
        /// <summary>
        /// Last of the class's events, in the same order as the interface list.
        /// </summary>
        public virtual extern event _DJkMainClientOcxEvents_OnQWLinkChgEventHandler OnQWLinkChg;

        #endregion
    }
}
