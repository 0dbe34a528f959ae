/*
 * Wraps a hosted ActiveX viewer control for Windows Forms and turns its COM callbacks into .NET
 * events. Calls from .NET go through the ocx field: each forwarding method checks that the field
 * is set, passes its arguments on, and returns the control's integer result unchanged. Events run
 * the other way. CreateSink connects an AxFentavoEventMulticaster to the control's event
 * interface, and the control then calls that multicaster, which packs the arguments into a data
 * object and passes it to a Raise method on the parent. That Raise method invokes the matching
 * delegate field. For ref arguments the multicaster copies the data object's field back after the
 * handlers return, so handlers can change what the control receives.
 */
namespace AxAlvaLix {
    using System;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Single Page Document Viewer Control
    /// </summary>
    public partial class AxFentavo : AxHost {

        /// <summary>
        /// Forwards to the control and returns its integer result as is; this class gives that
        /// value no meaning. The null check comes first because ocx stays unset until
        /// AttachInterfaces has cast the control. Without the check a call made too early would
        /// fail with a plain NullReferenceException. With it, the call throws
        /// InvalidActiveXStateException, which names this method and marks the failure as a method
        /// invoke.
        /// </summary>
        public virtual int CloseCompareDocument() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseCompareDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.CloseCompareDocument();
            return retVal;
        }
        
