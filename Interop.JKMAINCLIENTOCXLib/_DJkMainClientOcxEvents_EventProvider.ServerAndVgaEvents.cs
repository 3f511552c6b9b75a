/*
 * Adds and removes .NET handlers for the control's COM events by keeping one sink helper per
 * subscribed handler on a single shared connection point. Each add_ method locks the instance,
 * calls Init when no connection point is held, advises a new _DJkMainClientOcxEvents_SinkHelper,
 * and stores the returned cookie and the handler on it before appending it to m_aEventSinkHelpers.
 * Each remove_ method, under the same lock, scans that one list for the first helper whose field
 * for its own event equals the handler, unadvises it by its cookie and drops it. When that helper
 * was the list's only entry, the connection point is released and both fields are nulled, so the
 * next add goes through Init again.
 */
namespace JKMAINCLIENTOCXLib {
    internal sealed partial class _DJkMainClientOcxEvents_EventProvider : global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_Event, global::System.IDisposable {
        
        /// <summary>
        /// Detaches the first subscription whose OnClientYT delegate equals handler. A handler that
        /// was never added, or a null handler, finds no match, because a delegate's Equals returns
        /// false for null, and the call then changes nothing.
        /// </summary>
        public void remove_OnClientYT(_DJkMainClientOcxEvents_OnClientYTEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            // Monitor.Enter sets lockTaken only once the lock is actually held, so the finally
            // block exits the monitor only when this call acquired it.
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and again after the last helper is
                // removed, so a remove on a fresh or torn-down provider returns without touching
                // m_ConnectionPoint.
                if (null != m_aEventSinkHelpers) {
                    // v is the count before any removal; it bounds the loop and later tells
                    // whether the helper being removed was the only one left.
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // The null test is needed because the list is shared by all events: a
                        // helper created by another add_ method leaves this field null, and
                        // calling Equals on it would throw.
                        if (((null != sh.m_OnClientYTDelegate) 
                                    && sh.m_OnClientYTDelegate.Equals(handler))) {
                            // Removing at i during the loop is fine here because every path after
                            // a match breaks out before the shifted indices could be read.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the cookie stored at add time detaches exactly this
                            // sink; other sinks, including ones holding an equal handler, stay
                            // advised.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // Example: with one OnClientYT helper and one OnServerAlarm helper, v
                            // is 2, so removing the first just breaks and the connection point
                            // stays in use; with v equal to 1 the list is now empty and the else
                            // branch tears down.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // ReleaseComObject drops this wrapper's reference to the COM
                                // connection point; after the two null assignments below, the next
                                // add_ call sees m_ConnectionPoint as null and runs Init again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnServerSxj by advising a new sink helper dedicated to it. Adding
        /// the same handler twice creates two helpers with two cookies, and each needs its own
        /// remove call.
        /// </summary>
        public void add_OnServerSxj(_DJkMainClientOcxEvents_OnServerSxjEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init runs only when no connection point is held, which is the state before the
                // first add and after the last remove; the lines below then rely on both
                // m_ConnectionPoint and m_aEventSinkHelpers being set.
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                // The out argument replaces this zero; only the cookie Advise writes back is used.
                dwCookie = 0;
                // If Advise throws, the exception passes through the finally block, which releases
                // the lock, and the helper never reaches the list, so no cookie is left behind to
                // unadvise.
                m_ConnectionPoint.Advise(sh, out dwCookie);
                // The cookie is kept on the helper because the matching remove_ method needs it to
                // Unadvise this one sink.
                sh.m_dwCookie = dwCookie;
                sh.m_OnServerSxjDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Finds the first helper carrying an OnServerSxj delegate equal to handler, detaches its
        /// sink and stops. When handler was added twice, one call removes only the earlier
        /// subscription and a second call is needed for the other.
        /// </summary>
        public void remove_OnServerSxj(_DJkMainClientOcxEvents_OnServerSxjEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    // The scan starts at index 0 and add_ methods append at the end, so among
                    // duplicate subscriptions the oldest is removed first.
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnServerSxjDelegate) 
                                    && sh.m_OnServerSxjDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // The test uses the snapshot v, not the current Count: v greater than
                            // 1 means at least one helper, for any event, still depends on the
                            // connection point.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // This branch runs only when the removed helper was the last entry
                                // in the shared list; only then is the connection point released.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers handler for OnServerAlarm. Init, Advise and the list append all happen under
        /// the instance lock, so a concurrent remove_ call on another thread cannot release
        /// m_ConnectionPoint between the null check and Advise.
        /// </summary>
        public void add_OnServerAlarm(_DJkMainClientOcxEvents_OnServerAlarmEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                // The lock object is the provider itself, the same one every add_ and remove_
                // method here uses, so subscription changes for all event kinds are serialized.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                // A helper is created per subscription rather than shared, so each handler has its
                // own cookie and can be unadvised without affecting the others.
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Only the OnServerAlarm field is set on this helper; its other delegate fields
                // stay null, which is what lets each remove_ method pass over helpers that belong
                // to other events.
                sh.m_OnServerAlarmDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes handler from OnServerAlarm. Matching uses delegate equality, so a new
        /// delegate built from the same target object and method as the one added still matches,
        /// while a different method on the same object does not.
        /// </summary>
        public void remove_OnServerAlarm(_DJkMainClientOcxEvents_OnServerAlarmEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    // Example: the list holds three helpers, two for OnServerAlarm and one for
                    // OnDBImage; v is 3, the first alarm helper equal to handler is removed and
                    // unadvised, and the loop breaks, leaving two helpers and the connection point
                    // in place.
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnServerAlarmDelegate) 
                                    && sh.m_OnServerAlarmDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // The release comes before the field is nulled, because once
                                // m_ConnectionPoint is null no reference is left here to pass to
                                // ReleaseComObject.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnServerOut subscription. Calls are cumulative: each one advises one more sink,
        /// and nothing here checks whether the same handler is already present.
        /// </summary>
        public void add_OnServerOut(_DJkMainClientOcxEvents_OnServerOutEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // On the first subscription of any event kind this check routes through Init;
                // later adds for any event reuse the same connection point.
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // The delegate is stored only after Advise has returned and the cookie is
                // recorded, so each helper these add_ methods append carries a cookie from an
                // Advise that returned normally.
                sh.m_OnServerOutDelegate = handler;
                // Appending keeps subscriptions in the order they were made, which is the order
                // each remove_ method scans them.
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnServerOut subscription under the instance lock. If handler is not found,
        /// the loop runs through all v entries, changes nothing, and the method returns without
        /// raising an error.
        /// </summary>
        public void remove_OnServerOut(_DJkMainClientOcxEvents_OnServerOutEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers advised by other add_ methods fail the null test here and are
                        // skipped without a comparison.
                        if (((null != sh.m_OnServerOutDelegate) 
                                    && sh.m_OnServerOutDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The helper leaves the list before Unadvise runs; if Unadvise throws,
                            // the finally block still releases the lock, and the entry is already
                            // gone from the list.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // A null field marks the provider as having no connection point,
                                // the state every add_ method tests before deciding to call Init.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnServerJSResult. Advise receives the helper itself as the sink
        /// object, and the handler is kept on that helper in the field set below.
        /// </summary>
        public void add_OnServerJSResult(_DJkMainClientOcxEvents_OnServerJSResultEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init is called while the lock is held, so two threads making their first
                // subscriptions at the same time cannot both run it.
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                // Advise registers sh with the COM connection point and hands back a cookie
                // identifying this registration.
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                sh.m_OnServerJSResultDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnServerJSResult subscription per call; the break after each match
        /// keeps the loop from continuing over a list whose indices have just shifted.
        /// </summary>
        public void remove_OnServerJSResult(_DJkMainClientOcxEvents_OnServerJSResultEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Without this check, a remove on a provider that never had a subscription, or
                // whose last one is gone, would dereference a null list.
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnServerJSResultDelegate) 
                                    && sh.m_OnServerJSResultDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // Example: one OnServerJSResult helper and one OnServerInfo helper
                            // give v of 2; removing the first keeps the connection point alive for
                            // the second.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // Reached when v was 1: the list is now empty, no sink remains
                                // advised through this provider, and the connection point is
                                // released.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds handler for OnServerInfo. Nothing is merged into an existing helper even when the
        /// list already holds helpers for other events; each call costs one Advise and one list
        /// entry.
        /// </summary>
        public void add_OnServerInfo(_DJkMainClientOcxEvents_OnServerInfoEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Both fields are written before the helper becomes visible in the list, and
                // remove_ calls need the same lock, so they never see a helper whose cookie or
                // delegate is still unset.
                sh.m_OnServerInfoDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Looks up handler among the OnServerInfo subscriptions and, on the first match, removes
        /// that list entry and unadvises its sink; the remaining entries keep their relative order.
        /// </summary>
        public void remove_OnServerInfo(_DJkMainClientOcxEvents_OnServerInfoEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Delegate equality also covers static methods: two delegates for the same
                        // static method both have a null target and compare equal.
                        if (((null != sh.m_OnServerInfoDelegate) 
                                    && sh.m_OnServerInfoDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // With v of 1 the list is now empty and teardown follows; with v of 4
                            // three entries remain and the method simply breaks.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnServerSxjPoint, which has its own delegate field on the helper,
        /// separate from OnServerSxj, so subscriptions to one never match removals from the other.
        /// </summary>
        public void add_OnServerSxjPoint(_DJkMainClientOcxEvents_OnServerSxjPointEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point obtained here, or reused from earlier, serves every event
                // kind.
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Setting this field is what ties the helper to OnServerSxjPoint;
                // remove_OnServerSxjPoint inspects no other field.
                sh.m_OnServerSxjPointDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Detaches one OnServerSxjPoint subscription. Only the OnServerSxjPoint field is compared,
        /// so a helper created by add_OnServerSxj is never matched here.
        /// </summary>
        public void remove_OnServerSxjPoint(_DJkMainClientOcxEvents_OnServerSxjPointEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnServerSxjPointDelegate) 
                                    && sh.m_OnServerSxjPointDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie read from sh is the one add_OnServerSxjPoint stored on
                            // this exact helper.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // After the release, m_ConnectionPoint must not be used again; the
                                // null assignments that follow make the next add create a fresh
                                // one through Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnClientSetPoint. If Init or Advise throws, the handler is not
        /// registered and the list keeps its previous contents.
        /// </summary>
        public void add_OnClientSetPoint(_DJkMainClientOcxEvents_OnClientSetPointEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // A single helper carries just this one delegate, so its cookie identifies exactly
                // one handler.
                sh.m_OnClientSetPointDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnClientSetPoint subscription. Handlers for other events, even if they are
        /// the same method wrapped in another delegate type, are not touched.
        /// </summary>
        public void remove_OnClientSetPoint(_DJkMainClientOcxEvents_OnClientSetPointEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    // The loop limit is v, fixed before any RemoveAt, which is consistent only
                    // because the loop always breaks right after a removal.
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnClientSetPointDelegate) 
                                    && sh.m_OnClientSetPointDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // Example: a single OnClientSetPoint helper gives v of 1, so removing
                            // it releases the connection point and sets the list to null.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds handler for OnClientSelectPoint; each call appends a new helper, so the list length
        /// equals the number of live subscriptions over all events.
        /// </summary>
        public void add_OnClientSelectPoint(_DJkMainClientOcxEvents_OnClientSelectPointEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                // Advise runs while the lock is held, so the cookie it returns is stored before
                // any other add_ or remove_ call on this instance can proceed.
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                sh.m_OnClientSelectPointDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest matching OnClientSelectPoint handler; later duplicates stay
        /// advised and need further calls.
        /// </summary>
        public void remove_OnClientSelectPoint(_DJkMainClientOcxEvents_OnClientSelectPointEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnClientSelectPointDelegate) 
                                    && sh.m_OnClientSelectPointDelegate.Equals(handler))) {
                            // RemoveAt is done first so the list reflects the removal even if the
                            // Unadvise that follows throws.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // The connection point is released only here and in the matching
                                // branches of the other remove_ methods, each when the last helper
                                // in the shared list is removed.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnUserInOut. The lock is taken before the connection point check,
        /// so the check and the Advise that depends on it see the same m_ConnectionPoint.
        /// </summary>
        public void add_OnUserInOut(_DJkMainClientOcxEvents_OnUserInOutEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // This helper now belongs to OnUserInOut; its cookie and delegate together are
                // what remove_OnUserInOut needs to undo this call.
                sh.m_OnUserInOutDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnUserInOut subscription. Calling it on a provider with no subscriptions at
        /// all returns at once because the list is null.
        /// </summary>
        public void remove_OnUserInOut(_DJkMainClientOcxEvents_OnUserInOutEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Both parts of the condition matter: the null test filters out helpers of
                        // other events, and Equals picks out the one registered with an equal
                        // handler.
                        if (((null != sh.m_OnUserInOutDelegate) 
                                    && sh.m_OnUserInOutDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // Teardown happens inside the loop on the match itself; an
                                // unmatched remove never releases the connection point, whatever
                                // the list holds.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds handler for OnDBImage. The first subscription of any kind on a provider whose
        /// connection point is null triggers Init; this one does too when it comes first.
        /// </summary>
        public void add_OnDBImage(_DJkMainClientOcxEvents_OnDBImageEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Each helper these add_ methods create carries one delegate, so when a sink is
                // unadvised, only that one handler is detached.
                sh.m_OnDBImageDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnDBImage subscription and, if it was the last helper of any kind, releases
        /// the connection point.
        /// </summary>
        public void remove_OnDBImage(_DJkMainClientOcxEvents_OnDBImageEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnDBImageDelegate) 
                                    && sh.m_OnDBImageDelegate.Equals(handler))) {
                            // Index i is valid here because the loop runs only while i is below v
                            // and no entry has been removed yet in this call.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // Example: after adding and then removing a single OnDBImage
                                // handler with nothing else subscribed, v is 1 and this release
                                // runs, returning the provider to its initial state.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnCtrlVGA. Both shared fields are read and written only under the
        /// instance lock, here and in every other add_ and remove_ method.
        /// </summary>
        public void add_OnCtrlVGA(_DJkMainClientOcxEvents_OnCtrlVGAEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                // The helper passed to Advise is the same object stored in the list below, so the
                // cookie and the list entry refer to one registration.
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                sh.m_OnCtrlVGADelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnCtrlVGA subscription equal to handler; a different handler on the
        /// same event is left in place.
        /// </summary>
        public void remove_OnCtrlVGA(_DJkMainClientOcxEvents_OnCtrlVGAEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnCtrlVGADelegate) 
                                    && sh.m_OnCtrlVGADelegate.Equals(handler))) {
                            // After this removal the list is one shorter, e.g. from v of 3 to 2,
                            // and the remaining entries shift down by one.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // All subscriptions have been removed once control reaches here,
                                // so the provider holds no sink and no connection point until the
                                // next add.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds handler for OnCtrlResetVGA, separate from OnCtrlVGA: each has its own delegate type
        /// and helper field, so the two are subscribed and removed independently.
        /// </summary>
        public void add_OnCtrlResetVGA(_DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Only this field on the helper is non-null, which is how remove_OnCtrlResetVGA
                // later recognizes the helper.
                sh.m_OnCtrlResetVGADelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnCtrlResetVGA handler; other event kinds and other OnCtrlResetVGA
        /// handlers are unaffected.
        /// </summary>
        public void remove_OnCtrlResetVGA(_DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnCtrlResetVGADelegate) 
                                    && sh.m_OnCtrlResetVGADelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // Any v above 1 means some helper remains after this removal, so the
                            // connection point is kept.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnDispOnTV by advising a new sink on the shared connection point;
        /// the cookie returned for this sink is unique to this subscription.
        /// </summary>
        public void add_OnDispOnTV(_DJkMainClientOcxEvents_OnDispOnTVEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Storing the handler on its own helper lets the same handler be subscribed to
                // several events at once without those subscriptions interfering on removal.
                sh.m_OnDispOnTVDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnDispOnTV subscription. Multiple calls with the same handler remove the
        /// matching helpers one at a time, oldest first.
        /// </summary>
        public void remove_OnDispOnTV(_DJkMainClientOcxEvents_OnDispOnTVEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnDispOnTVDelegate) 
                                    && sh.m_OnDispOnTVDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise takes the cookie of this helper only; the other helpers'
                            // cookies stay registered with the connection point.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // Reached only when v was 1, meaning this OnDispOnTV helper was
                                // the sole entry across all events.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds handler for OnCheckPassword following the per-subscription pattern: one helper, one
        /// Advise, one cookie, one list entry.
        /// </summary>
        public void add_OnCheckPassword(_DJkMainClientOcxEvents_OnCheckPasswordEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // The handler is held by the helper in the list, which keeps the delegate and its
                // target reachable while the subscription exists.
                sh.m_OnCheckPasswordDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnCheckPassword subscription; once removed from the list, its helper no
        /// longer keeps the handler reachable through this provider.
        /// </summary>
        public void remove_OnCheckPassword(_DJkMainClientOcxEvents_OnCheckPasswordEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnCheckPasswordDelegate) 
                                    && sh.m_OnCheckPasswordDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie must come from this helper; passing another helper's
                            // cookie would detach a different sink.
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // The connection point is released only when the list became
                                // empty; while any helper of any event remains, it is kept.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnCtrlVGAandTV, which has its own field and delegate type,
        /// distinct from both OnCtrlVGA and OnDispOnTV.
        /// </summary>
        public void add_OnCtrlVGAandTV(_DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper sh;
            int dwCookie;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((null == m_ConnectionPoint)) {
                    this.Init();
                }
                sh = new _DJkMainClientOcxEvents_SinkHelper();
                dwCookie = 0;
                m_ConnectionPoint.Advise(sh, out dwCookie);
                sh.m_dwCookie = dwCookie;
                // Setting this field marks the helper as an OnCtrlVGAandTV subscription for the
                // remove_ method below.
                sh.m_OnCtrlVGAandTVDelegate = handler;
                m_aEventSinkHelpers.Add(sh);
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnCtrlVGAandTV subscription whose delegate equals handler, unadvises
        /// its sink, and releases the connection point if nothing else was subscribed.
        /// </summary>
        public void remove_OnCtrlVGAandTV(_DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler handler) {
            int v;
            int i;
            _DJkMainClientOcxEvents_SinkHelper sh;
            bool lockTaken = false;
            try {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers) {
                    v = m_aEventSinkHelpers.Count;
                    for (i = 0; i < v; i++) {
                        sh = ((_DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((null != sh.m_OnCtrlVGAandTVDelegate) 
                                    && sh.m_OnCtrlVGAandTVDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(sh.m_dwCookie);
                            // Example: handlers subscribed to OnCtrlVGAandTV and to
                            // OnCheckPassword give v of 2; removing the OnCtrlVGAandTV one leaves
                            // the OnCheckPassword sink advised on the same connection point.
                            if ((1 < v)) {
                                break;
                            }
                            else {
                                // After this, the provider is back in the state where the next
                                // add_ call of any kind will run Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
