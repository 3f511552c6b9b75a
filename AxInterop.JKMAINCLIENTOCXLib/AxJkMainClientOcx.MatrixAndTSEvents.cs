/*
 * Defines twenty-one public events on the AxHost-derived control. Each has custom add and remove
 * accessors that change a delegate field of the event's own handler type without taking a lock.
 * Every accessor reads the field, builds a new delegate with Delegate.Combine or Delegate.Remove,
 * and stores it with Interlocked.CompareExchange only if the field still holds what was read. It
 * repeats until that succeeds. Each event owns its field, so the events share no state and need no
 * order of calls among themselves. The accessors only change invocation lists; nothing here raises
 * an event.
 */
using AxHost = System.Windows.Forms.AxHost;

namespace AxJKMAINCLIENTOCXLib {
    public partial class AxJkMainClientOcx : global::System.Windows.Forms.AxHost {

        /// <summary>
        /// Subscribers attach with += and detach with -=, which the C# compiler routes to the add
        /// and remove blocks below. Each handler receives the arguments of the
        /// _DJkMainClientOcxEvents_OnReceiveDataStationEventHandler delegate type. The list of
        /// subscribers lives in OnReceiveDataStationEvent, which is null whenever the list is
        /// empty, because Delegate.Remove returns null once the last handler is taken out.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler OnReceiveDataStation {
            // Adding is an optimistic retry loop instead of a lock. The new list is built from a
            // snapshot, and the write succeeds only if no other add or remove on this event
            // replaced the field in between. If one did, the work is redone against the newer
            // list, so no concurrent subscription is lost.
            add {
                // Declared outside the loop so the while test can compare it with the value that
                // CompareExchange reported.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler handler;
                // The first snapshot is a plain field read. A stale value costs at most one extra
                // pass, since CompareExchange checks the live field and not this copy.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler current = this.OnReceiveDataStationEvent;
                do {
                    // Each pass takes as its comparand the value the previous exchange found in
                    // the field, so a retry needs no second read of the field.
                    handler = current;
                    // Delegate.Combine never changes handler; it returns a new delegate whose
                    // invocation list is handler's list followed by value's. Combine(null, B)
                    // returns B itself, and Combine([A], null) returns [A], so subscribing null
                    // leaves the list as it was. Example: with [A] stored, adding B builds [A, B],
                    // and A runs before B when the event fires.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler)(global::System.Delegate.Combine(handler, value)));
                    // CompareExchange stores combined only when the field still refers to handler,
                    // and it returns whatever the field held just before. Traced with two threads:
                    // both read [A]. The first stores [A, B] and gets back [A], its snapshot, so
                    // it stops. The second finds [A, B] and gets that back instead of [A], so it
                    // loops and now combines to [A, B, C].
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnReceiveDataStationEvent, combined, handler);
                }
                while ((current != handler));
            }
            // Removal uses the same loop with Delegate.Remove. Handlers are matched by delegate
            // equality, which compares the target object and the method. The delegate passed to -=
            // must therefore equal the one passed to +=, for example the same method group on the
            // same instance.
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler current = this.OnReceiveDataStationEvent;
                do {
                    handler = current;
                    // Delegate.Remove takes out the last occurrence of value's invocation list and
                    // returns a new delegate. Example: from [A, B, A], removing A gives [A, B].
                    // Removing an absent C returns the same [A, B, A] instance, so the exchange
                    // writes it back and the loop ends after one pass. An emptied list comes back
                    // as null, and Remove on a null field also yields null.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnReceiveDataStationEventHandler)(global::System.Delegate.Remove(handler, value)));
                    // A failed exchange means another accessor changed the field first. The
                    // removal is then retried against that newer list, so a handler added
                    // meanwhile is kept.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnReceiveDataStationEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same lock-free add and remove as OnReceiveDataStation, on field OnTransparentCommandEvent. Add and
        /// remove must name the same field, or handlers added through one could never be removed
        /// through the other.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler OnTransparentCommand {
            // Adding the same delegate twice puts it in the list twice, so it runs twice per
            // raise. A single -= later takes out only one of the copies.
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler current = this.OnTransparentCommandEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler)(global::System.Delegate.Combine(handler, value)));
                    // Some thread always makes progress, because a pass fails only when another
                    // thread's exchange succeeded. A single thread can still retry several times
                    // under heavy contention.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTransparentCommandEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler current = this.OnTransparentCommandEvent;
                do {
                    handler = current;
                    // A reader that holds the earlier delegate keeps seeing the old list, because
                    // Remove builds a new delegate instead of editing the stored one in place.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentCommandEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTransparentCommandEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, kept in field OnCtrlMatrixEvent. Each event needs a distinct field, since
        /// sharing one would mix handlers of different delegate types and make Combine throw.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler OnCtrlMatrix {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler current = this.OnCtrlMatrixEvent;
                do {
                    handler = current;
                    // When value is itself multicast, for example [X, Y], all of its entries are
                    // appended in order, so a stored [A] becomes [A, X, Y].
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnCtrlMatrixEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler current = this.OnCtrlMatrixEvent;
                do {
                    handler = current;
                    // A multicast value is removed only as a contiguous run. From [A, X, Y],
                    // removing [X, Y] gives [A]. From [X, A, Y] the run is not found, and the list
                    // comes back unchanged.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlMatrixEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnCtrlMatrixEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// The same add and remove loops apply, over field OnMatrixInEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler OnMatrixIn {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler current = this.OnMatrixInEvent;
                do {
                    handler = current;
                    // Combine returns a Delegate of the same type as its inputs, and both inputs
                    // here are of the OnMatrixIn handler type, so the cast back succeeds,
                    // including the case where both are null.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnMatrixInEvent, combined, handler);
                }
                while ((current != handler));
            }
            // Removing from an event that has no subscribers leaves the field null: Remove(null,
            // value) returns null, and the exchange stores null over null.
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler current = this.OnMatrixInEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixInEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnMatrixInEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern on field OnMatrixOutEvent. Both accessors read and exchange OnMatrixOutEvent, and nothing
        /// else.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler OnMatrixOut {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler handler;
                // The read and the exchange touch only OnMatrixOutEvent. Subscribing here
                // therefore never retries because of traffic on OnMatrixIn or any other event.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler current = this.OnMatrixOutEvent;
                do {
                    handler = current;
                    // The old list in handler is left untouched, so a raise that began with an
                    // earlier copy still calls exactly the handlers present at that moment.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnMatrixOutEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler current = this.OnMatrixOutEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnMatrixOutEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnMatrixOutEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// These are lock-free add and remove on field OnTransparentDataEvent, matching the events above.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler OnTransparentData {
            // Subscribing invokes no handler; the accessors only rebuild the list. A handler that
            // subscribes from inside a running raise therefore changes the list only for later
            // raises.
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler current = this.OnTransparentDataEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTransparentDataEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler current = this.OnTransparentDataEvent;
                do {
                    handler = current;
                    // Unsubscribing a handler that was never added is not an error. Remove returns
                    // the unchanged list, and the loop exits after a single pass.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTransparentDataEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTransparentDataEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// The same pattern is used, with field OnServerSxjFromMatrixEvent as the target of both exchanges.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler OnServerSxjFromMatrix {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler handler;
                // In every accessor, handler is the value the exchange expects to find, and
                // current is the value it actually found.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler current = this.OnServerSxjFromMatrixEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnServerSxjFromMatrixEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler current = this.OnServerSxjFromMatrixEvent;
                do {
                    handler = current;
                    // When the last handler is removed, Remove returns null and the field becomes
                    // null, so the event again has no subscribers.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjFromMatrixEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnServerSxjFromMatrixEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnCameraTrackControlEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler OnCameraTrackControl {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler current = this.OnCameraTrackControlEvent;
                do {
                    handler = current;
                    // Order example: subscribing P, then Q, then P again gives [P, Q, P], and a
                    // raise calls P, Q, P in that order.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnCameraTrackControlEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler current = this.OnCameraTrackControlEvent;
                do {
                    handler = current;
                    // From [P, Q, P], one -= P drops the later P and leaves [P, Q], so P still
                    // runs before Q.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCameraTrackControlEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnCameraTrackControlEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// These are the same lock-free accessors, on field OnSetDBSetEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler OnSetDBSet {
            // Each pass builds a whole new delegate, copying the existing list, so the cost of one
            // add grows with the number of handlers already present and with the number of
            // retries.
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler current = this.OnSetDBSetEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnSetDBSetEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler current = this.OnSetDBSetEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSetDBSetEventHandler)(global::System.Delegate.Remove(handler, value)));
                    // If the exchange returns something other than the snapshot, this removed
                    // delegate is discarded, and a new one is built from the list that was
                    // actually found.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnSetDBSetEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnCenterXTNOEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler OnCenterXTNO {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler handler;
                // No lock object is involved. A subscriber on one thread never blocks one on
                // another; at worst it redoes its Combine.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler current = this.OnCenterXTNOEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnCenterXTNOEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler current = this.OnCenterXTNOEvent;
                do {
                    handler = current;
                    // Remove looks for value as a whole sequence and does not remove its entries
                    // one by one. Passing a combined [A, B] to -= on a field holding [B, A] leaves
                    // the field unchanged.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCenterXTNOEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnCenterXTNOEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnRadarVideoMapGenEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler OnRadarVideoMapGen {
            // In the single-threaded case the first exchange succeeds: the field still equals the
            // snapshot, the new list is stored, and the while test fails at once.
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler current = this.OnRadarVideoMapGenEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnRadarVideoMapGenEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler current = this.OnRadarVideoMapGenEvent;
                do {
                    handler = current;
                    // Traced: the field holds [M, N], and -= N builds [M]. The exchange finds [M,
                    // N] unchanged, stores [M] and returns [M, N], which equals the snapshot, so
                    // the loop ends.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnRadarVideoMapGenEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnRadarVideoMapGenEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSCtrlScreenOutputEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler OnTSCtrlScreenOutput {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler handler;
                // This seed read is the same as in the other adders. Correctness comes from the
                // exchange, not from this read being current.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler current = this.OnTSCtrlScreenOutputEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlScreenOutputEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler current = this.OnTSCtrlScreenOutputEvent;
                do {
                    handler = current;
                    // A concurrent add and remove on this event settle in either order. If the add
                    // lands first, this removal retries on the list that includes the new handler
                    // and keeps it.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlScreenOutputEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlScreenOutputEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSCtrlMicEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler OnTSCtrlMic {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler current = this.OnTSCtrlMicEvent;
                do {
                    handler = current;
                    // combined exists only for this pass. Other threads can see it only after a
                    // successful exchange stores it in the field.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlMicEvent, combined, handler);
                }
                while ((current != handler));
            }
            // A lambda written a second time at the unsubscribe site compiles to a different
            // method from the one subscribed. It is not equal to the stored delegate, so -= with
            // it removes nothing.
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler current = this.OnTSCtrlMicEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlMicEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlMicEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSCtrlCenterSysEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler OnTSCtrlCenterSys {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler current = this.OnTSCtrlCenterSysEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler)(global::System.Delegate.Combine(handler, value)));
                    // The returned value is the field's content just before the call, whether or
                    // not the store happened. Comparing it with the snapshot is how success is
                    // detected.
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlCenterSysEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler current = this.OnTSCtrlCenterSysEvent;
                do {
                    handler = current;
                    // Removing during a raise does not shorten the list being invoked. The
                    // delegate already being called keeps its own invocation list, and Remove
                    // builds a new one.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlCenterSysEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlCenterSysEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSSendCtrlSeatIPEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler OnTSSendCtrlSeatIP {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler handler;
                // The accessors touch only this field and no ActiveX instance or window state.
                // Subscribing therefore works at any point in the control's lifetime and from any
                // thread.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler current = this.OnTSSendCtrlSeatIPEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSSendCtrlSeatIPEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler current = this.OnTSSendCtrlSeatIPEvent;
                do {
                    handler = current;
                    // Removing null does nothing: Remove(handler, null) returns handler, which the
                    // exchange writes back unchanged.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendCtrlSeatIPEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSSendCtrlSeatIPEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSSendMicStateEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler OnTSSendMicState {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler current = this.OnTSSendMicStateEvent;
                do {
                    handler = current;
                    // Worked cost: with 3 handlers stored, one add builds a 4-entry list. If two
                    // passes fail first, three 4-entry lists are built, and only the last one is
                    // kept.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSSendMicStateEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler current = this.OnTSSendMicStateEvent;
                do {
                    handler = current;
                    // Each retry starts again from the list found by the failed exchange, never
                    // from the list first read, so handlers added by other threads in between
                    // survive.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSSendMicStateEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSSendMicStateEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSCtrlSplitScreenEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler OnTSCtrlSplitScreen {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler handler;
                // Each stored delegate references its target object, so a subscriber stays
                // reachable through this field until it is removed with -=.
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler current = this.OnTSCtrlSplitScreenEvent;
                do {
                    handler = current;
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlSplitScreenEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler current = this.OnTSCtrlSplitScreenEvent;
                do {
                    handler = current;
                    // A removed subscriber is no longer referenced by this field once the exchange
                    // succeeds. An older copy that a reader still holds keeps referencing it,
                    // however.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlSplitScreenEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSCtrlSplitScreenOutputEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler OnTSCtrlSplitScreenOutput {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler current = this.OnTSCtrlSplitScreenOutputEvent;
                do {
                    handler = current;
                    // The do-while body always runs at least once, so even an uncontended add
                    // performs one Combine and one exchange.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlSplitScreenOutputEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler current = this.OnTSCtrlSplitScreenOutputEvent;
                do {
                    handler = current;
                    // Removing one handler from a field holding only that handler yields null, not
                    // an empty delegate.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenOutputEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlSplitScreenOutputEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSCtrlSplitScreenZoomEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler OnTSCtrlSplitScreenZoom {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler current = this.OnTSCtrlSplitScreenZoomEvent;
                do {
                    handler = current;
                    // Two threads that add the same handler at the same time both succeed in turn,
                    // leaving two copies in the list. Two matching -= calls are then needed to
                    // clear it.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlSplitScreenZoomEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler current = this.OnTSCtrlSplitScreenZoomEvent;
                do {
                    handler = current;
                    // Interlocked.CompareExchange<T> requires a reference type; the delegate type
                    // used here satisfies that, and the comparison it makes is by reference.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSCtrlSplitScreenZoomEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSCtrlSplitScreenZoomEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnTSStartBroadcastEvent.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler OnTSStartBroadcast {
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler current = this.OnTSStartBroadcastEvent;
                do {
                    handler = current;
                    // Traced with an empty event: the field is null, so handler is null and
                    // Combine(null, value) returns value. The exchange finds null, stores value
                    // and returns null, which equals handler, so the loop ends.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSStartBroadcastEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler current = this.OnTSStartBroadcastEvent;
                do {
                    handler = current;
                    // Traced from a single handler S: Remove(S, S) returns null. The exchange
                    // stores null and returns S, which equals the snapshot, so the event is empty
                    // afterward.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTSStartBroadcastEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnTSStartBroadcastEvent, removed, handler);
                }
                while ((current != handler));
            }
        }

        /// <summary>
        /// This uses the same pattern, on field OnGroupDeviceStateChangeEvent. It is the last event in this part, and any
        /// change to how subscription works has to be repeated in every accessor above.
        /// </summary>
        public event global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler OnGroupDeviceStateChange {
            // Once add returns, the handler is stored in OnGroupDeviceStateChangeEvent. No later
            // add or remove on another thread can drop it, because each of those rebuilds from the
            // list it actually found.
            add {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler current = this.OnGroupDeviceStateChangeEvent;
                do {
                    handler = current;
                    // Handlers run in the order they were subscribed. A handler added while
                    // another thread is removing a different one still ends up at the end of the
                    // list.
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler combined = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler)(global::System.Delegate.Combine(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnGroupDeviceStateChangeEvent, combined, handler);
                }
                while ((current != handler));
            }
            remove {
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler handler;
                global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler current = this.OnGroupDeviceStateChangeEvent;
                do {
                    handler = current;
                    // Worked: the field holds [G, H, G], and -= G gives [G, H]. If another thread
                    // had just added K, making [G, H, G, K], the exchange fails, and the retry
                    // removes the last G from that list, giving [G, H, K].
                    global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler removed = ((global::AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGroupDeviceStateChangeEventHandler)(global::System.Delegate.Remove(handler, value)));
                    current = global::System.Threading.Interlocked.CompareExchange(ref this.OnGroupDeviceStateChangeEvent, removed, handler);
                }
                while ((current != handler));
            }
        }
    }
}
