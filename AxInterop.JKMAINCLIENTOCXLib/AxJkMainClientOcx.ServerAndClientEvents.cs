#pragma warning disable 1591

namespace AxJKMAINCLIENTOCXLib {
    
    
    public partial class AxJkMainClientOcx : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Current invocation list for OnMartixSyncShow, or null when nobody is subscribed. Like
        /// every field in this block, it is written only through CompareExchange in its event's
        /// accessors. A plain assignment added elsewhere would not be seen as a conflict by a loop
        /// that is in progress, so one of the two updates could be lost.
        /// </summary>
        private _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler OnMartixSyncShowEvent;
        
        /// <summary>
        /// Subscriber list for OnMartixSyncStop. It is separate from the OnMartixSyncShow field
        /// above, so a handler attached to one of these events is never called for the other.
        /// </summary>
        private _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler OnMartixSyncStopEvent;
        
        /// <summary>
        /// Subscriber list for OnMartixSplitScreen. A null value here is the normal empty state,
        /// not an error, and both accessors of the event handle it.
        /// </summary>
        private _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler OnMartixSplitScreenEvent;
        
        /// <summary>
        /// Subscriber list for OnMartixClickOneScreen, kept the same way as the fields above.
        /// </summary>
        private _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler OnMartixClickOneScreenEvent;
        
        /// <summary>
        /// Subscriber list for OnServerAngelEvent. Because that event's name already ends in Event,
        /// the field name repeats the suffix; both accessors refer to it by exactly this name.
        /// </summary>
        private _DJkMainClientOcxEvents_OnServerAngelEventEventHandler OnServerAngelEventEvent;
        
        /// <summary>
        /// Subscriber list for OnServerCameraEvent, named with the same doubled suffix as the field
        /// above.
        /// </summary>
        private _DJkMainClientOcxEvents_OnServerCameraEventEventHandler OnServerCameraEventEvent;
        
        private _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler OnServerVoiceTalkEventEvent;
        
        /// <summary>
        /// Subscriber list for OnReceiveData. Its delegate type fixes the handler signature, and
        /// Delegate.Combine only accepts delegates of this exact type.
        /// </summary>
        private _DJkMainClientOcxEvents_OnReceiveDataEventHandler OnReceiveDataEvent;
        
        private _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler OnAskAngelCameraZtEvent;
        
        private _DJkMainClientOcxEvents_OnClientOSDEventHandler OnClientOSDEvent;
        
        /// <summary>
        /// Backing field for the OnServerAlarmZtEx event. Unlike its neighbours it ends in an
        /// underscore rather than the suffix Event, so a search for OnServerAlarmZtExEvent will not
        /// find it. Otherwise it follows the same rules: null means empty, and it is written only
        /// through CompareExchange.
        /// </summary>
        private _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler OnServerAlarmZtEx_;
        
        private _DJkMainClientOcxEvents_OnCtrlTVEventHandler OnCtrlTVEvent;
        
        private _DJkMainClientOcxEvents_OnServerRecordZtEventHandler OnServerRecordZtEvent;
        
        /// <summary>
        /// Subscriber list for OnServerAlarmZt. This is a different field from OnServerAlarmZtEx_
        /// above with a different handler type, so subscribing to one alarm event does nothing for
        /// the other.
        /// </summary>
        private _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler OnServerAlarmZtEvent;
        
        private _DJkMainClientOcxEvents_OnServerOutZtEventHandler OnServerOutZtEvent;
        
        private _DJkMainClientOcxEvents_OnServerMotionZtEventHandler OnServerMotionZtEvent;
        
        private _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler OnServerVideoLoseZtEvent;
        
        /// <summary>
        /// Subscriber list for OnLinkServer, managed like the others.
        /// </summary>
        private _DJkMainClientOcxEvents_OnLinkServerEventHandler OnLinkServerEvent;
        
        private _DJkMainClientOcxEvents_OnClientJoinEventHandler OnClientJoinEvent;
        
        private _DJkMainClientOcxEvents_OnClientJSRecordEventHandler OnClientJSRecordEvent;
        
        private _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler OnClientCaptureIFrameEvent;
        
        /// <summary>
        /// Subscriber list for OnClientAlarm, the last of the twenty-two backing fields. Each field
        /// is paired with exactly one public event below.
        /// </summary>
        private _DJkMainClientOcxEvents_OnClientAlarmEventHandler OnClientAlarmEvent;
        
