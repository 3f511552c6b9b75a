/*
 * Connects .NET event subscriptions to COM connection-point advisories for the
 * _DJkMainClientOcxEvents source interface. Each add_ accessor finds the connection point through
 * Init on first use, creates a new sink helper, advises it, stores the returned cookie on it and
 * appends it to a shared list. Each remove_ accessor scans that list for the first helper whose
 * delegate for the same event equals the handler, removes it and unadvises its cookie. When that
 * helper was the last one, it releases the connection point and sets both it and the list to null.
 * The connection point and the helper list are the shared state, and every accessor holds a lock
 * on the instance while it touches them. After teardown, the next add_ call runs Init again and
 * starts a new list.
 */
#pragma warning disable 1591

namespace JKMAINCLIENTOCXLib {
    
    
    /// <summary>
    /// Источник событий _DJkMainClientOcxEvents.
    /// </summary>
    internal sealed partial class _DJkMainClientOcxEvents_EventProvider : global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_Event, global::System.IDisposable {
        
        /// <summary>
        /// Init calls FindConnectionPoint on this container without a null check, so it must be set
        /// before the first add_ accessor runs.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper for each add_ call that succeeded, in subscription order. It is
        /// null until the first subscription and again after the last helper is removed, which is
        /// why every remove_ accessor checks it before scanning.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value here acts as the "not initialised" flag that every add_ accessor tests. A
        /// remove_ accessor releases it and sets it back to null when it takes the last helper out
        /// of the list.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These 16 bytes are the identifier of the event interface passed to
            // FindConnectionPoint. The Guid(byte[]) constructor accepts exactly 16 bytes and
            // throws for any other length.
            global::System.Guid g = new System.Guid(new byte[] {
                        230,
                        28,
                        110,
                        63,
                        109,
                        184,
                        246,
                        70,
                        157,
                        3,
                        175,
                        163,
                        28,
                        212,
                        99,
                        80});
            // The container returns the connection point for that interface through pCP. If this
            // call throws, the assignment below never runs, m_ConnectionPoint stays null, and the
            // next add_ call tries Init again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            // The list is created here rather than where the field is declared. That way Init
            // rebuilds it each time it runs after a remove_ accessor has set it to null.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCenterInfo(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterInfoEventHandler handler) {
            // Locking the instance serialises this accessor with all other add_ and remove_
            // accessors. As a result, Init runs once for each change from no subscribers to one,
            // and the list is never changed by two accessors at the same time.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // Each subscription gets its own helper and its own Advise call, so two handlers
                // produce two separate cookies. If Advise throws, the exception leaves the
                // accessor before the helper is added to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The helper keeps the cookie because the matching remove_ accessor must pass
                // exactly this value to Unadvise.
                helper.m_dwCookie = cookie;
                helper.m_OnCenterInfoDelegate = handler;
                // The list keeps a reference to the helper, which keeps it reachable, and lets a
                // later remove_ call find it together with its cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCenterInfo(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterInfoEventHandler handler) {
            lock (this)
            {
                // A null list means nothing is registered, either because no handler was ever
                // added or because the last one has already been removed. In that case, removal
                // does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read once, before the loop. The loop breaks right after its
                    // single RemoveAt, so the shorter list is never indexed past its end.
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only the first helper whose delegate for this event equals the handler
                        // is removed. A handler added twice has two helpers and needs two
                        // removals, and a handler that was never added leaves everything
                        // unchanged. The null check guards the Equals call.
                        if (((helper.m_OnCenterInfoDelegate != null) 
                                    && helper.m_OnCenterInfoDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // cnt is the count taken before RemoveAt, so a value of 1 means the
                            // list has just become empty. Example: after adding A and then B,
                            // removing A sees cnt 2 and only unadvises; removing B then sees cnt 1
                            // and tears everything down.
                            if ((cnt == 1)) {
                                // ReleaseComObject drops the runtime wrapper's reference to the
                                // connection point. Setting the field to null afterwards makes the
                                // next add_ accessor call Init and look the connection point up
                                // again.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnOneServerInfoEnd(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler handler) {
            lock (this)
            {
                // A null connection point means either this is the first subscription or every
                // helper has been removed. In both cases, Init rebuilds the connection point and
                // an empty list before the helper is advised.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The helper is created fresh in this accessor, and only the delegate field for
                // this one event is assigned to it.
                helper.m_OnOneServerInfoEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnOneServerInfoEnd(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnOneServerInfoEndEventHandler handler) {
            lock (this)
            {
                // The list is checked rather than the connection point, because the teardown
                // branch below sets both fields to null together.
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnOneServerInfoEndDelegate != null) 
                                    && helper.m_OnOneServerInfoEndDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie that the matching add_ call stored on this
                            // helper, so only this helper's subscription ends and the other
                            // helpers stay advised.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlDevice(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlDeviceEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie through an out parameter, so the zero assigned above
                // is always overwritten once the call succeeds.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCtrlDeviceDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlDevice(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlDeviceEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A helper from another event's add_ accessor does not match here, because
                        // only the delegate field tested in this condition is compared with the
                        // handler.
                        if (((helper.m_OnCtrlDeviceDelegate != null) 
                                    && helper.m_OnCtrlDeviceDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnTransparentCommandEx(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandExEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				// A helper object is never reused: every subscription, including a repeat of the
				// same handler, gets a separate helper and a separate advisory.
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTransparentCommandExDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnTransparentCommandEx(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandExEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnTransparentCommandExDelegate != null) 
                                    && helper.m_OnTransparentCommandExDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // The break ends the scan after one match. This also stops the loop
                            // from reading the list after its count has changed or after the
                            // branch above has set it to null.
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnTransparentDataEx(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataExEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                // If the connection point was just found by Init, this is the first advisory on
                // it; otherwise the new helper is added alongside those already advised.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTransparentDataExDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnTransparentDataEx(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataExEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Delegate equality, not reference identity of the helper, decides the
                        // match. An equal delegate instance supplied by the caller therefore finds
                        // a helper that was registered earlier.
                        if (((helper.m_OnTransparentDataExDelegate != null) 
                                    && helper.m_OnTransparentDataExDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlTVTB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVTBEventHandler handler) {
            // The lock is taken before m_ConnectionPoint is tested, so two concurrent first
            // subscriptions cannot both run Init.
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCtrlTVTBDelegate = handler;
                // After this line, the helper's position in the list is the order in which remove_
                // accessors will scan it.
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlTVTB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVTBEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        // The list is an untyped ArrayList, so each element is cast back to the
                        // sink helper type that the add_ accessors stored.
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCtrlTVTBDelegate != null) 
                                    && helper.m_OnCtrlTVTBDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown happens only when the removed helper was the last one.
                            // While other helpers remain, the shared connection point stays alive
                            // for them.
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlTVExTB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this event's delegate is stored on the new helper; the cookie was stored on
                // it just before, right after Advise returned.
                helper.m_OnCtrlTVExTBDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlTVExTB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVExTBEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCtrlTVExTBDelegate != null) 
                                    && helper.m_OnCtrlTVExTBDelegate.Equals(handler))) {
                            // The helper is taken out of the list before its advisory is ended,
                            // and the loop stops right after, so no later index is affected.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlVGATB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGATBEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // Init runs only when no connection point is held, so repeated subscriptions
                    // reuse the one already found instead of looking it up again.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCtrlVGATBDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlVGATB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGATBEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCtrlVGATBDelegate != null) 
                                    && helper.m_OnCtrlVGATBDelegate.Equals(handler))) {
                            // The removal index i is the position of the first match. For example,
                            // with helpers for handlers A, B and A, removing A deletes index 0,
                            // and the later A helper stays advised.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlVGAandTVTB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // This check sees the state left by the most recent remove_ call: after a
                    // teardown it finds null and starts over through Init.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCtrlVGAandTVTBDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlVGAandTVTB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAandTVTBEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // The condition is tested only on the delegate field for this event.
                        // Entries added by other add_ accessors are passed over even if their
                        // handler object is the same.
                        if (((helper.m_OnCtrlVGAandTVTBDelegate != null) 
                                    && helper.m_OnCtrlVGAandTVTBDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlResetVGATB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // The first subscription to any event triggers Init; every later subscription,
                    // for any event, shares the same connection point.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCtrlResetVGATBDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlResetVGATB(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlResetVGATBEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCtrlResetVGATBDelegate != null) 
                                    && helper.m_OnCtrlResetVGATBDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A value of 1 counts the helper that was just removed, so no helpers
                            // are left for this connection point after this branch.
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnDARReq(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDARReqEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // Init must run before Advise, because Advise is called on m_ConnectionPoint,
                    // which is null until Init assigns it.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnDARReqDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnDARReq(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDARReqEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnDARReqDelegate != null) 
                                    && helper.m_OnDARReqDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // The list is set to null together with the connection point. The
                                // next remove_ then takes the early no-op path, and the next add_
                                // passes through Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnEventGetMsg(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnEventGetMsgEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // Whether the subscription is the first one or a later one, the helper is
                    // advised on the same connection point that m_ConnectionPoint holds.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnEventGetMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnEventGetMsg(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnEventGetMsgEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // A handler is matched here only if it was registered through
                        // add_OnEventGetMsg, since only that accessor assigns this delegate field.
                        if (((helper.m_OnEventGetMsgDelegate != null) 
                                    && helper.m_OnEventGetMsgDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnQWLinkChg(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnQWLinkChgEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // The check and the call to Init happen under the same lock as the Advise
                    // below, so Advise never sees a half-initialised state.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnQWLinkChgDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnQWLinkChg(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnQWLinkChgEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnQWLinkChgDelegate != null) 
                                    && helper.m_OnQWLinkChgDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Ending the advisory with this helper's own cookie leaves every other
                            // registered handler, for this event or any other, still receiving
                            // events.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnCtrlTV(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // Subscriptions made after a full teardown go through Init again, which starts
                    // a new helper list.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCtrlTVDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnCtrlTV(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        // Only one helper is removed per call; to detach every registration of the
                        // same handler, call the accessor once for each time it was added.
                        if (((helper.m_OnCtrlTVDelegate != null) 
                                    && helper.m_OnCtrlTVDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
        /// Добавление делегата-обработчика события
        /// </summary>
        public void add_OnServerRecordZt(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerRecordZtEventHandler handler) {
            lock (this)
            {
                if ((this.m_ConnectionPoint == null)) {
                    // Like every add_ accessor, this one creates the connection point on demand
                    // instead of requiring a separate initialisation call.
                    this.Init();
                }
				global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnServerRecordZtDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        /// <summary>
        /// Удаление делегата-обработчика события
        /// </summary>
        public void remove_OnServerRecordZt(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerRecordZtEventHandler handler) {
            lock (this)
            {
                if ((this.m_aEventSinkHelpers != null)) {
                    int cnt = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; (i < cnt); i = (i + 1)) {
                        global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
                        if (((helper.m_OnServerRecordZtDelegate != null) 
                                    && helper.m_OnServerRecordZtDelegate.Equals(handler))) {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown releases the connection point only here, when the final
                            // helper goes; once it is released and set to null, no remove_
                            // accessor in this class uses it again until Init finds it anew.
                            if ((cnt == 1)) {
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
    }
}
#pragma warning restore 1591
