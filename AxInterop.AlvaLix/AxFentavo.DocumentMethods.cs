/*
 * Exposes the wrapped ActiveX control's document, markup, printing, pen, view and export
 * operations as .NET methods on an AxHost subclass. Every method checks the ocx reference first
 * and throws InvalidActiveXStateException naming itself with ActiveXInvokeKind.MethodInvoke when
 * it is null. Otherwise it forwards its arguments unchanged to the method of the same name on ocx
 * and returns that result as it comes back, with one exception that converts a color. Ref
 * parameters are handed straight through, so the control writes results directly into the caller's
 * variables. No state is kept here beyond ocx, so call order matters only in so far as ocx must be
 * set first.
 */
namespace AxAlvaLix {
    public partial class AxFentavo : System.Windows.Forms.AxHost {
        /// <summary>
        /// Forwards index to the control and passes x and y by reference, so the caller's two
        /// doubles hold whatever the control writes back. The int status is returned as is. The
        /// null check comes first, so calling this before ocx exists raises
        /// InvalidActiveXStateException instead of a NullReferenceException.
        /// </summary>
        public virtual int GetMeasurePnt(int index, ref double x, ref double y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMeasurePnt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetMeasurePnt(index, ref x, ref y);
            return retVal;
        }
        
        /// <summary>
        /// Passes parentWindow to the control as a plain int, with no conversion from a window
        /// handle type, and returns the control's int result. Callers holding an IntPtr must narrow
        /// it themselves before calling.
        /// </summary>
        public virtual int MarkupShowLayerDialog(int parentWindow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupShowLayerDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupShowLayerDialog(parentWindow);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the file name and the horizontal flag as given. Neither argument is checked
        /// here, so a null or empty fileName reaches the control and its int result is the only
        /// sign of failure.
        /// </summary>
        public virtual int MergeFile(string fileName, bool horizontal) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MergeFile(fileName, horizontal);
            return retVal;
        }
        
        /// <summary>
        /// Hands fileName, format and page straight to the control. The page number is not
        /// range-checked in this layer, so an out-of-range value is left for the control to reject
        /// through its int return.
        /// </summary>
        public virtual int PDFExportToCAD(string fileName, string format, int page) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFExportToCAD", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFExportToCAD(fileName, format, page);
            return retVal;
        }
        
        /// <summary>
        /// Reads six attributes of the element identified by handle into the caller's ref
        /// variables. This variant types both colors as uint, unlike MarkupGetElementAttributes2
        /// below, which types them as int. Mixing the two means reinterpreting the same bits as
        /// signed or unsigned.
        /// </summary>
        public virtual int MarkupGetElementAttributes(int handle, ref uint drawColor, ref uint fillColor, ref int fillType, ref double width, ref int style, ref bool transparent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetElementAttributes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetElementAttributes(handle, ref drawColor, ref fillColor, ref fillType, ref width, ref style, ref transparent);
            return retVal;
        }
        
        /// <summary>
        /// Counterpart to MarkupGetElementAttributes, taking the same six values by value with uint
        /// colors. The int result from the control is returned unchanged, and this layer does not
        /// interpret it.
        /// </summary>
        public virtual int MarkupSetElementAttributes(int handle, uint drawColor, uint fillColor, int fillType, double width, int style, bool transparent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetElementAttributes", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupSetElementAttributes(handle, drawColor, fillColor, fillType, width, style, transparent);
            return retVal;
        }
        
