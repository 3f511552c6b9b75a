/*
 * Declares the events of a Windows Forms AxHost wrapper class through custom accessors, and these
 * accessors only maintain handler lists; none of this code invokes a handler. An add or remove
 * from a subscriber goes into one accessor. That accessor reads the matching delegate field,
 * builds a new delegate with Delegate.Combine or Delegate.Remove, and publishes it through
 * Interlocked.CompareExchange. The delegate fields are the only shared state, and only the
 * accessor pair of their own event touches each one. Subscriptions may come in any order and from
 * any thread, and a race costs a retry, not an update.
 */
namespace AxJKMAINCLIENTOCXLib
{
    public partial class AxJkMainClientOcx : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Every event in this class keeps its handlers in its own delegate field and changes that
        /// field with the same lock-free compare-and-swap loop. Subscribers on different threads
        /// can add or remove at the same moment without a lock, and no update is lost. OnVGACtrlIPS
        /// uses OnVGACtrlIPSEvent.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler OnVGACtrlIPS
        {
            // Adds value to the end of the invocation list. Combine treats null on either side as
            // empty, so the first add just stores value, and adding null keeps the current list.
            add
            {
                // A plain read is enough for the starting snapshot. If it is stale, the
                // compare-and-swap below fails and hands back the current value for the next pass.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler h = this.OnVGACtrlIPSEvent;
                _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler e;
                _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler ct;
                // Each pass builds a candidate from the snapshot e and tries to swap it in.
                // Example: the field holds [A] and two threads add B and C at once. Both read [A].
                // The first swap stores [A, B]. The second finds [A, B] instead of [A], takes it
                // as h, and on its next pass stores [A, B, C].
                do
                {
                    // e pins the exact reference that the swap compares against. The loop test
                    // casts both sides to object so that it checks identity, as CompareExchange
                    // does. Delegate == compares invocation lists, so it could end the loop after
                    // a failed swap if another thread had stored an equal but distinct list.
                    e = h;
                    // Combine never edits e. It returns a new delegate whose list is e's entries
                    // followed by value's, so readers holding e are not affected. The cast back to
                    // the handler type holds because both inputs are of that type.
                    ct = (_DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnVGACtrlIPSEvent, ct, e)));
            }
            // Removes the last occurrence of value from the list, using the same read, rebuild and
            // swap loop as add.
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler h = this.OnVGACtrlIPSEvent;
                _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler e;
                _DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler ct;
                do
                {
                    e = h;
                    // Remove searches from the end, so removing A from [A, B, A] leaves [A, B]. If
                    // value is absent, e comes back unchanged and the swap writes the same
                    // reference. If no entries remain, the result is null.
                    ct = (_DJkMainClientOcxEvents_OnVGACtrlIPSEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnVGACtrlIPSEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnServerSxjEx uses the same accessor pair as OnVGACtrlIPS, swapping OnServerSxjExEvent. Each event owns
        /// its field, so contention on one event never forces a retry on another.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjExEventHandler OnServerSxjEx
        {
            // CompareExchange returns the field's value from before the call whether or not it
            // swapped. The loop ends only when that value is the same reference as e, which means
            // ct was stored.
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjExEventHandler h = this.OnServerSxjExEvent;
                _DJkMainClientOcxEvents_OnServerSxjExEventHandler e;
                _DJkMainClientOcxEvents_OnServerSxjExEventHandler ct;
                do
                {
                    e = h;
                    // A failed pass throws ct away, so under contention one add may allocate
                    // several candidate delegates before one is published.
                    ct = (_DJkMainClientOcxEvents_OnServerSxjExEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerSxjExEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerSxjExEventHandler h = this.OnServerSxjExEvent;
                _DJkMainClientOcxEvents_OnServerSxjExEventHandler e;
                _DJkMainClientOcxEvents_OnServerSxjExEventHandler ct;
                do
                {
                    e = h;
                    // Removing from a null field yields null, so an unsubscribe before any
                    // subscribe stores null again and finishes after one pass.
                    ct = (_DJkMainClientOcxEvents_OnServerSxjExEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerSxjExEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnServerAlarmEx follows the same pattern over OnServerAlarmExEvent. A handler added twice here must also
        /// be removed twice before it stops running.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerAlarmExEventHandler OnServerAlarmEx
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerAlarmExEventHandler h = this.OnServerAlarmExEvent;
                _DJkMainClientOcxEvents_OnServerAlarmExEventHandler e;
                _DJkMainClientOcxEvents_OnServerAlarmExEventHandler ct;
                // The loop is lock-free, not wait-free. In each round of contention one thread's
                // swap succeeds, but a given thread can keep retrying while others keep winning.
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnServerAlarmExEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerAlarmExEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerAlarmExEventHandler h = this.OnServerAlarmExEvent;
                _DJkMainClientOcxEvents_OnServerAlarmExEventHandler e;
                _DJkMainClientOcxEvents_OnServerAlarmExEventHandler ct;
                do
                {
                    e = h;
                    // Example: [A, B] minus B builds [A]. If another thread adds C first, the swap
                    // sees [A, B, C], the loop retries, and it stores [A, C], keeping C.
                    ct = (_DJkMainClientOcxEvents_OnServerAlarmExEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerAlarmExEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnServerOutEx follows the same pattern over OnServerOutExEvent. Removing a handler that was never added
        /// leaves OnServerOutExEvent as it was.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerOutExEventHandler OnServerOutEx
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerOutExEventHandler h = this.OnServerOutExEvent;
                _DJkMainClientOcxEvents_OnServerOutExEventHandler e;
                _DJkMainClientOcxEvents_OnServerOutExEventHandler ct;
                do
                {
                    e = h;
                    // Combine with a multicast value appends that value's whole list in order: [A]
                    // plus [B, C] gives [A, B, C]. A later remove of that same [B, C] takes both
                    // out together.
                    ct = (_DJkMainClientOcxEvents_OnServerOutExEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerOutExEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerOutExEventHandler h = this.OnServerOutExEvent;
                _DJkMainClientOcxEvents_OnServerOutExEventHandler e;
                _DJkMainClientOcxEvents_OnServerOutExEventHandler ct;
                do
                {
                    e = h;
                    // Remove matches entries by target and method, not by delegate instance, so a
                    // new delegate built over the same method and object still removes the earlier
                    // subscription.
                    ct = (_DJkMainClientOcxEvents_OnServerOutExEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerOutExEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnStoreRecordZt follows the same pattern over OnStoreRecordZtEvent. Handlers run in the order they were
        /// subscribed.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnStoreRecordZtEventHandler OnStoreRecordZt
        {
            // When the same handler is subscribed from two threads at once, the result is two
            // entries, because each thread rebuilds its candidate from whatever list the other
            // stored.
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnStoreRecordZtEventHandler h = this.OnStoreRecordZtEvent;
                _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler e;
                _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler ct;
                do
                {
                    e = h;
                    // With no handlers yet, e is null and Combine returns value itself, so the
                    // field ends up holding the caller's own delegate instance.
                    ct = (_DJkMainClientOcxEvents_OnStoreRecordZtEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnStoreRecordZtEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnStoreRecordZtEventHandler h = this.OnStoreRecordZtEvent;
                _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler e;
                _DJkMainClientOcxEvents_OnStoreRecordZtEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnStoreRecordZtEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnStoreRecordZtEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCtrlVGA follows the same pattern over OnCtrlVGAEvent. It is separate from OnCtrlResetVGA and
        /// OnCtrlVGAandTV, each of which has its own field.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAEventHandler OnCtrlVGA
        {
            add
            {
                // The snapshot and the candidate are locals. Nothing is written to the field
                // except through the swap, so other code never sees a half-built list.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAEventHandler h = this.OnCtrlVGAEvent;
                _DJkMainClientOcxEvents_OnCtrlVGAEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlVGAEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCtrlVGAEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlVGAEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAEventHandler h = this.OnCtrlVGAEvent;
                _DJkMainClientOcxEvents_OnCtrlVGAEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlVGAEventHandler ct;
                do
                {
                    e = h;
                    // When value is the only entry, Remove returns null rather than an empty
                    // delegate, so code that reads the field must treat null as meaning no
                    // subscribers.
                    ct = (_DJkMainClientOcxEvents_OnCtrlVGAEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlVGAEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCtrlResetVGA follows the same pattern over OnCtrlResetVGAEvent. After its last handler is removed, OnCtrlResetVGAEvent
        /// is null again.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler OnCtrlResetVGA
        {
            // Example with one competing remove: the field holds [A, B], and this add reads [A, B]
            // and builds [A, B, X]. B is removed first, so the swap finds [A] and fails. The next
            // pass uses [A] and stores [A, X].
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler h = this.OnCtrlResetVGAEvent;
                _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlResetVGAEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler h = this.OnCtrlResetVGAEvent;
                _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler ct;
                do
                {
                    // Setting e from h at the top of every pass makes each retry use the fresh
                    // list that the failed swap returned.
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCtrlResetVGAEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlResetVGAEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnDispOnTV follows the same pattern over OnDispOnTVEvent. A code path holding an earlier snapshot of
        /// OnDispOnTVEvent does not see handlers added after that snapshot was taken.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDispOnTVEventHandler OnDispOnTV
        {
            add
            {
                // The field is read only once, before the loop. Later passes take their snapshot
                // from the swap's return value instead of reading the field again.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDispOnTVEventHandler h = this.OnDispOnTVEvent;
                _DJkMainClientOcxEvents_OnDispOnTVEventHandler e;
                _DJkMainClientOcxEvents_OnDispOnTVEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnDispOnTVEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnDispOnTVEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDispOnTVEventHandler h = this.OnDispOnTVEvent;
                _DJkMainClientOcxEvents_OnDispOnTVEventHandler e;
                _DJkMainClientOcxEvents_OnDispOnTVEventHandler ct;
                do
                {
                    e = h;
                    // Removal works on the list as it stands at swap time. If another thread
                    // removed the same handler a moment earlier, this pass finds no match and
                    // stores the list as it is.
                    ct = (_DJkMainClientOcxEvents_OnDispOnTVEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnDispOnTVEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCheckPassword follows the same pattern over OnCheckPasswordEvent. Subscribing a null handler leaves OnCheckPasswordEvent
        /// unchanged.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckPasswordEventHandler OnCheckPassword
        {
            add
            {
                // Only reference identity matters to the swap. If another thread replaced the
                // field with an equal-looking list between the read and the swap, this pass still
                // retries.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckPasswordEventHandler h = this.OnCheckPasswordEvent;
                _DJkMainClientOcxEvents_OnCheckPasswordEventHandler e;
                _DJkMainClientOcxEvents_OnCheckPasswordEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCheckPasswordEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCheckPasswordEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckPasswordEventHandler h = this.OnCheckPasswordEvent;
                _DJkMainClientOcxEvents_OnCheckPasswordEventHandler e;
                _DJkMainClientOcxEvents_OnCheckPasswordEventHandler ct;
                do
                {
                    e = h;
                    // Remove(e, null) returns e, so unsubscribing null ends in one pass and leaves
                    // the list as it was, the same as add does with null.
                    ct = (_DJkMainClientOcxEvents_OnCheckPasswordEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCheckPasswordEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCtrlVGAandTV follows the same pattern over OnCtrlVGAandTVEvent. Concurrent adds from several threads
        /// all end up in the list.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler OnCtrlVGAandTV
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler h = this.OnCtrlVGAandTVEvent;
                _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler ct;
                do
                {
                    e = h;
                    // Three threads that add X, Y and Z to an empty field end with all three
                    // entries. The entries are in the order the swaps succeeded, which need not
                    // match the order in which the calls began.
                    ct = (_DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlVGAandTVEvent, ct, e)));
            }
            remove
            {
                // The remove path allocates only when Remove changes the list. When value is
                // absent, the candidate is e itself.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler h = this.OnCtrlVGAandTVEvent;
                _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCtrlVGAandTVEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlVGAandTVEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnSaveMode follows the same pattern over OnSaveModeEvent. It is independent of OnSaveModeBak, which
        /// swaps OnSaveModeBakEvent.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSaveModeEventHandler OnSaveMode
        {
            // The accessor returns only after its own candidate has been stored, so a caller never
            // sees an add that was dropped by a race.
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSaveModeEventHandler h = this.OnSaveModeEvent;
                _DJkMainClientOcxEvents_OnSaveModeEventHandler e;
                _DJkMainClientOcxEvents_OnSaveModeEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnSaveModeEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnSaveModeEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSaveModeEventHandler h = this.OnSaveModeEvent;
                _DJkMainClientOcxEvents_OnSaveModeEventHandler e;
                _DJkMainClientOcxEvents_OnSaveModeEventHandler ct;
                do
                {
                    e = h;
                    // Example: removing [B, C] as one two-entry value from [A, B, C] leaves [A].
                    // Removing [C, B] finds no match and leaves [A, B, C].
                    ct = (_DJkMainClientOcxEvents_OnSaveModeEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnSaveModeEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnSaveModeBak follows the same pattern over OnSaveModeBakEvent. A duplicate subscription adds a second
        /// entry rather than being ignored.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSaveModeBakEventHandler OnSaveModeBak
        {
            add
            {
                // Example: with [A] stored, adding A gives [A, A]. A single remove then leaves
                // [A], so A is still subscribed.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSaveModeBakEventHandler h = this.OnSaveModeBakEvent;
                _DJkMainClientOcxEvents_OnSaveModeBakEventHandler e;
                _DJkMainClientOcxEvents_OnSaveModeBakEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnSaveModeBakEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnSaveModeBakEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnSaveModeBakEventHandler h = this.OnSaveModeBakEvent;
                _DJkMainClientOcxEvents_OnSaveModeBakEventHandler e;
                _DJkMainClientOcxEvents_OnSaveModeBakEventHandler ct;
                do
                {
                    e = h;
                    // Removing an unknown handler does not throw here. The unchanged e is
                    // published and the accessor returns.
                    ct = (_DJkMainClientOcxEvents_OnSaveModeBakEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnSaveModeBakEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnClientJSRecordMem follows the same pattern over OnClientJSRecordMemEvent. When value is multicast, removal
        /// succeeds only where that exact sequence of handlers appears in OnClientJSRecordMemEvent.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler OnClientJSRecordMem
        {
            add
            {
                // This event's accessors need no ordering with those of other events, so a
                // subscriber may wire them in any sequence.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler h = this.OnClientJSRecordMemEvent;
                _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler e;
                _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnClientJSRecordMemEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler h = this.OnClientJSRecordMemEvent;
                _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler e;
                _DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler ct;
                do
                {
                    e = h;
                    // If another thread changed the list between the read and the swap, the match
                    // is made again on the newer list, so a handler re-added in the meantime is
                    // still found.
                    ct = (_DJkMainClientOcxEvents_OnClientJSRecordMemEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnClientJSRecordMemEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnServerJSResultMem follows the same pattern over OnServerJSResultMemEvent. No lock is taken, so add and
        /// remove may be called from any thread.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerJSResultMemEventHandler OnServerJSResultMem
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerJSResultMemEventHandler h = this.OnServerJSResultMemEvent;
                _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler e;
                _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler ct;
                do
                {
                    e = h;
                    // Building from e, not from a fresh read of the field, keeps the candidate
                    // tied to the exact snapshot that the swap will compare against.
                    ct = (_DJkMainClientOcxEvents_OnServerJSResultMemEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerJSResultMemEvent, ct, e)));
            }
            remove
            {
                // A remove can race with an add on this event. Whichever swap loses rebuilds from
                // the winner's list, so the end state holds the added handler and lacks the
                // removed one.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnServerJSResultMemEventHandler h = this.OnServerJSResultMemEvent;
                _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler e;
                _DJkMainClientOcxEvents_OnServerJSResultMemEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnServerJSResultMemEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnServerJSResultMemEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnClientPlayRecordMem follows the same pattern over OnClientPlayRecordMemEvent. If another thread wins the race,
        /// the loop rebuilds the list from the newer value.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler OnClientPlayRecordMem
        {
            // Each accessor loops only on its own field, so a retry costs one Combine call and one
            // swap, with no blocking.
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler h = this.OnClientPlayRecordMemEvent;
                _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler e;
                _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnClientPlayRecordMemEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler h = this.OnClientPlayRecordMemEvent;
                _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler e;
                _DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler ct;
                do
                {
                    e = h;
                    // Example: [A, B] minus A gives [B]. Removing A again finds nothing and
                    // returns [B] itself, so the swap succeeds without changing the field.
                    ct = (_DJkMainClientOcxEvents_OnClientPlayRecordMemEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnClientPlayRecordMemEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnDBImageCenter follows the same pattern over OnDBImageCenterEvent. Removing the only handler sets OnDBImageCenterEvent back
        /// to null.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDBImageCenterEventHandler OnDBImageCenter
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDBImageCenterEventHandler h = this.OnDBImageCenterEvent;
                _DJkMainClientOcxEvents_OnDBImageCenterEventHandler e;
                _DJkMainClientOcxEvents_OnDBImageCenterEventHandler ct;
                do
                {
                    e = h;
                    // When e is null, the candidate is value itself. When value is also null, the
                    // candidate stays null and the field remains empty.
                    ct = (_DJkMainClientOcxEvents_OnDBImageCenterEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnDBImageCenterEvent, ct, e)));
            }
            remove
            {
                // The read here and the swap below touch only OnDBImageCenterEvent, so the fields
                // of other events keep their values whatever happens in this loop.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnDBImageCenterEventHandler h = this.OnDBImageCenterEvent;
                _DJkMainClientOcxEvents_OnDBImageCenterEventHandler e;
                _DJkMainClientOcxEvents_OnDBImageCenterEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnDBImageCenterEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnDBImageCenterEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCtrlTVEx follows the same pattern over OnCtrlTVExEvent. Handlers added here run in subscription
        /// order.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVExEventHandler OnCtrlTVEx
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVExEventHandler h = this.OnCtrlTVExEvent;
                _DJkMainClientOcxEvents_OnCtrlTVExEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlTVExEventHandler ct;
                do
                {
                    e = h;
                    // Example: [A] plus B gives [A, B], so A would run before B. Adding A again
                    // gives [A, B, A], with A last.
                    ct = (_DJkMainClientOcxEvents_OnCtrlTVExEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlTVExEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCtrlTVExEventHandler h = this.OnCtrlTVExEvent;
                _DJkMainClientOcxEvents_OnCtrlTVExEventHandler e;
                _DJkMainClientOcxEvents_OnCtrlTVExEventHandler ct;
                do
                {
                    e = h;
                    // A remove paired with each add restores the entries: [A] plus B, then minus
                    // B, holds [A] again, though not necessarily as the same delegate object.
                    ct = (_DJkMainClientOcxEvents_OnCtrlTVExEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlTVExEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnChangeMap follows the same pattern over OnChangeMapEvent. Unsubscribing an unknown handler does
        /// nothing.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnChangeMapEventHandler OnChangeMap
        {
            // The two accessors differ only in calling Combine or Remove, so any change to the
            // retry logic has to be made in both.
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnChangeMapEventHandler h = this.OnChangeMapEvent;
                _DJkMainClientOcxEvents_OnChangeMapEventHandler e;
                _DJkMainClientOcxEvents_OnChangeMapEventHandler ct;
                // Failed passes leave the field untouched. Only the one successful swap in each
                // call writes to it.
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnChangeMapEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnChangeMapEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnChangeMapEventHandler h = this.OnChangeMapEvent;
                _DJkMainClientOcxEvents_OnChangeMapEventHandler e;
                _DJkMainClientOcxEvents_OnChangeMapEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnChangeMapEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnChangeMapEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnTellLocalIDS follows the same pattern over OnTellLocalIDSEvent. Each add creates a new delegate, so
        /// earlier snapshots of OnTellLocalIDSEvent stay as they were.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTellLocalIDSEventHandler OnTellLocalIDS
        {
            add
            {
                // Each call to add or remove writes the field exactly once, in its single
                // successful swap.
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTellLocalIDSEventHandler h = this.OnTellLocalIDSEvent;
                _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler e;
                _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnTellLocalIDSEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnTellLocalIDSEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnTellLocalIDSEventHandler h = this.OnTellLocalIDSEvent;
                _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler e;
                _DJkMainClientOcxEvents_OnTellLocalIDSEventHandler ct;
                do
                {
                    e = h;
                    // Example: with [A, B] stored, removing B returns [A] in a new delegate. The
                    // [A, B] delegate that other threads may hold keeps both entries.
                    ct = (_DJkMainClientOcxEvents_OnTellLocalIDSEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnTellLocalIDSEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnGetDBInfo follows the same pattern over OnGetDBInfoEvent. A handler added twice runs twice until it
        /// has been removed twice.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGetDBInfoEventHandler OnGetDBInfo
        {
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGetDBInfoEventHandler h = this.OnGetDBInfoEvent;
                _DJkMainClientOcxEvents_OnGetDBInfoEventHandler e;
                _DJkMainClientOcxEvents_OnGetDBInfoEventHandler ct;
                do
                {
                    e = h;
                    // The accessor's parameter is typed, so a value of a different delegate type
                    // can't reach this line, and Combine does not hit its mismatched-type error.
                    ct = (_DJkMainClientOcxEvents_OnGetDBInfoEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnGetDBInfoEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnGetDBInfoEventHandler h = this.OnGetDBInfoEvent;
                _DJkMainClientOcxEvents_OnGetDBInfoEventHandler e;
                _DJkMainClientOcxEvents_OnGetDBInfoEventHandler ct;
                do
                {
                    e = h;
                    // Removing a handler that was added twice takes out the later copy first. The
                    // earlier copy keeps its place in the order.
                    ct = (_DJkMainClientOcxEvents_OnGetDBInfoEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnGetDBInfoEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCheckTime follows the same pattern over OnCheckTimeEvent. It is separate from OnCheckTimeMode, which
        /// swaps OnCheckTimeModeEvent.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckTimeEventHandler OnCheckTime
        {
            // Example of a retry: the field holds null and this add of A reads null, but another
            // thread stores [B] first. The swap returns [B], the loop retries with e set to [B],
            // and it stores [B, A].
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckTimeEventHandler h = this.OnCheckTimeEvent;
                _DJkMainClientOcxEvents_OnCheckTimeEventHandler e;
                _DJkMainClientOcxEvents_OnCheckTimeEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCheckTimeEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCheckTimeEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckTimeEventHandler h = this.OnCheckTimeEvent;
                _DJkMainClientOcxEvents_OnCheckTimeEventHandler e;
                _DJkMainClientOcxEvents_OnCheckTimeEventHandler ct;
                do
                {
                    e = h;
                    // Removing from [A] gives null, so once OnCheckTime has no handlers its field
                    // is null again, as it was before the first add.
                    ct = (_DJkMainClientOcxEvents_OnCheckTimeEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCheckTimeEvent, ct, e)));
            }
        }

        /// <summary>
        /// OnCheckTimeMode follows the same pattern over OnCheckTimeModeEvent. Concurrent removals each retry on the
        /// latest list, so neither undoes the other.
        /// </summary>
        public event AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckTimeModeEventHandler OnCheckTimeMode
        {
            // Both accessors end only after a successful swap. So when add returns for a non-null
            // value, that value is in the stored list until a remove takes it out.
            add
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckTimeModeEventHandler h = this.OnCheckTimeModeEvent;
                _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler e;
                _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler ct;
                do
                {
                    e = h;
                    ct = (_DJkMainClientOcxEvents_OnCheckTimeModeEventHandler)System.Delegate.Combine(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCheckTimeModeEvent, ct, e)));
            }
            remove
            {
                AxJKMAINCLIENTOCXLib._DJkMainClientOcxEvents_OnCheckTimeModeEventHandler h = this.OnCheckTimeModeEvent;
                _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler e;
                _DJkMainClientOcxEvents_OnCheckTimeModeEventHandler ct;
                do
                {
                    e = h;
                    // Example: the list is [A, B, C], and one thread removes A while another
                    // removes C. If the A removal wins with [B, C], the other swap fails, rebuilds
                    // from [B, C], and stores [B].
                    ct = (_DJkMainClientOcxEvents_OnCheckTimeModeEventHandler)System.Delegate.Remove(e, value);
                } while ((object)e != (object)(h = System.Threading.Interlocked.CompareExchange(ref this.OnCheckTimeModeEvent, ct, e)));
            }
        }
    }
}
