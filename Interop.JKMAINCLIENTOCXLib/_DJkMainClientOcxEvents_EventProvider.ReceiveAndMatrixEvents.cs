/*
 * Connects .NET handlers to the COM control's outgoing event interface through a connection point,
 * with one advise connection per handler. Each add_ method locks this object, calls Init when
 * m_ConnectionPoint is null, advises a new _DJkMainClientOcxEvents_SinkHelper to get a cookie,
 * stores the cookie and the handler in that helper and appends it to m_aEventSinkHelpers. Each
 * remove_ method scans that list in order for the first helper whose delegate for the matching
 * event equals the handler. It then drops that helper and unadvises its cookie. When the removed
 * helper was the only entry, the connection point is released and both fields are set to null, so
 * the next add of any event starts again from Init. In these methods m_ConnectionPoint and
 * m_aEventSinkHelpers are shared by every event and are read or changed only while the monitor on
 * this instance is held.
 */
namespace JKMAINCLIENTOCXLib {
    internal sealed partial class _DJkMainClientOcxEvents_EventProvider : _DJkMainClientOcxEvents_Event, System.IDisposable {
        /// <summary>
        /// Detaches one handler from the OnMartixClickOneScreen event. It finds the first helper in
        /// list order whose OnMartixClickOneScreen delegate equals handler, removes that helper
        /// from the list and ends its advise using the stored cookie. A handler that was never
        /// added, or a call made before any add, changes nothing. If the same handler was added
        /// twice it sits in two helpers, and one call removes only the earlier one, so two calls
        /// are needed.
        /// </summary>
        public void remove_OnMartixClickOneScreen(_DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            // lockTaken starts false and is set to true by Monitor.Enter only once the lock is
            // held, so the finally block exits the monitor only when it was really entered, even
            // if Enter itself throws.
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // m_aEventSinkHelpers is null before the first add and again after the last helper
                // has been removed; in that state there is nothing to remove and the method simply
                // returns.
                if (this.m_aEventSinkHelpers != null) {
                    // count is the list size before any removal. It is read once, and the loop
                    // breaks right after a RemoveAt, so the scan never runs on over a list that
                    // has shrunk beneath it.
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    // The do-while body runs at least once, so this guard keeps an empty but
                    // non-null list from being indexed at position 0.
                    if (0<count) {
                        do {
                            // Entries are stored untyped; each one that the add_ methods here
                            // append is a sink helper, which the cast relies on.
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null check passes over helpers that hold no delegate for this
                            // event. Delegate.Equals matches the same method on the same target,
                            // so a delegate instance built later from the same method and object
                            // still finds the helper.
                            if (((helper.m_OnMartixClickOneScreenDelegate!=null)&&helper.m_OnMartixClickOneScreenDelegate.Equals(handler))) {
                                // The entry leaves the list before Unadvise is called, so if
                                // Unadvise throws, the helper is already gone and the finally
                                // block still releases the lock.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie is the one Advise returned when this helper was
                                // added; it tells the connection point which single connection to
                                // end, and the other helpers stay connected.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count still holds the size before RemoveAt. Example: with count
                                // 3, two helpers remain, the connection point stays in use and the
                                // scan stops. With count 1, the list is now empty and the else
                                // branch tears down the shared connection.
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // This runs after Unadvise because Unadvise still needs the
                                    // connection point; releasing the runtime callable wrapper
                                    // drops this object's reference to the COM connection point
                                    // once no handler is left.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Setting both fields to null returns the provider to its
                                    // starting state: the next add_ call for any event sees a null
                                    // connection point and calls Init again.
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            // index advances only on a non-match; a match always leaves the loop,
                            // so index never has to step past a removed element.
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to the OnServerAngelEvent event. Every call advises a fresh sink
        /// helper on the shared connection point, so each handler gets its own connection and
        /// cookie. Adding the same handler twice makes two connections, and it fires twice until
        /// both are removed.
        /// </summary>
        public void add_OnServerAngelEvent(_DJkMainClientOcxEvents_OnServerAngelEventEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is created lazily on the first add, or after the last
                // remove has torn it down. Init is relied on to set both m_ConnectionPoint and
                // m_aEventSinkHelpers, because Advise and Add below use them with no null check.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                // Creating a new helper for each handler lets each subscription be unadvised on
                // its own later without disturbing the others.
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // Advise registers the helper as an event sink and returns the cookie that
                // remove_OnServerAngelEvent later passes to Unadvise. If Advise throws, the helper
                // is never stored and the list is unchanged.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                // remove_OnServerAngelEvent finds this helper by comparing exactly this field
                // against the handler it is given.
                helper.m_OnServerAngelEventDelegate=handler;
                // Appending keeps list order equal to subscription order, which is the order the
                // remove methods scan in.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnServerAngelEvent using the same scan as the other remove
        /// methods: the first matching helper in list order, one removal per call, and full
        /// teardown of the connection point when that helper was the last entry of any event.
        /// </summary>
        public void remove_OnServerAngelEvent(_DJkMainClientOcxEvents_OnServerAngelEventEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A helper matches only if its OnServerAngelEvent delegate is non-null
                            // and equal to handler; every other entry is passed over and the scan
                            // moves on.
                            if (((helper.m_OnServerAngelEventDelegate!=null)&&helper.m_OnServerAngelEventDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The teardown test counts helpers of all events, not just this
                                // one. With one OnServerAngelEvent helper and one OnReceiveData
                                // helper, count is 2, so removing the first leaves the connection
                                // point open for the second.
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // This is reached only when the removed helper was the sole
                                    // entry, so no connection still listed depends on the
                                    // connection point being released here.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnServerCameraEvent through the same lock, lazy Init, Advise and
        /// append steps as the other add methods. The handler is stored as given and is not checked
        /// for null here.
        /// </summary>
        public void add_OnServerCameraEvent(_DJkMainClientOcxEvents_OnServerCameraEventEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Both a first subscription and one made after every handler was removed take this
                // path, since the last remove sets m_ConnectionPoint back to null.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // The cookie is written into the helper after Advise returns it and before the
                // helper enters the list, so each helper these methods list carries the cookie its
                // remove needs.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnServerCameraEventDelegate=handler;
                // From here on the helper counts toward the size test in every remove method,
                // including those for other events.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnServerCameraEvent. Example: for helpers [camera h1, camera h2,
        /// camera h1], removing h1 drops index 0 only and leaves [camera h2, camera h1]; a second
        /// call drops the other h1.
        /// </summary>
        public void remove_OnServerCameraEvent(_DJkMainClientOcxEvents_OnServerCameraEventEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means no connection exists, and the method returns without touching
                // m_ConnectionPoint.
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnServerCameraEventDelegate!=null)&&helper.m_OnServerCameraEventDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Breaking at once matters: the list is now one shorter than
                                // count, and going on with the old bound would index past its end.
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // The connection point is released only after the last
                                    // helper's Unadvise, so each connection is ended before the
                                    // point itself is let go.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnServerVoiceTalkEvent. The handler is called through the helper's
        /// own connection, independently of handlers added for other events.
        /// </summary>
        public void add_OnServerVoiceTalkEvent(_DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init runs under the same monitor as Advise, so two threads adding at the same
                // moment cannot both see a null connection point and both initialize it.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // Advise is made while holding the monitor, so concurrent adds each get a distinct
                // helper and cookie and both end up in the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                // Only this event's delegate field is assigned on the new helper.
                helper.m_OnServerVoiceTalkEventDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnServerVoiceTalkEvent; a handler passed here that was added for
        /// a different event is not found, because only this event's delegate field is compared.
        /// </summary>
        public void remove_OnServerVoiceTalkEvent(_DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // A remove arriving after a teardown, or before any add, stops here as a no-op.
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The comparison uses the stored delegate's Equals, so the handler
                            // passed in must be the same method on the same target as the one
                            // given to add_OnServerVoiceTalkEvent.
                            if (((helper.m_OnServerVoiceTalkEventDelegate!=null)&&helper.m_OnServerVoiceTalkEventDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Once no helper is left, no connection on this point remains
                                    // advised and the reference can be dropped.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnReceiveData, following the same advise-per-handler steps as the
        /// other add methods.
        /// </summary>
        public void add_OnReceiveData(_DJkMainClientOcxEvents_OnReceiveDataEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The guard tests only m_ConnectionPoint; the list is assumed to be non-null
                // whenever the connection point is, since both are cleared together by the remove
                // methods.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // cookie starts at 0 only to satisfy definite assignment; Advise overwrites it
                // with the real value.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnReceiveDataDelegate=handler;
                // The helper joins the list only after a successful Advise, so every listed entry
                // has a live connection to end.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnReceiveData. If three helpers exist and the matching one is at
        /// index 2, indexes 0 and 1 are tested first, and the match is then removed and unadvised.
        /// </summary>
        public void remove_OnReceiveData(_DJkMainClientOcxEvents_OnReceiveDataEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Entries whose OnReceiveData delegate is null are skipped; this is
                            // how a list shared by all events is filtered down to this event.
                            if (((helper.m_OnReceiveDataDelegate!=null)&&helper.m_OnReceiveDataDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: count 2 with the match at index 0 leaves one helper at
                                // index 0, and the connection point stays open for it.
                                if (count>1) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnAskAngelCameraZt; the lock is released in finally even if Init
        /// or Advise throws, so a failed add does not block later adds or removes.
        /// </summary>
        public void add_OnAskAngelCameraZt(_DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // When Init has to run, it runs before the helper exists, so a failure there
                // leaves no half-built helper behind.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // The helper object itself is handed to the connection point as the sink, so event
                // calls arrive on this helper.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnAskAngelCameraZtDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnAskAngelCameraZt. The list is scanned front to back and at
        /// most one helper is removed per call.
        /// </summary>
        public void remove_OnAskAngelCameraZt(_DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only a non-null OnAskAngelCameraZt delegate equal to handler counts
                            // as a match; any other entry leaves the list as it was.
                            if (((helper.m_OnAskAngelCameraZtDelegate!=null)&&helper.m_OnAskAngelCameraZtDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // With the list now empty, the connection point wrapper is
                                    // released and the provider returns to its uninitialized
                                    // state.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnClientOSD by advising a new helper on the shared connection
        /// point and appending it to m_aEventSinkHelpers.
        /// </summary>
        public void add_OnClientOSD(_DJkMainClientOcxEvents_OnClientOSDEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // The returned cookie is unique to this advise and is the only key Unadvise
                // accepts later for this handler.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                // Storing the delegate in the helper ties this handler to the connection whose
                // cookie was just saved.
                helper.m_OnClientOSDDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnClientOSD; calling it again with a handler that is no longer
        /// present scans the whole list and returns without any change.
        /// </summary>
        public void remove_OnClientOSD(_DJkMainClientOcxEvents_OnClientOSDEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // After the last helper of any event is removed the list is null, and this check
                // makes later removes harmless.
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_OnClientOSDDelegate!=null)&&helper.m_OnClientOSDDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Both branches leave the loop; they differ only in whether the
                                // shared connection point is torn down.
                                if (count>1) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnServerAlarmZtEx; each call adds one list entry and one advise
        /// connection, with no check for an existing identical handler.
        /// </summary>
        public void add_OnServerAlarmZtEx(_DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Lazy setup means no connection point exists until some handler for some event is
                // added.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                // Only this field is assigned, so this helper is found by remove_OnServerAlarmZtEx
                // and by no other event's remove.
                helper.m_OnServerAlarmZtExDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnServerAlarmZtEx. The helper's position does not matter: the
        /// first equal entry is removed wherever it sits in the list.
        /// </summary>
        public void remove_OnServerAlarmZtEx(_DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers with no OnServerAlarmZtEx delegate are skipped, so entries
                            // for other events are never removed by this method.
                            if (((helper.m_OnServerAlarmZtExDelegate!=null)&&helper.m_OnServerAlarmZtExDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Reached only when count was 1, meaning this was the sole
                                    // subscription of any event on the connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnAlarmLinkDB; the whole add, from the null check to the list
        /// append, happens under one lock so other threads see either no new helper or a complete
        /// one.
        /// </summary>
        public void add_OnAlarmLinkDB(_DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // If Advise fails, the exception propagates after the finally block releases the
                // lock; nothing has been added to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnAlarmLinkDBDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnAlarmLinkDB, removing the first helper whose OnAlarmLinkDB
        /// delegate equals it.
        /// </summary>
        public void remove_OnAlarmLinkDB(_DJkMainClientOcxEvents_OnAlarmLinkDBEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate equality here is by method and target, so removing with a
                            // different object's method of the same name does not match.
                            if (((helper.m_OnAlarmLinkDBDelegate!=null)&&helper.m_OnAlarmLinkDBDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Because count includes helpers for every event, the connection
                                // point survives as long as any subscription of any event remains.
                                if (count>1) {
                                    break;
                                }
                                else {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnClientYTEx; the new helper's connection is independent, so this
        /// handler can be removed later without affecting other OnClientYTEx handlers.
        /// </summary>
        public void add_OnClientYTEx(_DJkMainClientOcxEvents_OnClientYTExEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // Advise hands the helper to the connection point and yields the cookie that is
                // stored on the next step.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnClientYTExDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnClientYTEx. Example: for helpers [osd a, ytex b], removing b
        /// scans index 0, skips it, matches index 1, removes it, and keeps the connection point
        /// because count was 2.
        /// </summary>
        public void remove_OnClientYTEx(_DJkMainClientOcxEvents_OnClientYTExEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The non-null test comes first so Equals is never called on a missing
                            // delegate.
                            if (((helper.m_OnClientYTExDelegate!=null)&&helper.m_OnClientYTExDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Releasing the wrapper and clearing both fields together
                                    // keeps the pairing that the add methods rely on: either both
                                    // are set or both are null.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnReceiveDataStation; each call creates, advises and lists exactly
        /// one helper.
        /// </summary>
        public void add_OnReceiveDataStation(_DJkMainClientOcxEvents_OnReceiveDataStationEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                // After this assignment the helper can be matched by remove_OnReceiveDataStation.
                helper.m_OnReceiveDataStationDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnReceiveDataStation; at most one connection is ended per call.
        /// </summary>
        public void remove_OnReceiveDataStation(_DJkMainClientOcxEvents_OnReceiveDataStationEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // This field is compared rather than the helper itself, because
                            // callers only hold the handler, not the helper that wraps it.
                            if (((helper.m_OnReceiveDataStationDelegate!=null)&&helper.m_OnReceiveDataStationDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Unadvise of the last connection has already run above, so
                                    // the connection point is released with no sinks from this
                                    // list still attached.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnTransparentCommand; the helper and cookie are created under the
        /// monitor, so a concurrent remove cannot see a helper with no cookie.
        /// </summary>
        public void add_OnTransparentCommand(_DJkMainClientOcxEvents_OnTransparentCommandEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // The cookie from this advise is written to the helper before it becomes visible
                // in the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnTransparentCommandDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnTransparentCommand; if the handler was added twice, one call
        /// leaves the other connection active.
        /// </summary>
        public void remove_OnTransparentCommand(_DJkMainClientOcxEvents_OnTransparentCommandEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A match requires both a stored OnTransparentCommand delegate and
                            // equality with handler; anything else advances the index.
                            if (((helper.m_OnTransparentCommandDelegate!=null)&&helper.m_OnTransparentCommandDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Once this point is released, any further event subscription
                                    // calls Init to obtain a connection point again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnCtrlMatrix, with the same per-handler connection as the other
        /// add methods.
        /// </summary>
        public void add_OnCtrlMatrix(_DJkMainClientOcxEvents_OnCtrlMatrixEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // This connection is ended only by remove_OnCtrlMatrix with an equal handler.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnCtrlMatrixDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnCtrlMatrix. Before the first add, and after the last remove,
        /// the list is null and the call does nothing.
        /// </summary>
        public void remove_OnCtrlMatrix(_DJkMainClientOcxEvents_OnCtrlMatrixEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Handlers of other events never match here, even if they wrap the
                            // same method, because only the OnCtrlMatrix field is compared.
                            if (((helper.m_OnCtrlMatrixDelegate!=null)&&helper.m_OnCtrlMatrixDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // The final removal of any subscription releases the shared
                                    // point; earlier removals only end their own connection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnMatrixIn; a handler added here stays connected until an equal
        /// handler is passed to remove_OnMatrixIn or the last remaining subscription is removed.
        /// </summary>
        public void add_OnMatrixIn(_DJkMainClientOcxEvents_OnMatrixInEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // Advise ties the helper to the connection point; the cookie it returns is needed
                // to undo exactly this subscription.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnMatrixInDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnMatrixIn by removing the first equal OnMatrixIn helper in
        /// subscription order.
        /// </summary>
        public void remove_OnMatrixIn(_DJkMainClientOcxEvents_OnMatrixInEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The scan visits each entry in turn; on a list of 5 helpers with no
                            // match it checks all 5 and leaves the list unchanged.
                            if (((helper.m_OnMatrixInDelegate!=null)&&helper.m_OnMatrixInDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Only when the list had a single helper does removing it
                                    // reach this teardown of the connection point.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnMatrixOut, advising a new helper and appending it so later
        /// removes can find it by delegate equality.
        /// </summary>
        public void add_OnMatrixOut(_DJkMainClientOcxEvents_OnMatrixOutEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // A fresh cookie per advise means two OnMatrixOut handlers are two separate
                // connections.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                helper.m_OnMatrixOutDelegate=handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        /// <summary>
        /// Detaches a handler from OnMatrixOut; one call removes one helper, even when several
        /// equal helpers are listed.
        /// </summary>
        public void remove_OnMatrixOut(_DJkMainClientOcxEvents_OnMatrixOutEventHandler handler) {
            int count, index;
            _DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers!=null) {
                    count=this.m_aEventSinkHelpers.Count;
                    index=0;
                    if (0<count) {
                        do {
                            helper=((_DJkMainClientOcxEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The field holds the exact delegate stored by add_OnMatrixOut, so
                            // equality here follows that delegate's method and target.
                            if (((helper.m_OnMatrixOutDelegate!=null)&&helper.m_OnMatrixOutDelegate.Equals(handler))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count>1) {
                                    break;
                                }
                                else {
                                    // Clearing the point here means a later remove before any add
                                    // finds a null list and returns without acting.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint=null;
                                    this.m_aEventSinkHelpers=null;
                                    break;
                                }
                            }
                            index=(index+1);
                        }
                        while(index<count);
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
        /// Attaches a handler to OnTransparentData by the same lock, lazy Init, Advise and append
        /// steps as the other add methods; each call adds one more connection.
        /// </summary>
        public void add_OnTransparentData(_DJkMainClientOcxEvents_OnTransparentDataEventHandler handler) {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken=default;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is null on the first add and after the last remove, and
                // Init is relied on to set it together with the list.
                if ((this.m_ConnectionPoint==null)) {
                    this.Init();
                }
                helper=new _DJkMainClientOcxEvents_SinkHelper();
                cookie=0;
                // Advise runs inside the monitor; if it throws, the helper is discarded and the
                // list keeps its previous entries.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie=cookie;
                // The handler is stored on this helper alone; a remove for this event would look
                // for it by comparing this field.
                helper.m_OnTransparentDataDelegate=handler;
                // Appending makes the helper count toward every remove method's size test, keeping
                // the connection point alive while this subscription exists.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                // The monitor is exited only when Enter actually took it, so a failed Enter does
                // not cause an unmatched Exit.
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
    }
}
