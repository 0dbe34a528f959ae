/*
 * Exposes the methods of a hosted ActiveX control on the AxFentavo Windows Forms wrapper, with one
 * virtual method for each control method. Every method takes the same path: it checks the ocx
 * reference, throws AxHost.InvalidActiveXStateException naming itself when that reference is null,
 * and otherwise forwards its arguments unchanged to the same-named member of ocx. Most methods
 * return the control's int as is. SaveCompareResult returns the control's bool, AboutBox and
 * set_RasterCanUndo return nothing, and ref parameters receive whatever the control writes. The
 * ocx reference is the only state the methods share, and no method here checks or enforces any
 * order between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AxAlvaLix
{
    public partial class AxFentavo : AxHost
    {
        /// <summary>
        /// Sends a font name, a font height, a page width and height and two margins to the control
        /// in one call. The doubles pass through as given, so any unit or range rule belongs to the
        /// control.
        /// </summary>
        public virtual int SetTXTParams([MarshalAs(UnmanagedType.BStr)] string fontName, double fontHeight, double pagewidth, double pageheight, double marginH, double marginV)
        {
            // This guard runs before ocx is used. A call made while ocx is null therefore fails
            // with a named managed exception rather than a NullReferenceException from the
            // forwarding line. Every method in this class repeats the same check.
            if ((this.ocx == null))
            {
                // The exception carries this method's name and the MethodInvoke kind. That marks
                // the failure as a method call rather than a property get or set.
                throw new AxHost.InvalidActiveXStateException("SetTXTParams", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Arguments are forwarded in declaration order with no conversion in managed code. The
            // BStr attribute on fontName records the COM string type the control's signature uses.
            int retVal = this.ocx.SetTXTParams(fontName, fontHeight, pagewidth, pageheight, marginH, marginV);

            // The int comes straight from the control and no value is turned into an exception
            // here, so callers must inspect it themselves.
            return retVal;
        }

        /// <summary>
        /// Hands bits per pixel and dpi to the control. This class keeps no merge state, so calling
        /// TIFFMergeAddFile or TIFFMergeClose without this call first is not blocked here.
        /// </summary>
        public virtual int TIFFMergeInit(int bitsPerPixel, int dpi)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TIFFMergeInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.TIFFMergeInit(bitsPerPixel, dpi);

            return retVal;
        }

        /// <summary>
        /// allPages is marked VariantBool to match the control's COM boolean, where true is -1 and
        /// false is 0. The file name is forwarded without any existence check.
        /// </summary>
        public virtual int TIFFMergeAddFile([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.VariantBool)] bool allPages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TIFFMergeAddFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.TIFFMergeAddFile(fileName, allPages);

            return retVal;
        }

        /// <summary>
        /// imageHandle is passed through unchecked, so any int, including zero, reaches the
        /// control.
        /// </summary>
        public virtual int TIFFMergeAddImage(int imageHandle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TIFFMergeAddImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.TIFFMergeAddImage(imageHandle);

            return retVal;
        }

        /// <summary>
        /// Takes only the output file name. As with the other TIFFMerge calls, the ocx null check
        /// is the only validation in managed code.
        /// </summary>
        public virtual int TIFFMergeClose([MarshalAs(UnmanagedType.BStr)] string outputFilename)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TIFFMergeClose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.TIFFMergeClose(outputFilename);

            return retVal;
        }

        /// <summary>
        /// width and height are ref, so the control can write the size back into the caller's
        /// variables. For example, GetPageSize(3, ref w, ref h) with w and h at 0 leaves them
        /// holding whatever the control stored, and the int result is returned separately.
        /// </summary>
        public virtual int GetPageSize(int page, ref double width, ref double height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetPageSize(page, ref width, ref height);

            return retVal;
        }

        /// <summary>
        /// Forwards eight values in order. format is a string rather than an enum, so an
        /// unrecognised format name compiles and reaches the control unchanged. The doubles width,
        /// height and scale, and the ints bitsPerPixel and dpi, are passed without range checks.
        /// </summary>
        public virtual int ExportPage([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] string format, int page, double width, double height, double scale, int bitsPerPixel, int dpi)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ExportPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.ExportPage(fileName, format, page, width, height, scale, bitsPerPixel, dpi);

            return retVal;
        }

        /// <summary>
        /// bookmarkName is a ref BSTR. The caller's current string goes in, and whatever the
        /// control assigns comes back in the same variable.
        /// </summary>
        public virtual int GetBookmarkName(int bookmarkIndex, [MarshalAs(UnmanagedType.BStr)] ref string bookmarkName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBookmarkName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetBookmarkName(bookmarkIndex, ref bookmarkName);

            return retVal;
        }

        /// <summary>
        /// Takes an int index, like GetBookmarkName. Neither method checks the range, so an
        /// out-of-range index is left for the control to report through its result.
        /// </summary>
        public virtual int GotoBookmark(int bookmarkIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GotoBookmark(bookmarkIndex);

            return retVal;
        }

        /// <summary>
        /// rotation is a plain int, and nothing here limits it to particular angles.
        /// </summary>
        public virtual int PDFRotatePage(int page, int rotation)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PDFRotatePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PDFRotatePage(page, rotation);

            return retVal;
        }

        /// <summary>
        /// Zero or negative sizes are not rejected by the wrapper and go to the control as given.
        /// </summary>
        public virtual int SetPrintPaperSizeMM(double width, double height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPrintPaperSizeMM", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SetPrintPaperSizeMM(width, height);

            return retVal;
        }

        /// <summary>
        /// Takes no arguments, so the null check is the only step before the control's call.
        /// </summary>
        public virtual int PrintDirect()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintDirect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PrintDirect();

            return retVal;
        }

        /// <summary>
        /// drawColor is unsigned and passed bit for bit, so a value above int.MaxValue, such as
        /// 0xFF000000, arrives unchanged. The string parameter is used under the name iD as it
        /// stands.
        /// </summary>
        public virtual int DrawHotspots([MarshalAs(UnmanagedType.BStr)] string iD, uint drawColor, int width)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawHotspots", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.DrawHotspots(iD, drawColor, width);

            return retVal;
        }

        /// <summary>
        /// Five settings are sent together. The flag is marked VariantBool and the colour is a
        /// uint, following the same conventions as DrawHotspots.
        /// </summary>
        public virtual int HotspotSettings([MarshalAs(UnmanagedType.VariantBool)] bool hotspotDraw, uint outlineColor, int lineWidth, int extraHorzSpace, int extraVertSpace)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HotspotSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.HotspotSettings(hotspotDraw, outlineColor, lineWidth, extraHorzSpace, extraVertSpace);

            return retVal;
        }

        /// <summary>
        /// Uses the same in-and-out ref string pattern as GetBookmarkName, keyed by pageIndex.
        /// </summary>
        public virtual int GetPageName(int pageIndex, [MarshalAs(UnmanagedType.BStr)] ref string pageName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPageName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetPageName(pageIndex, ref pageName);

            return retVal;
        }

        /// <summary>
        /// Returns ten results at once through ref parameters, alongside the int result.
        /// certificate and signature are object values marked Struct, so they cross as COM
        /// VARIANTs, and the managed type they hold afterwards depends on what the control stores.
        /// changed is a VariantBool flag, and the eight strings are BSTRs that the control may
        /// replace.
        /// </summary>
        public virtual int GetPDFSignatureData(int index, [MarshalAs(UnmanagedType.VariantBool)] ref bool changed, [MarshalAs(UnmanagedType.Struct)] ref object certificate, [MarshalAs(UnmanagedType.Struct)] ref object signature, [MarshalAs(UnmanagedType.BStr)] ref string name, [MarshalAs(UnmanagedType.BStr)] ref string contact, [MarshalAs(UnmanagedType.BStr)] ref string location, [MarshalAs(UnmanagedType.BStr)] ref string time, [MarshalAs(UnmanagedType.BStr)] ref string reason, [MarshalAs(UnmanagedType.BStr)] ref string filter, [MarshalAs(UnmanagedType.BStr)] ref string subFilter)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPDFSignatureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetPDFSignatureData(index, ref changed, ref certificate, ref signature, ref name, ref contact, ref location, ref time, ref reason, ref filter, ref subFilter);

            return retVal;
        }

        /// <summary>
        /// Forwards twelve arguments in order: four file and credential strings, reason and
        /// location text, a page, an image file and a rectangle given as x, y, w, h doubles. None
        /// of them is stored or checked in managed code.
        /// </summary>
        public virtual int PDFSignImage([MarshalAs(UnmanagedType.BStr)] string originalFile, [MarshalAs(UnmanagedType.BStr)] string signedFile, [MarshalAs(UnmanagedType.BStr)] string certFile, [MarshalAs(UnmanagedType.BStr)] string certPassword, [MarshalAs(UnmanagedType.BStr)] string reason, [MarshalAs(UnmanagedType.BStr)] string location, int page, [MarshalAs(UnmanagedType.BStr)] string imageFile, double x, double y, double w, double h)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PDFSignImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PDFSignImage(originalFile, signedFile, certFile, certPassword, reason, location, page, imageFile, x, y, w, h);

            return retVal;
        }

        /// <summary>
        /// errors is ref, so the control can send text back alongside the int result. conformType
        /// is an int whose accepted values are defined only by the control.
        /// </summary>
        public virtual int PDFConform([MarshalAs(UnmanagedType.BStr)] string originalFile, int conformType, [MarshalAs(UnmanagedType.BStr)] string conformedFile, [MarshalAs(UnmanagedType.BStr)] ref string errors)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PDFConform", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PDFConform(originalFile, conformType, conformedFile, ref errors);

            return retVal;
        }

        /// <summary>
        /// includeMarkup is marked VariantBool, and format is free text, as in ExportPage.
        /// </summary>
        public virtual int SaveDisplay([MarshalAs(UnmanagedType.BStr)] string fileName, [MarshalAs(UnmanagedType.BStr)] string format, [MarshalAs(UnmanagedType.VariantBool)] bool includeMarkup)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveDisplay", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SaveDisplay(fileName, format, includeMarkup);

            return retVal;
        }

        /// <summary>
        /// inputStream is typed object with no MarshalAs, so the caller's object is forwarded as
        /// is. The only difference from LoadFromStream is the extra fileExtension string.
        /// </summary>
        public virtual int LoadFromStream2(object inputStream, [MarshalAs(UnmanagedType.BStr)] string fileExtension)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadFromStream2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.LoadFromStream2(inputStream, fileExtension);

            return retVal;
        }

        /// <summary>
        /// The four ints go in the order monoDPI, colorDPI, monoCompression, lColorCompression.
        /// Because they share one type, swapping two of them at a call site still compiles and goes
        /// unnoticed.
        /// </summary>
        public virtual int PDFOptimize([MarshalAs(UnmanagedType.BStr)] string inputFileName, [MarshalAs(UnmanagedType.BStr)] string outputFilename, int monoDPI, int colorDPI, int monoCompression, int lColorCompression)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PDFOptimize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PDFOptimize(inputFileName, outputFilename, monoDPI, colorDPI, monoCompression, lColorCompression);

            return retVal;
        }

        /// <summary>
        /// Forwards only the file name; the null check is the whole of the managed-side work.
        /// </summary>
        public virtual int MarkupLoad([MarshalAs(UnmanagedType.BStr)] string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupLoad(fileName);

            return retVal;
        }

        /// <summary>
        /// elements and fileType are ref ints that the control can fill in for the named file.
        /// Their incoming values are sent as well, so callers usually start them at 0.
        /// </summary>
        public virtual int MarkupFileInformation([MarshalAs(UnmanagedType.BStr)] string fileName, ref int elements, ref int fileType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupFileInformation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupFileInformation(fileName, ref elements, ref fileType);

            return retVal;
        }

        /// <summary>
        /// Forwards seven arguments: five ints first, then the format string and the output path.
        /// flags is passed as given, with no meaning assigned here.
        /// </summary>
        public virtual int SaveThumbnail(int pageNo, int width, int height, int bitsPerPixel, int flags, [MarshalAs(UnmanagedType.BStr)] string format, [MarshalAs(UnmanagedType.BStr)] string outputFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveThumbnail", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SaveThumbnail(pageNo, width, height, bitsPerPixel, flags, format, outputFile);

            return retVal;
        }

        /// <summary>
        /// iD is typed AlvaLix.enumStringProperty, so callers must supply that enum type, although
        /// any int cast to it still compiles. argument and value travel with it unchanged.
        /// </summary>
        public virtual int SetPropertyString(AlvaLix.enumStringProperty iD, int argument, [MarshalAs(UnmanagedType.BStr)] string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetPropertyString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SetPropertyString(iD, argument, value);

            return retVal;
        }

        /// <summary>
        /// Mirrors SetPropertyString, except that value is a ref BSTR the control can overwrite.
        /// </summary>
        public virtual int GetPropertyString(AlvaLix.enumStringProperty iD, int argument, [MarshalAs(UnmanagedType.BStr)] ref string value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPropertyString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetPropertyString(iD, argument, ref value);

            return retVal;
        }

        /// <summary>
        /// Returns the layer name, state and colour through refs. Here layerColor is a ref int,
        /// while GetVectorLayerInformation returns the colour as a ref uint, so the two calls hand
        /// back the colour in different managed types.
        /// </summary>
        public virtual int GetVectorLayerInformation2(int layer, [MarshalAs(UnmanagedType.BStr)] ref string layerName, ref int state, ref int layerColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVectorLayerInformation2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetVectorLayerInformation2(layer, ref layerName, ref state, ref layerColor);

            return retVal;
        }

        /// <summary>
        /// Both match flags are marked VariantBool, and the search text is the only string sent.
        /// </summary>
        public virtual int SearchText([MarshalAs(UnmanagedType.BStr)] string bstrText, int page, [MarshalAs(UnmanagedType.VariantBool)] bool matchCase, [MarshalAs(UnmanagedType.VariantBool)] bool matchWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SearchText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SearchText(bstrText, page, matchCase, matchWord);

            return retVal;
        }

        public virtual int MarkupShapeSettings(int shapeType, double shapeSize, uint shapeColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupShapeSettings", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupShapeSettings(shapeType, shapeSize, shapeColor);

            return retVal;
        }

        /// <summary>
        /// Beyond SearchText's inputs, four ref int coordinates and a ref found-text string come
        /// back. For example, x1, y1, x2 and y2 at 0 on entry hold whatever the control wrote once
        /// the call returns.
        /// </summary>
        public virtual int SearchTextEx([MarshalAs(UnmanagedType.BStr)] string bstrFindText, int page, [MarshalAs(UnmanagedType.VariantBool)] bool matchCase, [MarshalAs(UnmanagedType.VariantBool)] bool matchWord, ref int x1, ref int y1, ref int x2, ref int y2, [MarshalAs(UnmanagedType.BStr)] ref string bstrFoundText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SearchTextEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SearchTextEx(bstrFindText, page, matchCase, matchWord, ref x1, ref y1, ref x2, ref y2, ref bstrFoundText);

            return retVal;
        }

        /// <summary>
        /// Takes the same four inputs as SearchText and returns only the control's int.
        /// </summary>
        public virtual int SearchTextAll([MarshalAs(UnmanagedType.BStr)] string findText, int page, [MarshalAs(UnmanagedType.VariantBool)] bool matchCase, [MarshalAs(UnmanagedType.VariantBool)] bool matchWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SearchTextAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SearchTextAll(findText, page, matchCase, matchWord);

            return retVal;
        }

        /// <summary>
        /// Reads one entry by index through eight ref outputs: the text, page, four double
        /// coordinates, rotation and flags. Nothing here ties index to a prior SearchTextAll call.
        /// </summary>
        public virtual int GetTextEntry(int index, [MarshalAs(UnmanagedType.BStr)] ref string foundText, ref int page, ref double x1, ref double y1, ref double x2, ref double y2, ref double rotation, ref int flags)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTextEntry", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetTextEntry(index, ref foundText, ref page, ref x1, ref y1, ref x2, ref y2, ref rotation, ref flags);

            return retVal;
        }

        /// <summary>
        /// Takes an int index that is forwarded without a range check.
        /// </summary>
        public virtual int GotoText(int index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GotoText(index);

            return retVal;
        }

        /// <summary>
        /// Forwards five ints in order. Since all share one type, the compiler cannot catch a
        /// misordered call.
        /// </summary>
        public virtual int GerberDefineAperture(int lApertureNo, int lShape, int lSizeX, int lSizeY, int lHoleSize)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GerberDefineAperture", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GerberDefineAperture(lApertureNo, lShape, lSizeX, lSizeY, lHoleSize);

            return retVal;
        }

        /// <summary>
        /// Unlike most methods here, this returns the control's bool directly, with no int status.
        /// The bool is returned without being stored in a local.
        /// </summary>
        public virtual bool SaveCompareResult([MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.BStr)] string bstrFormat, double dScale, int lExportDPI)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveCompareResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return this.ocx.SaveCompareResult(bstrFileName, bstrFormat, dScale, lExportDPI);
        }

        /// <summary>
        /// Both colours are uint values passed bit for bit in the order crFlashColor, crTrackColor.
        /// </summary>
        public virtual int GerberSetColors(uint crFlashColor, uint crTrackColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GerberSetColors", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GerberSetColors(crFlashColor, crTrackColor);

            return retVal;
        }

        /// <summary>
        /// Returns nothing, so a failure can only surface as the null-state exception or as an
        /// error raised by the control.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.AboutBox();
        }

        /// <summary>
        /// Forwards the object as is. LoadFromStream2 is the variant that adds a file extension.
        /// </summary>
        public virtual int LoadFromStream(object inputStream)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadFromStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.LoadFromStream(inputStream);

            return retVal;
        }

        /// <summary>
        /// Takes a file name and returns the control's int. No file access happens in managed code.
        /// </summary>
        public virtual int CheckFileFormat([MarshalAs(UnmanagedType.BStr)] string pFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CheckFileFormat", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.CheckFileFormat(pFileName);

            return retVal;
        }

        /// <summary>
        /// printDC is an int forwarded unchanged; the wrapper neither creates nor releases it.
        /// </summary>
        public virtual int PrintToDC(int printDC, int printType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PrintToDC(printDC, printType);

            return retVal;
        }

        /// <summary>
        /// The four doubles are sent in the order left, top, right, bottom, and a rectangle with
        /// left greater than right is not rejected here.
        /// </summary>
        public virtual int AddImagePosition([MarshalAs(UnmanagedType.BStr)] string bstrFileName, double left, double top, double right, double bottom)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddImagePosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.AddImagePosition(bstrFileName, left, top, right, bottom);

            return retVal;
        }

        /// <summary>
        /// Sends the text plus three ints (qrSize, margin, qrLevel) and a left, top, right, bottom
        /// rectangle, all without validation.
        /// </summary>
        public virtual int AddQRImage([MarshalAs(UnmanagedType.BStr)] string bstrText, int qrSize, int margin, int qrLevel, double left, double top, double right, double bottom)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddQRImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.AddQRImage(bstrText, qrSize, margin, qrLevel, left, top, right, bottom);

            return retVal;
        }

        /// <summary>
        /// Both strings are BSTRs, and width and height are doubles passed as given.
        /// </summary>
        public virtual int AddImagePlaceholder([MarshalAs(UnmanagedType.BStr)] string bstrReplaceText, [MarshalAs(UnmanagedType.BStr)] string bstrImageFileName, double width, double height)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddImagePlaceholder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.AddImagePlaceholder(bstrReplaceText, bstrImageFileName, width, height);

            return retVal;
        }

        /// <summary>
        /// Four ref ints return pixel width, pixel height and two dpi values for the page. Their
        /// incoming values are also sent to the control.
        /// </summary>
        public virtual int GetRasterInfo(int lPageNumber, ref int plPixelWidth, ref int plPixelHeight, ref int plDPIx, ref int plDPIy)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRasterInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetRasterInfo(lPageNumber, ref plPixelWidth, ref plPixelHeight, ref plDPIx, ref plDPIy);

            return retVal;
        }

        /// <summary>
        /// Forwards one file name; the wrapper keeps no record of what was added.
        /// </summary>
        public virtual int MarkupAddFromFile([MarshalAs(UnmanagedType.BStr)] string bstrFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupAddFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupAddFromFile(bstrFileName);

            return retVal;
        }

        /// <summary>
        /// Takes an AlvaLix.enumMouseAction, but GetMouseAction hands the value back as a plain
        /// int. Comparing the two needs a cast.
        /// </summary>
        public virtual int SetMouseAction(AlvaLix.enumMouseAction action)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetMouseAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SetMouseAction(action);

            return retVal;
        }

        /// <summary>
        /// elementType is a plain int whose values are defined by the control.
        /// </summary>
        public virtual int MarkupDrawElement(int elementType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupDrawElement", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupDrawElement(elementType);

            return retVal;
        }

        /// <summary>
        /// formatType is an int sent alongside the file name without checks.
        /// </summary>
        public virtual int MarkupSave([MarshalAs(UnmanagedType.BStr)] string bstrFileName, int formatType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupSave", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupSave(bstrFileName, formatType);

            return retVal;
        }

        /// <summary>
        /// allChanges is an int, not a bool, so any int value is passed to the control.
        /// </summary>
        public virtual int MarkupUndo(int allChanges)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupUndo(allChanges);

            return retVal;
        }

        /// <summary>
        /// The XML is forwarded as one BSTR without parsing or validation in managed code.
        /// </summary>
        public virtual int MarkupCreateFromXML([MarshalAs(UnmanagedType.BStr)] string bstrXML)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupCreateFromXML", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupCreateFromXML(bstrXML);

            return retVal;
        }

        /// <summary>
        /// Forwards the image file name unchanged.
        /// </summary>
        public virtual int SetIdleImage([MarshalAs(UnmanagedType.BStr)] string imageFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetIdleImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SetIdleImage(imageFileName);

            return retVal;
        }

        /// <summary>
        /// Sends the layer colour as a uint and the state as an int.
        /// </summary>
        public virtual int MarkupAddLayer([MarshalAs(UnmanagedType.BStr)] string layerName, uint layerColor, int layerState)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupAddLayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupAddLayer(layerName, layerColor, layerState);

            return retVal;
        }

        /// <summary>
        /// Reads a layer by int index and returns the name, colour and state through refs.
        /// MarkupDeleteLayer, by contrast, identifies a layer by name.
        /// </summary>
        public virtual int MarkupGetLayerInfo(int layer, [MarshalAs(UnmanagedType.BStr)] ref string layerName, ref uint layerColor, ref int layerState)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupGetLayerInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupGetLayerInfo(layer, ref layerName, ref layerColor, ref layerState);

            return retVal;
        }

        /// <summary>
        /// Identifies the layer by name string, not by index.
        /// </summary>
        public virtual int MarkupDeleteLayer([MarshalAs(UnmanagedType.BStr)] string layerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupDeleteLayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupDeleteLayer(layerName);

            return retVal;
        }

        /// <summary>
        /// elementHandle is a ref int the control can fill. The same int can be passed as the
        /// handle argument of MarkupGetElementInfo, MarkupDeleteElement or MarkupGetDimensions, but
        /// nothing in this class stores or checks it.
        /// </summary>
        public virtual int MarkupGetElementHandle(int elementIndex, ref int elementHandle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupGetElementHandle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupGetElementHandle(elementIndex, ref elementHandle);

            return retVal;
        }

        /// <summary>
        /// Forwards thirteen arguments in order: the int hDC, a double scale, a page, a double
        /// rotation, two offsets, four clip coordinates, a uint background colour and two
        /// VariantBool flags.
        /// </summary>
        public virtual int DrawToDC(int hDC, double dScale, int lPage, double dRotation, int lOffsetX, int lOffsetY, int lClipX1, int lClipY1, int lClipX2, int lClipY2, uint crBackColor, [MarshalAs(UnmanagedType.VariantBool)] bool bMirror, [MarshalAs(UnmanagedType.VariantBool)] bool bFlip)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawToDC", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.DrawToDC(hDC, dScale, lPage, dRotation, lOffsetX, lOffsetY, lClipX1, lClipY1, lClipX2, lClipY2, crBackColor, bMirror, bFlip);

            return retVal;
        }

        /// <summary>
        /// Forwards six ints. hDC is passed unchanged, as in DrawToDC.
        /// </summary>
        public virtual int PrintMultiPageOnSheet(int hDC, int lOptions, int lHorzPages, int lVertPages, int lFromPage, int lPages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintMultiPageOnSheet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PrintMultiPageOnSheet(hDC, lOptions, lHorzPages, lVertPages, lFromPage, lPages);

            return retVal;
        }

        /// <summary>
        /// mode and elementType are ref ints returned together with the int result.
        /// </summary>
        public virtual int GetMarkupDrawState(ref int mode, ref int elementType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMarkupDrawState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetMarkupDrawState(ref mode, ref elementType);

            return retVal;
        }

        /// <summary>
        /// Returns the action as a plain int through action, rather than as the enumMouseAction
        /// type that SetMouseAction accepts.
        /// </summary>
        public virtual int GetMouseAction(ref int action)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMouseAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetMouseAction(ref action);

            return retVal;
        }

        /// <summary>
        /// Same shape as GetVectorLayerInformation2, but the colour comes back through a ref uint.
        /// </summary>
        public virtual int GetVectorLayerInformation(int lLayer, [MarshalAs(UnmanagedType.BStr)] ref string pLayerName, ref int lState, ref uint crColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVectorLayerInformation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetVectorLayerInformation(lLayer, ref pLayerName, ref lState, ref crColor);

            return retVal;
        }

        /// <summary>
        /// Reads one layer's state into lState.
        /// </summary>
        public virtual int GetVectorLayerState(int lLayer, ref int lState)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVectorLayerState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetVectorLayerState(lLayer, ref lState);

            return retVal;
        }

        /// <summary>
        /// Pairs with GetVectorLayerState. lState is sent without range checks, and the wrapper
        /// keeps no copy.
        /// </summary>
        public virtual int SetVectorLayerState(int lLayer, int lState)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetVectorLayerState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.SetVectorLayerState(lLayer, lState);

            return retVal;
        }

        /// <summary>
        /// Reads one view by index. The name and four double corners come back through refs.
        /// </summary>
        public virtual int GetNamedView(int lView, [MarshalAs(UnmanagedType.BStr)] ref string bstrViewName, ref double x1, ref double y1, ref double x2, ref double y2)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetNamedView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetNamedView(lView, ref bstrViewName, ref x1, ref y1, ref x2, ref y2);

            return retVal;
        }

        /// <summary>
        /// Takes no arguments and forwards straight to the control.
        /// </summary>
        public virtual int ForceRedraw()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ForceRedraw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.ForceRedraw();

            return retVal;
        }

        /// <summary>
        /// Passes the key string to the control as given; nothing here stores it.
        /// </summary>
        public virtual int PDFReaderUnlock([MarshalAs(UnmanagedType.BStr)] string licenseKey)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PDFReaderUnlock", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.PDFReaderUnlock(licenseKey);

            return retVal;
        }

        /// <summary>
        /// Sends the face name with three ints: height, weight and charSet.
        /// </summary>
        public virtual int MarkupDefaultFont([MarshalAs(UnmanagedType.BStr)] string faceName, int height, int weight, int charSet)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupDefaultFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupDefaultFont(faceName, height, weight, charSet);

            return retVal;
        }

        /// <summary>
        /// Both ints are forwarded as given, in the order lUnitType, digits.
        /// </summary>
        public virtual int MarkupMeasureDefaults(int lUnitType, int digits)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupMeasureDefaults", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupMeasureDefaults(lUnitType, digits);

            return retVal;
        }

        /// <summary>
        /// Forwards the file name with three ints. loadFormat is free as far as this wrapper is
        /// concerned.
        /// </summary>
        public virtual int LoadPDFFile([MarshalAs(UnmanagedType.BStr)] string fileName, int loadFormat, int bitsPerPixel, int dpi)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadPDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.LoadPDFFile(fileName, loadFormat, bitsPerPixel, dpi);

            return retVal;
        }

        /// <summary>
        /// angle is a ref double the control can write.
        /// </summary>
        public virtual int GetDeskewAngle(int page, ref double angle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeskewAngle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.GetDeskewAngle(page, ref angle);

            return retVal;
        }

        /// <summary>
        /// A value read by GetDeskewAngle can be passed back here for the same page, but nothing
        /// here links or orders the two calls.
        /// </summary>
        public virtual int DeskewImage(int page, double angle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeskewImage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.DeskewImage(page, angle);

            return retVal;
        }

        /// <summary>
        /// Returns five values through refs, including a DateTime and a BSTR. All are sent in with
        /// their current values, and any of them can be overwritten by the control.
        /// </summary>
        public virtual int MarkupGetElementInfo(int handle, ref int entityType, ref int layer, ref int page, ref System.DateTime timeModified, [MarshalAs(UnmanagedType.BStr)] ref string modifiedBy)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupGetElementInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupGetElementInfo(handle, ref entityType, ref layer, ref page, ref timeModified, ref modifiedBy);

            return retVal;
        }

        /// <summary>
        /// Forwards only the handle; an unknown handle is left for the control to report.
        /// </summary>
        public virtual int MarkupDeleteElement(int handle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupDeleteElement", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupDeleteElement(handle);

            return retVal;
        }

        /// <summary>
        /// Reads a value that is keyed by page; the page goes in as an argument and the int comes
        /// back.
        /// </summary>
        public virtual int get_RasterCanUndo(int page)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_RasterCanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.get_RasterCanUndo(page);

            return retVal;
        }

        /// <summary>
        /// Writes the value for the given page. param0 carries the new value, and nothing is
        /// returned.
        /// </summary>
        public virtual void set_RasterCanUndo(int page, int param0)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_RasterCanUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            this.ocx.set_RasterCanUndo(page, param0);
        }

        /// <summary>
        /// Forwards only the page number and returns the control's int.
        /// </summary>
        public virtual int RasterUndo(int page)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RasterUndo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.RasterUndo(page);

            return retVal;
        }

        /// <summary>
        /// area and length are ref doubles the control can fill for the given handle.
        /// </summary>
        public virtual int MarkupGetDimensions(int handle, ref double area, ref double length)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MarkupGetDimensions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            int retVal = this.ocx.MarkupGetDimensions(handle, ref area, ref length);

            return retVal;
        }
    }
}