        /// <summary>
        /// Custom accessors replace the default field-like event so the update is a visible
        /// compare-and-swap loop. Example: with no subscribers the snapshot is null, Combine(null,
        /// h1) gives h1, and CompareExchange stores h1 and returns null. That matches the snapshot,
        /// so the loop ends after one pass. If another thread had stored h2 first, CompareExchange
        /// returns h2 instead, and the next pass combines h2 with h1.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler OnMartixSyncShow {
            add {
                _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler handler;
                // The field is read once before the loop. On later passes the value returned by
                // CompareExchange becomes the new snapshot, so the field is not read again
                // separately.
                handler = this.OnMartixSyncShowEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    // Combine never changes the existing list; it builds a new one with value
                    // appended at the end. If value is null, it returns the snapshot unchanged.
                    // Adding the same handler twice leaves two entries, so that handler would run
                    // twice per invocation.
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    // CompareExchange writes the combined list only if the field still holds the
                    // snapshot, and it always returns what the field held. The casts are needed
                    // because Combine returns System.Delegate, while the ref parameter must have
                    // the field's exact type. Casting a null result is allowed.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixSyncShowEvent, ((_DJkMainClientOcxEvents_OnMartixSyncShowEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnMartixSyncShowEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Mirrors the add loop, but computes the list without value. Example: with list A, B,
            // A, removing A gives A, B, because only the last occurrence is taken out. If the list
            // is only A, the result is null, which puts the event back in its empty state.
            remove {
                _DJkMainClientOcxEvents_OnMartixSyncShowEventHandler handler;
                handler = this.OnMartixSyncShowEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    // If value is not in the snapshot, or value is null, Remove returns the
                    // snapshot itself. CompareExchange then writes back the same list, so
                    // unsubscribing something that was never added does nothing and raises no
                    // error.
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    // A concurrent add or remove on this event between the snapshot and this call
                    // makes CompareExchange return the newer list. The loop then repeats Remove
                    // against that list instead of writing back a result based on stale data.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixSyncShowEvent, ((_DJkMainClientOcxEvents_OnMartixSyncShowEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnMartixSyncShowEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// The same loop pattern applied to the OnMartixSyncStop field. Only the field name and
        /// delegate type differ from OnMartixSyncShow, so a change to one copy of the pattern has
        /// to be repeated in every event below.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler OnMartixSyncStop {
            add {
                _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler handler;
                handler = this.OnMartixSyncStopEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                // The loop has no retry limit. Another pass happens only when a different thread
                // changed this field between the snapshot and the exchange, so it ends once no
                // concurrent update slips in.
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixSyncStopEvent, ((_DJkMainClientOcxEvents_OnMartixSyncStopEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnMartixSyncStopEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // If a remove runs before the matching add on another thread has published its list,
            // Remove finds nothing and leaves the list unchanged. The later add then installs the
            // handler, which stays subscribed. The outcome depends on the order in which the two
            // calls finish.
            remove {
                _DJkMainClientOcxEvents_OnMartixSyncStopEventHandler handler;
                handler = this.OnMartixSyncStopEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixSyncStopEvent, ((_DJkMainClientOcxEvents_OnMartixSyncStopEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnMartixSyncStopEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Handlers in a multicast list run in the order they were combined, so the first
        /// subscriber to OnMartixSplitScreen is called first. A remove followed by a re-add moves
        /// that handler to the end.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler OnMartixSplitScreen {
            add {
                _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler handler;
                handler = this.OnMartixSplitScreenEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    // Delegates are immutable, so a thread that already holds the old list keeps
                    // invoking the old set of handlers even after this add publishes a new one.
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixSplitScreenEvent, ((_DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Unsubscribes from OnMartixSplitScreen with the same retry loop as the other remove
            // accessors.
            remove {
                _DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler handler;
                handler = this.OnMartixSplitScreenEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixSplitScreenEvent, ((_DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnMartixSplitScreenEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnMartixClickOneScreen, stored in its own field with no interaction with
        /// the other Martix events.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler OnMartixClickOneScreen {
            add {
                _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler handler;
                handler = this.OnMartixClickOneScreenEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixClickOneScreenEvent, ((_DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Delegate.Remove matches by target object and method, not by the variable that holds
            // the handler. A lambda that is written out again in the remove call creates a new
            // delegate whose closure target may differ, so keep the original delegate instance to
            // unsubscribe reliably.
            remove {
                _DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler handler;
                handler = this.OnMartixClickOneScreenEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnMartixClickOneScreenEvent, ((_DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnMartixClickOneScreenEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// The public event name ends in Event, and its backing field adds a second Event suffix.
        /// Both names must stay in step if either is renamed, because the ref argument and the
        /// snapshot read refer to the field directly.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerAngelEventEventHandler OnServerAngelEvent {
            add {
                _DJkMainClientOcxEvents_OnServerAngelEventEventHandler handler;
                handler = this.OnServerAngelEventEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    // Publishes the combined OnServerAngelEvent list only if the field still
                    // matches the snapshot taken at the top of this pass.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerAngelEventEvent, ((_DJkMainClientOcxEvents_OnServerAngelEventEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerAngelEventEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerAngelEvent. Removing a handler that was added twice needs two
            // calls, one per entry.
            remove {
                _DJkMainClientOcxEvents_OnServerAngelEventEventHandler handler;
                handler = this.OnServerAngelEventEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerAngelEventEvent, ((_DJkMainClientOcxEvents_OnServerAngelEventEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerAngelEventEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerCameraEvent, again with a doubled Event suffix on the field it
        /// updates.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerCameraEventEventHandler OnServerCameraEvent {
            add {
                _DJkMainClientOcxEvents_OnServerCameraEventEventHandler handler;
                handler = this.OnServerCameraEventEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerCameraEventEvent, ((_DJkMainClientOcxEvents_OnServerCameraEventEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerCameraEventEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removes from OnServerCameraEvent. When the last handler goes, the field returns to
            // null rather than to an empty delegate.
            remove {
                _DJkMainClientOcxEvents_OnServerCameraEventEventHandler handler;
                handler = this.OnServerCameraEventEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerCameraEventEvent, ((_DJkMainClientOcxEvents_OnServerCameraEventEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerCameraEventEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerVoiceTalkEvent, following the same snapshot, combine and
        /// exchange sequence.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler OnServerVoiceTalkEvent {
            add {
                _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler handler;
                handler = this.OnServerVoiceTalkEventEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerVoiceTalkEventEvent, ((_DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerVoiceTalkEvent. Passing a null handler leaves the list as it
            // was.
            remove {
                _DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler handler;
                handler = this.OnServerVoiceTalkEventEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerVoiceTalkEventEvent, ((_DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerVoiceTalkEventEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnReceiveData. Example with two threads: both read null, thread one
        /// stores h1, and thread two's CompareExchange returns h1. Thread two then retries with
        /// Combine(h1, h2) and stores h1, h2, so both handlers end up subscribed.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnReceiveDataEventHandler OnReceiveData {
            add {
                _DJkMainClientOcxEvents_OnReceiveDataEventHandler handler;
                handler = this.OnReceiveDataEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnReceiveDataEvent, ((_DJkMainClientOcxEvents_OnReceiveDataEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnReceiveDataEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnReceiveData, retried whenever the field changed after the snapshot.
            remove {
                _DJkMainClientOcxEvents_OnReceiveDataEventHandler handler;
                handler = this.OnReceiveDataEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnReceiveDataEvent, ((_DJkMainClientOcxEvents_OnReceiveDataEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnReceiveDataEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnAskAngelCameraZt. The handler type in the cast must match the field
        /// exactly, or CompareExchange cannot take the field by ref.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler OnAskAngelCameraZt {
            add {
                _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler handler;
                handler = this.OnAskAngelCameraZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnAskAngelCameraZtEvent, ((_DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnAskAngelCameraZt, with the same last-occurrence rule as the other
            // remove accessors.
            remove {
                _DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler handler;
                handler = this.OnAskAngelCameraZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnAskAngelCameraZtEvent, ((_DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnAskAngelCameraZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnClientOSD, kept in a field used by no other event.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientOSDEventHandler OnClientOSD {
            add {
                _DJkMainClientOcxEvents_OnClientOSDEventHandler handler;
                handler = this.OnClientOSDEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientOSDEvent, ((_DJkMainClientOcxEvents_OnClientOSDEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnClientOSDEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnClientOSD. If the handler is absent, the list the loop writes back is
            // the one it read.
            remove {
                _DJkMainClientOcxEvents_OnClientOSDEventHandler handler;
                handler = this.OnClientOSDEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientOSDEvent, ((_DJkMainClientOcxEvents_OnClientOSDEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnClientOSDEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Both accessors of OnServerAlarmZtEx use the underscore-suffixed field, in the snapshot
        /// read and as the ref argument. Renaming it means changing all four places in this event.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler OnServerAlarmZtEx {
            add {
                _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler handler;
                handler = this.OnServerAlarmZtEx_;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerAlarmZtEx_, ((_DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerAlarmZtEx. It leaves the separate OnServerAlarmZt list
            // untouched.
            remove {
                _DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler handler;
                handler = this.OnServerAlarmZtEx_;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerAlarmZtEx_, ((_DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerAlarmZtExEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnCtrlTV with the usual compare-and-swap retry.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnCtrlTVEventHandler OnCtrlTV {
            add {
                _DJkMainClientOcxEvents_OnCtrlTVEventHandler handler;
                handler = this.OnCtrlTVEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlTVEvent, ((_DJkMainClientOcxEvents_OnCtrlTVEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnCtrlTVEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnCtrlTV. Emptying the list sets the field back to null.
            remove {
                _DJkMainClientOcxEvents_OnCtrlTVEventHandler handler;
                handler = this.OnCtrlTVEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnCtrlTVEvent, ((_DJkMainClientOcxEvents_OnCtrlTVEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnCtrlTVEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerRecordZt. Each successful pass replaces the whole list object
        /// rather than editing it in place.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerRecordZtEventHandler OnServerRecordZt {
            add {
                _DJkMainClientOcxEvents_OnServerRecordZtEventHandler handler;
                handler = this.OnServerRecordZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerRecordZtEvent, ((_DJkMainClientOcxEvents_OnServerRecordZtEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerRecordZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerRecordZt, retried only while other threads keep changing this
            // field.
            remove {
                _DJkMainClientOcxEvents_OnServerRecordZtEventHandler handler;
                handler = this.OnServerRecordZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerRecordZtEvent, ((_DJkMainClientOcxEvents_OnServerRecordZtEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerRecordZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerAlarmZt, which is independent of OnServerAlarmZtEx despite the
        /// similar name.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler OnServerAlarmZt {
            add {
                _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler handler;
                handler = this.OnServerAlarmZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerAlarmZtEvent, ((_DJkMainClientOcxEvents_OnServerAlarmZtEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerAlarmZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerAlarmZt, following the same rules as the earlier remove
            // accessors.
            remove {
                _DJkMainClientOcxEvents_OnServerAlarmZtEventHandler handler;
                handler = this.OnServerAlarmZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerAlarmZtEvent, ((_DJkMainClientOcxEvents_OnServerAlarmZtEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerAlarmZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerOutZt with a snapshot taken once, then refreshed from each
        /// CompareExchange result.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerOutZtEventHandler OnServerOutZt {
            add {
                _DJkMainClientOcxEvents_OnServerOutZtEventHandler handler;
                handler = this.OnServerOutZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerOutZtEvent, ((_DJkMainClientOcxEvents_OnServerOutZtEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerOutZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerOutZt. A handler that was never added leaves the field as it is.
            remove {
                _DJkMainClientOcxEvents_OnServerOutZtEventHandler handler;
                handler = this.OnServerOutZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerOutZtEvent, ((_DJkMainClientOcxEvents_OnServerOutZtEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerOutZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerMotionZt. A duplicate add creates a second entry rather than
        /// being ignored.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerMotionZtEventHandler OnServerMotionZt {
            add {
                _DJkMainClientOcxEvents_OnServerMotionZtEventHandler handler;
                handler = this.OnServerMotionZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerMotionZtEvent, ((_DJkMainClientOcxEvents_OnServerMotionZtEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerMotionZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerMotionZt, which takes out one entry per call, starting from the
            // end of the list.
            remove {
                _DJkMainClientOcxEvents_OnServerMotionZtEventHandler handler;
                handler = this.OnServerMotionZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerMotionZtEvent, ((_DJkMainClientOcxEvents_OnServerMotionZtEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerMotionZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnServerVideoLoseZt, stored in its own field like every event here.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler OnServerVideoLoseZt {
            add {
                _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler handler;
                handler = this.OnServerVideoLoseZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerVideoLoseZtEvent, ((_DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnServerVideoLoseZt, with null as the result once the last handler is
            // removed.
            remove {
                _DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler handler;
                handler = this.OnServerVideoLoseZtEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnServerVideoLoseZtEvent, ((_DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnServerVideoLoseZtEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnLinkServer. The loop ends on the first pass unless another thread
        /// changed this field concurrently.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnLinkServerEventHandler OnLinkServer {
            add {
                _DJkMainClientOcxEvents_OnLinkServerEventHandler handler;
                handler = this.OnLinkServerEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnLinkServerEvent, ((_DJkMainClientOcxEvents_OnLinkServerEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnLinkServerEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnLinkServer, computed against the freshest list returned by
            // CompareExchange.
            remove {
                _DJkMainClientOcxEvents_OnLinkServerEventHandler handler;
                handler = this.OnLinkServerEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnLinkServerEvent, ((_DJkMainClientOcxEvents_OnLinkServerEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnLinkServerEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnClientJoin. Handlers run in the order they were added.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientJoinEventHandler OnClientJoin {
            add {
                _DJkMainClientOcxEvents_OnClientJoinEventHandler handler;
                handler = this.OnClientJoinEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientJoinEvent, ((_DJkMainClientOcxEvents_OnClientJoinEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnClientJoinEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnClientJoin. Removing one handler does not change the relative order of
            // the others.
            remove {
                _DJkMainClientOcxEvents_OnClientJoinEventHandler handler;
                handler = this.OnClientJoinEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientJoinEvent, ((_DJkMainClientOcxEvents_OnClientJoinEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnClientJoinEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnClientJSRecord with the same lock-free add loop.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientJSRecordEventHandler OnClientJSRecord {
            add {
                _DJkMainClientOcxEvents_OnClientJSRecordEventHandler handler;
                handler = this.OnClientJSRecordEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientJSRecordEvent, ((_DJkMainClientOcxEvents_OnClientJSRecordEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnClientJSRecordEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnClientJSRecord. A null value returns the snapshot unchanged.
            remove {
                _DJkMainClientOcxEvents_OnClientJSRecordEventHandler handler;
                handler = this.OnClientJSRecordEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientJSRecordEvent, ((_DJkMainClientOcxEvents_OnClientJSRecordEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnClientJSRecordEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnClientCaptureIFrame, whose handler type is fixed by its delegate
        /// declaration.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler OnClientCaptureIFrame {
            add {
                _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler handler;
                handler = this.OnClientCaptureIFrameEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientCaptureIFrameEvent, ((_DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnClientCaptureIFrame, retried until the exchange reports the expected
            // prior list.
            remove {
                _DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler handler;
                handler = this.OnClientCaptureIFrameEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientCaptureIFrameEvent, ((_DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnClientCaptureIFrameEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
        
        /// <summary>
        /// Subscription to OnClientAlarm, the last event here. It uses its own OnClientAlarmEvent
        /// field and shares no state with the server-side alarm events.
        /// </summary>
        public event _DJkMainClientOcxEvents_OnClientAlarmEventHandler OnClientAlarm {
            add {
                _DJkMainClientOcxEvents_OnClientAlarmEventHandler handler;
                handler = this.OnClientAlarmEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerCombined;
                do {
                    assumedOldValue = handler;
                    handlerCombined = System.Delegate.Combine(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientAlarmEvent, ((_DJkMainClientOcxEvents_OnClientAlarmEventHandler)(handlerCombined)), ((_DJkMainClientOcxEvents_OnClientAlarmEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
            // Removal for OnClientAlarm. As with every event here, unsubscribing something that is
            // absent or null leaves the list unchanged and raises no error.
            remove {
                _DJkMainClientOcxEvents_OnClientAlarmEventHandler handler;
                handler = this.OnClientAlarmEvent;
                System.Delegate assumedOldValue;
                System.Delegate handlerRemoved;
                do {
                    assumedOldValue = handler;
                    handlerRemoved = System.Delegate.Remove(assumedOldValue, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.OnClientAlarmEvent, ((_DJkMainClientOcxEvents_OnClientAlarmEventHandler)(handlerRemoved)), ((_DJkMainClientOcxEvents_OnClientAlarmEventHandler)(assumedOldValue)));
                }
                while ((handler != assumedOldValue));
            }
        }
    }
}
#pragma warning restore 1591