        /// <summary>
        /// Forwards both integers unvalidated. A zero or negative bitsPerPixel or dotsPerInch is
        /// passed on, and only the returned int reflects whether the control accepted it.
        /// </summary>
        public virtual int SetPDFRasterLoadSettings(int bitsPerPixel, int dotsPerInch) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFRasterLoadSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPDFRasterLoadSettings(bitsPerPixel, dotsPerInch);
            return retVal;
        }
        
        /// <summary>
        /// Forwards eight dimension-line settings in the order the control's method declares them.
        /// Because several of them are doubles of the same type, swapping two arguments compiles
        /// without error, so call sites must keep this order.
        /// </summary>
        public virtual int MarkupDimLineSettings(string fontName, double fontHeight, int fontWeight, double termSize, int termType, double textOffset, double extension, double offset) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupDimLineSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupDimLineSettings(fontName, fontHeight, fontWeight, termSize, termType, textOffset, extension, offset);
            return retVal;
        }
        
        /// <summary>
        /// Passes handle, page and layer to the control and returns its int result. None of the
        /// three integers is checked against the document here.
        /// </summary>
        public virtual int MarkupSetElementInfo(int handle, int page, int layer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetElementInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupSetElementInfo(handle, page, layer);
            return retVal;
        }
        
        /// <summary>
        /// Property-style getter for the element text keyed by handle. It returns the control's
        /// string exactly as received, which may be empty, and this layer does not translate a
        /// missing element into an exception.
        /// </summary>
        public virtual string get_MarkupElementText(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_MarkupElementText(handle);
            return retVal;
        }
        
        /// <summary>
        /// Setter paired with get_MarkupElementText. param0 carries the new text and is forwarded
        /// as is, including null, and the method returns nothing, so failures surface only through
        /// exceptions raised by the control.
        /// </summary>
        public virtual void set_MarkupElementText(int handle, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementText(handle, param0);
        }
        
        /// <summary>
        /// Returns the layer state as the raw int the control reports. The same integer form is
        /// what set_MarkupLayerState and MarkupSetLayerInfo accept.
        /// </summary>
        public virtual int get_MarkupLayerState(int layer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupLayerState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.get_MarkupLayerState(layer);
            return retVal;
        }
        
        /// <summary>
        /// Writes param0 as the new state for layer. It has no return value, so unlike the Markup
        /// methods that return int, the caller gets no status from this layer.
        /// </summary>
        public virtual void set_MarkupLayerState(int layer, int param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupLayerState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupLayerState(layer, param0);
        }
        
        /// <summary>
        /// Sets name, color and state of a layer in one call. layerColor is a uint here, while
        /// MarkupGetLayerInfo2 reads the color back as int, so round-tripping a color needs a cast.
        /// </summary>
        public virtual int MarkupSetLayerInfo(int layer, string layerName, uint layerColor, int layerState) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetLayerInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupSetLayerInfo(layer, layerName, layerColor, layerState);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the resource path string unchanged and returns the control's int result. The
        /// path is neither normalized nor checked for existence here.
        /// </summary>
        public virtual int SetPDFResourcePath(string resourcePath) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFResourcePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPDFResourcePath(resourcePath);
            return retVal;
        }
        
        /// <summary>
        /// Passes the file name directly to the control, which is responsible for opening it. An
        /// unreadable file is reported only through the returned int.
        /// </summary>
        public virtual int SetTranslationFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTranslationFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetTranslationFile(fileName);
            return retVal;
        }
        
        /// <summary>
        /// Returns the printer name at index as the control supplies it. Bounds of index are not
        /// checked in this layer.
        /// </summary>
        public virtual string get_PrinterName(int index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PrinterName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_PrinterName(index);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the size and orientation codes as plain ints. The wrapper defines no enum for
        /// them, so any integer is accepted and passed on.
        /// </summary>
        public virtual int SetPrintPaperSize(int nSize, int nOrientation) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrintPaperSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPrintPaperSize(nSize, nOrientation);
            return retVal;
        }
        
        /// <summary>
        /// Passes the copy count through. Zero and negative values are not filtered here.
        /// </summary>
        public virtual int SetPrintCopies(int copies) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPrintCopies", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPrintCopies(copies);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the layer number, the two protection flags and both password strings unchanged.
        /// The strings are neither copied nor cleared by this method.
        /// </summary>
        public virtual int MarkupLayerProtection(int layer, bool view, bool edit, string viewPassword, string editPassword) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupLayerProtection", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupLayerProtection(layer, view, edit, viewPassword, editPassword);
            return retVal;
        }
        
        /// <summary>
        /// Passes the command identifier to the control and returns its int result. The identifier
        /// is an unchecked int.
        /// </summary>
        public virtual int MarkupMenuDisableItem(int command) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupMenuDisableItem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupMenuDisableItem(command);
            return retVal;
        }
        
        /// <summary>
        /// Generic setter that forwards an id and a value pair. Since both are plain ints, the
        /// meaning of each id is defined entirely by the control.
        /// </summary>
        public virtual int SetConfigValue(int iD, int value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetConfigValue(iD, value);
            return retVal;
        }
        
        /// <summary>
        /// Forwards shape type, size and label string, and returns the control's int status
        /// unchanged.
        /// </summary>
        public virtual int MarkupCounterSettings(int shapeType, double shapeSize, string counterLabel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupCounterSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupCounterSettings(shapeType, shapeSize, counterLabel);
            return retVal;
        }
        
        /// <summary>
        /// Passes face name, height, weight and character set to the control. Height here is an
        /// int, whereas MarkupDimLineSettings takes its fontHeight as a double.
        /// </summary>
        public virtual int MarkupMeasureFont(string faceName, int fontHeight, int fontWeight, int charSet) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupMeasureFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupMeasureFont(faceName, fontHeight, fontWeight, charSet);
            return retVal;
        }
        
        /// <summary>
        /// Forwards position, message and timeout and returns the int result. HideToolWindow is the
        /// matching call that takes no arguments.
        /// </summary>
        public virtual int ShowToolWindow(int x, int y, string messageText, int timeOut) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowToolWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ShowToolWindow(x, y, messageText, timeOut);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so a hide request on a control that shows no
        /// tool window is simply forwarded.
        /// </summary>
        public virtual void HideToolWindow() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideToolWindow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HideToolWindow();
        }
        
        /// <summary>
        /// Unlike its siblings, this getter does not return the control's value directly. The uint
        /// OLE color is converted by AxHost.GetColorFromOleColor into a System.Drawing.Color. For
        /// example, a raw value of 0x000000FF, in OLE's 0x00BBGGRR layout, comes back as red.
        /// </summary>
        public virtual System.Drawing.Color get_MarkupLayerColor(int layer) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupLayerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint retVal = this.ocx.get_MarkupLayerColor(layer);
            return System.Windows.Forms.AxHost.GetColorFromOleColor(retVal);
        }
        
        /// <summary>
        /// The setter takes param0 as a raw uint OLE color, not a System.Drawing.Color, so a value
        /// read through get_MarkupLayerColor must be converted back, for example with
        /// ColorTranslator.ToOle, before it is passed here.
        /// </summary>
        public virtual void set_MarkupLayerColor(int layer, uint param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupLayerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupLayerColor(layer, param0);
        }
        
        /// <summary>
        /// Returns the name string the control holds for the element handle, with no conversion.
        /// </summary>
        public virtual string get_MarkupElementName(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_MarkupElementName(handle);
            return retVal;
        }
        
        /// <summary>
        /// Writes param0 as the element's name through the control. Nothing is returned.
        /// </summary>
        public virtual void set_MarkupElementName(int handle, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementName(handle, param0);
        }
        
        /// <summary>
        /// Returns the group string for the element handle exactly as the control provides it.
        /// </summary>
        public virtual string get_MarkupElementGroup(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_MarkupElementGroup(handle);
            return retVal;
        }
        
        /// <summary>
        /// Forwards param0 as the element's group value and returns nothing.
        /// </summary>
        public virtual void set_MarkupElementGroup(int handle, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementGroup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementGroup(handle, param0);
        }
        
        /// <summary>
        /// Passes a layer number to the control and returns its int result. The number is not
        /// checked against existing layers here.
        /// </summary>
        public virtual int MarkupDeleteLayerNumber(int layerNumber) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupDeleteLayerNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupDeleteLayerNumber(layerNumber);
            return retVal;
        }
        
        /// <summary>
        /// Same six outputs as MarkupGetElementAttributes, but both colors come back as signed
        /// ints. Because the bits are identical to the uint form, a color with the high bit set
        /// appears negative here.
        /// </summary>
        public virtual int MarkupGetElementAttributes2(int handle, ref int drawColor, ref int fillColor, ref int fillType, ref double width, ref int style, ref bool transparent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetElementAttributes2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetElementAttributes2(handle, ref drawColor, ref fillColor, ref fillType, ref width, ref style, ref transparent);
            return retVal;
        }
        
        /// <summary>
        /// Fills layerName, layerColor and layerState through ref parameters. The caller's
        /// layerName reference is replaced with whatever string the control writes back.
        /// </summary>
        public virtual int MarkupGetLayerInfo2(int layer, ref string layerName, ref int layerColor, ref int layerState) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetLayerInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetLayerInfo2(layer, ref layerName, ref layerColor, ref layerState);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the two list strings, scale, rotation, output path and format in declaration
        /// order. How the lists are delimited is up to the control, since this method passes them
        /// as single strings.
        /// </summary>
        public virtual int MergeFilesToLayers(string fileList, string layerNameList, double scale, double rotation, string outputFile, string format) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MergeFilesToLayers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MergeFilesToLayers(fileList, layerNameList, scale, rotation, outputFile, format);
            return retVal;
        }
        
        /// <summary>
        /// Returns the element's opacity as a double straight from the control, without clamping.
        /// </summary>
        public virtual double get_MarkupElementOpacity(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementOpacity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            double retVal = this.ocx.get_MarkupElementOpacity(handle);
            return retVal;
        }
        
        /// <summary>
        /// Forwards param0 as the new opacity without range checking, so values outside whatever
        /// range the control expects reach it unchanged.
        /// </summary>
        public virtual void set_MarkupElementOpacity(int handle, double param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementOpacity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementOpacity(handle, param0);
        }
        
        /// <summary>
        /// Writes the element's two corner points into the four ref doubles. MarkupSetPosition
        /// accepts the same four values in the same order.
        /// </summary>
        public virtual int MarkupGetPosition(int handle, ref double x1, ref double y1, ref double x2, ref double y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetPosition(handle, ref x1, ref y1, ref x2, ref y2);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the four coordinates for the element handle and returns the control's int
        /// status.
        /// </summary>
        public virtual int MarkupSetPosition(int handle, double x1, double y1, double x2, double y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupSetPosition(handle, x1, y1, x2, y2);
            return retVal;
        }
        
        /// <summary>
        /// Passes the XML string by value and handle by reference. On return, the caller's handle
        /// variable holds what the control wrote, which is the value the handle-taking Markup
        /// methods expect.
        /// </summary>
        public virtual int MarkupCreateFromXMLEx(string bstrXML, ref int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupCreateFromXMLEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupCreateFromXMLEx(bstrXML, ref handle);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the enable flag and a uint background color. The color is not converted from
        /// System.Drawing.Color here.
        /// </summary>
        public virtual int MarkupSetElementBg(int handle, bool enable, uint backgroundColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetElementBg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupSetElementBg(handle, enable, backgroundColor);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the file name to the control and returns its int result. CloseFile is the
        /// separate call that takes no arguments.
        /// </summary>
        public virtual int LoadFile(string pFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.LoadFile(pFileName);
            return retVal;
        }
        
        /// <summary>
        /// Takes the control's own enumZoomType and forwards it as is. Unlike most parameters here,
        /// it is typed by an interop enum rather than a bare int.
        /// </summary>
        public virtual int SetZoomType(AlvaLix.enumZoomType nZoomType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZoomType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetZoomType(nZoomType);
            return retVal;
        }
        
        /// <summary>
        /// Returns the page count the control reports. It adds no caching, so each call goes to the
        /// control.
        /// </summary>
        public virtual int GetNumPages() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumPages", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetNumPages();
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's bool result, unlike the int-returning Markup methods, so success
        /// is a flag rather than a code.
        /// </summary>
        public virtual bool SetPanPosition(int nPosX, int nPosY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPanPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetPanPosition(nPosX, nPosY);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the four integer corners in the order x1, y1, x2, y2 and returns the control's
        /// bool.
        /// </summary>
        public virtual bool SetViewRect(int x1, int y1, int x2, int y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetViewRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetViewRect(x1, y1, x2, y2);
            return retVal;
        }
        
        /// <summary>
        /// Takes bState as an int even though the call returns a bool. GetPenState reads the same
        /// value back through a ref int.
        /// </summary>
        public virtual bool SetPenState(int nPen, int bState) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetPenState(nPen, bState);
            return retVal;
        }
        
        /// <summary>
        /// Writes the pen's state into plState by reference and returns the bool success flag from
        /// the control.
        /// </summary>
        public virtual bool GetPenState(int lPen, ref int plState) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPenState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPenState(lPen, ref plState);
            return retVal;
        }
        
        /// <summary>
        /// Writes width and height into the caller's ref ints. GetRotatedFileExtent has the same
        /// shape and is a separate call to the control.
        /// </summary>
        public virtual bool GetFileExtent(ref int plWidth, ref int plHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileExtent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetFileExtent(ref plWidth, ref plHeight);
            return retVal;
        }
        
        /// <summary>
        /// Same signature as GetFileExtent, forwarding to the control's rotated variant.
        /// </summary>
        public virtual bool GetRotatedFileExtent(ref int plWidth, ref int plHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRotatedFileExtent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetRotatedFileExtent(ref plWidth, ref plHeight);
            return retVal;
        }
        
        /// <summary>
        /// Returns the pen count reported by the control. EnumeratePen takes an index that callers
        /// typically bound with this count.
        /// </summary>
        public virtual int GetNumPens() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumPens", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetNumPens();
            return retVal;
        }
        
        /// <summary>
        /// Forwards lIndex and returns the control's int. No bounds check against GetNumPens is
        /// made here.
        /// </summary>
        public virtual int EnumeratePen(int lIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnumeratePen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.EnumeratePen(lIndex);
            return retVal;
        }
        
        /// <summary>
        /// Forwards a rectangle as four ints and returns the control's bool result.
        /// </summary>
        public virtual bool CopyToClipBoard(int x1, int y1, int x2, int y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyToClipBoard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.CopyToClipBoard(x1, y1, x2, y2);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments, so any printer choice must already have been made on the control,
        /// for example through SelectPrinter.
        /// </summary>
        public virtual bool Print() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.Print();
            return retVal;
        }
        
        /// <summary>
        /// Converts through the control. The world coordinates are written into the ref ints and
        /// the bool result is returned unchanged.
        /// </summary>
        public virtual bool ScreenToWorld(int lScreenX, int lScreenY, ref int lWorldX, ref int lWorldY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScreenToWorld", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.ScreenToWorld(lScreenX, lScreenY, ref lWorldX, ref lWorldY);
            return retVal;
        }
        
        /// <summary>
        /// Inverse direction of ScreenToWorld with the same argument shape. Results land in
        /// lScreenX and lScreenY.
        /// </summary>
        public virtual bool WorldToScreen(int lWorldX, int lWorldY, ref int lScreenX, ref int lScreenY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldToScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.WorldToScreen(lWorldX, lWorldY, ref lScreenX, ref lScreenY);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the string unchanged and returns the control's bool.
        /// </summary>
        public virtual bool SetSerialNumber(string szSerialNumber) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSerialNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetSerialNumber(szSerialNumber);
            return retVal;
        }
        
        /// <summary>
        /// No arguments. It returns the control's bool result directly.
        /// </summary>
        public virtual bool PrintDisplay() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintDisplay", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PrintDisplay();
            return retVal;
        }
        
        /// <summary>
        /// Passes driver, printer and port names in that order and returns the bool result.
        /// </summary>
        public virtual bool SelectPrinter(string szDriverName, string szPrinterName, string szPortName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SelectPrinter(szDriverName, szPrinterName, szPortName);
            return retVal;
        }
        
        /// <summary>
        /// Forwards file name, format, scale, bit depth and dpi. The bool result is the only
        /// failure signal, since this layer throws only when ocx is null.
        /// </summary>
        public virtual bool Export(string bstrFileName, string bstrFormat, double dScale, int lBitsPixel, int lDPI) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Export", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.Export(bstrFileName, bstrFormat, dScale, lBitsPixel, lDPI);
            return retVal;
        }
        
        /// <summary>
        /// Takes the color as a signed int, whereas several Markup methods use uint colors. The
        /// bits are passed through as given.
        /// </summary>
        public virtual bool SetPenTableEntry(int lPen, double dWidth, int crColor, int lStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenTableEntry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetPenTableEntry(lPen, dWidth, crColor, lStyle);
            return retVal;
        }
        
        /// <summary>
        /// Fills width, color and style by reference for lPen and returns the bool result.
        /// </summary>
        public virtual bool GetPenTableEntry(int lPen, ref double pdWidth, ref int pcrColor, ref int plStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPenTableEntry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPenTableEntry(lPen, ref pdWidth, ref pcrColor, ref plStyle);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the file name and returns the bool the control reports.
        /// </summary>
        public virtual bool LoadPenTable(string lpFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadPenTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.LoadPenTable(lpFileName);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int resolution value as is.
        /// </summary>
        public virtual int GetResolution() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetResolution();
            return retVal;
        }
        
        /// <summary>
        /// Reads the pan position into the two ref ints. SetPanPosition writes the same pair.
        /// </summary>
        public virtual bool GetPanPosition(ref int plPosX, ref int plPosY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPanPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetPanPosition(ref plPosX, ref plPosY);
            return retVal;
        }
        
        /// <summary>
        /// No arguments. It returns the control's bool result.
        /// </summary>
        public virtual bool PrintPoster() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPoster", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.PrintPoster();
            return retVal;
        }
        
        /// <summary>
        /// Writes the three version parts into the caller's ref ints and returns the bool result.
        /// </summary>
        public virtual bool GetVersion(ref int plMajor, ref int plMinor, ref int plBuild) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetVersion(ref plMajor, ref plMinor, ref plBuild);
            return retVal;
        }
        
        /// <summary>
        /// Passes the whole string to the control in one call. Its length and content are not
        /// checked here.
        /// </summary>
        public virtual bool LoadFromString(string bstrHPGL) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.LoadFromString(bstrHPGL);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the string and returns the bool result unchanged.
        /// </summary>
        public virtual bool SetLicenseOwner(string bstrLicensee) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetLicenseOwner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetLicenseOwner(bstrLicensee);
            return retVal;
        }
        
        /// <summary>
        /// Forwards dpi as an int without range checking and returns the control's bool.
        /// </summary>
        public virtual bool SetMetaFileDPI(int dpi) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetMetaFileDPI", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.SetMetaFileDPI(dpi);
            return retVal;
        }
        
        /// <summary>
        /// Writes width and height as doubles by reference and returns an int status, unlike
        /// GetFileExtent, which uses ints and a bool.
        /// </summary>
        public virtual int GetPaperSize(ref double pdW, ref double pdH) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPaperSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPaperSize(ref pdW, ref pdH);
            return retVal;
        }
        
        /// <summary>
        /// Like Export, but adds width and height before scale and returns an int rather than a
        /// bool. The argument order must match the control's declaration.
        /// </summary>
        public virtual int ExportExtents(string bstrFileName, string bstrFormat, double dWidth, double dHeight, double dScale, int lBitsPixel, int lDPI) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExportExtents", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ExportExtents(bstrFileName, bstrFormat, dWidth, dHeight, dScale, lBitsPixel, lDPI);
            return retVal;
        }
        
        /// <summary>
        /// Returns the control's int rotation value unchanged.
        /// </summary>
        public virtual int GetOriginalRotation() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOriginalRotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetOriginalRotation();
            return retVal;
        }
        
        /// <summary>
        /// Forwards the enumCursorType and a cursor handle typed as int, so callers holding an
        /// IntPtr must narrow it first.
        /// </summary>
        public virtual int SetUserCursor(AlvaLix.enumCursorType lCursorType, int hCursor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUserCursor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetUserCursor(lCursorType, hCursor);
            return retVal;
        }
        
        /// <summary>
        /// Passes border and fill colors as uint and the border setting as int, returning the
        /// control's int result.
        /// </summary>
        public virtual int SetZoomWindowColors(uint crBorder, uint crFill, int ltBorder) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetZoomWindowColors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetZoomWindowColors(crBorder, crFill, ltBorder);
            return retVal;
        }
        
        /// <summary>
        /// Takes no arguments and returns the control's int result.
        /// </summary>
        public virtual int CloseFile() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CloseFile();
            return retVal;
        }
        
        /// <summary>
        /// Forwards the file name and returns the control's int result, with no file access done in
        /// this layer.
        /// </summary>
        public virtual int CheckFile(string pFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CheckFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CheckFile(pFileName);
            return retVal;
        }
        
        /// <summary>
        /// Forwards both doubles without validation and returns the int result.
        /// </summary>
        public virtual int SetDefaultPaperSize(double paperWidth, double paperHeight) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetDefaultPaperSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetDefaultPaperSize(paperWidth, paperHeight);
            return retVal;
        }
        
        /// <summary>
        /// Forwards the file name to the control and returns its int result. Like every method
        /// here, it throws InvalidActiveXStateException first if ocx is null.
        /// </summary>
        public virtual int AddCompareDocument(string pFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddCompareDocument", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.AddCompareDocument(pFileName);
            return retVal;
        }
    }
}
