/*
 * Exposes methods of an ActiveX control to Windows Forms callers by forwarding each call to the
 * COM object held in the shared field this.ocx. Every method follows the same path. It first
 * checks that this.ocx is not null and throws InvalidActiveXStateException naming itself if it is.
 * It then passes its arguments unchanged to the identically named method on this.ocx and returns
 * that method's result as is. The only exception is GetPageThumbnail, which converts between a
 * .NET Image and a COM picture object around the call. No state is kept between calls, so any
 * ordering the methods need is left entirely to the control.
 */
namespace AxAlvaLix {
    public partial class AxFentavo : System.Windows.Forms.AxHost {
        /// <summary>
        /// Forwards the four font arguments as plain values; no System.Drawing.Font conversion
        /// happens here, so height, weight and charSet reach the control exactly as the caller
        /// passes them.
        /// </summary>
        public virtual int SetFooterFont(string faceName, int height, int weight, int charSet) {
            // Guard shared by every method below: a null ocx means there is no COM object to call,
            // so the wrapper throws instead of letting the call fail with a
            // NullReferenceException.
            if ((this.ocx == null)) {
                // The exception carries the method's own name and the MethodInvoke kind, so a
                // caller catching it can tell which wrapper call was made while the control was
                // unavailable.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFooterFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The integer result is returned without being checked or interpreted; callers must
            // inspect it themselves, and a nonzero or negative value does not raise an exception
            // here.
            int retVal = this.ocx.SetFooterFont(faceName, height, weight, charSet);
            return retVal;
        }
        /// <summary>
        /// Same argument shape as SetFooterFont, forwarded unchanged; the wrapper does not validate
        /// the face name or numeric ranges.
        /// </summary>
        public virtual int SetWatermarkFont(string faceName, int height, int weight, int charSet) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWatermarkFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetWatermarkFont(faceName, height, weight, charSet);
            return retVal;
        }
        /// <summary>
        /// textColor is a raw uint colour value rather than a System.Drawing.Color, so any
        /// conversion from a .NET colour must be done by the caller before this call.
        /// </summary>
        public virtual int SetHeaderText(string headerText, uint textColor, int position, double topDistance) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHeaderText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetHeaderText(headerText, textColor, position, topDistance);
            return retVal;
        }
        /// <summary>
        /// Mirrors SetHeaderText, with bottomDistance passed in the slot where the header method
        /// passes topDistance; the wrapper does no unit conversion on the double.
        /// </summary>
        public virtual int SetFooterText(string footerText, uint textColor, int position, double bottomDistance) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFooterText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetFooterText(footerText, textColor, position, bottomDistance);
            return retVal;
        }
        /// <summary>
        /// opacity is passed as a double and rotation as an int with no clamping, so out-of-range
        /// values are sent to the control exactly as given.
        /// </summary>
        public virtual int SetWatermarkText(string watermarkText, uint textColor, double opacity, int rotation) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetWatermarkText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetWatermarkText(watermarkText, textColor, opacity, rotation);
            return retVal;
        }
        /// <summary>
        /// The count comes back through the ref parameter, while the return value is the control's
        /// status code; whatever value the caller puts in libraries beforehand is sent to the
        /// control and may be overwritten.
        /// </summary>
        public virtual int GetNumLibraries(ref int libraries) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumLibraries", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Passing by ref lets the COM method write directly into the caller's variable, so the
            // caller sees the updated count once this returns.
            int retVal = this.ocx.GetNumLibraries(ref libraries);
            return retVal;
        }
        /// <summary>
        /// The name comes back through the ref string; the integer result and the string are
        /// independent, so a caller should check the result before trusting libraryName.
        /// </summary>
        public virtual int GetLibraryName(int libraryIndex, ref string libraryName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLibraryName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetLibraryName(libraryIndex, ref libraryName);
            return retVal;
        }
        /// <summary>
        /// Both strings are forwarded as given; a null name or value is not rejected here.
        /// </summary>
        public virtual int SetPDFCustomProperty(string name, string value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPDFCustomProperty", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPDFCustomProperty(name, value);
            return retVal;
        }
        /// <summary>
        /// Takes a library index, so it is typically paired with GetNumLibraries to know which
        /// indexes to ask about; no bounds check is done here.
        /// </summary>
        public virtual int GetNumSymbols(int libraryIndex, ref int symbols) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumSymbols", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetNumSymbols(libraryIndex, ref symbols);
            return retVal;
        }
        /// <summary>
        /// Needs both indexes, usually bounded by GetNumLibraries and GetNumSymbols; the wrapper
        /// forwards them without checking.
        /// </summary>
        public virtual int GetSymbolName(int libraryIndex, int symbolIndex, ref string symbolName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSymbolName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetSymbolName(libraryIndex, symbolIndex, ref symbolName);
            return retVal;
        }
        /// <summary>
        /// The picture comes back as a plain int through the ref parameter, not as a managed Image,
        /// so the caller is responsible for interpreting and releasing whatever that value refers
        /// to.
        /// </summary>
        public virtual int GetSymbolPicture(int libraryIndex, int symbolIndex, int symbolSize, ref int symbolImage) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSymbolPicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetSymbolPicture(libraryIndex, symbolIndex, symbolSize, ref symbolImage);
            return retVal;
        }
        /// <summary>
        /// The two corner points are forwarded as given; the wrapper does not reorder them, so for
        /// example x1 = 10, x2 = 5 reaches the control unchanged.
        /// </summary>
        public virtual int MarkupInsertSymbol(int libraryIndex, int symbolIndex, double x1, double y1, double x2, double y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupInsertSymbol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupInsertSymbol(libraryIndex, symbolIndex, x1, y1, x2, y2);
            return retVal;
        }
        /// <summary>
        /// Two flags are forwarded as bool values; the marshalling to the control's boolean type is
        /// handled by the interop layer, not here.
        /// </summary>
        public virtual int PrintRegion(bool includeDrawing, bool includeMarkup) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintRegion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PrintRegion(includeDrawing, includeMarkup);
            return retVal;
        }
        /// <summary>
        /// Three measurements are returned through ref doubles in a single call; each is written by
        /// the control, so initial values from the caller are passed in and may be replaced.
        /// </summary>
        public virtual int MarkupGetDimensionsEx(int handle, ref double area, ref double length, ref double volume) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetDimensionsEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetDimensionsEx(handle, ref area, ref length, ref volume);
            return retVal;
        }
        /// <summary>
        /// A single int selects the setting, and the value is the return itself, so an error cannot
        /// be distinguished from a legitimate value at this level.
        /// </summary>
        public virtual int GetConfigValue(int iD) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfigValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetConfigValue(iD);
            return retVal;
        }
        /// <summary>
        /// Six formatting arguments are forwarded in their declared order; swapping lPreceeding and
        /// lSucceeding at the call site would compile without complaint, since both are int.
        /// </summary>
        public virtual int DrillSetFormat(bool bIncremental, int lPreceeding, int lSucceeding, int lUnits, bool bLeading, bool bTrailing) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrillSetFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DrillSetFormat(bIncremental, lPreceeding, lSucceeding, lUnits, bLeading, bTrailing);
            return retVal;
        }
        /// <summary>
        /// The tag index and string are forwarded directly, with no check that the index is
        /// meaningful.
        /// </summary>
        public virtual int SetTIFFTag(int index, string value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTIFFTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetTIFFTag(index, value);
            return retVal;
        }
        /// <summary>
        /// Reads four font attributes at once into the caller's variables; it is the read
        /// counterpart of the font setters above, although the wrapper itself ties them together in
        /// no way.
        /// </summary>
        public virtual int MarkupGetDefaultFont(ref string faceName, ref int height, ref int weight, ref int charSet) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetDefaultFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetDefaultFont(ref faceName, ref height, ref weight, ref charSet);
            return retVal;
        }
        /// <summary>
        /// Unlike most methods here, this returns bool rather than an int status, and the number
        /// found comes back through numberOfQR.
        /// </summary>
        public virtual bool DetectQR(int page, ref int numberOfQR) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DetectQR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.DetectQR(page, ref numberOfQR);
            return retVal;
        }
        /// <summary>
        /// Returns bool; qRIndex is typically chosen below the count DetectQR reported for the same
        /// page, but nothing here enforces that.
        /// </summary>
        public virtual bool GetQRText(int page, int qRIndex, ref string qRText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetQRText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.GetQRText(page, qRIndex, ref qRText);
            return retVal;
        }
        /// <summary>
        /// The page number and threshold are forwarded unchanged; no range check on threshold is
        /// done in the wrapper.
        /// </summary>
        public virtual int DefoxImage(int page, double threshold) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DefoxImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DefoxImage(page, threshold);
            return retVal;
        }
        /// <summary>
        /// Same shape as DefoxImage: a page and a double threshold forwarded as they are, with the
        /// control's int result returned.
        /// </summary>
        public virtual int BinarizeImage(int page, double threshold) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BinarizeImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.BinarizeImage(page, threshold);
            return retVal;
        }
        /// <summary>
        /// Only the output path is passed, so the source is whatever the control currently holds;
        /// the wrapper does not check that the path is writable.
        /// </summary>
        public virtual int CreateSearchablePDF(string outputFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CreateSearchablePDF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CreateSearchablePDF(outputFile);
            return retVal;
        }
        /// <summary>
        /// Returns nothing, so the only failure this wrapper itself can report is the null-ocx
        /// exception.
        /// </summary>
        public virtual void MarkupClearUndo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupClearUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MarkupClearUndo();
        }
        /// <summary>
        /// Two values come back at once: whether a background is enabled and its colour as a raw
        /// uint.
        /// </summary>
        public virtual int MarkupGetElementBg(int handle, ref bool bEnabled, ref uint backgroundColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetElementBg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetElementBg(handle, ref bEnabled, ref backgroundColor);
            return retVal;
        }
        /// <summary>
        /// get_ and set_ pairs like this expose an indexed COM property as two methods, with handle
        /// as the index; this one reads the value.
        /// </summary>
        public virtual int get_MarkupElementState(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.get_MarkupElementState(handle);
            return retVal;
        }
        /// <summary>
        /// param0 is the new value for the element identified by handle; the setter returns
        /// nothing, so no status is available from it.
        /// </summary>
        public virtual void set_MarkupElementState(int handle, int param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementState(handle, param0);
        }
        /// <summary>
        /// Reads the page number associated with a markup element handle through the same
        /// indexed-property pattern.
        /// </summary>
        public virtual int get_MarkupElementPage(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.get_MarkupElementPage(handle);
            return retVal;
        }
        /// <summary>
        /// Writes the page for the given handle; an invalid handle or page is not caught here.
        /// </summary>
        public virtual void set_MarkupElementPage(int handle, int param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementPage(handle, param0);
        }
        /// <summary>
        /// The enum selects which property to set, but C# lets any int be cast to an enum, so
        /// values outside the defined members still reach the control unchecked.
        /// </summary>
        public virtual int SetPropertyLong(AlvaLix.enumLongProperty iD, int argument, int value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPropertyLong", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPropertyLong(iD, argument, value);
            return retVal;
        }
        /// <summary>
        /// Read counterpart of SetPropertyLong, with the same enum and argument and the value
        /// returned through the ref parameter.
        /// </summary>
        public virtual int GetPropertyLong(AlvaLix.enumLongProperty iD, int argument, ref int value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPropertyLong", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPropertyLong(iD, argument, ref value);
            return retVal;
        }
        /// <summary>
        /// inputStream is typed as object and passed straight to COM, so it must be something the
        /// interop marshaller and the control accept; the new element's handle comes back through
        /// the ref parameter.
        /// </summary>
        public virtual int MarkupCreatePictureFromStream(object inputStream, double x1, double y1, double x2, double y2, string iD, ref int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupCreatePictureFromStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupCreatePictureFromStream(inputStream, x1, y1, x2, y2, iD, ref handle);
            return retVal;
        }
        /// <summary>
        /// The layer colour is an int here, unlike the uint colours used elsewhere, and is
        /// forwarded without conversion.
        /// </summary>
        public virtual int MarkupSetLayerInfo2(int layer, string layerName, int layerColor, int layerState) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupSetLayerInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupSetLayerInfo2(layer, layerName, layerColor, layerState);
            return retVal;
        }
        /// <summary>
        /// The only method that adapts types: the caller's Image is turned into a COM picture for
        /// the call and the control's result is turned back into an Image.
        /// </summary>
        public virtual int GetPageThumbnail(int page, int width, int height, int bitsPerPixel, int flags, ref System.Drawing.Image thumbnail) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageThumbnail", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Converts the managed Image into an IPicture and casts it to StdPicture, which the
            // COM signature requires; if the object returned is not a StdPicture, the cast throws
            // InvalidCastException before the control is called.
            stdole.StdPicture thumbnail_cast = ((stdole.StdPicture)(System.Windows.Forms.AxHost.GetIPictureFromPicture(thumbnail)));
            // The picture is passed by ref, so the control can replace it with a newly created
            // thumbnail object.
            int retVal = this.ocx.GetPageThumbnail(page, width, height, bitsPerPixel, flags, ref thumbnail_cast);
            // The caller's thumbnail is overwritten with whatever picture the control left in
            // thumbnail_cast, and this happens whatever status retVal holds.
            thumbnail = System.Windows.Forms.AxHost.GetPictureFromIPicture(thumbnail_cast);
            return retVal;
        }
        /// <summary>
        /// Seven style values are forwarded in order; fontItalic is an int rather than a bool, so
        /// the wrapper leaves its encoding to the control.
        /// </summary>
        public virtual int SetToolWindowStyle(uint backColor, uint textColor, string fontName, int fontSize, int charSet, int fontWeight, int fontItalic) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetToolWindowStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetToolWindowStyle(backColor, textColor, fontName, fontSize, charSet, fontWeight, fontItalic);
            return retVal;
        }
        /// <summary>
        /// Starts the merge calls; nothing in this class records that it was called, so
        /// PDFMergeAddFile and PDFMergeClose are not blocked if it was skipped.
        /// </summary>
        public virtual int PDFMergeInit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFMergeInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFMergeInit();
            return retVal;
        }
        /// <summary>
        /// Adds one file per call; duplicates and missing files are passed through for the control
        /// to handle.
        /// </summary>
        public virtual int PDFMergeAddFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFMergeAddFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFMergeAddFile(fileName);
            return retVal;
        }
        /// <summary>
        /// Like PDFMergeAddFile, but with a page-information string forwarded unparsed.
        /// </summary>
        public virtual int PDFMergeAddFileEx(string fileName, string pageInformation) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFMergeAddFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFMergeAddFileEx(fileName, pageInformation);
            return retVal;
        }
        /// <summary>
        /// Names the output file for the merge; the result code is the only signal of success.
        /// </summary>
        public virtual int PDFMergeClose(string pDFOutputName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFMergeClose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFMergeClose(pDFOutputName);
            return retVal;
        }
        /// <summary>
        /// pagesPerFile is forwarded as given; zero or negative values are not rejected by the
        /// wrapper.
        /// </summary>
        public virtual int PDFSplit(string inputFile, string outputFolder, string fileLabel, int pagesPerFile) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFSplit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFSplit(inputFile, outputFolder, fileLabel, pagesPerFile);
            return retVal;
        }
        /// <summary>
        /// Both passwords and the restriction flags are forwarded as plain values; the wrapper
        /// neither validates nor stores them.
        /// </summary>
        public virtual int PDFEncrypt(string originalFile, string encryptedFile, string openPassword, string ownerPassword, int restrictions) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFEncrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFEncrypt(originalFile, encryptedFile, openPassword, ownerPassword, restrictions);
            return retVal;
        }
        /// <summary>
        /// All four coordinates come back through ref ints in one call, and the caller's initial
        /// values are sent in and may be replaced.
        /// </summary>
        public virtual int GetViewRect(ref int x1, ref int y1, ref int x2, ref int y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetViewRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetViewRect(ref x1, ref y1, ref x2, ref y2);
            return retVal;
        }
        /// <summary>
        /// Indexed-property reader keyed by the element handle, following the same get_/set_
        /// pattern as MarkupElementState.
        /// </summary>
        public virtual int get_MarkupElementLock(int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_MarkupElementLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.get_MarkupElementLock(handle);
            return retVal;
        }
        /// <summary>
        /// Setter for the lock value of the given handle; the int value is forwarded without
        /// mapping to a bool.
        /// </summary>
        public virtual void set_MarkupElementLock(int handle, int param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_MarkupElementLock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_MarkupElementLock(handle, param0);
        }
        /// <summary>
        /// index selects a font entry; the name, a found flag and a replacement name come back
        /// together through ref parameters.
        /// </summary>
        public virtual int GetFileFontInformation(int index, ref string fontName, ref bool fontFound, ref string replaceFont) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFileFontInformation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetFileFontInformation(index, ref fontName, ref fontFound, ref replaceFont);
            return retVal;
        }
        /// <summary>
        /// Double-valued counterpart of SetPropertyLong, with the same unchecked enum forwarding.
        /// </summary>
        public virtual int SetPropertyDouble(AlvaLix.enumDoubleProperty iD, int argument, double value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPropertyDouble", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetPropertyDouble(iD, argument, value);
            return retVal;
        }
        /// <summary>
        /// Reads a double property into the ref parameter; the return value is the status, not the
        /// property.
        /// </summary>
        public virtual int GetPropertyDouble(AlvaLix.enumDoubleProperty iD, int argument, ref double value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPropertyDouble", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPropertyDouble(iD, argument, ref value);
            return retVal;
        }
        /// <summary>
        /// Both font names are passed as strings; the wrapper does not check that either font
        /// exists.
        /// </summary>
        public virtual int PDFReplaceFont(string pDFFont, string windowsFont) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PDFReplaceFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PDFReplaceFont(pDFFont, windowsFont);
            return retVal;
        }
        /// <summary>
        /// The new element's handle comes back through the ref parameter, while the return value
        /// reports the outcome of creation.
        /// </summary>
        public virtual int MarkupCreateText(double x, double y, double rotation, double height, string text, ref int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupCreateText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupCreateText(x, y, rotation, height, text, ref handle);
            return retVal;
        }
        /// <summary>
        /// Forwards a view name; an unknown name is reported, if at all, only through the result
        /// code.
        /// </summary>
        public virtual int SetNamedView(string viewName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetNamedView", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetNamedView(viewName);
            return retVal;
        }
        /// <summary>
        /// printType and elementHandle are plain ints passed unchanged.
        /// </summary>
        public virtual int PrintMarkup(int printType, int elementHandle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintMarkup", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.PrintMarkup(printType, elementHandle);
            return retVal;
        }
        /// <summary>
        /// Twelve arguments are forwarded in declared order; the world and clip rectangles are both
        /// four ints, so transposing them compiles but draws a different region.
        /// </summary>
        public virtual int DrawToDCEx(int hDC, int lPage, int lWorldX1, int lWorldY1, int lWorldX2, int lWorldY2, int lClipX1, int lClipY1, int lClipX2, int lClipY2, uint crBackColor, bool bIncludeMarkup) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawToDCEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DrawToDCEx(hDC, lPage, lWorldX1, lWorldY1, lWorldX2, lWorldY2, lClipX1, lClipY1, lClipX2, lClipY2, crBackColor, bIncludeMarkup);
            return retVal;
        }
        /// <summary>
        /// The enum chooses the kind of move; as with the property enums, any int cast to it is
        /// forwarded unchecked.
        /// </summary>
        public virtual int MarkupMoveElement(int handle, AlvaLix.enumMarkupMoveType action) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupMoveElement", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupMoveElement(handle, action);
            return retVal;
        }
        /// <summary>
        /// Returns the element's details and its modification time split into six separate ints,
        /// all through ref parameters in one COM call.
        /// </summary>
        public virtual int MarkupGetElementInfo2(int handle, ref int entityType, ref int layer, ref int page, ref string modifiedBy, ref int day, ref int month, ref int year, ref int hour, ref int minute, ref int second) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupGetElementInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupGetElementInfo2(handle, ref entityType, ref layer, ref page, ref modifiedBy, ref day, ref month, ref year, ref hour, ref minute, ref second);
            return retVal;
        }
        /// <summary>
        /// Converts an int point into a pair of doubles written back through ref parameters.
        /// </summary>
        public virtual int WorldToDWF(int x, int y, ref double dwfX, ref double dwfY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorldToDWF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.WorldToDWF(x, y, ref dwfX, ref dwfY);
            return retVal;
        }
        /// <summary>
        /// The DIB arrives as an int, so the caller owns whatever it refers to; the new element's
        /// handle comes back by ref.
        /// </summary>
        public virtual int MarkupCreatePictureFromDIB(int dIB, double x1, double y1, double x2, double y2, string iD, int flags, ref int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupCreatePictureFromDIB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupCreatePictureFromDIB(dIB, x1, y1, x2, y2, iD, flags, ref handle);
            return retVal;
        }
        /// <summary>
        /// Produces an image as an int written to dIB; freeing it is left to the caller, since
        /// nothing here tracks it.
        /// </summary>
        public virtual int GetBarcodeImage2D(int encodingType, string barcodeText, ref int dIB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBarcodeImage2D", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetBarcodeImage2D(encodingType, barcodeText, ref dIB);
            return retVal;
        }
        /// <summary>
        /// The scale and ratio doubles are forwarded unchanged, and the resulting image comes back
        /// as an int through dIB.
        /// </summary>
        public virtual int GetEAN13BarcodeImage(string barcodeText, string labelText, bool includeText, double scale, double ratio, ref int dIB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEAN13BarcodeImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetEAN13BarcodeImage(barcodeText, labelText, includeText, scale, ratio, ref dIB);
            return retVal;
        }
        /// <summary>
        /// The hyperlink parts are forwarded as three separate values; locationType is an int whose
        /// meaning is left to the control.
        /// </summary>
        public virtual int MarkupElementSetHyperlink(int handle, string location, int locationType, string description) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupElementSetHyperlink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupElementSetHyperlink(handle, location, locationType, description);
            return retVal;
        }
        /// <summary>
        /// Read counterpart of MarkupElementSetHyperlink, returning the same three parts through
        /// ref parameters.
        /// </summary>
        public virtual int MarkupElementGetHyperlink(int handle, ref string location, ref int locationType, ref string description) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupElementGetHyperlink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupElementGetHyperlink(handle, ref location, ref locationType, ref description);
            return retVal;
        }
        /// <summary>
        /// Same layout as MarkupCreatePictureFromStream, but takes a file path instead of a stream
        /// object.
        /// </summary>
        public virtual int MarkupCreatePictureFromFile(string fileName, double x1, double y1, double x2, double y2, string iD, ref int handle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupCreatePictureFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupCreatePictureFromFile(fileName, x1, y1, x2, y2, iD, ref handle);
            return retVal;
        }
        /// <summary>
        /// String counterpart of the int-keyed configuration getter; the key and value are both
        /// forwarded unchecked.
        /// </summary>
        public virtual int SetConfigStringValue(int iD, string value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfigStringValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.SetConfigStringValue(iD, value);
            return retVal;
        }
        /// <summary>
        /// Only an output folder and label are given, so the source is whatever the control
        /// currently holds.
        /// </summary>
        public virtual int TIFFSplit(string outputFolder, string fileLabel) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TIFFSplit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TIFFSplit(outputFolder, fileLabel);
            return retVal;
        }
        /// <summary>
        /// Indexed-property reader keyed by page number.
        /// </summary>
        public virtual int get_RasterBitsPerPixel(int pageNumber) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_RasterBitsPerPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.get_RasterBitsPerPixel(pageNumber);
            return retVal;
        }
        /// <summary>
        /// Writes the bits-per-pixel value for a page; the setter reports no status.
        /// </summary>
        public virtual void set_RasterBitsPerPixel(int pageNumber, int param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_RasterBitsPerPixel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_RasterBitsPerPixel(pageNumber, param0);
        }
        /// <summary>
        /// Extracted text comes back through the ref string, separately from the status code.
        /// </summary>
        public virtual int TextExtract(int pageNo, ref string textContent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextExtract", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.TextExtract(pageNo, ref textContent);
            return retVal;
        }
        /// <summary>
        /// axis is a plain int whose values are defined by the control, not checked here.
        /// </summary>
        public virtual int MirrorImage(int page, int axis) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MirrorImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MirrorImage(page, axis);
            return retVal;
        }
        /// <summary>
        /// Unlike GetPageThumbnail, the thumbnail is returned as a raw int with no picture
        /// conversion, so the caller must interpret it.
        /// </summary>
        public virtual int GetPageThumbnail2(int page, int width, int height, int bitsPerPixel, int flags, ref int thumbnail) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageThumbnail2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetPageThumbnail2(page, width, height, bitsPerPixel, flags, ref thumbnail);
            return retVal;
        }
        /// <summary>
        /// format is passed as a string and flags as an int, both unchecked.
        /// </summary>
        public virtual int ScanToFile(string fileName, string format, int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ScanToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.ScanToFile(fileName, format, flags);
            return retVal;
        }
        /// <summary>
        /// Indexed-property reader that returns a string directly, so no separate status code is
        /// available.
        /// </summary>
        public virtual string get_PaperBinName(int binIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_PaperBinName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal = this.ocx.get_PaperBinName(binIndex);
            return retVal;
        }
        /// <summary>
        /// Sets the name for a bin index; there is no return value from which to detect failure.
        /// </summary>
        public virtual void set_PaperBinName(int binIndex, string param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_PaperBinName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_PaperBinName(binIndex, param0);
        }
        /// <summary>
        /// Takes no arguments; what gets pasted depends entirely on the control's own state.
        /// </summary>
        public virtual int MarkupPaste() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkupPaste", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.MarkupPaste();
            return retVal;
        }
        /// <summary>
        /// The image comes back as an int handle through the ref parameter, and the caller owns it.
        /// </summary>
        public virtual int GetSelectedAreaImage(ref int imageHandle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedAreaImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.GetSelectedAreaImage(ref imageHandle);
            return retVal;
        }
        /// <summary>
        /// Only a page number is passed, so any cleanup settings must already be configured on the
        /// control.
        /// </summary>
        public virtual int CleanupImage(int page) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CleanupImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.CleanupImage(page);
            return retVal;
        }
        /// <summary>
        /// The crop rectangle corners are forwarded in their given order, with no normalization.
        /// </summary>
        public virtual int Crop(int page, double x1, double y1, double x2, double y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Crop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.Crop(page, x1, y1, x2, y2);
            return retVal;
        }
        /// <summary>
        /// angle is forwarded as an int with no check, for example 45 or 90, and whether a value is
        /// accepted is up to the control.
        /// </summary>
        public virtual int RotateImage(int page, int angle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RotateImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.RotateImage(page, angle);
            return retVal;
        }
    }
}
