/*
 * Connects .NET delegates to a COM control's outgoing event interface through a connection point,
 * with each add and remove method handling one event kind. An add locks the provider and calls
 * Init when no connection point exists yet. It then advises a fresh sink helper, stores the
 * returned cookie and the delegate on that helper, and appends the helper to m_aEventSinkHelpers.
 * A remove scans that shared list for the first helper whose field for its event equals the
 * handler, removes it and unadvises its cookie. If that helper was the only entry, the remove also
 * releases the connection point and sets both shared fields to null, so the next add starts over
 * through Init. Every method here serialises on a Monitor lock taken on the provider instance.
 */
namespace JKMAINCLIENTOCXLib
{
    using System;
    
    
    internal sealed partial class _DJkMainClientOcxEvents_EventProvider : global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_Event, global::System.IDisposable
    {
        /// <summary>
        /// Removes the first helper whose transparent-data delegate equals handler and unadvises
        /// its cookie. If that helper was the only entry in the shared list, the connection point
        /// is released too. A handler that was never added, or a null handler, changes nothing
        /// because no stored delegate compares equal to it.
        /// </summary>
        public void remove_OnTransparentData(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            // Monitor.Enter sets this flag only once the lock is actually held. The finally block
            // therefore calls Exit only for a lock this call really owns, even if Enter itself is
            // interrupted.
            bool lockTaken = false;
            
            try
            {
                // Locks on the provider instance, the same object every add and remove here locks
                // on. List edits and Advise or Unadvise calls from different threads therefore
                // never interleave.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add and again after the last helper has been
                // removed. Removing in that state does nothing and does not call Init.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is captured before any removal. The later count > 1 test therefore
                    // asks whether any helper other than the removed one is still in the list.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    // Guards the do-while, whose body always runs at least once. Without this
                    // check an empty list would be indexed at 0 and throw.
                    if ((0 < count))
                    {
                        do
                        {
                            // The list stores helpers untyped, so each entry is cast back. The
                            // list is shared by every event kind, so most entries may belong to
                            // other events.
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality compares target, method and invocation list, so a
                            // separately built delegate for the same method on the same object
                            // matches the stored one. The null test passes over helpers whose
                            // field for this event was never assigned.
                            if (((helper.m_OnTransparentDataDelegate != null) 
                                        && helper.m_OnTransparentDataDelegate.Equals(handler)))
                            {
                                // Only the first match is removed. If the same handler was added
                                // twice, two helpers with two cookies exist, and a second remove
                                // call is needed for the second one.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Tells the COM source to stop calling this helper, using the
                                // cookie that Advise returned when the handler was added.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with three helpers registered, count is 3. After one is
                                // removed, two remain, so the loop exits with the connection point
                                // still open for them.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Reached only when count was 1, meaning the removed helper was
                                // the sole entry. Releasing the runtime callable wrapper drops
                                // this provider's reference to the connection point.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Both fields go back to null together. The next add sees the null
                                // connection point and calls Init to rebuild them.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Leaving the loop at once also means index never moves past a
                                // slot that RemoveAt just shifted, so no index correction is
                                // needed.
                                break;
                            }
                            // Only reached for a non-matching helper. The loop ends without change
                            // once every entry up to the captured count has been checked.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Releases the lock only if it was acquired. An exception thrown by Unadvise or
                // ReleaseComObject still passes through here, so the lock is freed.
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a handler by giving it a dedicated sink helper, advising that helper on the
        /// connection point and recording it in the shared list, all under the provider lock. Each
        /// call advises a new helper, so adding the same handler N times creates N separate
        /// connections with N cookies.
        /// </summary>
        public void add_OnServerSxjFromMatrix(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point is created lazily, both on the first subscription and again
                // after a remove has released it and set it to null.
                if ((m_ConnectionPoint == null))
                {
                    // Init must leave both m_ConnectionPoint and m_aEventSinkHelpers non-null,
                    // because both are dereferenced directly after this call.
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the COM source and hands back a cookie that
                // identifies the connection. If Advise fails it throws, and the helper is then
                // never added to the list.
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper because a later remove must pass it to Unadvise
                // to end exactly this connection.
                helper.m_dwCookie = cookie;
                helper.m_OnServerSxjFromMatrixDelegate = handler;
                // Appending only after a successful Advise keeps the list in step with the live
                // connections, so each helper in it carries a valid cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Uses the same scan-and-unadvise steps as the other removes, keyed on this event's
        /// delegate field. Worked case: the list is [A, B] and B holds handler. count is 2, index 0
        /// skips A, index 1 matches, and B is removed and unadvised. Because 2 &gt; 1, the
        /// connection point stays open for A.
        /// </summary>
        public void remove_OnServerSxjFromMatrix(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null list means nothing is subscribed to any event, so there is nothing to
                // search.
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    // An empty but non-null list skips the loop entirely, because the do-while
                    // below would otherwise read element 0.
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only this event's field is compared. Helpers registered through
                            // other add methods are passed over even when their delegates point at
                            // the same target object.
                            if (((helper.m_OnServerSxjFromMatrixDelegate != null) 
                                        && helper.m_OnServerSxjFromMatrixDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count holds the size before RemoveAt. A value of 2 here means
                                // one helper is still registered after this removal.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // The list held only this helper, so no subscriber for any event
                                // is left, and the connection is torn down.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers a camera-track-control handler. As with each add here, only one delegate field
        /// is set on a fresh helper, which is what lets each remove recognise its own helpers by a
        /// non-null field.
        /// </summary>
        public void add_OnCameraTrackControl(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                // The lock is taken before the null check on the connection point, so two threads
                // subscribing at the same moment cannot both run Init.
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // cookie was set to 0 first, but the value Advise writes through its out parameter
                // replaces it before it is stored on the helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCameraTrackControlDelegate = handler;
                // After this point, removing the handler requires the exact cookie stored above.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removing the last remaining helper of any event kind, not only the last camera-track
        /// helper, is what releases the connection point.
        /// </summary>
        public void remove_OnCameraTrackControl(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // A remove without any earlier add lands here with a null list and simply returns
                // after unlocking.
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null handler never matches, because the stored delegate's Equals
                            // returns false for null.
                            if (((helper.m_OnCameraTrackControlDelegate != null) 
                                        && helper.m_OnCameraTrackControlDelegate.Equals(handler)))
                            {
                                // RemoveAt runs before Unadvise. If Unadvise throws, the helper is
                                // already out of the list when the exception propagates through
                                // the finally block.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Example: one camera handler is subscribed and nothing else.
                                // count is 1, the helper is removed, the break is skipped, and the
                                // wrapper is released here.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a handler for the DB set event through its own advised helper. The steps and
        /// ordering match every other add method in the provider.
        /// </summary>
        public void add_OnSetDBSet(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    // Init runs while the lock is held, so its work on the two shared fields is
                    // not seen half-done by another add or remove.
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // Each Advise call creates a separate connection, even when other helpers for the
                // same event already exist.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnSetDBSetDelegate = handler;
                // The shared list grows by exactly one entry per successful add, whatever the
                // event kind.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one DB set handler. Example with mixed events: one OnTSCtrlMic helper and
        /// one OnSetDBSet helper give count 2. Removing the DB set handler deletes its helper, and
        /// the connection point is kept because the mic helper remains.
        /// </summary>
        public void remove_OnSetDBSet(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the DB set field is compared, so the mic helper in the example
                            // above is skipped by the null test.
                            if (((helper.m_OnSetDBSetDelegate != null) 
                                        && helper.m_OnSetDBSetDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With count 2 before removal, one helper is still live, so the
                                // connection point is not released.
                                if ((count > 1))
                                {
                                    break;
                                }
                                // When the final entry goes, the wrapper is released even though
                                // other code may add a new handler immediately afterwards. That
                                // next add goes through Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a center handler by giving it its own connection and list entry.
        /// </summary>
        public void add_OnCenterXTNO(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // A connection point left null by the last remove is rebuilt here rather than
                // reused.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // The helper object itself is passed to Advise as the sink the COM source will
                // call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnCenterXTNODelegate = handler;
                // Entries are appended at the end, so removes find the earliest-added matching
                // helper first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest-added helper whose center delegate equals handler. Later duplicates
        /// stay subscribed until they are removed by further calls.
        /// </summary>
        public void remove_OnCenterXTNO(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // The size is read once. Because the loop stops at the first match, the list
                    // never shrinks while it is still being scanned.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Each helper's field for this event is either unset or holds the
                            // handler it was created with.
                            if (((helper.m_OnCenterXTNODelegate != null) 
                                        && helper.m_OnCenterXTNODelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // ReleaseComObject is called only while m_ConnectionPoint is still
                                // non-null, which holds because the same lock guarded the earlier
                                // Unadvise on it.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a radar video map handler. If Init or Advise throws, the finally block still
        /// releases the lock and no helper is recorded.
        /// </summary>
        public void add_OnRadarVideoMapGen(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // m_aEventSinkHelpers is not checked on its own. The add path relies on it being
                // null only when the connection point is null as well, which is how remove resets
                // them.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // The helper is advised before its delegate field is assigned, and it joins the
                // list only after both steps succeed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRadarVideoMapGenDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first radar video map helper equal to handler. Example with duplicates:
        /// the same handler added twice gives [A, B], both matching. The first call removes A and
        /// keeps the connection because count was 2. A second call finds count 1, removes B and
        /// releases the connection point.
        /// </summary>
        public void remove_OnRadarVideoMapGen(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equality rather than reference identity decides the match, so
                            // callers can pass a freshly built delegate for the same method and
                            // target.
                            if (((helper.m_OnRadarVideoMapGenDelegate != null) 
                                        && helper.m_OnRadarVideoMapGenDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // In the duplicate example, this test keeps the connection on the
                                // first call and lets it be torn down on the second.
                                if ((count > 1))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a screen-output handler. The new connection becomes active as soon as Advise
        /// returns, under the same lock as every other subscription change.
        /// </summary>
        public void add_OnTSCtrlScreenOutput(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Each add re-checks the connection point instead of caching the result, because a
                // concurrent remove may have cleared it before this lock was acquired.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Storing the handler on the helper ties this connection to one delegate, so
                // removal can later find the helper by that delegate.
                helper.m_OnTSCtrlScreenOutputDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Searches the shared list for the screen-output handler. Nothing happens when the handler
        /// is absent.
        /// </summary>
        public void remove_OnTSCtrlScreenOutput(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // count can include helpers for every event kind, so the scan may visit many
                    // entries before reaching a screen-output one.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((helper.m_OnTSCtrlScreenOutputDelegate != null) 
                                        && helper.m_OnTSCtrlScreenOutputDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The stored cookie is used once here. After this call the helper
                                // is neither in the list nor connected.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Runs only when the removed helper was the last entry of any
                                // kind, leaving the provider disconnected until the next add.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a microphone control handler with its own helper and cookie.
        /// </summary>
        public void add_OnTSCtrlMic(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // First use, or first use after complete unsubscription, triggers Init. Otherwise
                // the existing connection point is shared by every helper.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTSCtrlMicDelegate = handler;
                // The helper is kept in the list so that a remove can later find its cookie.
                // Nothing else in these methods records the cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one microphone control handler. The connection point is released only if no
        /// helper for any event remains afterwards.
        /// </summary>
        public void remove_OnTSCtrlMic(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: five helpers give count 5. A match at index 3 removes that entry,
                    // leaves four, and exits through the break below.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Helpers for other events have no microphone delegate and fail the
                            // null test.
                            if (((helper.m_OnTSCtrlMicDelegate != null) 
                                        && helper.m_OnTSCtrlMicDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Clearing the list reference, not just emptying it, is what the
                                // add path relies on: it checks the connection point, and Init
                                // recreates both.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a center-system control handler. The whole subscribe sequence runs under the lock,
        /// so the list never holds a helper whose Advise has not completed.
        /// </summary>
        public void add_OnTSCtrlCenterSys(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The connection point checked here is shared across all event kinds of the
                // control.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the new helper is dropped and nothing on the provider changes.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTSCtrlCenterSysDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes a center-system control handler. Calling it more times than the handler was
        /// added is harmless, because the extra calls find no match.
        /// </summary>
        public void remove_OnTSCtrlCenterSys(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // Reading Count is safe here because the lock excludes concurrent adds and
                    // removes.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A null handler is compared against stored delegates only through
                            // their Equals, so it never removes anything.
                            if (((helper.m_OnTSCtrlCenterSysDelegate != null) 
                                        && helper.m_OnTSCtrlCenterSysDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Only the final helper's removal disconnects the provider. Most
                                // removes end at the earlier break instead.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a seat address handler. Repeated adds of the same delegate register it again
        /// instead of being ignored.
        /// </summary>
        public void add_OnTSSendCtrlSeatIP(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Without this check the Advise call below would dereference a null connection
                // point after a full unsubscription.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTSSendCtrlSeatIPDelegate = handler;
                // List order follows subscription order, which decides which duplicate a remove
                // takes first.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes a seat address handler. Like the other removes, it unadvises exactly one
        /// connection per call.
        /// </summary>
        public void remove_OnTSSendCtrlSeatIP(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // A stale count is not possible while the lock is held, since no other add or
                    // remove can change the list meanwhile.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegates of a different type in other fields are never compared,
                            // because only this event's field is read.
                            if (((helper.m_OnTSSendCtrlSeatIPDelegate != null) 
                                        && helper.m_OnTSSendCtrlSeatIPDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // With the release and the two null assignments made together, the
                                // provider reads as fully disconnected to the next caller that
                                // takes the lock.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a microphone state handler through a new helper and connection.
        /// </summary>
        public void add_OnTSSendMicState(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The lazy setup applies to every add method, so no event needs Init to be called
                // in advance.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field is set on the helper. Its remove method matches on this same
                // field and no other.
                helper.m_OnTSSendMicStateDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first microphone state helper equal to handler and unadvises its cookie.
        /// </summary>
        public void remove_OnTSSendMicState(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // Because count is taken here, the loop bound does not move when RemoveAt
                    // shortens the list, and the immediate break keeps that from mattering.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The helper is taken out only if its microphone state delegate equals
                            // handler.
                            if (((helper.m_OnTSSendMicStateDelegate != null) 
                                        && helper.m_OnTSSendMicStateDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Example: a single microphone state subscription and nothing else
                                // gives count 1, so this release runs and the next subscription
                                // goes through Init.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes a split-screen handler. Its steps are lock, lazy Init, Advise, store cookie
        /// and delegate, then append.
        /// </summary>
        public void add_OnTSCtrlSplitScreen(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Any event's add can recreate the connection point that another event's remove
                // released.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTSCtrlSplitScreenDelegate = handler;
                // The helper remains in the list, and so stays connected, until a remove with an
                // equal delegate takes it out.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one split-screen handler and releases the connection point only if that
        /// leaves the list empty.
        /// </summary>
        public void remove_OnTSCtrlSplitScreen(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // The list may hold split-screen helpers alongside helpers for other events,
                    // and all of them count toward this value.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Matching uses this event's field, so removing a split-screen handler
                            // never disturbs a split-screen-output or zoom subscription.
                            if (((helper.m_OnTSCtrlSplitScreenDelegate != null) 
                                        && helper.m_OnTSCtrlSplitScreenDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // After this the wrapper must not be used again, which is why the
                                // field is nulled on the next line.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a split-screen-output handler by advising a dedicated helper.
        /// </summary>
        public void add_OnTSCtrlSplitScreenOutput(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // The lock is already held, so Init and the Advise that follows form one step as
                // seen by other threads.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTSCtrlSplitScreenOutputDelegate = handler;
                // Appending completes the subscription. Only entries in this list can be found and
                // unadvised by a remove.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes a split-screen-output handler. It returns without any change when the list is
        /// null or no helper's delegate is equal.
        /// </summary>
        public void remove_OnTSCtrlSplitScreenOutput(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // Example: two split-screen-output helpers for different handlers give count
                    // 2. Removing either one keeps the connection point for the other.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The other split-screen fields are separate, so only this event's
                            // delegate is checked here.
                            if (((helper.m_OnTSCtrlSplitScreenOutputDelegate != null) 
                                        && helper.m_OnTSCtrlSplitScreenOutputDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Releasing happens only when no helper of any kind remains,
                                // matching the single shared connection point.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a split-screen zoom handler with a connection of its own.
        /// </summary>
        public void add_OnTSCtrlSplitScreenZoom(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // A null connection point also means the list is null, and Init rebuilds both
                // before they are used.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnTSCtrlSplitScreenZoomDelegate = handler;
                // Each helper in the list therefore carries exactly one subscribed delegate and
                // one cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest-added zoom helper equal to handler and ends the connection recorded
        /// by its cookie.
        /// </summary>
        public void remove_OnTSCtrlSplitScreenZoom(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // The empty-list check below depends on this captured size.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // A zoom helper added for a different handler fails the equality test
                            // and remains subscribed.
                            if (((helper.m_OnTSCtrlSplitScreenZoomDelegate != null) 
                                        && helper.m_OnTSCtrlSplitScreenZoomDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // This is reached only when the list's sole helper was the zoom
                                // one just removed.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds a broadcast-start handler. Like the others, it may create the connection point
        /// before advising.
        /// </summary>
        public void add_OnTSStartBroadcast(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                // Init is called at most once per disconnected period, because the lock makes
                // later adds see the connection point it created.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The delegate stored here is the one the matching remove compares against.
                helper.m_OnTSStartBroadcastDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes a broadcast-start handler. Each call ends at most one connection.
        /// </summary>
        public void remove_OnTSStartBroadcast(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler handler)
        {
            int count;
            int index;
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            bool lockTaken = false;
            
            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_aEventSinkHelpers != null))
                {
                    // Only the count taken before removal is compared below; the list's size after
                    // RemoveAt is never read.
                    count = m_aEventSinkHelpers.Count;
                    index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            helper = ((global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Both parts of the test must hold: the field is set for this event
                            // and it equals the handler given.
                            if (((helper.m_OnTSStartBroadcastDelegate != null) 
                                        && helper.m_OnTSStartBroadcastDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                // Tears down the last remaining connection, leaving both shared
                                // fields null for the next add to detect.
                                global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a group device state handler using the same lock, lazy Init, Advise, cookie
        /// and append sequence as every add above.
        /// </summary>
        public void add_OnGroupDeviceStateChange(global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler handler)
        {
            global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper helper;
            int cookie;
            bool lockTaken = false;

            try
            {
                global::System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((m_ConnectionPoint == null))
                {
                    // The connection point created here, or one that already existed, is shared
                    // with all other subscribed events.
                    Init();
                }
                helper = new global::JKMAINCLIENTOCXLib._DJkMainClientOcxEvents_SinkHelper();
                cookie = 0;
                // Each group device state subscription gets its own cookie from this Advise call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnGroupDeviceStateChangeDelegate = handler;
                // Appending last means a throw from Advise leaves the list exactly as it was
                // before the call.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }

    }
    
}
