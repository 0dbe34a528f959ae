/*
 * Exposes a hosted ActiveX control's events and a group of its methods as ordinary .NET members on
 * a Windows Forms AxHost subclass. Each event keeps its subscribers in a backing delegate field.
 * Its add and remove accessors update that field with a lock-free compare-and-exchange retry loop,
 * so concurrent subscribe and unsubscribe calls cannot overwrite each other's changes. Each method
 * first checks the ocx reference and throws AxHost.InvalidActiveXStateException, naming itself,
 * when ocx is null. Otherwise it forwards its arguments unchanged to the member of the same name
 * on ocx and returns that member's int result. Callers must therefore invoke the methods only
 * while ocx is set.
 */
namespace AxAlvaLix {
    
    
    public partial class AxFentavo : System.Windows.Forms.AxHost {

        /// <summary>
        ///Occurs when the mouse button is released while the pointer is over the control .
        ///
        /// </summary>
        public event _DFentavoEvents_MouseUpEventHandler MouseUpEvent {
            // Subscribes without a lock by retrying until no other thread has changed mouseUpEvent
            // between the read and the write. For example, if the field holds A and B is added,
            // previous is A, A+B is built, and the exchange stores it and returns A, which ends
            // the loop. If another thread stored A+C first, the exchange returns A+C. The next
            // pass then builds A+C+B from that newer list, so C is kept.
            add {
                // Takes a snapshot of the current subscriber list. Only this snapshot is combined,
                // never a field read taken later.
                _DFentavoEvents_MouseUpEventHandler current = this.mouseUpEvent;
                _DFentavoEvents_MouseUpEventHandler previous;
                do {
                    previous = current;
                    // Interlocked.CompareExchange writes the new list only when the field still
                    // holds exactly previous. It always returns the value the field held just
                    // before the call, and that return value is what the loop test compares.
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseUpEvent, ((_DFentavoEvents_MouseUpEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribes with the same retry loop, building the shortened list from a snapshot
            // each time so that handlers added concurrently by other threads survive.
            remove {
                _DFentavoEvents_MouseUpEventHandler current = this.mouseUpEvent;
                _DFentavoEvents_MouseUpEventHandler previous;
                do {
                    previous = current;
                    // Delegate.Remove drops the last occurrence of value's invocation list from
                    // previous. When that leaves nothing, it yields null, so removing the only
                    // handler empties the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.mouseUpEvent, ((_DFentavoEvents_MouseUpEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when a key is pressed while the control has focus.
        ///
        /// </summary>
        public event _DFentavoEvents_KeyDownEventHandler KeyDownEvent {
            // Adding a null handler is harmless. Delegate.Combine(previous, null) returns previous
            // itself, so the exchange rewrites the same reference and the loop exits after one
            // pass.
            add {
                // With no subscribers the field is null. Combine(null, value) then returns value,
                // so the first handler becomes the whole list.
                _DFentavoEvents_KeyDownEventHandler current = this.keyDownEvent;
                _DFentavoEvents_KeyDownEventHandler previous;
                do {
                    previous = current;
                    // The cast is needed because Delegate.Combine returns the base Delegate type.
                    // Both operands here are the same handler type, so the cast does not fail.
                    current = System.Threading.Interlocked.CompareExchange(ref this.keyDownEvent, ((_DFentavoEvents_KeyDownEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removing a handler that was never added leaves the list unchanged. Delegate.Remove
            // returns previous as is, the exchange succeeds with the same reference, and the loop
            // ends.
            remove {
                _DFentavoEvents_KeyDownEventHandler current = this.keyDownEvent;
                _DFentavoEvents_KeyDownEventHandler previous;
                do {
                    previous = current;
                    // A second thread may remove the same handler at the same moment. Only one
                    // exchange wins; the loser rereads, and its retry removes another occurrence
                    // if one remains, or nothing if none does.
                    current = System.Threading.Interlocked.CompareExchange(ref this.keyDownEvent, ((_DFentavoEvents_KeyDownEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when a key is released while focus is on the control.
        ///
        /// </summary>
        public event _DFentavoEvents_KeyUpEventHandler KeyUpEvent {
            // Duplicate subscriptions are kept. Adding handler H twice gives the invocation list
            // H+H, so H runs twice for each call of the list held in keyUpEvent.
            add {
                _DFentavoEvents_KeyUpEventHandler current = this.keyUpEvent;
                _DFentavoEvents_KeyUpEventHandler previous;
                do {
                    previous = current;
                    // Combine appends value after the existing handlers, so handlers in the list
                    // run in the order they were added.
                    current = System.Threading.Interlocked.CompareExchange(ref this.keyUpEvent, ((_DFentavoEvents_KeyUpEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // With the list H+G+H, removing H takes out only the last H and leaves H+G. One
            // removal is needed for each earlier addition.
            remove {
                _DFentavoEvents_KeyUpEventHandler current = this.keyUpEvent;
                _DFentavoEvents_KeyUpEventHandler previous;
                do {
                    previous = current;
                    // The loop condition uses reference identity, not delegate equality, to see
                    // whether this thread's exchange took effect.
                    current = System.Threading.Interlocked.CompareExchange(ref this.keyUpEvent, ((_DFentavoEvents_KeyUpEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs after printing has finished.
        ///
        /// </summary>
        public event _DFentavoEvents_AfterPrintEventHandler AfterPrint {
            // ReferenceEquals is used because a multicast delegate's Equals compares invocation
            // lists. Another thread could store a different instance with an equal list, and an
            // Equals test would then stop the loop although this thread's write did not happen.
            // CompareExchange itself compares references, and the loop test matches it.
            add {
                _DFentavoEvents_AfterPrintEventHandler current = this.afterPrint;
                _DFentavoEvents_AfterPrintEventHandler previous;
                do {
                    previous = current;
                    // Delegates are immutable, so Combine always builds a fresh instance and never
                    // alters previous. Code that already copied the old list goes on invoking that
                    // old list unaffected.
                    current = System.Threading.Interlocked.CompareExchange(ref this.afterPrint, ((_DFentavoEvents_AfterPrintEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from afterPrint follows the same retry rule. A failed exchange means
            // another thread changed the list, and the removal is rebuilt from the value that
            // thread left.
            remove {
                _DFentavoEvents_AfterPrintEventHandler current = this.afterPrint;
                _DFentavoEvents_AfterPrintEventHandler previous;
                do {
                    previous = current;
                    // Remove matches a whole invocation list as a contiguous run. If value is
                    // itself multicast, say A+B, it is removed only where A and B stand next to
                    // each other in that order.
                    current = System.Threading.Interlocked.CompareExchange(ref this.afterPrint, ((_DFentavoEvents_AfterPrintEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs after a new element is created on the screen.
        ///
        /// </summary>
        public event _DFentavoEvents_NewElementCreatedEventHandler NewElementCreated {
            // The loop ends only when the exchange found previous still in place. Each extra pass
            // happens only because another thread's exchange on newElementCreated succeeded.
            add {
                _DFentavoEvents_NewElementCreatedEventHandler current = this.newElementCreated;
                _DFentavoEvents_NewElementCreatedEventHandler previous;
                do {
                    previous = current;
                    // Combining a multicast value appends all its handlers in their order. For
                    // example, previous X plus value Y+Z gives X+Y+Z.
                    current = System.Threading.Interlocked.CompareExchange(ref this.newElementCreated, ((_DFentavoEvents_NewElementCreatedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from newElementCreated leaves the field null once its last handler goes.
            // Whatever invokes the field must therefore treat null as having no subscribers.
            remove {
                _DFentavoEvents_NewElementCreatedEventHandler current = this.newElementCreated;
                _DFentavoEvents_NewElementCreatedEventHandler previous;
                do {
                    previous = current;
                    // The exchange either stores the shortened list whole or stores nothing. No
                    // thread ever sees a half-updated list in the field.
                    current = System.Threading.Interlocked.CompareExchange(ref this.newElementCreated, ((_DFentavoEvents_NewElementCreatedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs after a measurement element is calibrated.
        ///
        /// </summary>
        public event _DFentavoEvents_CalibrationCompleteEventHandler CalibrationComplete {
            // Subscribing to calibrationComplete reuses the loop. The first read is only a
            // starting guess, and each retry takes the fresher value returned by the exchange.
            add {
                _DFentavoEvents_CalibrationCompleteEventHandler current = this.calibrationComplete;
                _DFentavoEvents_CalibrationCompleteEventHandler previous;
                do {
                    previous = current;
                    // If value's delegate type differed from the list's type, Delegate.Combine
                    // would throw. The strongly typed event parameter rules that out here.
                    current = System.Threading.Interlocked.CompareExchange(ref this.calibrationComplete, ((_DFentavoEvents_CalibrationCompleteEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from calibrationComplete retries under the same condition as the add
            // accessor, so add and remove on one event can run concurrently without either being
            // lost.
            remove {
                _DFentavoEvents_CalibrationCompleteEventHandler current = this.calibrationComplete;
                _DFentavoEvents_CalibrationCompleteEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.calibrationComplete, ((_DFentavoEvents_CalibrationCompleteEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when an element is deleted on the screen.
        ///
        /// </summary>
        public event _DFentavoEvents_ElementDeletedEventHandler ElementDeleted {
            // The loop on elementDeleted holds no lock. A subscriber being added on one thread
            // never blocks an invocation or a removal on another.
            add {
                _DFentavoEvents_ElementDeletedEventHandler current = this.elementDeleted;
                _DFentavoEvents_ElementDeletedEventHandler previous;
                do {
                    previous = current;
                    // A trace with a race: the field holds P, this thread builds P+V, and another
                    // thread meanwhile stores P+Q. The exchange returns P+Q, so current differs
                    // from previous and the next pass builds P+Q+V.
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementDeleted, ((_DFentavoEvents_ElementDeletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from elementDeleted removes at most one occurrence of value per call.
            remove {
                _DFentavoEvents_ElementDeletedEventHandler current = this.elementDeleted;
                _DFentavoEvents_ElementDeletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementDeleted, ((_DFentavoEvents_ElementDeletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs after measurement results are available.
        ///
        /// </summary>
        public event _DFentavoEvents_MeasureCompleteEventHandler MeasureComplete {
            // Subscribing to measureComplete builds a new combined list from each snapshot and
            // publishes it only if measureComplete is still that snapshot.
            add {
                _DFentavoEvents_MeasureCompleteEventHandler current = this.measureComplete;
                _DFentavoEvents_MeasureCompleteEventHandler previous;
                do {
                    previous = current;
                    // On success the exchange returns previous itself, which makes ReferenceEquals
                    // true and ends the loop.
                    current = System.Threading.Interlocked.CompareExchange(ref this.measureComplete, ((_DFentavoEvents_MeasureCompleteEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from measureComplete keeps every other handler and their relative order. For
            // example, A+B+C without B becomes A+C.
            remove {
                _DFentavoEvents_MeasureCompleteEventHandler current = this.measureComplete;
                _DFentavoEvents_MeasureCompleteEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.measureComplete, ((_DFentavoEvents_MeasureCompleteEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when a measured value is available.
        ///
        /// </summary>
        public event _DFentavoEvents_MeasuredValueEventHandler MeasuredValue {
            // Subscribing to measuredValue uses the same snapshot, build, exchange and retry steps
            // as the other events.
            add {
                _DFentavoEvents_MeasuredValueEventHandler current = this.measuredValue;
                _DFentavoEvents_MeasuredValueEventHandler previous;
                do {
                    previous = current;
                    // The snapshot read before the loop need not be fresh. A stale value only
                    // costs one extra pass, because the exchange returns the real current list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.measuredValue, ((_DFentavoEvents_MeasuredValueEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removing from measuredValue a handler that is absent, or null, returns the existing
            // list unchanged, and one pass completes.
            remove {
                _DFentavoEvents_MeasuredValueEventHandler current = this.measuredValue;
                _DFentavoEvents_MeasuredValueEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.measuredValue, ((_DFentavoEvents_MeasuredValueEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when the counting of objects within a boundary by count element is completed.
        ///
        /// </summary>
        public event _DFentavoEvents_CounterCompletedEventHandler CounterCompleted {
            // Subscribing to counterCompleted is lock-free, so it may be called from any thread,
            // including from inside a handler that is running.
            add {
                _DFentavoEvents_CounterCompletedEventHandler current = this.counterCompleted;
                _DFentavoEvents_CounterCompletedEventHandler previous;
                do {
                    previous = current;
                    // A handler added while the list is being invoked is not called in that
                    // invocation, since the running call holds the older immutable list.
                    current = System.Threading.Interlocked.CompareExchange(ref this.counterCompleted, ((_DFentavoEvents_CounterCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Likewise, a handler removed from counterCompleted during an invocation can still run
            // once in that invocation if it was in the copied list.
            remove {
                _DFentavoEvents_CounterCompletedEventHandler current = this.counterCompleted;
                _DFentavoEvents_CounterCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.counterCompleted, ((_DFentavoEvents_CounterCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when a file with a password to open is encountered
        ///
        /// </summary>
        public event _DFentavoEvents_FileOpenPasswordEventHandler FileOpenPassword {
            // Subscribing to fileOpenPassword adds to the list held in fileOpenPassword by the
            // same compare-and-exchange loop.
            add {
                _DFentavoEvents_FileOpenPasswordEventHandler current = this.fileOpenPassword;
                _DFentavoEvents_FileOpenPasswordEventHandler previous;
                do {
                    previous = current;
                    // Each successful pass stores one new list instance, so concurrent adds to
                    // this event are applied one at a time in whatever order their exchanges
                    // succeed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.fileOpenPassword, ((_DFentavoEvents_FileOpenPasswordEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from fileOpenPassword follows the retry rule of the add accessor above
            // it.
            remove {
                _DFentavoEvents_FileOpenPasswordEventHandler current = this.fileOpenPassword;
                _DFentavoEvents_FileOpenPasswordEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fileOpenPassword, ((_DFentavoEvents_FileOpenPasswordEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when an element on the screen is hovered over by the mouse.
        ///
        /// </summary>
        public event _DFentavoEvents_MarkupMouseHoverEventHandler MarkupMouseHover {
            // Subscribing to markupMouseHover repeats the lock-free loop; only the backing field
            // and the handler type differ from the other events.
            add {
                _DFentavoEvents_MarkupMouseHoverEventHandler current = this.markupMouseHover;
                _DFentavoEvents_MarkupMouseHoverEventHandler previous;
                do {
                    previous = current;
                    // Combine with a non-null previous and a non-null value always yields a new
                    // instance. That is why the exchange can tell this write apart from a
                    // concurrent one.
                    current = System.Threading.Interlocked.CompareExchange(ref this.markupMouseHover, ((_DFentavoEvents_MarkupMouseHoverEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from markupMouseHover recomputes the shortened list on every retry instead
            // of reusing a result built from an outdated snapshot.
            remove {
                _DFentavoEvents_MarkupMouseHoverEventHandler current = this.markupMouseHover;
                _DFentavoEvents_MarkupMouseHoverEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.markupMouseHover, ((_DFentavoEvents_MarkupMouseHoverEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs to ask whether an element may be deleted from the screen.
        ///
        /// </summary>
        public event _DFentavoEvents_DeleteElementConfirmEventHandler DeleteElementConfirm {
            // Subscribing to deleteElementConfirm uses the same loop. Several handlers may be
            // attached, and all of them end up in one invocation list.
            add {
                _DFentavoEvents_DeleteElementConfirmEventHandler current = this.deleteElementConfirm;
                _DFentavoEvents_DeleteElementConfirmEventHandler previous;
                do {
                    previous = current;
                    // The combined list keeps addition order, so handlers on deleteElementConfirm
                    // are invoked in the order they subscribed.
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteElementConfirm, ((_DFentavoEvents_DeleteElementConfirmEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from deleteElementConfirm removes the last matching occurrence, or
            // leaves the list as it is when there is no match.
            remove {
                _DFentavoEvents_DeleteElementConfirmEventHandler current = this.deleteElementConfirm;
                _DFentavoEvents_DeleteElementConfirmEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.deleteElementConfirm, ((_DFentavoEvents_DeleteElementConfirmEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when an element is modified.
        ///
        /// </summary>
        public event _DFentavoEvents_ElementModifiedEventHandler ElementModified {
            // Subscribing to elementModified: read, combine, exchange, then repeat while the
            // exchange reports that another thread changed the field.
            add {
                _DFentavoEvents_ElementModifiedEventHandler current = this.elementModified;
                _DFentavoEvents_ElementModifiedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementModified, ((_DFentavoEvents_ElementModifiedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from elementModified mirrors the add path and becomes null when the last
            // subscriber leaves.
            remove {
                _DFentavoEvents_ElementModifiedEventHandler current = this.elementModified;
                _DFentavoEvents_ElementModifiedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementModified, ((_DFentavoEvents_ElementModifiedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when the zoom changes.
        ///
        /// </summary>
        public event System.EventHandler ZoomChanged {
            // This event uses the general System.EventHandler type rather than a control-specific
            // handler, but its add and remove follow the same compare-and-exchange loop.
            add {
                System.EventHandler current = this.zoomChanged;
                System.EventHandler previous;
                do {
                    previous = current;
                    // Because System.EventHandler is shared widely, any method with the (object,
                    // EventArgs) signature can be combined into zoomChanged.
                    current = System.Threading.Interlocked.CompareExchange(ref this.zoomChanged, ((System.EventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from zoomChanged retries until the shortened list replaces the exact
            // snapshot it was built from.
            remove {
                System.EventHandler current = this.zoomChanged;
                System.EventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.zoomChanged, ((System.EventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when the file load is complete.
        ///
        /// </summary>
        public event System.EventHandler FileLoadComplete {
            // Like ZoomChanged, this event is typed System.EventHandler and stores its subscribers
            // in fileLoadComplete.
            add {
                System.EventHandler current = this.fileLoadComplete;
                System.EventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fileLoadComplete, ((System.EventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from fileLoadComplete is one pass when uncontended and repeats only after a
            // competing update.
            remove {
                System.EventHandler current = this.fileLoadComplete;
                System.EventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fileLoadComplete, ((System.EventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when the element is undone.
        ///
        /// </summary>
        public event _DFentavoEvents_ElementUndoEventHandler ElementUndo {
            // Subscribing to elementUndo follows the same lock-free append as the other events.
            add {
                _DFentavoEvents_ElementUndoEventHandler current = this.elementUndo;
                _DFentavoEvents_ElementUndoEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementUndo, ((_DFentavoEvents_ElementUndoEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from elementUndo removes one occurrence of value per call, so a
            // handler added twice needs two removals.
            remove {
                _DFentavoEvents_ElementUndoEventHandler current = this.elementUndo;
                _DFentavoEvents_ElementUndoEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementUndo, ((_DFentavoEvents_ElementUndoEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when an element is selected on the screen.
        ///
        /// </summary>
        public event _DFentavoEvents_ElementSelectedEventHandler ElementSelected {
            // Subscribing to elementSelected combines value into a fresh list, which is published
            // only if elementSelected has not moved since the snapshot.
            add {
                _DFentavoEvents_ElementSelectedEventHandler current = this.elementSelected;
                _DFentavoEvents_ElementSelectedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementSelected, ((_DFentavoEvents_ElementSelectedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from elementSelected follows the same rule, and the loop leaves the field
            // null after the final handler goes.
            remove {
                _DFentavoEvents_ElementSelectedEventHandler current = this.elementSelected;
                _DFentavoEvents_ElementSelectedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.elementSelected, ((_DFentavoEvents_ElementSelectedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when an element with a URL assigned will open its URL.
        ///
        /// </summary>
        public event _DFentavoEvents_OpenHyperlinkEventHandler OpenHyperlink {
            // Subscribing to openHyperlink uses the retry loop; a null value leaves the list
            // unchanged.
            add {
                _DFentavoEvents_OpenHyperlinkEventHandler current = this.openHyperlink;
                _DFentavoEvents_OpenHyperlinkEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.openHyperlink, ((_DFentavoEvents_OpenHyperlinkEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from openHyperlink recomputes the removal against whatever list the
            // exchange reports after any competing update.
            remove {
                _DFentavoEvents_OpenHyperlinkEventHandler current = this.openHyperlink;
                _DFentavoEvents_OpenHyperlinkEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.openHyperlink, ((_DFentavoEvents_OpenHyperlinkEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when the page number within a multi-page image or drawing file is changed.
        ///
        /// </summary>
        public event _DFentavoEvents_PageChangedEventHandler PageChanged {
            // Subscribing to pageChanged follows the same lock-free append as the other events,
            // backed by pageChanged.
            add {
                _DFentavoEvents_PageChangedEventHandler current = this.pageChanged;
                _DFentavoEvents_PageChangedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.pageChanged, ((_DFentavoEvents_PageChangedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from pageChanged drops the last occurrence of value and leaves the other
            // handlers in place.
            remove {
                _DFentavoEvents_PageChangedEventHandler current = this.pageChanged;
                _DFentavoEvents_PageChangedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.pageChanged, ((_DFentavoEvents_PageChangedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when an action has been completed.
        ///
        /// </summary>
        public event _DFentavoEvents_ActionCompletedEventHandler ActionCompleted {
            // Subscribing to actionCompleted: each pass builds a new list from the snapshot and
            // keeps it only if the exchange succeeds.
            add {
                _DFentavoEvents_ActionCompletedEventHandler current = this.actionCompleted;
                _DFentavoEvents_ActionCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.actionCompleted, ((_DFentavoEvents_ActionCompletedEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from actionCompleted is safe to call more times than the handler was
            // added; extra calls change nothing.
            remove {
                _DFentavoEvents_ActionCompletedEventHandler current = this.actionCompleted;
                _DFentavoEvents_ActionCompletedEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.actionCompleted, ((_DFentavoEvents_ActionCompletedEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when a drag-and-dropped filename is received.
        ///
        /// </summary>
        public event _DFentavoEvents_FileDragOpenEventHandler FileDragOpen {
            // Subscribing to fileDragOpen reuses the compare-and-exchange loop on the fileDragOpen
            // field.
            add {
                _DFentavoEvents_FileDragOpenEventHandler current = this.fileDragOpen;
                _DFentavoEvents_FileDragOpenEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fileDragOpen, ((_DFentavoEvents_FileDragOpenEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from fileDragOpen keeps concurrent additions by other threads, because every
            // retry starts from the list the exchange returned.
            remove {
                _DFentavoEvents_FileDragOpenEventHandler current = this.fileDragOpen;
                _DFentavoEvents_FileDragOpenEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.fileDragOpen, ((_DFentavoEvents_FileDragOpenEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when the mouse hovers over a hotspot defined by a hotspot element on the screen.
        ///
        /// </summary>
        public event _DFentavoEvents_HotspotHoverEventHandler HotspotHover {
            // Subscribing to hotspotHover appends value with the same retry loop used by every
            // event here.
            add {
                _DFentavoEvents_HotspotHoverEventHandler current = this.hotspotHover;
                _DFentavoEvents_HotspotHoverEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.hotspotHover, ((_DFentavoEvents_HotspotHoverEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Removal from hotspotHover ends in one pass when no other thread touches the field
            // between the read and the exchange.
            remove {
                _DFentavoEvents_HotspotHoverEventHandler current = this.hotspotHover;
                _DFentavoEvents_HotspotHoverEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.hotspotHover, ((_DFentavoEvents_HotspotHoverEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Occurs when a hotspot is defined by a hotspot element on the screen and the mouse is clicked on that area.
        ///
        /// </summary>
        public event _DFentavoEvents_HotspotClickEventHandler HotspotClick {
            // Subscribing to hotspotClick follows the identical lock-free pattern, with
            // hotspotClick as the backing field.
            add {
                _DFentavoEvents_HotspotClickEventHandler current = this.hotspotClick;
                _DFentavoEvents_HotspotClickEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.hotspotClick, ((_DFentavoEvents_HotspotClickEventHandler)(System.Delegate.Combine(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
            // Unsubscribing from hotspotClick yields null once its last handler is removed.
            remove {
                _DFentavoEvents_HotspotClickEventHandler current = this.hotspotClick;
                _DFentavoEvents_HotspotClickEventHandler previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange(ref this.hotspotClick, ((_DFentavoEvents_HotspotClickEventHandler)(System.Delegate.Remove(previous, value))), previous);
                } while (!object.ReferenceEquals(current, previous));
            }
        }

        /// <summary>
        ///Returns info about a counter or tick mark, including the number of tick marks in the array and the shape's type (counter or ticker).
        ///
        /// </summary>
        public virtual int MarkupGetCounterInfo(int handle, ref int count, ref int shapeType, ref string counterLabel) {
            // Guard shared by every method: with ocx null nothing is forwarded, and the call fails
            // before any ref argument is touched.
            if ((this.ocx == null)) {
                // The exception carries the method's own name and the MethodInvoke kind, so the
                // message identifies which forwarded call was made in the wrong state.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetCounterInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // count, shapeType and counterLabel are passed by reference. Whatever the ocx call
            // writes into them becomes visible to the caller, and the int result is returned
            // without interpretation.
            int result = ocx.MarkupGetCounterInfo(handle, ref count, ref shapeType, ref counterLabel);
            return result;
        }

        /// <summary>
        ///Returns the number of points of an element.
        /// </summary>
        public virtual int MarkupGetNumPnts(int handle) {
            // The same null check runs first, so MarkupGetNumPnts cannot reach ocx while ocx is
            // null.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetNumPnts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // handle goes through unchecked, and the control's count comes back as received, with
            // no caching or range adjustment in this wrapper.
            int result = ocx.MarkupGetNumPnts(handle);
            return result;
        }

        /// <summary>
        ///Returns the x and y coordinates of the point at a given index of an element.
        /// </summary>
        public virtual int MarkupGetPnt(int handle, int index, ref double x, ref double y) {
            // When ocx is null, x and y keep the caller's values, because the throw comes before
            // the forwarded call.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetPnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // handle and index are passed through without any check here; x and y receive the
            // coordinates by reference from the ocx call.
            int result = ocx.MarkupGetPnt(handle, index, ref x, ref y);
            return result;
        }

        /// <summary>
        ///Returns an element's XML markup.
        /// </summary>
        public virtual int MarkupGetElementXML(int handle, int units, ref string xML) {
            // Guard for MarkupGetElementXML: a null ocx throws before xML is passed anywhere.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetElementXML", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // units is forwarded as given, and the markup text is written back through the ref
            // parameter xML.
            int result = ocx.MarkupGetElementXML(handle, units, ref xML);
            return result;
        }

        /// <summary>
        ///Sets the x and y coordinates of the point at a given index of an element.
        /// </summary>
        public virtual int MarkupSetPnt(int handle, int index, double x, double y) {
            // Setting a point is refused while ocx is null, in the same way as reading one with
            // MarkupGetPnt.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetPnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The new x and y go by value; nothing is written back, and the only output is the int
            // result.
            int result = ocx.MarkupSetPnt(handle, index, x, y);
            return result;
        }

        /// <summary>
        ///Performs a CAD conversion with a specified scale settings.
        /// </summary>
        public virtual int PDFToCADScaled(string fileName, string format, int page, double scale) {
            // PDFToCADScaled checks ocx first, like every other method here.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFToCADScaled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // fileName, format, page and scale are forwarded unchanged; the wrapper does not test
            // the file or the page value.
            int result = ocx.PDFToCADScaled(fileName, format, page, scale);
            return result;
        }

        /// <summary>
        ///Sets the dimline settings.
        /// </summary>
        public virtual int MarkupDimLineSettings2(string fontName, double fontHeight, int fontWeight, double termSize, int termType, double textOffset, double extension, double offset, double lineDistance) {
            // The same guard precedes MarkupDimLineSettings2.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupDimLineSettings2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All nine settings are passed by value in the order declared. Swapping arguments of
            // the same type, such as the several doubles, would compile but send different
            // settings.
            int result = ocx.MarkupDimLineSettings2(fontName, fontHeight, fontWeight, termSize, termType, textOffset, extension, offset, lineDistance);
            return result;
        }

        /// <summary>
        ///Sets a PDF property.
        /// </summary>
        public virtual int SetPDFProperty(int keyID, string value) {
            // SetPDFProperty throws the same state exception, under its own name, when ocx is
            // null.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // keyID and value are forwarded as given; the int result is returned without
            // interpretation.
            int result = ocx.SetPDFProperty(keyID, value);
            return result;
        }

        /// <summary>
        ///Overrides the header font.
        /// </summary>
        public virtual int SetHeaderFont(string faceName, int height, int weight, int charSet) {
            // A null ocx stops SetHeaderFont before any font argument is forwarded.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHeaderFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // faceName, height, weight and charSet are passed through in that order; this wrapper
            // does not check them.
            int result = ocx.SetHeaderFont(faceName, height, weight, charSet);
            return result;
        }
    }
}