        /// <summary>
        /// Passes the six arguments to the control in the same order and returns its result. The
        /// ranges of lPreceeding, lSucceeding and lUnits are not checked here, so any int reaches
        /// the control and any rejection shows up only in the returned value. It has the same ocx
        /// guard as the other forwarding methods.
        /// </summary>
        public virtual int GerberSetFormat(bool bIncremental, int lPreceeding, int lSucceeding, int lUnits, bool bLeading, bool bTrailing) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GerberSetFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GerberSetFormat(bIncremental, lPreceeding, lSucceeding, lUnits, bLeading, bTrailing);
            return retVal;
        }
        
        /// <summary>
        /// Passes the file name string through as given; null or empty strings are not checked here
        /// and go straight to the control. It throws InvalidActiveXStateException when ocx is not
        /// yet set, the same as its sibling methods.
        /// </summary>
        public virtual int GerberLoadAperture(string bstrFileName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GerberLoadAperture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = ocx.GerberLoadAperture(bstrFileName);
            return retVal;
        }
        
        /// <summary>
        /// AxHost calls this to start receiving the control's events. It passes this.ocx to the
        /// connection point, so it depends on AttachInterfaces having set that field. Any exception
        /// is caught and dropped, and the control then still answers method calls. However, none of
        /// its callbacks reach the .NET handlers, and no error reports this.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster holds a reference back to this wrapper so that every COM
                // callback it receives can be routed to the matching Raise method here.
                this.eventMulticaster = new AxFentavoEventMulticaster(this);
                // Registers the multicaster as the sink for the _DFentavoEvents outgoing interface
                // on the control. The cookie is kept so that DetachSink can end this same
                // connection later. If the constructor throws, cookie is not assigned.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(AlvaLix._DFentavoEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Ends the event connection that CreateSink opened, so the control stops calling the
        /// multicaster. If CreateSink failed and cookie was never set, the call throws a null
        /// reference, and the catch drops that exception too, so detaching never raises an
        /// exception from this method.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Gets the raw control object from AxHost and casts it to the _DFentavo interface, which
        /// for a COM object asks the object for that interface. If the cast fails, the exception is
        /// dropped and ocx is not assigned. After that, every forwarding method throws
        /// InvalidActiveXStateException and CreateSink cannot connect events.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((AlvaLix._DFentavo)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Called only by the multicaster. It runs every handler attached to mouseMoveEvent with
        /// the given sender, which the multicaster always passes as this wrapper, and does nothing
        /// when no handler is attached. Every Raise method below follows this same
        /// check-then-invoke pattern, each with its own delegate field.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DFentavoEvents_MouseMoveEvent e) {
            if ((this.mouseMoveEvent != null)) {
                this.mouseMoveEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Takes a plain EventArgs because the control's DblClick callback carries no arguments;
        /// the multicaster creates a new empty instance for each call.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            if ((this.dblClick != null)) {
                this.dblClick(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the percentage exactly as the control reported it; nothing here clamps
        /// it to a 0 to 100 range.
        /// </summary>
        internal void RaiseOnProgress(object sender, _DFentavoEvents_ProgressEvent e) {
            if ((this.progress != null)) {
                this.progress(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as the mouse move case, for button presses; the data object carries the
        /// button, shift, x and y values the control passed.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DFentavoEvents_MouseDownEvent e) {
            if ((this.mouseDownEvent != null)) {
                this.mouseDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Mirrors the mouse down case for button release, with the same four values passed through
        /// unchanged.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DFentavoEvents_MouseUpEvent e) {
            if ((this.mouseUpEvent != null)) {
                this.mouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The data object passed here is read again after this method returns. Any value a handler
        /// writes into e.keyCode goes back to the control through the ref parameter of the
        /// multicaster's KeyDown.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DFentavoEvents_KeyDownEvent e) {
            if ((this.keyDownEvent != null)) {
                this.keyDownEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Works like the key down case: after the handlers run, the multicaster copies e.keyCode
        /// back into the control's ref argument.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DFentavoEvents_KeyUpEvent e) {
            if ((this.keyUpEvent != null)) {
                this.keyUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the lHDC and lPage values as the control sent them. Nothing is read
        /// back, so changing them has no effect on the control.
        /// </summary>
        internal void RaiseOnAfterPrint(object sender, _DFentavoEvents_AfterPrintEvent e) {
            if ((this.afterPrint != null)) {
                this.afterPrint(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the handle of the new element as an int, as the control reported it.
        /// </summary>
        internal void RaiseOnNewElementCreated(object sender, _DFentavoEvents_NewElementCreatedEvent e) {
            if ((this.newElementCreated != null)) {
                this.newElementCreated(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the control's calibration result as a double, with no rounding or unit
        /// conversion here.
        /// </summary>
        internal void RaiseOnCalibrationComplete(object sender, _DFentavoEvents_CalibrationCompleteEvent e) {
            if ((this.calibrationComplete != null)) {
                this.calibrationComplete(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive only the handle of the removed element; nothing is read back
        /// afterwards.
        /// </summary>
        internal void RaiseOnElementDeleted(object sender, _DFentavoEvents_ElementDeletedEvent e) {
            if ((this.elementDeleted != null)) {
                this.elementDeleted(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the four measurement values as passed. Changes to the data object have
        /// no effect because the multicaster copies nothing back for this event.
        /// </summary>
        internal void RaiseOnMeasureComplete(object sender, _DFentavoEvents_MeasureCompleteEvent e) {
            if ((this.measureComplete != null)) {
                this.measureComplete(sender, e);
            }
        }
        
        /// <summary>
        /// Has the same shape as the measure complete case but its own delegate field and data
        /// type, so handlers for one never run for the other.
        /// </summary>
        internal void RaiseOnMeasuredValue(object sender, _DFentavoEvents_MeasuredValueEvent e) {
            if ((this.measuredValue != null)) {
                this.measuredValue(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the count together with its label string; the label may be whatever the
        /// control passed, including null.
        /// </summary>
        internal void RaiseOnCounterCompleted(object sender, _DFentavoEvents_CounterCompletedEvent e) {
            if ((this.counterCompleted != null)) {
                this.counterCompleted(sender, e);
            }
        }
        
        /// <summary>
        /// A handler supplies a password by assigning e.password. The multicaster writes that field
        /// back into the control's ref argument once this returns. With no handler attached, the
        /// control gets back the value it sent.
        /// </summary>
        internal void RaiseOnFileOpenPassword(object sender, _DFentavoEvents_FileOpenPasswordEvent e) {
            if ((this.fileOpenPassword != null)) {
                this.fileOpenPassword(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the pointer position and the element handle the control reported for
        /// the hover.
        /// </summary>
        internal void RaiseOnMarkupMouseHover(object sender, _DFentavoEvents_MarkupMouseHoverEvent e) {
            if ((this.markupMouseHover != null)) {
                this.markupMouseHover(sender, e);
            }
        }
        
        /// <summary>
        /// A handler can change e.action, and the multicaster returns it to the control through the
        /// ref argument. When no handler is attached, the control receives its original action
        /// value unchanged.
        /// </summary>
        internal void RaiseOnDeleteElementConfirm(object sender, _DFentavoEvents_DeleteElementConfirmEvent e) {
            if ((this.deleteElementConfirm != null)) {
                this.deleteElementConfirm(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the handle and action, but the callback passes them by value, so
        /// assigning e.action here does not reach the control.
        /// </summary>
        internal void RaiseOnElementModified(object sender, _DFentavoEvents_ElementModifiedEvent e) {
            if ((this.elementModified != null)) {
                this.elementModified(sender, e);
            }
        }
        
        /// <summary>
        /// Uses an empty EventArgs because the control's ZoomChanged callback has no arguments.
        /// </summary>
        internal void RaiseOnZoomChanged(object sender, System.EventArgs e) {
            if ((this.zoomChanged != null)) {
                this.zoomChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Also takes an empty EventArgs, since the FileLoadComplete callback carries no data.
        /// </summary>
        internal void RaiseOnFileLoadComplete(object sender, System.EventArgs e) {
            if ((this.fileLoadComplete != null)) {
                this.fileLoadComplete(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the element handle and the moveAction value as passed; nothing is
        /// copied back.
        /// </summary>
        internal void RaiseOnElementUndo(object sender, _DFentavoEvents_ElementUndoEvent e) {
            if ((this.elementUndo != null)) {
                this.elementUndo(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the handle of the element the control reports as selected.
        /// </summary>
        internal void RaiseOnElementSelected(object sender, _DFentavoEvents_ElementSelectedEvent e) {
            if ((this.elementSelected != null)) {
                this.elementSelected(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the location string and the locationType number unchanged. This class
        /// only forwards them and does not open anything itself.
        /// </summary>
        internal void RaiseOnOpenHyperlink(object sender, _DFentavoEvents_OpenHyperlinkEvent e) {
            if ((this.openHyperlink != null)) {
                this.openHyperlink(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the newActivePage number exactly as the control sent it, with no
        /// adjustment of its base.
        /// </summary>
        internal void RaiseOnPageChanged(object sender, _DFentavoEvents_PageChangedEvent e) {
            if ((this.pageChanged != null)) {
                this.pageChanged(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the control's actionID; this class does not interpret the value.
        /// </summary>
        internal void RaiseOnActionCompleted(object sender, _DFentavoEvents_ActionCompletedEvent e) {
            if ((this.actionCompleted != null)) {
                this.actionCompleted(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the file name the control reports; nothing is returned to the control.
        /// </summary>
        internal void RaiseOnFileDragOpen(object sender, _DFentavoEvents_FileDragOpenEvent e) {
            if ((this.fileDragOpen != null)) {
                this.fileDragOpen(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive the pointer position, two corner pairs, and the id and text strings the
        /// control passed for the hotspot.
        /// </summary>
        internal void RaiseOnHotspotHover(object sender, _DFentavoEvents_HotspotHoverEvent e) {
            if ((this.hotspotHover != null)) {
                this.hotspotHover(sender, e);
            }
        }
        
        /// <summary>
        /// Like the hover case but with only the position and the two strings.
        /// </summary>
        internal void RaiseOnHotspotClick(object sender, _DFentavoEvents_HotspotClickEvent e) {
            if ((this.hotspotClick != null)) {
                this.hotspotClick(sender, e);
            }
        }
    }

    /// <summary>
    ///Provides data for the MouseMove event.
    /// </summary>
    public class _DFentavoEvents_MouseMoveEvent {
        
        /// <summary>
        /// Public, mutable fields that hold the callback's values as the control sent them; neither
        /// the fields nor the constructor convert or validate them.
        /// </summary>
        public short button;
        
        public short shift;
        
        /// <summary>
        /// The coordinate units are whatever the control uses; this class applies no scaling.
        /// </summary>
        public int x;
        
        public int y;
        
        /// <summary>
        /// Copies the four arguments into fields one to one; the multicaster builds a new instance
        /// for every callback.
        /// </summary>
        public _DFentavoEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///Provides data for the Progress event.
    /// </summary>
    public class _DFentavoEvents_ProgressEvent {
        
        /// <summary>
        /// Stored as given, so values outside 0 to 100 pass through to handlers.
        /// </summary>
        public int nPercentage;
        
        public _DFentavoEvents_ProgressEvent(int nPercentage) {
            this.nPercentage = nPercentage;
        }
    }

    /// <summary>
    ///Provides data for the MouseDown event.
    /// </summary>
    public class _DFentavoEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Field order and types match the mouse move data, so handlers can treat all three mouse
        /// events alike.
        /// </summary>
        public _DFentavoEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///Provides data for the MouseUp event.
    /// </summary>
    public class _DFentavoEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// Like the other mouse data constructors, it assigns each argument to the field of the
        /// same name.
        /// </summary>
        public _DFentavoEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///Provides data for the KeyDown event.
    /// </summary>
    public class _DFentavoEvents_KeyDownEvent {
        
        /// <summary>
        /// Handlers may overwrite this field; its value after the handlers run is what the control
        /// receives through the KeyDown ref argument.
        /// </summary>
        public short keyCode;
        
        /// <summary>
        /// Passed by value from the control and never read back, so changing it has no effect.
        /// </summary>
        public short shift;
        
        public _DFentavoEvents_KeyDownEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///Provides data for the KeyUp event.
    /// </summary>
    public class _DFentavoEvents_KeyUpEvent {
        
        /// <summary>
        /// Handlers may change this field before the multicaster reads it back into the control's
        /// KeyUp ref argument.
        /// </summary>
        public short keyCode;
        
        public short shift;
        
        public _DFentavoEvents_KeyUpEvent(short keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    ///Provides data for the AfterPrint event.
    /// </summary>
    public class _DFentavoEvents_AfterPrintEvent {
        
        /// <summary>
        /// Kept as a 32-bit int exactly as the callback declares it.
        /// </summary>
        public int lHDC;
        
        public int lPage;
        
        public _DFentavoEvents_AfterPrintEvent(int lHDC, int lPage) {
            this.lHDC = lHDC;
            this.lPage = lPage;
        }
    }

    /// <summary>
    ///Provides data for the NewElementCreated event.
    /// </summary>
    public class _DFentavoEvents_NewElementCreatedEvent {
        
        /// <summary>
        /// The element handle as an int; this class does not check it.
        /// </summary>
        public int handle;
        
        public _DFentavoEvents_NewElementCreatedEvent(int handle) {
            this.handle = handle;
        }
    }

    /// <summary>
    ///Provides data for the CalibrationComplete event.
    /// </summary>
    public class _DFentavoEvents_CalibrationCompleteEvent {
        
        /// <summary>
        /// A double kept at full precision.
        /// </summary>
        public double measuredValue;
        
        public _DFentavoEvents_CalibrationCompleteEvent(double measuredValue) {
            this.measuredValue = measuredValue;
        }
    }

    /// <summary>
    ///Provides data for the ElementDeleted event.
    /// </summary>
    public class _DFentavoEvents_ElementDeletedEvent {
        
        public int handle;
        
        public _DFentavoEvents_ElementDeletedEvent(int handle) {
            this.handle = handle;
        }
    }

    /// <summary>
    ///Provides data for the MeasureComplete event.
    /// </summary>
    public class _DFentavoEvents_MeasureCompleteEvent {
        
        /// <summary>
        /// The field name is spelled mesureType, matching the callback parameter, so code that
        /// reads it must use that spelling.
        /// </summary>
        public int mesureType;
        
        public double length;
        
        public double area;
        
        public double perimeter;
        
        /// <summary>
        /// Copies the type and the three doubles; the data object does not require area or
        /// perimeter to be set.
        /// </summary>
        public _DFentavoEvents_MeasureCompleteEvent(int mesureType, double length, double area, double perimeter) {
            this.mesureType = mesureType;
            this.length = length;
            this.area = area;
            this.perimeter = perimeter;
        }
    }

    /// <summary>
    ///Provides data for the MeasuredValue event.
    /// </summary>
    public class _DFentavoEvents_MeasuredValueEvent {
        
        /// <summary>
        /// Shares its field layout with the measure complete data but is a separate type, so one
        /// cannot be passed where the other is expected.
        /// </summary>
        public int mesureType;
        
        public double length;
        
        public double area;
        
        public double perimeter;
        
        public _DFentavoEvents_MeasuredValueEvent(int mesureType, double length, double area, double perimeter) {
            this.mesureType = mesureType;
            this.length = length;
            this.area = area;
            this.perimeter = perimeter;
        }
    }

    /// <summary>
    ///Provides data for the CounterCompleted event.
    /// </summary>
    public class _DFentavoEvents_CounterCompletedEvent {
        
        /// <summary>
        /// The count and its label are stored side by side as the control reported them.
        /// </summary>
        public int count;
        
        public string counterLabel;
        
        public _DFentavoEvents_CounterCompletedEvent(int count, string counterLabel) {
            this.count = count;
            this.counterLabel = counterLabel;
        }
    }

    /// <summary>
    ///Provides data for the FileOpenPassword event.
    /// </summary>
    public class _DFentavoEvents_FileOpenPasswordEvent {
        
        /// <summary>
        /// The only field of this type. Whatever it holds once the handlers finish is copied back
        /// to the control through the ref parameter.
        /// </summary>
        public string password;
        
        public _DFentavoEvents_FileOpenPasswordEvent(string password) {
            this.password = password;
        }
    }

    /// <summary>
    ///Provides data for the MarkupMouseHover event.
    /// </summary>
    public class _DFentavoEvents_MarkupMouseHoverEvent {
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// The element handle under the pointer, stored next to the raw x and y.
        /// </summary>
        public int handle;
        
        public _DFentavoEvents_MarkupMouseHoverEvent(int x, int y, int handle) {
            this.x = x;
            this.y = y;
            this.handle = handle;
        }
    }

    /// <summary>
    ///Provides data for the DeleteElementConfirm event.
    /// </summary>
    public class _DFentavoEvents_DeleteElementConfirmEvent {
        
        public int handle;
        
        /// <summary>
        /// Starts with the control's value. A handler may replace it, and the final value is
        /// returned through the multicaster's ref argument.
        /// </summary>
        public int action;
        
        public _DFentavoEvents_DeleteElementConfirmEvent(int handle, int action) {
            this.handle = handle;
            this.action = action;
        }
    }

    /// <summary>
    ///Provides data for the ElementModified event.
    /// </summary>
    public class _DFentavoEvents_ElementModifiedEvent {
        
        public int handle;
        
        /// <summary>
        /// Informational only: ElementModified passes action by value, so a changed value here
        /// never reaches the control.
        /// </summary>
        public int action;
        
        public _DFentavoEvents_ElementModifiedEvent(int handle, int action) {
            this.handle = handle;
            this.action = action;
        }
    }

    /// <summary>
    ///Provides data for the ElementUndo event.
    /// </summary>
    public class _DFentavoEvents_ElementUndoEvent {
        
        public int handle;
        
        /// <summary>
        /// Stored exactly as the control passed it; the multicaster does not copy it back.
        /// </summary>
        public int moveAction;
        
        public _DFentavoEvents_ElementUndoEvent(int handle, int moveAction) {
            this.handle = handle;
            this.moveAction = moveAction;
        }
    }

    /// <summary>
    ///Provides data for the ElementSelected event.
    /// </summary>
    public class _DFentavoEvents_ElementSelectedEvent {
        
        public int handle;
        
        public _DFentavoEvents_ElementSelectedEvent(int handle) {
            this.handle = handle;
        }
    }

    /// <summary>
    ///Provides data for the OpenHyperlink event.
    /// </summary>
    public class _DFentavoEvents_OpenHyperlinkEvent {
        
        public string location;
        
        /// <summary>
        /// The control's number for the kind of location; this class gives it no meaning.
        /// </summary>
        public int locationType;
        
        public _DFentavoEvents_OpenHyperlinkEvent(string location, int locationType) {
            this.location = location;
            this.locationType = locationType;
        }
    }

    /// <summary>
    ///Provides data for the PageChanged event.
    /// </summary>
    public class _DFentavoEvents_PageChangedEvent {
        
        /// <summary>
        /// The page number as the control reported it.
        /// </summary>
        public int newActivePage;
        
        public _DFentavoEvents_PageChangedEvent(int newActivePage) {
            this.newActivePage = newActivePage;
        }
    }

    /// <summary>
    ///Provides data for the ActionCompleted event.
    /// </summary>
    public class _DFentavoEvents_ActionCompletedEvent {
        
        /// <summary>
        /// The control's id for the finished action, passed on unchanged.
        /// </summary>
        public int actionID;
        
        public _DFentavoEvents_ActionCompletedEvent(int actionID) {
            this.actionID = actionID;
        }
    }

    /// <summary>
    ///Provides data for the FileDragOpen event.
    /// </summary>
    public class _DFentavoEvents_FileDragOpenEvent {
        
        /// <summary>
        /// The file name string exactly as the control gave it.
        /// </summary>
        public string fileName;
        
        public _DFentavoEvents_FileDragOpenEvent(string fileName) {
            this.fileName = fileName;
        }
    }

    /// <summary>
    ///Provides data for the HotspotHover event.
    /// </summary>
    public class _DFentavoEvents_HotspotHoverEvent {
        
        public int x;
        
        public int y;
        
        /// <summary>
        /// x1, y1, x2 and y2 are stored separately from the pointer position in x and y; nothing
        /// here checks that they are ordered.
        /// </summary>
        public int x1;
        
        public int y1;
        
        public int x2;
        
        public int y2;
        
        /// <summary>
        /// The field name is iD, matching the callback parameter.
        /// </summary>
        public string iD;
        
        public string text;
        
        public _DFentavoEvents_HotspotHoverEvent(int x, int y, int x1, int y1, int x2, int y2, string iD, string text) {
            this.x = x;
            this.y = y;
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
            this.iD = iD;
            this.text = text;
        }
    }

    /// <summary>
    ///Provides data for the HotspotClick event.
    /// </summary>
    public class _DFentavoEvents_HotspotClickEvent {
        
        public int x;
        
        public int y;
        
        public string iD;
        
        public string text;
        
        /// <summary>
        /// Copies the position and both strings one to one.
        /// </summary>
        public _DFentavoEvents_HotspotClickEvent(int x, int y, string iD, string text) {
            this.x = x;
            this.y = y;
            this.iD = iD;
            this.text = text;
        }
    }

    /// <summary>
    ///This interface contains all events that the control can fire
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFentavoEventMulticaster : AlvaLix._DFentavoEvents {
        
        /// <summary>
        /// The wrapper whose Raise methods receive every event. It is set once in the constructor
        /// and used as both target and sender.
        /// </summary>
        private AxFentavo parent;
        
        /// <summary>
        /// Built by CreateSink with the wrapper itself, so every callback is routed back to that
        /// one instance.
        /// </summary>
        public AxFentavoEventMulticaster(AxFentavo parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by the control through the connection point. It wraps the four values in a new
        /// data object and passes the parent as sender, so handlers see the wrapper rather than
        /// this multicaster.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _DFentavoEvents_MouseMoveEvent e = new _DFentavoEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        /// <summary>
        /// Creates a new empty EventArgs for each call, since the callback carries no data.
        /// </summary>
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// Passes the control's percentage on in a new data object for every report.
        /// </summary>
        public virtual void Progress(int nPercentage) {
            _DFentavoEvents_ProgressEvent e = new _DFentavoEvents_ProgressEvent(nPercentage);
            this.parent.RaiseOnProgress(parent, e);
        }
        
        /// <summary>
        /// Same routing as MouseMove, into the mouse down handlers.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DFentavoEvents_MouseDownEvent e = new _DFentavoEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        /// <summary>
        /// Same routing as MouseMove, into the mouse up handlers.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DFentavoEvents_MouseUpEvent e = new _DFentavoEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// keyCode is a ref parameter, so the control reads it again after this method returns. For
        /// example, if the control passes 65 and a handler sets e.keyCode to 0, the control
        /// receives 0. The copy back must come after the Raise call, or handler changes would be
        /// lost.
        /// </summary>
        public virtual void KeyDown(ref short keyCode, short shift) {
            _DFentavoEvents_KeyDownEvent e = new _DFentavoEvents_KeyDownEvent(keyCode, shift);
            this.parent.RaiseOnKeyDownEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Works like KeyDown: the data object is built from the incoming key, handlers run, and
        /// e.keyCode is written back into the ref argument.
        /// </summary>
        public virtual void KeyUp(ref short keyCode, short shift) {
            _DFentavoEvents_KeyUpEvent e = new _DFentavoEvents_KeyUpEvent(keyCode, shift);
            this.parent.RaiseOnKeyUpEvent(parent, e);
            keyCode = e.keyCode;
        }
        
        /// <summary>
        /// Handlers receive both values; nothing is returned to the control.
        /// </summary>
        public virtual void AfterPrint(int lHDC, int lPage) {
            _DFentavoEvents_AfterPrintEvent e = new _DFentavoEvents_AfterPrintEvent(lHDC, lPage);
            this.parent.RaiseOnAfterPrint(parent, e);
        }
        
        /// <summary>
        /// Wraps the handle and routes it to the new element handlers.
        /// </summary>
        public virtual void NewElementCreated(int handle) {
            _DFentavoEvents_NewElementCreatedEvent e = new _DFentavoEvents_NewElementCreatedEvent(handle);
            this.parent.RaiseOnNewElementCreated(parent, e);
        }
        
        /// <summary>
        /// Forwards the measured double without change.
        /// </summary>
        public virtual void CalibrationComplete(double measuredValue) {
            _DFentavoEvents_CalibrationCompleteEvent e = new _DFentavoEvents_CalibrationCompleteEvent(measuredValue);
            this.parent.RaiseOnCalibrationComplete(parent, e);
        }
        
        /// <summary>
        /// Wraps the handle and routes it to the deleted element handlers.
        /// </summary>
        public virtual void ElementDeleted(int handle) {
            _DFentavoEvents_ElementDeletedEvent e = new _DFentavoEvents_ElementDeletedEvent(handle);
            this.parent.RaiseOnElementDeleted(parent, e);
        }
        
        /// <summary>
        /// Packs all four measurement values into one data object; there is no ref argument, so
        /// handler changes go nowhere.
        /// </summary>
        public virtual void MeasureComplete(int mesureType, double length, double area, double perimeter) {
            _DFentavoEvents_MeasureCompleteEvent e = new _DFentavoEvents_MeasureCompleteEvent(mesureType, length, area, perimeter);
            this.parent.RaiseOnMeasureComplete(parent, e);
        }
        
        /// <summary>
        /// Same packing as MeasureComplete but raised through a separate event.
        /// </summary>
        public virtual void MeasuredValue(int mesureType, double length, double area, double perimeter) {
            _DFentavoEvents_MeasuredValueEvent e = new _DFentavoEvents_MeasuredValueEvent(mesureType, length, area, perimeter);
            this.parent.RaiseOnMeasuredValue(parent, e);
        }
        
        /// <summary>
        /// Wraps the count and label and routes them to the counter handlers.
        /// </summary>
        public virtual void CounterCompleted(int count, string counterLabel) {
            _DFentavoEvents_CounterCompletedEvent e = new _DFentavoEvents_CounterCompletedEvent(count, counterLabel);
            this.parent.RaiseOnCounterCompleted(parent, e);
        }
        
        /// <summary>
        /// The password is a ref argument: handlers read the incoming value from e.password and may
        /// replace it. The replacement is written back after the handlers run. With no handler, the
        /// original string goes back unchanged.
        /// </summary>
        public virtual void FileOpenPassword(ref string password) {
            _DFentavoEvents_FileOpenPasswordEvent e = new _DFentavoEvents_FileOpenPasswordEvent(password);
            this.parent.RaiseOnFileOpenPassword(parent, e);
            password = e.password;
        }
        
        /// <summary>
        /// Wraps the hover position and handle for the markup hover handlers.
        /// </summary>
        public virtual void MarkupMouseHover(int x, int y, int handle) {
            _DFentavoEvents_MarkupMouseHoverEvent e = new _DFentavoEvents_MarkupMouseHoverEvent(x, y, handle);
            this.parent.RaiseOnMarkupMouseHover(parent, e);
        }
        
        /// <summary>
        /// handle is passed by value and action by ref, so only action can be changed by handlers.
        /// The value in e.action after the Raise call becomes the control's result.
        /// </summary>
        public virtual void DeleteElementConfirm(int handle, ref int action) {
            _DFentavoEvents_DeleteElementConfirmEvent e = new _DFentavoEvents_DeleteElementConfirmEvent(handle, action);
            this.parent.RaiseOnDeleteElementConfirm(parent, e);
            action = e.action;
        }
        
        /// <summary>
        /// Both arguments are by value here, unlike DeleteElementConfirm, so nothing is copied
        /// back.
        /// </summary>
        public virtual void ElementModified(int handle, int action) {
            _DFentavoEvents_ElementModifiedEvent e = new _DFentavoEvents_ElementModifiedEvent(handle, action);
            this.parent.RaiseOnElementModified(parent, e);
        }
        
        /// <summary>
        /// The callback has no arguments, so a new empty EventArgs is raised.
        /// </summary>
        public virtual void ZoomChanged() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnZoomChanged(parent, e);
        }
        
        /// <summary>
        /// The callback has no arguments, so a new empty EventArgs is raised.
        /// </summary>
        public virtual void FileLoadComplete() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFileLoadComplete(parent, e);
        }
        
        /// <summary>
        /// Wraps the handle and moveAction and routes them to the undo handlers.
        /// </summary>
        public virtual void ElementUndo(int handle, int moveAction) {
            _DFentavoEvents_ElementUndoEvent e = new _DFentavoEvents_ElementUndoEvent(handle, moveAction);
            this.parent.RaiseOnElementUndo(parent, e);
        }
        
        /// <summary>
        /// Wraps the selected handle and routes it to the selection handlers.
        /// </summary>
        public virtual void ElementSelected(int handle) {
            _DFentavoEvents_ElementSelectedEvent e = new _DFentavoEvents_ElementSelectedEvent(handle);
            this.parent.RaiseOnElementSelected(parent, e);
        }
        
        /// <summary>
        /// Forwards the location and its type; nothing is returned to the control.
        /// </summary>
        public virtual void OpenHyperlink(string location, int locationType) {
            _DFentavoEvents_OpenHyperlinkEvent e = new _DFentavoEvents_OpenHyperlinkEvent(location, locationType);
            this.parent.RaiseOnOpenHyperlink(parent, e);
        }
        
        /// <summary>
        /// Forwards the new page number to the page handlers.
        /// </summary>
        public virtual void PageChanged(int newActivePage) {
            _DFentavoEvents_PageChangedEvent e = new _DFentavoEvents_PageChangedEvent(newActivePage);
            this.parent.RaiseOnPageChanged(parent, e);
        }
        
        /// <summary>
        /// Forwards the finished action's id.
        /// </summary>
        public virtual void ActionCompleted(int actionID) {
            _DFentavoEvents_ActionCompletedEvent e = new _DFentavoEvents_ActionCompletedEvent(actionID);
            this.parent.RaiseOnActionCompleted(parent, e);
        }
        
        /// <summary>
        /// Forwards the file name to the drag-open handlers.
        /// </summary>
        public virtual void FileDragOpen(string fileName) {
            _DFentavoEvents_FileDragOpenEvent e = new _DFentavoEvents_FileDragOpenEvent(fileName);
            this.parent.RaiseOnFileDragOpen(parent, e);
        }
        
        /// <summary>
        /// Packs all eight arguments, including the two corner pairs, into one data object.
        /// </summary>
        public virtual void HotspotHover(int x, int y, int x1, int y1, int x2, int y2, string iD, string text) {
            _DFentavoEvents_HotspotHoverEvent e = new _DFentavoEvents_HotspotHoverEvent(x, y, x1, y1, x2, y2, iD, text);
            this.parent.RaiseOnHotspotHover(parent, e);
        }
        
        /// <summary>
        /// Packs the click position and the two strings, without the corner pairs that the hover
        /// callback carries.
        /// </summary>
        public virtual void HotspotClick(int x, int y, string iD, string text) {
            _DFentavoEvents_HotspotClickEvent e = new _DFentavoEvents_HotspotClickEvent(x, y, iD, text);
            this.parent.RaiseOnHotspotClick(parent, e);
        }
    }

    /// <summary>
    ///Represents the method that will handle the MouseMove event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_MouseMoveEventHandler(object sender, _DFentavoEvents_MouseMoveEvent e);

    /// <summary>
    ///Represents the method that will handle the Progress event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_ProgressEventHandler(object sender, _DFentavoEvents_ProgressEvent e);

    /// <summary>
    ///Represents the method that will handle the MouseDown event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_MouseDownEventHandler(object sender, _DFentavoEvents_MouseDownEvent e);

    /// <summary>
    ///Represents the method that will handle the MouseUp event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_MouseUpEventHandler(object sender, _DFentavoEvents_MouseUpEvent e);

    /// <summary>
    ///Represents the method that will handle the KeyDown event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_KeyDownEventHandler(object sender, _DFentavoEvents_KeyDownEvent e);

    /// <summary>
    ///Represents the method that will handle the KeyUp event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_KeyUpEventHandler(object sender, _DFentavoEvents_KeyUpEvent e);

    /// <summary>
    ///Represents the method that will handle the AfterPrint event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_AfterPrintEventHandler(object sender, _DFentavoEvents_AfterPrintEvent e);

    /// <summary>
    ///Represents the method that will handle the NewElementCreated event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_NewElementCreatedEventHandler(object sender, _DFentavoEvents_NewElementCreatedEvent e);

    /// <summary>
    ///Represents the method that will handle the CalibrationComplete event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_CalibrationCompleteEventHandler(object sender, _DFentavoEvents_CalibrationCompleteEvent e);

    /// <summary>
    ///Represents the method that will handle the ElementDeleted event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_ElementDeletedEventHandler(object sender, _DFentavoEvents_ElementDeletedEvent e);

    /// <summary>
    ///Represents the method that will handle the MeasureComplete event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_MeasureCompleteEventHandler(object sender, _DFentavoEvents_MeasureCompleteEvent e);

    /// <summary>
    ///Represents the method that will handle the MeasuredValue event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_MeasuredValueEventHandler(object sender, _DFentavoEvents_MeasuredValueEvent e);

    /// <summary>
    ///Represents the method that will handle the CounterCompleted event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_CounterCompletedEventHandler(object sender, _DFentavoEvents_CounterCompletedEvent e);

    /// <summary>
    ///Represents the method that will handle the FileOpenPassword event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_FileOpenPasswordEventHandler(object sender, _DFentavoEvents_FileOpenPasswordEvent e);

    /// <summary>
    ///Represents the method that will handle the MarkupMouseHover event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_MarkupMouseHoverEventHandler(object sender, _DFentavoEvents_MarkupMouseHoverEvent e);

    /// <summary>
    ///Represents the method that will handle the DeleteElementConfirm event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_DeleteElementConfirmEventHandler(object sender, _DFentavoEvents_DeleteElementConfirmEvent e);

    /// <summary>
    ///Represents the method that will handle the ElementModified event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_ElementModifiedEventHandler(object sender, _DFentavoEvents_ElementModifiedEvent e);

    /// <summary>
    ///Represents the method that will handle the ElementUndo event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_ElementUndoEventHandler(object sender, _DFentavoEvents_ElementUndoEvent e);

    /// <summary>
    ///Represents the method that will handle the ElementSelected event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_ElementSelectedEventHandler(object sender, _DFentavoEvents_ElementSelectedEvent e);

    /// <summary>
    ///Represents the method that will handle the OpenHyperlink event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_OpenHyperlinkEventHandler(object sender, _DFentavoEvents_OpenHyperlinkEvent e);

    /// <summary>
    ///Represents the method that will handle the PageChanged event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_PageChangedEventHandler(object sender, _DFentavoEvents_PageChangedEvent e);

    /// <summary>
    ///Represents the method that will handle the ActionCompleted event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_ActionCompletedEventHandler(object sender, _DFentavoEvents_ActionCompletedEvent e);

    /// <summary>
    ///Represents the method that will handle the FileDragOpen event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_FileDragOpenEventHandler(object sender, _DFentavoEvents_FileDragOpenEvent e);

    /// <summary>
    ///Represents the method that will handle the HotspotHover event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_HotspotHoverEventHandler(object sender, _DFentavoEvents_HotspotHoverEvent e);

    /// <summary>
    ///Represents the method that will handle the HotspotClick event of a AlvaLix._DFentavoEvents.
    /// </summary>
    public delegate void _DFentavoEvents_HotspotClickEventHandler(object sender, _DFentavoEvents_HotspotClickEvent e);
}
