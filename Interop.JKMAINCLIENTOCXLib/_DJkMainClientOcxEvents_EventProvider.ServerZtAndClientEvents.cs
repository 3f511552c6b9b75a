/*
 * Subscribes and unsubscribes .NET handlers for the control's COM events by pairing each handler
 * with its own sink helper, all registered on one shared connection point. An add_ method takes
 * the object's lock and calls Init on first use to create the connection point. It then advises a
 * fresh sink helper, stores the returned cookie and the handler on that helper, and appends the
 * helper to m_aEventSinkHelpers. A remove_ method takes the same lock, finds the first helper
 * holding an equal handler for its event, drops it from the list and calls Unadvise with its
 * cookie. When that helper was the last entry in the list, counting every event kind, the
 * connection point is released and both fields are set to null, so the next add_ call starts over
 * with Init.
 */
namespace JKMAINCLIENTOCXLib {
    internal sealed partial class _DJkMainClientOcxEvents_EventProvider : _DJkMainClientOcxEvents_Event, System.IDisposable {
        /// <summary>
        /// Registers one handler for OnServerAlarmZt. Every call builds a new sink helper and a new
        /// Advise connection, so adding the same delegate twice gives two helpers, two cookies and
        /// two deliveries, and each one needs its own remove call.
        /// </summary>
        public void add_OnServerAlarmZt(_DJkMainClientOcxEvents_OnServerAlarmZtEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            // Monitor.Enter sets lockTaken only once the lock on this is held, so the finally
            // block exits the monitor only if it was entered. Every add_ and remove_ method uses
            // this same lock, which keeps the helper list and the connection point consistent
            // across threads.
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is null before the first subscription and again after the
                // last helper is removed. The lines below rely on Init leaving both
                // m_ConnectionPoint and m_aEventSinkHelpers non-null.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // Advise hands the helper to the event source and returns a cookie that identifies
                // this one connection. If Advise throws, the helper is never added to the list,
                // and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie has to stay on the helper because the matching remove method passes
                // it back to Unadvise; without it this connection could not be ended.
                sinkHelper.m_dwCookie = cookie;
                // Only the OnServerAlarmZt field of this helper is set. The helper therefore
                // serves just this event, and its other delegate fields stay null, which is how
                // the remove methods of other events skip it.
                sinkHelper.m_OnServerAlarmZtDelegate = handler;
                // One list holds helpers for every event kind, and its total length decides in the
                // remove methods when the connection point is released.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first helper whose OnServerAlarmZt delegate equals handler under
        /// Delegate.Equals, which matches the same target and method. Nothing happens when the list
        /// is null or no helper matches, and a handler added twice takes two calls to remove.
        /// </summary>
        public void remove_OnServerAlarmZt(_DJkMainClientOcxEvents_OnServerAlarmZtEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and after the last remove, so
                // unsubscribing at those times does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is the length of the whole list, including helpers for other events,
                    // read before any RemoveAt. It serves only as the loop bound and the
                    // last-helper test, and the loop exits right after a removal, so the shortened
                    // list is never indexed with the old bound.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A helper made for another event has a null OnServerAlarmZt field and
                        // fails this first check, so only helpers of this event are compared with
                        // handler.
                        if (((sinkHelper.m_OnServerAlarmZtDelegate != null) 
                                    && ((sinkHelper.m_OnServerAlarmZtDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            // The helper leaves the list before Unadvise runs, so if Unadvise
                            // throws, the list no longer holds it.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: helpers for OnServerAlarmZt, OnLinkServer and OnClientJoin
                            // give count 3. Removing the alarm handler breaks here, and the
                            // connection point stays for the other two.
                            if ((count > 1)) {
                                break;
                            }
                            // This line is reached only when count was 1, so the list is now
                            // empty. The connection point's COM reference is released and both
                            // fields are cleared, so the next add_ call runs Init again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same sequence as the alarm subscription, but the handler goes into
        /// m_OnServerOutZtDelegate. Subscribing both events adds two helpers to the one shared
        /// list, each advised on the same connection point with its own cookie.
        /// </summary>
        public void add_OnServerOutZt(_DJkMainClientOcxEvents_OnServerOutZtEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Example: if remove_OnServerAlarmZt has just released the only helper,
                // m_ConnectionPoint is null here, so Init runs again before Advise.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // The cookie from this Advise call belongs to this helper alone; cookies of
                // earlier helpers are kept on their own objects and are not touched.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerOutZtDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Scans from index 0, so with two equal OnServerOutZt handlers subscribed, the one added
        /// first is unadvised first and a second call removes the other.
        /// </summary>
        public void remove_OnServerOutZt(_DJkMainClientOcxEvents_OnServerOutZtEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Comparison uses only m_OnServerOutZtDelegate, so a delegate that was
                        // subscribed to another event is not found by this method.
                        if (((sinkHelper.m_OnServerOutZtDelegate != null) 
                                    && ((sinkHelper.m_OnServerOutZtDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: the list holds only this OnServerOutZt helper, so count is
                            // 1. The test fails and execution falls through to release the
                            // connection point.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a handler for OnServerMotionZt. Init, Advise and Add all run under one lock,
        /// and the remove methods take the same lock, so no remove can run while a helper is
        /// advised but not yet listed.
        /// </summary>
        public void add_OnServerMotionZt(_DJkMainClientOcxEvents_OnServerMotionZtEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Each helper carries exactly one non-null delegate, set here, so one helper maps
                // to one subscription of one event.
                sinkHelper.m_OnServerMotionZtDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Matches only against m_OnServerMotionZtDelegate, so passing a delegate that was
        /// subscribed to another event leaves every helper in place.
        /// </summary>
        public void remove_OnServerMotionZt(_DJkMainClientOcxEvents_OnServerMotionZtEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    // With the lock held, no add_ call can append while this scan runs, so count
                    // stays the list's length until the RemoveAt below.
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnServerMotionZtDelegate != null) 
                                    && ((sinkHelper.m_OnServerMotionZtDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Whether or not this test passes, the loop stops after the first
                            // match, so each call removes at most one helper.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnServerVideoLoseZt handler. A null handler is stored as null, and the
        /// remove method skips helpers whose delegate is null, so such a helper is never removed by
        /// remove_OnServerVideoLoseZt.
        /// </summary>
        public void add_OnServerVideoLoseZt(_DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnServerVideoLoseZtDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnServerVideoLoseZt handler. Helpers for other events in the shared
        /// list are only read, never changed.
        /// </summary>
        public void remove_OnServerVideoLoseZt(_DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnServerVideoLoseZtDelegate != null) 
                                    && ((sinkHelper.m_OnServerVideoLoseZtDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            // RemoveAt shifts later helpers down by one; this is harmless because
                            // the loop breaks right after.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // ReleaseComObject lowers the reference count of the runtime wrapper
                            // for the connection point. Clearing m_ConnectionPoint right after
                            // keeps later calls from using the released wrapper.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnLinkServer with the same lazy Init, Advise, cookie and append sequence.
        /// The cookie stored on the helper is the only handle this class keeps for ending the
        /// connection.
        /// </summary>
        public void add_OnLinkServer(_DJkMainClientOcxEvents_OnLinkServerEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Storing the delegate after Advise is done under the lock, so remove_OnLinkServer
                // never sees this helper without its delegate.
                sinkHelper.m_OnLinkServerDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Example: the list is [OnLinkServer A, OnClientJoin B]. Calling with A finds it at index
        /// 0 with count 2, so it removes the helper, unadvises A's cookie and breaks, and B stays
        /// connected through the same connection point.
        /// </summary>
        public void remove_OnLinkServer(_DJkMainClientOcxEvents_OnLinkServerEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnLinkServerDelegate != null) 
                                    && ((sinkHelper.m_OnLinkServerDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields are cleared together, which the null checks depend on:
                            // the add methods test m_ConnectionPoint and the remove methods test
                            // m_aEventSinkHelpers, and both must agree that the class is
                            // uninitialised.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientJoin handler. The helper list grows by one on each call, and
        /// nothing here removes duplicate handlers.
        /// </summary>
        public void add_OnClientJoin(_DJkMainClientOcxEvents_OnClientJoinEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientJoinDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientJoin handler. If that helper was the only one left in the list,
        /// of any event kind, the connection point itself is released as well.
        /// </summary>
        public void remove_OnClientJoin(_DJkMainClientOcxEvents_OnClientJoinEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientJoinDelegate != null) 
                                    && ((sinkHelper.m_OnClientJoinDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise takes the cookie that Advise returned for this helper, so
                            // only this connection ends and the other helpers keep receiving
                            // events.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientJSRecord handler. If the connection point was released by an
        /// earlier removal, Init rebuilds it and the list before this helper is advised.
        /// </summary>
        public void add_OnClientJSRecord(_DJkMainClientOcxEvents_OnClientJSRecordEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientJSRecordDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Delegate.Equals compares target and method, so a new delegate built from the same
        /// instance method on the same object still matches the one subscribed.
        /// </summary>
        public void remove_OnClientJSRecord(_DJkMainClientOcxEvents_OnClientJSRecordEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientJSRecordDelegate != null) 
                                    && ((sinkHelper.m_OnClientJSRecordDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count here counts helpers of every event, not only OnClientJSRecord
                            // ones. With two JSRecord handlers and nothing else, removing one
                            // gives count 2 and the connection point stays.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientCaptureIFrame handler on its own sink helper; the delegate is kept
        /// in m_OnClientCaptureIFrameDelegate and no other field of that helper is set.
        /// </summary>
        public void add_OnClientCaptureIFrame(_DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientCaptureIFrameDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first matching OnClientCaptureIFrame helper. When the list is null,
        /// because nothing was added or everything was removed, the call leaves all state as it is.
        /// </summary>
        public void remove_OnClientCaptureIFrame(_DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientCaptureIFrameDelegate != null) 
                                    && ((sinkHelper.m_OnClientCaptureIFrameDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Example: a single CaptureIFrame helper was the whole list, so count
                            // was 1. After this release, m_ConnectionPoint and m_aEventSinkHelpers
                            // are null until the next add_ call.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientAlarm handler. It is kept apart from OnServerAlarmZt: it uses its
        /// own delegate field, so a handler subscribed here is found only by remove_OnClientAlarm.
        /// </summary>
        public void add_OnClientAlarm(_DJkMainClientOcxEvents_OnClientAlarmEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientAlarmDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first helper whose OnClientAlarm delegate equals handler. A handler
        /// never added, or already removed, causes no change and no error.
        /// </summary>
        public void remove_OnClientAlarm(_DJkMainClientOcxEvents_OnClientAlarmEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientAlarmDelegate != null) 
                                    && ((sinkHelper.m_OnClientAlarmDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The connection is ended with the cookie stored at subscription; this
                            // cookie came from the connection point currently held, because
                            // clearing m_ConnectionPoint also clears the list.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientRecord handler. The lock is held from before Init until after the
        /// helper joins the list, so these steps appear as one change to the remove methods.
        /// </summary>
        public void add_OnClientRecord(_DJkMainClientOcxEvents_OnClientRecordEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientRecordDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientRecord handler, searching the shared list in insertion order
        /// and stopping at the first match.
        /// </summary>
        public void remove_OnClientRecord(_DJkMainClientOcxEvents_OnClientRecordEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientRecordDelegate != null) 
                                    && ((sinkHelper.m_OnClientRecordDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: the list holds one OnClientRecord helper and one
                            // OnClientImage helper, so count is 2. Removing the record handler
                            // breaks here, and the image helper keeps the connection point alive.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientImage handler with its own Advise call. The resulting cookie and
        /// the delegate live on the new helper, which is appended at the end of the list.
        /// </summary>
        public void add_OnClientImage(_DJkMainClientOcxEvents_OnClientImageEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientImageDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientImage handler. Helpers whose m_OnClientImageDelegate is null,
        /// meaning every helper made for another event, are passed over.
        /// </summary>
        public void remove_OnClientImage(_DJkMainClientOcxEvents_OnClientImageEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientImageDelegate != null) 
                                    && ((sinkHelper.m_OnClientImageDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Only the last remaining helper leads here, so the connection point
                            // is never released while any helper of any event is still listed.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientJZ handler on a fresh helper. A helper is never reused across
        /// subscriptions, even for the same event.
        /// </summary>
        public void add_OnClientJZ(_DJkMainClientOcxEvents_OnClientJZEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientJZDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientJZ handler by Delegate.Equals. Removing a multicast delegate
        /// matches only a helper holding an equal multicast delegate, not helpers for its
        /// individual parts.
        /// </summary>
        public void remove_OnClientJZ(_DJkMainClientOcxEvents_OnClientJZEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientJZDelegate != null) 
                                    && ((sinkHelper.m_OnClientJZDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs while the lock is still held, so no add_ call can
                            // advise a new helper during this teardown.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientMotion handler. Its delegate field is separate from
        /// m_OnServerMotionZtDelegate, so the two motion events are subscribed and removed
        /// independently.
        /// </summary>
        public void add_OnClientMotion(_DJkMainClientOcxEvents_OnClientMotionEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientMotionDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientMotion handler, leaving the connection point in place unless
        /// this helper was the only entry in the list.
        /// </summary>
        public void remove_OnClientMotion(_DJkMainClientOcxEvents_OnClientMotionEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientMotionDelegate != null) 
                                    && ((sinkHelper.m_OnClientMotionDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            // The helper is dropped at its current index; any equal OnClientMotion
                            // helpers further on stay listed and advised.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientOut handler using the shared connection point, which Init creates
        /// if no subscription is currently active.
        /// </summary>
        public void add_OnClientOut(_DJkMainClientOcxEvents_OnClientOutEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientOutDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientOut handler. It is separate from OnServerOutZt, which has its
        /// own delegate field and remove method.
        /// </summary>
        public void remove_OnClientOut(_DJkMainClientOcxEvents_OnClientOutEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientOutDelegate != null) 
                                    && ((sinkHelper.m_OnClientOutDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((count > 1)) {
                                break;
                            }
                            // Example: a single OnClientOut subscription is removed with count 1.
                            // The wrapper is released, and a later add_OnClientOut runs Init and
                            // gets a new cookie.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientPlayRecord handler. Like every add_ method here, the lock is
        /// released in finally even if Init or Advise throws.
        /// </summary>
        public void add_OnClientPlayRecord(_DJkMainClientOcxEvents_OnClientPlayRecordEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnClientPlayRecordDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnClientPlayRecord handler. When the list is null the call returns
        /// without touching the connection point.
        /// </summary>
        public void remove_OnClientPlayRecord(_DJkMainClientOcxEvents_OnClientPlayRecordEventHandler handler) {
            int count = default(int);
            int index = default(int);
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = default(_DJkMainClientOcxEvents_SinkHelper);
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    index = 0;
                    for (
                    ; (index < count); 
                    index = (index + 1)) {
                        sinkHelper = ((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_OnClientPlayRecordDelegate != null) 
                                    && ((sinkHelper.m_OnClientPlayRecordDelegate.Equals(handler) == true) 
                                    && (true == true)))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count above 1 means other helpers still depend on the connection
                            // point, so it is kept and only this connection is ended.
                            if ((count > 1)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnClientYT handler with the same steps: lazy Init, Advise for a cookie,
        /// store the cookie and delegate on a new helper, then append it to the shared list under
        /// the lock.
        /// </summary>
        public void add_OnClientYT(_DJkMainClientOcxEvents_OnClientYTEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sinkHelper = null;
            int cookie = 0;
            bool lockTaken = default(bool);
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                sinkHelper = new _DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only m_OnClientYTDelegate is set on this helper, so the helper is passed over by
                // every removal that compares a different event's delegate field.
                sinkHelper.m_OnClientYTDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
