/*
 * Wires .NET delegates to a COM control's outgoing event interface through one shared connection
 * point. Each add accessor takes the lock and creates the connection point through Init if none
 * exists. It then builds a fresh sink helper, registers it with Advise, and stores the returned
 * cookie and the caller's delegate on that helper before adding it to a list shared by every
 * event. Each remove accessor scans that list for the first helper whose field for its event
 * equals the given delegate, removes it, and calls Unadvise with its cookie. When the removed
 * helper was the last entry for any event, the connection point is released and both fields are
 * cleared, so the next add starts over with Init.
 */
namespace JKMAINCLIENTOCXLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _DJkMainClientOcxEvents_EventProvider : _DJkMainClientOcxEvents_Event, IDisposable
    {
        /// <summary>
        /// Subscribes a handler by giving it its own sink object and connection-point registration,
        /// even if the same delegate is already subscribed. Locking on the instance keeps the lazy
        /// Init, the Advise call and the list update together as one step against any other
        /// accessor of this provider.
        /// </summary>
        public void add_OnSaveMode(_DJkMainClientOcxEvents_OnSaveModeEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                // The connection point is null on a new provider and after the last handler of any
                // event was removed. The lines after this check use both m_ConnectionPoint and
                // m_aEventSinkHelpers, so Init must leave both non-null.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                // The helper object is the sink given to the connection point, and the out value
                // is the cookie that names this one registration. If Advise throws, the method
                // leaves before the helper is added to the list, so the list never holds an entry
                // that has no cookie.
                this.m_ConnectionPoint.Advise(helper, out num);
                // The cookie is the only handle the remove accessor has for undoing this exact
                // registration, which is why it is stored on the helper next to the delegate.
                helper.m_dwCookie = num;
                // Only this event's delegate field is assigned here. The remove accessors find
                // helpers by testing that field for null, so a helper stays tied to the one event
                // it was created for.
                helper.m_OnSaveModeDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes by delegate equality rather than by reference. A new delegate instance over
        /// the same target and method matches a stored one, because delegate Equals compares the
        /// invocation list.
        /// </summary>
        public void remove_OnSaveMode(_DJkMainClientOcxEvents_OnSaveModeEventHandler a)
        {
            lock (this)
            {
                // The list is null if nothing was ever added or after the last helper was removed,
                // and removing then does nothing. An unmatched delegate also falls through the
                // loop without any change.
                if (this.m_aEventSinkHelpers != null)
                {
                    // The count is read before RemoveAt and is never updated. This is sound only
                    // because the loop breaks right after the one removal, and the same captured
                    // value shows whether the removed entry was the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers registered for other events have a null field for this event and
                        // are skipped, even though all events share one list.
                        if ((helper.m_OnSaveModeDelegate != null) && helper.m_OnSaveModeDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise takes the cookie saved at add time, so only this helper's
                            // registration is dropped and every other helper stays connected.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The count was taken before removal, so a value of 1 means the list
                            // is now empty. Example: the list holds [OnSaveMode helper,
                            // OnCheckTime helper], so count is 2 and removing the OnSaveMode
                            // handler keeps the connection point. The later OnCheckTime removal
                            // sees a count of 1 and releases it.
                            if (count <= 1)
                            {
                                // ReleaseComObject lowers the runtime callable wrapper's reference
                                // count on the connection point now, rather than waiting for
                                // garbage collection.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Clearing the list as well makes later removes no-ops and lets
                                // the next add rebuild both fields through Init.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Only the first match is removed. Example: adding handler X twice
                            // creates two helpers with different cookies, and a single remove of X
                            // unadvises just the earlier one, leaving one registration in place.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as the other add accessors, but stores the delegate in the
        /// OnSaveModeBak field, so only remove_OnSaveModeBak can find and undo this registration.
        /// </summary>
        public void add_OnSaveModeBak(_DJkMainClientOcxEvents_OnSaveModeBakEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                // The connection point is shared by every event, so whichever add runs first on an
                // empty provider creates it here, and later adds for any event reuse it.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnSaveModeBakDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Matches only helpers whose OnSaveModeBak field is set. A delegate that was subscribed to
        /// a different event is not found here even if it is the same delegate.
        /// </summary>
        public void remove_OnSaveModeBak(_DJkMainClientOcxEvents_OnSaveModeBakEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnSaveModeBakDelegate != null) && helper.m_OnSaveModeBakDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The shared connection point survives as long as any helper for any
                            // event remains in the list. Removing the last OnSaveModeBak handler
                            // alone therefore does not release it unless no other event has
                            // handlers.
                            if (count <= 1)
                            {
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
        /// Registers an OnClientJSRecordMem handler. The new helper is added to the end of the
        /// shared list, so helpers stay in subscription order.
        /// </summary>
        public void add_OnClientJSRecordMem(_DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                // Each subscription makes its own Advise call, so n subscribers across all events
                // mean n separate registrations on the same connection point.
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnClientJSRecordMemDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Removes the earliest-added helper whose OnClientJSRecordMem delegate equals the
        /// argument, because the scan runs from index 0 and stops at the first match.
        /// </summary>
        public void remove_OnClientJSRecordMem(_DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnClientJSRecordMemDelegate != null) && helper.m_OnClientJSRecordMemDelegate.Equals(a))
                        {
                            // The entry is taken out of the list before Unadvise runs, so it is
                            // gone from the list even if Unadvise throws.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnServerJSResultMem handler with its own cookie. A delegate passed here is
        /// stored as given, with no check against existing subscriptions.
        /// </summary>
        public void add_OnServerJSResultMem(_DJkMainClientOcxEvents_OnServerJSResultMemEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnServerJSResultMemDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnServerJSResultMem handler. The whole scan runs under the same lock as
        /// the add accessors, so the list cannot change between finding an index and removing it.
        /// </summary>
        public void remove_OnServerJSResultMem(_DJkMainClientOcxEvents_OnServerJSResultMemEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnServerJSResultMemDelegate != null) && helper.m_OnServerJSResultMemDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count above 1 means other helpers remain, and these may belong to
                            // any event. The connection point is then left open for them.
                            if (count <= 1)
                            {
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
        /// Registers an OnClientPlayRecordMem handler. If Init or Advise throws, the exception
        /// propagates to the subscriber and the lock is released on the way out.
        /// </summary>
        public void add_OnClientPlayRecordMem(_DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnClientPlayRecordMemDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnClientPlayRecordMem handler. Removing a delegate that was never added,
        /// or removing it twice, leaves the list and connection point untouched.
        /// </summary>
        public void remove_OnClientPlayRecordMem(_DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnClientPlayRecordMemDelegate != null) && helper.m_OnClientPlayRecordMemDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnDBImageCenter handler using the same lazy-Init, Advise and store sequence
        /// as every add accessor shown here.
        /// </summary>
        public void add_OnDBImageCenter(_DJkMainClientOcxEvents_OnDBImageCenterEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnDBImageCenterDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnDBImageCenter handler. Because removal is by index inside a
        /// break-terminated loop, the indexes of the remaining helpers shifting down does not
        /// affect this call.
        /// </summary>
        public void remove_OnDBImageCenter(_DJkMainClientOcxEvents_OnDBImageCenterEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnDBImageCenterDelegate != null) && helper.m_OnDBImageCenterDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnCtrlTVEx handler. After a full release, this accessor can bring the
        /// connection point back through Init, just as any other add can.
        /// </summary>
        public void add_OnCtrlTVEx(_DJkMainClientOcxEvents_OnCtrlTVExEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnCtrlTVExDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnCtrlTVEx handler by delegate equality, matching the first helper whose
        /// OnCtrlTVEx field equals the argument.
        /// </summary>
        public void remove_OnCtrlTVEx(_DJkMainClientOcxEvents_OnCtrlTVExEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnCtrlTVExDelegate != null) && helper.m_OnCtrlTVExDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnChangeMap handler. The cookie from Advise is copied onto the helper right
        /// away, before the helper becomes reachable through the list.
        /// </summary>
        public void add_OnChangeMap(_DJkMainClientOcxEvents_OnChangeMapEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnChangeMapDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnChangeMap handler. Example: with three helpers in the list and a match
        /// at index 1, count is 3, index 1 is removed and unadvised, and the connection point
        /// stays.
        /// </summary>
        public void remove_OnChangeMap(_DJkMainClientOcxEvents_OnChangeMapEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnChangeMapDelegate != null) && helper.m_OnChangeMapDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnTellLocalIDS handler with its own helper and cookie on the shared
        /// connection point.
        /// </summary>
        public void add_OnTellLocalIDS(_DJkMainClientOcxEvents_OnTellLocalIDSEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnTellLocalIDSDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnTellLocalIDS handler. After the final removal both shared fields are
        /// null, and any remove accessor called later returns at the null-list check.
        /// </summary>
        public void remove_OnTellLocalIDS(_DJkMainClientOcxEvents_OnTellLocalIDSEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnTellLocalIDSDelegate != null) && helper.m_OnTellLocalIDSDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnGetDBInfo handler. The num variable starts at 0 only because it is used
        /// as an out argument, and Advise overwrites it.
        /// </summary>
        public void add_OnGetDBInfo(_DJkMainClientOcxEvents_OnGetDBInfoEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnGetDBInfoDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnGetDBInfo handler, following the same find, remove, unadvise and
        /// maybe-release sequence as the other remove accessors.
        /// </summary>
        public void remove_OnGetDBInfo(_DJkMainClientOcxEvents_OnGetDBInfoEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnGetDBInfoDelegate != null) && helper.m_OnGetDBInfoDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnCheckTime handler. Handlers for this event and OnCheckTimeMode are kept
        /// in separate fields, so each remove accessor only matches its own event.
        /// </summary>
        public void add_OnCheckTime(_DJkMainClientOcxEvents_OnCheckTimeEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnCheckTimeDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnCheckTime handler. A helper whose OnCheckTime field is null is never
        /// matched, even when the argument is null, because of the null test before Equals.
        /// </summary>
        public void remove_OnCheckTime(_DJkMainClientOcxEvents_OnCheckTimeEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnCheckTimeDelegate != null) && helper.m_OnCheckTimeDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnCheckTimeMode handler with its own Advise registration.
        /// </summary>
        public void add_OnCheckTimeMode(_DJkMainClientOcxEvents_OnCheckTimeModeEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnCheckTimeModeDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnCheckTimeMode handler, releasing the connection point only if this
        /// helper was the single remaining entry across all events.
        /// </summary>
        public void remove_OnCheckTimeMode(_DJkMainClientOcxEvents_OnCheckTimeModeEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnCheckTimeModeDelegate != null) && helper.m_OnCheckTimeModeDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnMartixSyncShow handler. Like all adds here, it creates a new helper per
        /// call rather than reusing one for the same delegate.
        /// </summary>
        public void add_OnMartixSyncShow(_DJkMainClientOcxEvents_OnMartixSyncShowEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMartixSyncShowDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnMartixSyncShow handler, removing at most one helper per call.
        /// </summary>
        public void remove_OnMartixSyncShow(_DJkMainClientOcxEvents_OnMartixSyncShowEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMartixSyncShowDelegate != null) && helper.m_OnMartixSyncShowDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnMartixSyncStop handler on the shared connection point, creating it first
        /// if no handlers are currently registered.
        /// </summary>
        public void add_OnMartixSyncStop(_DJkMainClientOcxEvents_OnMartixSyncStopEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMartixSyncStopDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnMartixSyncStop handler. Because this runs under the instance lock, it
        /// cannot interleave with a concurrent add that is running Init.
        /// </summary>
        public void remove_OnMartixSyncStop(_DJkMainClientOcxEvents_OnMartixSyncStopEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMartixSyncStopDelegate != null) && helper.m_OnMartixSyncStopDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnMartixSplitScreen handler, recording its cookie and delegate on a new
        /// helper appended to the shared list.
        /// </summary>
        public void add_OnMartixSplitScreen(_DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMartixSplitScreenDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Unsubscribes an OnMartixSplitScreen handler by equality of the stored delegate, so the
        /// caller must pass an equal delegate, not merely one for the same event.
        /// </summary>
        public void remove_OnMartixSplitScreen(_DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler a)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _DJkMainClientOcxEvents_SinkHelper helper = (_DJkMainClientOcxEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        if ((helper.m_OnMartixSplitScreenDelegate != null) && helper.m_OnMartixSplitScreenDelegate.Equals(a))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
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
        /// Registers an OnMartixClickOneScreen handler by creating its own sink helper, calling
        /// Advise for a cookie, and storing the cookie and delegate before appending the helper to
        /// the list.
        /// </summary>
        public void add_OnMartixClickOneScreen(_DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler a)
        {
            _DJkMainClientOcxEvents_SinkHelper helper;
            int num;
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                helper = new _DJkMainClientOcxEvents_SinkHelper();
                num = 0;
                // This helper's registration is separate from every other helper's. The cookie
                // saved on the next line is the only value that identifies it on the connection
                // point.
                this.m_ConnectionPoint.Advise(helper, out num);
                helper.m_dwCookie = num;
                helper.m_OnMartixClickOneScreenDelegate = a;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
    }
}
