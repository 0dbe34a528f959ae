// Stand-in for the Fentavo ActiveX document and CAD viewer (CLSID d4702a26-a9e2-11d3-88af-8433f40dff7a), a Windows-only
// .ocx that cannot be had here. It renders, prints and converts nothing for real: it keeps what it is given and answers
// from it. Documents are text, paged at form feeds; pages are numbered from 1, lists (entries, handles, layers,
// libraries, symbols, bookmarks) from 0. What writes a file writes the document's text; nothing is drawn to a handle.
// The licence members refuse every key.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using AlvaLix;

namespace Stubs
{
    public class Fentavo : _DFentavo
    {
        class Element
        {
            public int Handle, Type, Page, Layer, Lock, State, FillType, Style, LinkType, CounterShape;
            public double Opacity, Width;
            public string Text, Name, Group, Link, LinkText, ModifiedBy, CounterLabel;
            public uint Draw, Fill, Back;
            public bool Transparent, BackOn;
            public DateTime Time = DateTime.Now;
            public List<double[]> Points = new List<double[]>();
        }

        class Layer
        {
            public string Name;
            public uint Color;
            public int State;
        }

        class Hit
        {
            public string Text;
            public int Page, Line, Column;
        }

        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly Dictionary<string, object[]> kept = new Dictionary<string, object[]>();
        readonly List<Element> elements = new List<Element>();
        readonly Stack<Action> undo = new Stack<Action>();
        readonly List<Layer> layers = new List<Layer>();
        readonly List<string> namedViews = new List<string>();
        readonly List<string> fonts = new List<string>();
        readonly List<string> printers = new List<string>();
        readonly Dictionary<int, List<string>> rasterEdits = new Dictionary<int, List<string>>();
        readonly Dictionary<int, List<string>> codes = new Dictionary<int, List<string>>();
        readonly List<object[]> signatures = new List<object[]>();
        List<Hit> entries = new List<Hit>();
        List<string> pages, compare, pdfMerge, tiffMerge;
        int nextHandle = 1;
        _DFentavoEvents sink;

        public void Advise(_DFentavoEvents sink)
        {
            this.sink = sink;
        }

        void Fire(Action<_DFentavoEvents> raise)
        {
            if (sink != null) raise(sink);
        }

        T Get<T>([CallerMemberName] string key = null)
        {
            object v;
            return values.TryGetValue(key, out v) ? (T)v : default(T);
        }

        void Set(object value, [CallerMemberName] string key = null)
        {
            values[key] = value;
        }

        int Keep(string key, params object[] v)
        {
            kept[key] = v;
            return 1;
        }

        object[] Kept(string key, int count)
        {
            object[] v;
            return kept.TryGetValue(key, out v) ? v : new object[count];
        }

        static T At<T>(object[] v, int i)
        {
            return v[i] == null ? default(T) : (T)v[i];
        }

        // Documents

        string Page(int page)
        {
            return pages != null && page >= 1 && page <= pages.Count ? pages[page - 1] : null;
        }

        static List<string> Split(string text)
        {
            return new List<string>(text.Split('\f'));
        }

        static List<string> ReadPages(string fileName)
        {
            return File.Exists(fileName) ? Split(File.ReadAllText(fileName)) : null;
        }

        static string ReadStream(object stream)
        {
            using (var reader = new StreamReader((Stream)stream, Encoding.UTF8, true, 1024, true))
                return reader.ReadToEnd();
        }

        int Load(List<string> text)
        {
            if (text == null) return 0;
            pages = text;
            values["CurrentPage"] = 1;
            Fire(s => s.FileLoadComplete());
            return 1;
        }

        static IEnumerable<int> Range(string spec, int count)
        {
            if (string.IsNullOrEmpty(spec)) return Enumerable.Range(1, count);
            var numbers = new List<int>();
            foreach (var part in spec.Split(','))
            {
                var ends = part.Split('-');
                int from = int.Parse(ends[0].Trim()), to = ends.Length > 1 ? int.Parse(ends[1].Trim()) : from;
                for (int p = from; p <= to; p++) if (p >= 1 && p <= count) numbers.Add(p);
            }
            return numbers;
        }

        static int Write(string fileName, IEnumerable<string> text)
        {
            if (text == null || text.Contains(null)) return 0;
            File.WriteAllText(fileName, string.Join("\f", text));
            return 1;
        }

        int WriteAll(string fileName)
        {
            return Write(fileName, pages);
        }

        int WritePage(string fileName, int page)
        {
            return Write(fileName, new[] { Page(page) });
        }

        static int Copy(string from, string to)
        {
            return Write(to, ReadPages(from));
        }

        void Extent(string page, out int width, out int height)
        {
            var lines = page.Split('\n');
            width = lines.Max(l => l.TrimEnd('\r').Length);
            height = lines.Length;
        }

        public int LoadFile(string pFileName) { return Load(ReadPages(pFileName)); }
        public int LoadPDFFile(string FileName, int LoadFormat, int BitsPerPixel, int dpi) { Keep("Resolution", dpi); return Load(ReadPages(FileName)); }
        public bool LoadFromString(string bstrHPGL) { return Load(Split(bstrHPGL)) == 1; }
        public int LoadFromStream(object InputStream) { return Load(Split(ReadStream(InputStream))); }
        public int LoadFromStream2(object InputStream, string FileExtension) { return Load(Split(ReadStream(InputStream))); }
        public int CheckFile(string pFileName) { return File.Exists(pFileName) ? 1 : 0; }
        public int CheckFileFormat(string pFileName) { return File.Exists(pFileName) ? 1 : 0; }
        public int CloseFile() { int had = pages == null ? 0 : 1; pages = null; return had; }
        public int GetNumPages() { return pages == null ? 0 : pages.Count; }
        public int GetResolution() { return At<int>(Kept("Resolution", 1), 0); }
        public bool GetVersion(ref int plMajor, ref int plMinor, ref int plBuild) { plMajor = 1; plMinor = 0; plBuild = 0; return true; }
        public int GetOriginalRotation() { return At<int>(Kept("PDFRotatePage" + CurrentPage, 1), 0); }

        public int MergeFile(string FileName, bool Horizontal)
        {
            var more = ReadPages(FileName);
            if (more == null || pages == null) return 0;
            if (Horizontal)
                for (int i = 0; i < Math.Min(pages.Count, more.Count); i++) pages[i] += more[i];
            else
                pages.AddRange(more);
            return 1;
        }

        public int GetPageName(int PageIndex, ref string PageName)
        {
            var page = Page(PageIndex);
            if (page == null) return 0;
            PageName = page.Split('\n')[0].Trim();
            return 1;
        }

        public int GetPageSize(int Page, ref double Width, ref double Height)
        {
            var page = this.Page(Page);
            if (page == null) return 0;
            int w, h;
            Extent(page, out w, out h);
            Width = w;
            Height = h;
            return 1;
        }

        public bool GetFileExtent(ref int plWidth, ref int plHeight)
        {
            var page = Page(CurrentPage);
            if (page == null) return false;
            Extent(page, out plWidth, out plHeight);
            return true;
        }

        public bool GetRotatedFileExtent(ref int plWidth, ref int plHeight)
        {
            if (!GetFileExtent(ref plWidth, ref plHeight)) return false;
            if (Math.Abs(Rotation % 180) == 90)
            {
                int w = plWidth;
                plWidth = plHeight;
                plHeight = w;
            }
            return true;
        }

        // View

        public int SetZoomType(enumZoomType nZoomType) { Keep("ZoomType", nZoomType); Fire(s => s.ZoomChanged()); return 1; }
        public bool SetPanPosition(int nPosX, int nPosY) { return Keep("Pan", nPosX, nPosY) == 1; }
        public bool GetPanPosition(ref int plPosX, ref int plPosY) { var v = Kept("Pan", 2); plPosX = At<int>(v, 0); plPosY = At<int>(v, 1); return true; }
        public bool SetViewRect(int x1, int y1, int x2, int y2) { return Keep("View", x1, y1, x2, y2) == 1; }

        public int GetViewRect(ref int x1, ref int y1, ref int x2, ref int y2)
        {
            var v = Kept("View", 4);
            x1 = At<int>(v, 0); y1 = At<int>(v, 1); x2 = At<int>(v, 2); y2 = At<int>(v, 3);
            return 1;
        }

        double Zoom { get { return ZoomFactor == 0 ? 1 : ZoomFactor; } }

        public bool ScreenToWorld(int lScreenX, int lScreenY, ref int lWorldX, ref int lWorldY)
        {
            int px = 0, py = 0;
            GetPanPosition(ref px, ref py);
            lWorldX = (int)Math.Round(lScreenX / Zoom) + px;
            lWorldY = (int)Math.Round(lScreenY / Zoom) + py;
            return true;
        }

        public bool WorldToScreen(int lWorldX, int lWorldY, ref int lScreenX, ref int lScreenY)
        {
            int px = 0, py = 0;
            GetPanPosition(ref px, ref py);
            lScreenX = (int)Math.Round((lWorldX - px) * Zoom);
            lScreenY = (int)Math.Round((lWorldY - py) * Zoom);
            return true;
        }

        public int WorldToDWF(int x, int y, ref double DwfX, ref double DwfY) { DwfX = x; DwfY = y; return 1; }

        public int SetNamedView(string ViewName)
        {
            namedViews.Add(ViewName);
            var v = Kept("View", 4);
            return Keep("NamedView" + (namedViews.Count - 1), At<int>(v, 0), At<int>(v, 1), At<int>(v, 2), At<int>(v, 3));
        }

        public int GetNamedView(int lView, ref string bstrViewName, ref double x1, ref double y1, ref double x2, ref double y2)
        {
            if (lView < 0 || lView >= namedViews.Count) return 0;
            var v = Kept("NamedView" + lView, 4);
            bstrViewName = namedViews[lView];
            x1 = At<int>(v, 0); y1 = At<int>(v, 1); x2 = At<int>(v, 2); y2 = At<int>(v, 3);
            return 1;
        }

        public int ForceRedraw() { return pages == null ? 0 : 1; }
        public int SetMouseAction(enumMouseAction Action) { return Keep("MouseAction", (int)Action); }
        public int GetMouseAction(ref int Action) { Action = At<int>(Kept("MouseAction", 1), 0); return 1; }
        public int SetUserCursor(enumCursorType lCursorType, int hCursor) { return Keep("Cursor" + lCursorType, hCursor); }
        public int SetZoomWindowColors(uint crBorder, uint crFill, int ltBorder) { return Keep("ZoomWindowColors", crBorder, crFill, ltBorder); }
        public int ShowToolWindow(int x, int y, string MessageText, int TimeOut) { return Keep("ToolWindow", x, y, MessageText, TimeOut); }
        public void HideToolWindow() { kept.Remove("ToolWindow"); }
        public int SetToolWindowStyle(uint BackColor, uint TextColor, string FontName, int FontSize, int CharSet, int FontWeight, int FontItalic) { return Keep("ToolWindowStyle", BackColor, TextColor, FontName, FontSize, CharSet, FontWeight, FontItalic); }
        public int SetIdleImage(string ImageFileName) { return File.Exists(ImageFileName) ? Keep("IdleImage", ImageFileName) : 0; }

        // Settings

        public int SetPropertyLong(enumLongProperty ID, int Argument, int Value) { return Keep("Long" + ID + "#" + Argument, Value); }
        public int GetPropertyLong(enumLongProperty ID, int Argument, ref int Value) { Value = At<int>(Kept("Long" + ID + "#" + Argument, 1), 0); return 1; }
        public int SetPropertyDouble(enumDoubleProperty ID, int Argument, double Value) { return Keep("Double" + ID + "#" + Argument, Value); }
        public int GetPropertyDouble(enumDoubleProperty ID, int Argument, ref double Value) { Value = At<double>(Kept("Double" + ID + "#" + Argument, 1), 0); return 1; }
        public int SetPropertyString(enumStringProperty ID, int Argument, string Value) { return Keep("String" + ID + "#" + Argument, Value); }
        public int GetPropertyString(enumStringProperty ID, int Argument, ref string Value) { Value = At<string>(Kept("String" + ID + "#" + Argument, 1), 0); return 1; }
        public int SetConfigValue(int ID, int Value) { return Keep("Config" + ID, Value); }
        public int GetConfigValue(int ID) { return At<int>(Kept("Config" + ID, 1), 0); }
        public int SetConfigStringValue(int ID, string Value) { return Keep("ConfigString" + ID, Value); }
        public int SetTXTParams(string FontName, double FontHeight, double Pagewidth, double Pageheight, double MarginH, double MarginV) { return Keep("TXTParams", FontName, FontHeight, Pagewidth, Pageheight, MarginH, MarginV); }
        public bool SetMetaFileDPI(int dpi) { return Keep("MetaFileDPI", dpi) == 1; }
        public int SetPDFRasterLoadSettings(int BitsPerPixel, int DotsPerInch) { return Keep("Resolution", DotsPerInch); }
        public int SetPDFResourcePath(string ResourcePath) { return Directory.Exists(ResourcePath) ? Keep("PDFResourcePath", ResourcePath) : 0; }
        public int SetTranslationFile(string FileName) { return File.Exists(FileName) ? Keep("TranslationFile", FileName) : 0; }
        public int SetTIFFTag(int Index, string Value) { return Keep("TIFFTag" + Index, Value); }
        public int SetPDFProperty(int KeyID, string Value) { return Keep("PDFProperty" + KeyID, Value); }
        public int SetPDFCustomProperty(string Name, string Value) { return Keep("PDFCustomProperty" + Name, Value); }

        // Pens, drawing layers and fonts

        public bool SetPenState(int nPen, int bState) { return Keep("PenState" + nPen, bState) == 1; }
        public bool GetPenState(int lPen, ref int plState) { plState = At<int>(Kept("PenState" + lPen, 1), 0); return true; }

        IEnumerable<int> Pens()
        {
            return kept.Keys.Where(k => k.StartsWith("Pen#")).Select(k => int.Parse(k.Substring(4))).OrderBy(p => p);
        }

        public int GetNumPens() { return Pens().Count(); }
        public int EnumeratePen(int lIndex) { return Pens().ElementAtOrDefault(lIndex); }
        public bool SetPenTableEntry(int lPen, double dWidth, int crColor, int lStyle) { return Keep("Pen#" + lPen, dWidth, crColor, lStyle) == 1; }

        public bool GetPenTableEntry(int lPen, ref double pdWidth, ref int pcrColor, ref int plStyle)
        {
            object[] v;
            if (!kept.TryGetValue("Pen#" + lPen, out v)) return false;
            pdWidth = At<double>(v, 0); pcrColor = At<int>(v, 1); plStyle = At<int>(v, 2);
            return true;
        }

        // A pen table file: one pen a line, "pen width color style".
        public bool LoadPenTable(string lpFileName)
        {
            if (!File.Exists(lpFileName)) return false;
            foreach (var line in File.ReadAllLines(lpFileName).Where(l => l.Trim() != ""))
            {
                var f = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                SetPenTableEntry(int.Parse(f[0]), double.Parse(f[1], System.Globalization.CultureInfo.InvariantCulture), int.Parse(f[2]), int.Parse(f[3]));
            }
            return true;
        }

        public int SetVectorLayerState(int lLayer, int lState) { return Keep("VectorLayer" + lLayer, lState); }
        public int GetVectorLayerState(int lLayer, ref int lState) { lState = At<int>(Kept("VectorLayer" + lLayer, 1), 0); return 1; }

        public int GetVectorLayerInformation(int lLayer, ref string pLayerName, ref int lState, ref uint crColor)
        {
            int color = 0;
            int found = GetVectorLayerInformation2(lLayer, ref pLayerName, ref lState, ref color);
            crColor = (uint)color;
            return found;
        }

        public int GetVectorLayerInformation2(int Layer, ref string LayerName, ref int State, ref int LayerColor)
        {
            object[] v;
            if (!kept.TryGetValue("VectorLayer" + Layer, out v)) return 0;
            LayerName = "Layer " + Layer;
            State = At<int>(v, 0);
            LayerColor = 0;
            return 1;
        }

        public int PDFReplaceFont(string PDFFont, string WindowsFont) { fonts.Add(PDFFont); return Keep("Font" + PDFFont, WindowsFont); }

        public int GetFileFontInformation(int Index, ref string FontName, ref bool FontFound, ref string ReplaceFont)
        {
            if (Index < 0 || Index >= fonts.Count) return 0;
            FontName = fonts[Index];
            ReplaceFont = At<string>(Kept("Font" + FontName, 1), 0);
            FontFound = ReplaceFont != null;
            return 1;
        }

        // Print

        public bool SelectPrinter(string szDriverName, string szPrinterName, string szPortName)
        {
            if (!printers.Contains(szPrinterName)) printers.Add(szPrinterName);
            return Keep("Printer", szDriverName, szPrinterName, szPortName) == 1;
        }

        public string get_PrinterName(int Index) { return Index >= 0 && Index < printers.Count ? printers[Index] : null; }

        int PrintPages(int hDC, IEnumerable<int> numbers)
        {
            if (pages == null) return 0;
            int copies = Math.Max(1, At<int>(Kept("Copies", 1), 0));
            foreach (var page in numbers)
                for (int c = 0; c < copies; c++) Fire(s => s.AfterPrint(hDC, page));
            return 1;
        }

        IEnumerable<int> PagesToPrint()
        {
            return PrintAllPages || !string.IsNullOrEmpty(PrintPageRange) ? Range(PrintAllPages ? null : PrintPageRange, GetNumPages()) : new[] { CurrentPage };
        }

        public bool Print() { return PrintPages(0, PagesToPrint()) == 1; }
        public bool PrintDisplay() { return PrintPages(0, new[] { CurrentPage }) == 1; }
        public bool PrintPoster() { return PrintPages(0, new[] { CurrentPage }) == 1; }
        public int PrintDirect() { return PrintPages(0, PagesToPrint()); }
        public int PrintRegion(bool IncludeDrawing, bool IncludeMarkup) { return PrintPages(0, new[] { CurrentPage }); }
        public int PrintToDC(int PrintDC, int PrintType) { return PrintPages(PrintDC, new[] { CurrentPage }); }
        public int PrintMarkup(int PrintType, int ElementHandle) { var e = Find(ElementHandle); return e == null ? 0 : PrintPages(0, new[] { e.Page }); }
        public int PrintMultiPageOnSheet(int hDC, int lOptions, int lHorzPages, int lVertPages, int lFromPage, int lPages) { return PrintPages(hDC, Enumerable.Range(lFromPage, lPages).Where(p => Page(p) != null)); }
        public int SetPrintCopies(int Copies) { return Keep("Copies", Copies); }
        public int SetPrintPaperSize(int nSize, int nOrientation) { return Keep("PrintPaperSize", nSize, nOrientation); }
        public int SetPrintPaperSizeMM(double Width, double Height) { return Keep("PaperSize", Width, Height); }
        public int SetDefaultPaperSize(double PaperWidth, double PaperHeight) { return Keep("PaperSize", PaperWidth, PaperHeight); }
        public int GetPaperSize(ref double pdW, ref double pdH) { var v = Kept("PaperSize", 2); pdW = At<double>(v, 0); pdH = At<double>(v, 1); return 1; }
        public string get_PaperBinName(int BinIndex) { return Get<string>("PaperBinName#" + BinIndex); }
        public void set_PaperBinName(int BinIndex, string p1) { Set(p1, "PaperBinName#" + BinIndex); }
        public int SetHeaderText(string HeaderText, uint TextColor, int Position, double TopDistance) { return Keep("HeaderText", HeaderText, TextColor, Position, TopDistance); }
        public int SetFooterText(string FooterText, uint TextColor, int Position, double BottomDistance) { return Keep("FooterText", FooterText, TextColor, Position, BottomDistance); }
        public int SetWatermarkText(string WatermarkText, uint TextColor, double Opacity, int Rotation) { return Keep("WatermarkText", WatermarkText, TextColor, Opacity, Rotation); }
        public int SetHeaderFont(string FaceName, int Height, int Weight, int CharSet) { return Keep("HeaderFont", FaceName, Height, Weight, CharSet); }
        public int SetFooterFont(string FaceName, int Height, int Weight, int CharSet) { return Keep("FooterFont", FaceName, Height, Weight, CharSet); }
        public int SetWatermarkFont(string FaceName, int Height, int Weight, int CharSet) { return Keep("WatermarkFont", FaceName, Height, Weight, CharSet); }

        // Export and convert

        public bool Export(string bstrFileName, string bstrFormat, double dScale, int lBitsPixel, int lDPI) { return WriteAll(bstrFileName) == 1; }
        public int ExportPage(string FileName, string Format, int Page, double Width, double Height, double Scale, int BitsPerPixel, int dpi) { return WritePage(FileName, Page); }
        public int ExportExtents(string bstrFileName, string bstrFormat, double dWidth, double dHeight, double dScale, int lBitsPixel, int lDPI) { return WritePage(bstrFileName, CurrentPage); }
        public int SaveDisplay(string FileName, string Format, bool IncludeMarkup) { return WritePage(FileName, CurrentPage); }
        public int SaveThumbnail(int PageNo, int Width, int Height, int BitsPerPixel, int Flags, string Format, string OutputFile) { return WritePage(OutputFile, PageNo); }
        public int PDFToCADScaled(string FileName, string Format, int Page, double Scale) { return WritePage(FileName, Page); }
        public int PDFExportToCAD(string FileName, string Format, int Page) { return WritePage(FileName, Page); }
        public int CreateSearchablePDF(string OutputFile) { return WriteAll(OutputFile); }
        public int ScanToFile(string FileName, string Format, int Flags) { return WriteAll(FileName); }

        public int TextExtract(int PageNo, ref string TextContent)
        {
            var page = Page(PageNo);
            if (page == null) return 0;
            TextContent = page;
            return 1;
        }

        // FileList and LayerNameList are separated by ';'.
        public int MergeFilesToLayers(string FileList, string LayerNameList, double Scale, double Rotation, string OutputFile, string Format)
        {
            var all = FileList.Split(';').Select(ReadPages).ToList();
            return all.Contains(null) ? 0 : Write(OutputFile, all.SelectMany(p => p));
        }

        // PDF and TIFF files

        public int PDFMergeInit() { pdfMerge = new List<string>(); return 1; }

        public int PDFMergeAddFile(string FileName)
        {
            var more = ReadPages(FileName);
            if (more == null || pdfMerge == null) return 0;
            pdfMerge.AddRange(more);
            return 1;
        }

        public int PDFMergeAddFileEx(string FileName, string PageInformation)
        {
            var more = ReadPages(FileName);
            if (more == null || pdfMerge == null) return 0;
            pdfMerge.AddRange(Range(PageInformation, more.Count).Select(p => more[p - 1]));
            return 1;
        }

        public int PDFMergeClose(string PDFOutputName) { var all = pdfMerge; pdfMerge = null; return Write(PDFOutputName, all); }

        static int SplitTo(List<string> text, string folder, string label, string extension, int perFile)
        {
            if (text == null || perFile < 1) return 0;
            for (int i = 0; i * perFile < text.Count; i++)
                Write(Path.Combine(folder, label + (i + 1) + extension), text.Skip(i * perFile).Take(perFile));
            return 1;
        }

        public int PDFSplit(string InputFile, string OutputFolder, string FileLabel, int PagesPerFile) { return SplitTo(ReadPages(InputFile), OutputFolder, FileLabel, Path.GetExtension(InputFile), PagesPerFile); }
        public int TIFFSplit(string OutputFolder, string FileLabel) { return SplitTo(pages, OutputFolder, FileLabel, ".tif", 1); }
        public int PDFEncrypt(string OriginalFile, string EncryptedFile, string OpenPassword, string OwnerPassword, int Restrictions) { return Copy(OriginalFile, EncryptedFile); }
        public int PDFOptimize(string InputFileName, string OutputFilename, int MonoDPI, int ColorDPI, int MonoCompression, int lColorCompression) { return Copy(InputFileName, OutputFilename); }

        public int PDFConform(string OriginalFile, int ConformType, string ConformedFile, ref string Errors)
        {
            int done = Copy(OriginalFile, ConformedFile);
            Errors = done == 1 ? "" : "cannot read " + OriginalFile;
            return done;
        }

        public int PDFRotatePage(int Page, int Rotation) { return this.Page(Page) == null ? 0 : Keep("PDFRotatePage" + Page, Rotation); }

        public int PDFSignImage(string OriginalFile, string SignedFile, string CertFile, string CertPassword, string Reason, string Location, int Page, string ImageFile, double x, double y, double w, double h)
        {
            if (!File.Exists(CertFile) || Copy(OriginalFile, SignedFile) == 0) return 0;
            signatures.Add(new object[] { CertFile, Reason, Location, DateTime.Now.ToString("s") });
            return 1;
        }

        public int GetPDFSignatureData(int Index, ref bool Changed, ref object Certificate, ref object Signature, ref string Name, ref string Contact, ref string Location, ref string Time, ref string Reason, ref string Filter, ref string SubFilter)
        {
            if (Index < 0 || Index >= signatures.Count) return 0;
            var v = signatures[Index];
            Changed = false;
            Certificate = File.ReadAllBytes((string)v[0]);
            Name = Path.GetFileNameWithoutExtension((string)v[0]);
            Reason = (string)v[1];
            Location = (string)v[2];
            Time = (string)v[3];
            return 1;
        }

        public int TIFFMergeInit(int BitsPerPixel, int dpi) { tiffMerge = new List<string>(); return 1; }

        public int TIFFMergeAddFile(string FileName, bool AllPages)
        {
            var more = ReadPages(FileName);
            if (more == null || tiffMerge == null) return 0;
            tiffMerge.AddRange(AllPages ? more : more.Take(1));
            return 1;
        }

        public int TIFFMergeAddImage(int ImageHandle) { return 0; }
        public int TIFFMergeClose(string OutputFilename) { var all = tiffMerge; tiffMerge = null; return Write(OutputFilename, all); }

        // Raster editing: each edit is kept per page, so that RasterUndo can take the last one back.

        int Edit(int page, string edit)
        {
            if (Page(page) == null) return 0;
            if (!rasterEdits.ContainsKey(page)) rasterEdits[page] = new List<string>();
            rasterEdits[page].Add(edit);
            return 1;
        }

        public int RotateImage(int Page, int Angle) { return Edit(Page, "Rotate " + Angle); }
        public int MirrorImage(int Page, int Axis) { return Edit(Page, "Mirror " + Axis); }
        public int Crop(int Page, double x1, double y1, double x2, double y2) { return Edit(Page, "Crop"); }
        public int DeskewImage(int Page, double Angle) { Keep("Deskew" + Page, Angle); return Edit(Page, "Deskew " + Angle); }
        public int GetDeskewAngle(int Page, ref double Angle) { Angle = At<double>(Kept("Deskew" + Page, 1), 0); return this.Page(Page) == null ? 0 : 1; }
        public int CleanupImage(int Page) { return Edit(Page, "Cleanup"); }
        public int DefoxImage(int Page, double Threshold) { return Edit(Page, "Defox " + Threshold); }
        public int BinarizeImage(int Page, double Threshold) { return Edit(Page, "Binarize " + Threshold); }

        public int RasterUndo(int Page)
        {
            List<string> edits;
            if (!rasterEdits.TryGetValue(Page, out edits) || edits.Count == 0) return 0;
            edits.RemoveAt(edits.Count - 1);
            return 1;
        }

        public int get_RasterCanUndo(int Page) { List<string> edits; return rasterEdits.TryGetValue(Page, out edits) && edits.Count > 0 ? 1 : 0; }

        // Setting it to 0 drops the page's edits from the undo list.
        public void set_RasterCanUndo(int Page, int p1) { if (p1 == 0) rasterEdits.Remove(Page); }
        public int get_RasterBitsPerPixel(int PageNumber) { return Get<int>("RasterBitsPerPixel#" + PageNumber); }
        public void set_RasterBitsPerPixel(int PageNumber, int p1) { Set(p1, "RasterBitsPerPixel#" + PageNumber); }

        public int GetRasterInfo(int lPageNumber, ref int plPixelWidth, ref int plPixelHeight, ref int plDPIx, ref int plDPIy)
        {
            var page = Page(lPageNumber);
            if (page == null) return 0;
            Extent(page, out plPixelWidth, out plPixelHeight);
            plDPIx = plDPIy = GetResolution();
            return 1;
        }

        // Text, bookmarks (one a page, named like the page) and codes

        List<Hit> Search(string text, int page, bool matchCase, bool matchWord)
        {
            var hits = new List<Hit>();
            if (pages == null || string.IsNullOrEmpty(text)) return hits;
            var pattern = new Regex(matchWord ? @"\b" + Regex.Escape(text) + @"\b" : Regex.Escape(text), matchCase ? RegexOptions.None : RegexOptions.IgnoreCase);
            foreach (var p in page > 0 ? new[] { page } : Enumerable.Range(1, pages.Count))
            {
                var lines = (Page(p) ?? "").Split('\n');
                for (int l = 0; l < lines.Length; l++)
                    foreach (Match m in pattern.Matches(lines[l]))
                        hits.Add(new Hit { Text = m.Value, Page = p, Line = l, Column = m.Index });
            }
            return hits;
        }

        public int SearchText(string bstrText, int Page, bool MatchCase, bool MatchWord) { return Search(bstrText, Page, MatchCase, MatchWord).Count; }
        public int SearchTextAll(string FindText, int Page, bool MatchCase, bool MatchWord) { entries = Search(FindText, Page, MatchCase, MatchWord); return entries.Count; }

        public int SearchTextEx(string bstrFindText, int Page, bool MatchCase, bool MatchWord, ref int x1, ref int y1, ref int x2, ref int y2, ref string bstrFoundText)
        {
            var hit = Search(bstrFindText, Page, MatchCase, MatchWord).FirstOrDefault();
            if (hit == null) return 0;
            x1 = hit.Column; y1 = hit.Line; x2 = hit.Column + hit.Text.Length; y2 = hit.Line + 1;
            bstrFoundText = hit.Text;
            return 1;
        }

        public int GetTextEntry(int Index, ref string FoundText, ref int Page, ref double x1, ref double y1, ref double x2, ref double y2, ref double Rotation, ref int Flags)
        {
            if (Index < 0 || Index >= entries.Count) return 0;
            var hit = entries[Index];
            FoundText = hit.Text; Page = hit.Page;
            x1 = hit.Column; y1 = hit.Line; x2 = hit.Column + hit.Text.Length; y2 = hit.Line + 1;
            Rotation = 0; Flags = 0;
            return 1;
        }

        public int GotoText(int Index)
        {
            if (Index < 0 || Index >= entries.Count) return 0;
            CurrentPage = entries[Index].Page;
            return 1;
        }

        public int GetBookmarkName(int BookmarkIndex, ref string BookmarkName) { return GetPageName(BookmarkIndex + 1, ref BookmarkName); }

        public int GotoBookmark(int BookmarkIndex)
        {
            if (Page(BookmarkIndex + 1) == null) return 0;
            CurrentPage = BookmarkIndex + 1;
            return 1;
        }

        public int AddQRImage(string bstrText, int QrSize, int Margin, int QrLevel, double Left, double Top, double Right, double Bottom)
        {
            if (Page(CurrentPage) == null) return 0;
            if (!codes.ContainsKey(CurrentPage)) codes[CurrentPage] = new List<string>();
            codes[CurrentPage].Add(bstrText);
            return 1;
        }

        public bool DetectQR(int Page, ref int NumberOfQR)
        {
            List<string> found;
            NumberOfQR = codes.TryGetValue(Page, out found) ? found.Count : 0;
            return NumberOfQR > 0;
        }

        public bool GetQRText(int Page, int QRIndex, ref string QRText)
        {
            List<string> found;
            if (!codes.TryGetValue(Page, out found) || QRIndex < 0 || QRIndex >= found.Count) return false;
            QRText = found[QRIndex];
            return true;
        }

        public int GetBarcodeImage2D(int EncodingType, string BarcodeText, ref int DIB) { DIB = 0; return 0; }
        public int GetEAN13BarcodeImage(string BarcodeText, string LabelText, bool IncludeText, double Scale, double Ratio, ref int DIB) { DIB = 0; return 0; }
        public int AddImagePosition(string bstrFileName, double Left, double Top, double Right, double Bottom) { return File.Exists(bstrFileName) && pages != null ? Keep("Image" + bstrFileName, Left, Top, Right, Bottom) : 0; }

        // Answers how many places hold the text the image replaces.
        public int AddImagePlaceholder(string bstrReplaceText, string bstrImageFileName, double Width, double Height)
        {
            if (!File.Exists(bstrImageFileName)) return 0;
            Keep("Placeholder" + bstrReplaceText, bstrImageFileName, Width, Height);
            return Search(bstrReplaceText, 0, true, false).Count;
        }

        // Markup elements

        Element Find(int handle)
        {
            return elements.FirstOrDefault(e => e.Handle == handle);
        }

        int Add(Element e)
        {
            e.Handle = nextHandle++;
            if (e.Page == 0) e.Page = CurrentPage;
            e.ModifiedBy = Environment.UserName;
            var counter = Kept("CounterSettings", 3);
            e.CounterShape = At<int>(counter, 0);
            e.CounterLabel = At<string>(counter, 2);
            elements.Add(e);
            undo.Push(() => elements.Remove(e));
            Fire(s => s.NewElementCreated(e.Handle));
            return e.Handle;
        }

        int With(int handle, Action<Element> change)
        {
            var e = Find(handle);
            if (e == null) return 0;
            change(e);
            e.Time = DateTime.Now;
            return 1;
        }

        public int MarkupDrawElement(int ElementType) { return Keep("DrawState", 1, ElementType); }
        public int GetMarkupDrawState(ref int Mode, ref int ElementType) { var v = Kept("DrawState", 2); Mode = At<int>(v, 0); ElementType = At<int>(v, 1); return 1; }

        public int MarkupCreateText(double x, double y, double Rotation, double Height, string text, ref int Handle)
        {
            var e = new Element { Type = 1, Text = text };
            e.Points.Add(new[] { x, y });
            e.Points.Add(new[] { x + text.Length * Height, y + Height });
            Handle = Add(e);
            return 1;
        }

        XElement Xml(Element e)
        {
            return new XElement("Element",
                new XAttribute("Type", e.Type), new XAttribute("Page", e.Page), new XAttribute("Layer", e.Layer),
                new XAttribute("Text", e.Text ?? ""), new XAttribute("Name", e.Name ?? ""), new XAttribute("Group", e.Group ?? ""),
                e.Points.Select(p => new XElement("Point", new XAttribute("X", p[0]), new XAttribute("Y", p[1]))));
        }

        int AddXml(XElement x)
        {
            var e = new Element
            {
                Type = (int)x.Attribute("Type"), Page = (int)x.Attribute("Page"), Layer = (int)x.Attribute("Layer"),
                Text = (string)x.Attribute("Text"), Name = (string)x.Attribute("Name"), Group = (string)x.Attribute("Group")
            };
            e.Points.AddRange(x.Elements("Point").Select(p => new[] { (double)p.Attribute("X"), (double)p.Attribute("Y") }));
            return Add(e);
        }

        // Answers the handle of the last element made, 0 for XML that holds none.
        int AddAllXml(string xml)
        {
            var root = XElement.Parse(xml);
            int handle = 0;
            foreach (var x in root.Name == "Element" ? new[] { root } : root.Elements("Element")) handle = AddXml(x);
            return handle;
        }

        public int MarkupCreateFromXML(string bstrXML) { return AddAllXml(bstrXML); }
        public int MarkupCreateFromXMLEx(string bstrXML, ref int Handle) { Handle = AddAllXml(bstrXML); return Handle == 0 ? 0 : 1; }

        public int MarkupGetElementXML(int Handle, int Units, ref string XML)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            XML = Xml(e).ToString();
            return 1;
        }

        int Picture(string id, string source, double x1, double y1, double x2, double y2)
        {
            var e = new Element { Type = 2, Name = id, Text = source };
            e.Points.Add(new[] { x1, y1 });
            e.Points.Add(new[] { x2, y2 });
            return Add(e);
        }

        public int MarkupCreatePictureFromFile(string FileName, double x1, double y1, double x2, double y2, string ID, ref int Handle)
        {
            if (!File.Exists(FileName)) return 0;
            Handle = Picture(ID, FileName, x1, y1, x2, y2);
            return 1;
        }

        public int MarkupCreatePictureFromStream(object InputStream, double x1, double y1, double x2, double y2, string ID, ref int Handle)
        {
            ReadStream(InputStream);
            Handle = Picture(ID, null, x1, y1, x2, y2);
            return 1;
        }

        public int MarkupCreatePictureFromDIB(int DIB, double x1, double y1, double x2, double y2, string ID, int Flags, ref int Handle) { return 0; }

        public int MarkupInsertSymbol(int LibraryIndex, int SymbolIndex, double x1, double y1, double x2, double y2)
        {
            var symbols = Symbols(LibraryIndex);
            if (SymbolIndex < 0 || SymbolIndex >= symbols.Length) return 0;
            var e = new Element { Type = 3, Text = symbols[SymbolIndex] };
            e.Points.Add(new[] { x1, y1 });
            e.Points.Add(new[] { x2, y2 });
            return Add(e);
        }

        public int MarkupGetElementHandle(int ElementIndex, ref int ElementHandle)
        {
            if (ElementIndex < 0 || ElementIndex >= elements.Count) return 0;
            ElementHandle = elements[ElementIndex].Handle;
            return 1;
        }

        public int MarkupGetNumPnts(int Handle) { var e = Find(Handle); return e == null ? 0 : e.Points.Count; }

        public int MarkupGetPnt(int Handle, int Index, ref double x, ref double y)
        {
            var e = Find(Handle);
            if (e == null || Index < 0 || Index >= e.Points.Count) return 0;
            x = e.Points[Index][0];
            y = e.Points[Index][1];
            return 1;
        }

        // An index one past the last point adds a point.
        public int MarkupSetPnt(int Handle, int Index, double x, double y)
        {
            var e = Find(Handle);
            if (e == null || Index < 0 || Index > e.Points.Count) return 0;
            if (Index == e.Points.Count) e.Points.Add(new[] { x, y }); else e.Points[Index] = new[] { x, y };
            return 1;
        }

        public int MarkupGetPosition(int Handle, ref double x1, ref double y1, ref double x2, ref double y2)
        {
            var e = Find(Handle);
            if (e == null || e.Points.Count == 0) return 0;
            x1 = e.Points.Min(p => p[0]); y1 = e.Points.Min(p => p[1]);
            x2 = e.Points.Max(p => p[0]); y2 = e.Points.Max(p => p[1]);
            return 1;
        }

        // Maps the element's points from its present box into the one given.
        public int MarkupSetPosition(int Handle, double x1, double y1, double x2, double y2)
        {
            double ox1 = 0, oy1 = 0, ox2 = 0, oy2 = 0;
            if (MarkupGetPosition(Handle, ref ox1, ref oy1, ref ox2, ref oy2) == 0) return 0;
            double sx = ox2 == ox1 ? 1 : (x2 - x1) / (ox2 - ox1), sy = oy2 == oy1 ? 1 : (y2 - y1) / (oy2 - oy1);
            return With(Handle, e => e.Points = e.Points.Select(p => new[] { x1 + (p[0] - ox1) * sx, y1 + (p[1] - oy1) * sy }).ToList());
        }

        public int MarkupGetElementInfo(int Handle, ref int EntityType, ref int Layer, ref int Page, ref DateTime TimeModified, ref string ModifiedBy)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            EntityType = e.Type; Layer = e.Layer; Page = e.Page; TimeModified = e.Time; ModifiedBy = e.ModifiedBy;
            return 1;
        }

        public int MarkupGetElementInfo2(int Handle, ref int EntityType, ref int Layer, ref int Page, ref string ModifiedBy, ref int Day, ref int Month, ref int Year, ref int Hour, ref int Minute, ref int Second)
        {
            var time = DateTime.MinValue;
            if (MarkupGetElementInfo(Handle, ref EntityType, ref Layer, ref Page, ref time, ref ModifiedBy) == 0) return 0;
            Day = time.Day; Month = time.Month; Year = time.Year; Hour = time.Hour; Minute = time.Minute; Second = time.Second;
            return 1;
        }

        public int MarkupSetElementInfo(int Handle, int Page, int Layer) { return With(Handle, e => { e.Page = Page; e.Layer = Layer; }); }

        public int MarkupSetElementAttributes(int Handle, uint DrawColor, uint FillColor, int FillType, double Width, int Style, bool Transparent)
        {
            return With(Handle, e => { e.Draw = DrawColor; e.Fill = FillColor; e.FillType = FillType; e.Width = Width; e.Style = Style; e.Transparent = Transparent; });
        }

        public int MarkupGetElementAttributes(int Handle, ref uint DrawColor, ref uint FillColor, ref int FillType, ref double Width, ref int Style, ref bool Transparent)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            DrawColor = e.Draw; FillColor = e.Fill; FillType = e.FillType; Width = e.Width; Style = e.Style; Transparent = e.Transparent;
            return 1;
        }

        public int MarkupGetElementAttributes2(int Handle, ref int DrawColor, ref int FillColor, ref int FillType, ref double Width, ref int Style, ref bool Transparent)
        {
            uint draw = 0, fill = 0;
            int found = MarkupGetElementAttributes(Handle, ref draw, ref fill, ref FillType, ref Width, ref Style, ref Transparent);
            DrawColor = (int)draw;
            FillColor = (int)fill;
            return found;
        }

        public int MarkupSetElementBg(int Handle, bool Enable, uint BackgroundColor) { return With(Handle, e => { e.BackOn = Enable; e.Back = BackgroundColor; }); }

        public int MarkupGetElementBg(int Handle, ref bool bEnabled, ref uint BackgroundColor)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            bEnabled = e.BackOn;
            BackgroundColor = e.Back;
            return 1;
        }

        public string get_MarkupElementText(int Handle) { var e = Find(Handle); return e == null ? null : e.Text; }
        public void set_MarkupElementText(int Handle, string p1) { With(Handle, e => e.Text = p1); }
        public string get_MarkupElementName(int Handle) { var e = Find(Handle); return e == null ? null : e.Name; }
        public void set_MarkupElementName(int Handle, string p1) { With(Handle, e => e.Name = p1); }
        public string get_MarkupElementGroup(int Handle) { var e = Find(Handle); return e == null ? null : e.Group; }
        public void set_MarkupElementGroup(int Handle, string p1) { With(Handle, e => e.Group = p1); }
        public int get_MarkupElementLock(int Handle) { var e = Find(Handle); return e == null ? 0 : e.Lock; }
        public void set_MarkupElementLock(int Handle, int p1) { With(Handle, e => e.Lock = p1); }
        public double get_MarkupElementOpacity(int Handle) { var e = Find(Handle); return e == null ? 0 : e.Opacity; }
        public void set_MarkupElementOpacity(int Handle, double p1) { With(Handle, e => e.Opacity = p1); }
        public int get_MarkupElementState(int Handle) { var e = Find(Handle); return e == null ? 0 : e.State; }
        public void set_MarkupElementState(int Handle, int p1) { With(Handle, e => e.State = p1); }
        public int get_MarkupElementPage(int Handle) { var e = Find(Handle); return e == null ? 0 : e.Page; }
        public void set_MarkupElementPage(int Handle, int p1) { With(Handle, e => e.Page = p1); }
        public int MarkupElementSetHyperlink(int Handle, string Location, int LocationType, string Description) { return With(Handle, e => { e.Link = Location; e.LinkType = LocationType; e.LinkText = Description; }); }

        public int MarkupElementGetHyperlink(int Handle, ref string Location, ref int LocationType, ref string Description)
        {
            var e = Find(Handle);
            if (e == null || e.Link == null) return 0;
            Location = e.Link; LocationType = e.LinkType; Description = e.LinkText;
            return 1;
        }

        // Action: 0 to the front, 1 to the back, 2 one forward, 3 one backward.
        public int MarkupMoveElement(int Handle, enumMarkupMoveType Action)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            int at = elements.IndexOf(e), to = new[] { elements.Count - 1, 0, at + 1, at - 1 }[(int)Action & 3];
            elements.RemoveAt(at);
            elements.Insert(Math.Max(0, Math.Min(elements.Count, to)), e);
            return 1;
        }

        public int MarkupDeleteElement(int Handle)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            int action = 1;
            Fire(s => s.DeleteElementConfirm(Handle, ref action));
            if (action == 0) return 0;
            int at = elements.IndexOf(e);
            elements.Remove(e);
            undo.Push(() => elements.Insert(Math.Min(at, elements.Count), e));
            Fire(s => s.ElementDeleted(Handle));
            return 1;
        }

        // Answers how many changes were taken back.
        public int MarkupUndo(int AllChanges)
        {
            int count = 0;
            while (undo.Count > 0 && (AllChanges != 0 || count == 0))
            {
                undo.Pop()();
                count++;
            }
            return count;
        }

        public void MarkupClearUndo() { undo.Clear(); }
        public int MarkupPaste() { return 0; }

        static double Length(List<double[]> p)
        {
            double length = 0;
            for (int i = 1; i < p.Count; i++) length += Math.Sqrt(Math.Pow(p[i][0] - p[i - 1][0], 2) + Math.Pow(p[i][1] - p[i - 1][1], 2));
            return length;
        }

        static double Area(List<double[]> p)
        {
            double twice = 0;
            for (int i = 0; i < p.Count; i++) twice += p[i][0] * p[(i + 1) % p.Count][1] - p[(i + 1) % p.Count][0] * p[i][1];
            return Math.Abs(twice) / 2;
        }

        public int MarkupGetDimensions(int Handle, ref double Area, ref double Length)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            Area = Fentavo.Area(e.Points);
            Length = Fentavo.Length(e.Points);
            return 1;
        }

        public int MarkupGetDimensionsEx(int Handle, ref double Area, ref double Length, ref double Volume)
        {
            Volume = 0;
            return MarkupGetDimensions(Handle, ref Area, ref Length);
        }

        // The points of the selected element.
        public int GetMeasurePnt(int Index, ref double x, ref double y) { return MarkupGetPnt(MarkupSelectedHandle, Index, ref x, ref y); }

        public int MarkupGetCounterInfo(int Handle, ref int Count, ref int ShapeType, ref string CounterLabel)
        {
            var e = Find(Handle);
            if (e == null) return 0;
            Count = e.Points.Count; ShapeType = e.CounterShape; CounterLabel = e.CounterLabel;
            return 1;
        }

        public int MarkupCounterSettings(int ShapeType, double ShapeSize, string CounterLabel) { return Keep("CounterSettings", ShapeType, ShapeSize, CounterLabel); }
        public int MarkupMeasureDefaults(int lUnitType, int Digits) { return Keep("MeasureDefaults", lUnitType, Digits); }
        public int MarkupMeasureFont(string FaceName, int FontHeight, int FontWeight, int CharSet) { return Keep("MeasureFont", FaceName, FontHeight, FontWeight, CharSet); }
        public int MarkupShapeSettings(int ShapeType, double ShapeSize, uint ShapeColor) { return Keep("ShapeSettings", ShapeType, ShapeSize, ShapeColor); }
        public int MarkupDimLineSettings(string FontName, double FontHeight, int FontWeight, double TermSize, int TermType, double TextOffset, double Extension, double Offset) { return Keep("DimLineSettings", FontName, FontHeight, FontWeight, TermSize, TermType, TextOffset, Extension, Offset, 0.0); }
        public int MarkupDimLineSettings2(string FontName, double FontHeight, int FontWeight, double TermSize, int TermType, double TextOffset, double Extension, double Offset, double LineDistance) { return Keep("DimLineSettings", FontName, FontHeight, FontWeight, TermSize, TermType, TextOffset, Extension, Offset, LineDistance); }
        public int MarkupDefaultFont(string FaceName, int Height, int Weight, int CharSet) { return Keep("DefaultFont", FaceName, Height, Weight, CharSet); }

        public int MarkupGetDefaultFont(ref string FaceName, ref int Height, ref int Weight, ref int CharSet)
        {
            var v = Kept("DefaultFont", 4);
            FaceName = At<string>(v, 0); Height = At<int>(v, 1); Weight = At<int>(v, 2); CharSet = At<int>(v, 3);
            return 1;
        }

        public int MarkupMenuDisableItem(int Command) { return Keep("MenuDisabled" + Command, true); }
        public int MarkupShowLayerDialog(int ParentWindow) { return 0; }

        // Markup files: the elements' XML under one root, which keeps the format type asked for.

        public int MarkupSave(string bstrFileName, int FormatType)
        {
            new XElement("Markup", new XAttribute("FormatType", FormatType), elements.Select(Xml)).Save(bstrFileName);
            return 1;
        }

        public int MarkupAddFromFile(string bstrFileName)
        {
            if (!File.Exists(bstrFileName)) return 0;
            AddAllXml(File.ReadAllText(bstrFileName));
            return 1;
        }

        public int MarkupLoad(string FileName)
        {
            if (!File.Exists(FileName)) return 0;
            elements.Clear();
            undo.Clear();
            return MarkupAddFromFile(FileName);
        }

        public int MarkupFileInformation(string FileName, ref int Elements, ref int FileType)
        {
            if (!File.Exists(FileName)) return 0;
            var root = XElement.Load(FileName);
            Elements = root.Elements("Element").Count();
            FileType = (int?)root.Attribute("FormatType") ?? 0;
            return 1;
        }

        // Markup layers, numbered from 0 in the order they were added.

        Layer LayerAt(int layer)
        {
            return layer >= 0 && layer < layers.Count ? layers[layer] : null;
        }

        public int MarkupAddLayer(string LayerName, uint LayerColor, int LayerState)
        {
            layers.Add(new Layer { Name = LayerName, Color = LayerColor, State = LayerState });
            return layers.Count - 1;
        }

        public int MarkupDeleteLayer(string LayerName) { return MarkupDeleteLayerNumber(layers.FindIndex(l => l.Name == LayerName)); }

        public int MarkupDeleteLayerNumber(int LayerNumber)
        {
            if (LayerAt(LayerNumber) == null) return 0;
            layers.RemoveAt(LayerNumber);
            return 1;
        }

        public int MarkupGetLayerInfo(int Layer, ref string LayerName, ref uint LayerColor, ref int LayerState)
        {
            var l = LayerAt(Layer);
            if (l == null) return 0;
            LayerName = l.Name; LayerColor = l.Color; LayerState = l.State;
            return 1;
        }

        public int MarkupGetLayerInfo2(int Layer, ref string LayerName, ref int LayerColor, ref int LayerState)
        {
            uint color = 0;
            int found = MarkupGetLayerInfo(Layer, ref LayerName, ref color, ref LayerState);
            LayerColor = (int)color;
            return found;
        }

        public int MarkupSetLayerInfo(int Layer, string LayerName, uint LayerColor, int LayerState)
        {
            var l = LayerAt(Layer);
            if (l == null) return 0;
            l.Name = LayerName; l.Color = LayerColor; l.State = LayerState;
            return 1;
        }

        public int MarkupSetLayerInfo2(int Layer, string LayerName, int LayerColor, int LayerState) { return MarkupSetLayerInfo(Layer, LayerName, (uint)LayerColor, LayerState); }
        public int get_MarkupLayerState(int Layer) { var l = LayerAt(Layer); return l == null ? 0 : l.State; }
        public void set_MarkupLayerState(int Layer, int p1) { var l = LayerAt(Layer); if (l != null) l.State = p1; }
        public uint get_MarkupLayerColor(int Layer) { var l = LayerAt(Layer); return l == null ? 0 : l.Color; }
        public void set_MarkupLayerColor(int Layer, uint p1) { var l = LayerAt(Layer); if (l != null) l.Color = p1; }
        public int MarkupLayerProtection(int Layer, bool View, bool Edit, string ViewPassword, string EditPassword) { return LayerAt(Layer) == null ? 0 : Keep("LayerProtection" + Layer, View, Edit, ViewPassword, EditPassword); }

        // Symbols: each file in SymbolLibraryPath is a library, with one symbol name a line.

        string[] Libraries()
        {
            var folder = SymbolLibraryPath;
            return string.IsNullOrEmpty(folder) || !Directory.Exists(folder) ? new string[0] : Directory.GetFiles(folder).OrderBy(f => f).ToArray();
        }

        string[] Symbols(int library)
        {
            var all = Libraries();
            return library >= 0 && library < all.Length ? File.ReadAllLines(all[library]).Where(l => l.Trim() != "").ToArray() : new string[0];
        }

        public int GetNumLibraries(ref int Libraries) { Libraries = this.Libraries().Length; return 1; }

        public int GetLibraryName(int LibraryIndex, ref string LibraryName)
        {
            var all = Libraries();
            if (LibraryIndex < 0 || LibraryIndex >= all.Length) return 0;
            LibraryName = Path.GetFileNameWithoutExtension(all[LibraryIndex]);
            return 1;
        }

        public int GetNumSymbols(int LibraryIndex, ref int Symbols) { Symbols = this.Symbols(LibraryIndex).Length; return 1; }

        public int GetSymbolName(int LibraryIndex, int SymbolIndex, ref string SymbolName)
        {
            var all = Symbols(LibraryIndex);
            if (SymbolIndex < 0 || SymbolIndex >= all.Length) return 0;
            SymbolName = all[SymbolIndex];
            return 1;
        }

        public int GetSymbolPicture(int LibraryIndex, int SymbolIndex, int SymbolSize, ref int SymbolImage) { SymbolImage = 0; return 0; }

        // Compare and CAD formats

        public int AddCompareDocument(string pFileName) { compare = ReadPages(pFileName); return compare == null ? 0 : 1; }
        public int CloseCompareDocument() { int had = compare == null ? 0 : 1; compare = null; return had; }

        // Writes, line by line, each line of the document ("-") and of the compared one ("+") that differ.
        public bool SaveCompareResult(string bstrFileName, string bstrFormat, double dScale, int lExportDPI)
        {
            if (pages == null || compare == null) return false;
            string[] a = string.Join("\f", pages).Split('\n'), b = string.Join("\f", compare).Split('\n');
            var result = new StringBuilder();
            for (int i = 0; i < Math.Max(a.Length, b.Length); i++)
            {
                string x = i < a.Length ? a[i] : null, y = i < b.Length ? b[i] : null;
                if (x == y) continue;
                if (x != null) result.Append("-").Append(x).Append('\n');
                if (y != null) result.Append("+").Append(y).Append('\n');
            }
            File.WriteAllText(bstrFileName, result.ToString());
            return true;
        }

        public int GerberSetFormat(bool bIncremental, int lPreceeding, int lSucceeding, int lUnits, bool bLeading, bool bTrailing) { return Keep("GerberFormat", bIncremental, lPreceeding, lSucceeding, lUnits, bLeading, bTrailing); }
        public int GerberLoadAperture(string bstrFileName) { return File.Exists(bstrFileName) ? Keep("GerberAperture", bstrFileName) : 0; }
        public int GerberDefineAperture(int lApertureNo, int lShape, int lSizeX, int lSizeY, int lHoleSize) { return Keep("Aperture" + lApertureNo, lShape, lSizeX, lSizeY, lHoleSize); }
        public int GerberSetColors(uint crFlashColor, uint crTrackColor) { return Keep("GerberColors", crFlashColor, crTrackColor); }
        public int DrillSetFormat(bool bIncremental, int lPreceeding, int lSucceeding, int lUnits, bool bLeading, bool bTrailing) { return Keep("DrillFormat", bIncremental, lPreceeding, lSucceeding, lUnits, bLeading, bTrailing); }

        // Input at the control's window

        public int HotspotSettings(bool HotspotDraw, uint OutlineColor, int LineWidth, int ExtraHorzSpace, int ExtraVertSpace) { return Keep("HotspotSettings", HotspotDraw, OutlineColor, LineWidth, ExtraHorzSpace, ExtraVertSpace); }
        public int DrawHotspots(string ID, uint DrawColor, int Width) { return Keep("Hotspots" + ID, DrawColor, Width); }

        // Drawing to handles: nothing is drawn.

        public bool CopyToClipBoard(int x1, int y1, int x2, int y2) { return false; }
        public int DrawToDC(int hDC, double dScale, int lPage, double dRotation, int lOffsetX, int lOffsetY, int lClipX1, int lClipY1, int lClipX2, int lClipY2, uint crBackColor, bool bMirror, bool bFlip) { return 0; }
        public int DrawToDCEx(int hDC, int lPage, int lWorldX1, int lWorldY1, int lWorldX2, int lWorldY2, int lClipX1, int lClipY1, int lClipX2, int lClipY2, uint crBackColor, bool bIncludeMarkup) { return 0; }
        public int GetPageThumbnail(int Page, int Width, int Height, int BitsPerPixel, int Flags, ref stdole.StdPicture Thumbnail) { Thumbnail = null; return 0; }
        public int GetPageThumbnail2(int Page, int Width, int Height, int BitsPerPixel, int Flags, ref int Thumbnail) { Thumbnail = 0; return 0; }
        public int GetSelectedAreaImage(ref int ImageHandle) { ImageHandle = 0; return 0; }

        // Licence: every key is refused.

        public bool SetSerialNumber(string szSerialNumber) { return false; }
        public bool SetLicenseOwner(string bstrLicensee) { return false; }
        public int PDFReaderUnlock(string LicenseKey) { return 0; }

        // No window here: the about box is written to standard output.
        public void AboutBox()
        {
            Console.WriteLine("Fentavo (stand-in) 1.0.0");
        }

        // Properties

        public int CurrentPage
        {
            get { return Get<int>(); }
            set
            {
                bool changed = value != CurrentPage;
                Set(value);
                if (changed) Fire(s => s.PageChanged(value));
            }
        }

        public double ZoomFactor
        {
            get { return Get<double>(); }
            set { Set(value); Fire(s => s.ZoomChanged()); }
        }

        public int MarkupSelectedHandle
        {
            get { return Get<int>(); }
            set { Set(value); Fire(s => s.ElementSelected(value)); }
        }

        public int ActivePaperBin { get { return Get<int>(); } set { Set(value); } }
        public bool AdjustColorFlag { get { return Get<bool>(); } set { Set(value); } }
        public bool AntiAliaseRaster { get { return Get<bool>(); } set { Set(value); } }
        public int ArcResolution { get { return Get<int>(); } set { Set(value); } }
        public uint BackColor { get { return Get<uint>(); } set { Set(value); } }
        public short BorderStyle { get { return Get<short>(); } set { Set(value); } }
        public int CenterImage { get { return Get<int>(); } set { Set(value); } }
        public bool CreateMultiPageFiles { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableAboutBox { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableContextMenu { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableContextMenuPrint { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableDithering { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableFooter { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableHeader { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableMarkupContextMenu { get { return Get<bool>(); } set { Set(value); } }
        public bool EnableWatermark { get { return Get<bool>(); } set { Set(value); } }
        public enumHorizontalAlign ExportAlignmentH { get { return Get<enumHorizontalAlign>(); } set { Set(value); } }
        public enumVerticalAlign ExportAlignmentV { get { return Get<enumVerticalAlign>(); } set { Set(value); } }
        public int FileFontsUsed { get { return Get<int>(); } set { Set(value); } }
        public int FillPolygons { get { return Get<int>(); } set { Set(value); } }
        public int Flip { get { return Get<int>(); } set { Set(value); } }
        public uint ForeColor { get { return Get<uint>(); } set { Set(value); } }
        public bool Grayscale { get { return Get<bool>(); } set { Set(value); } }
        public bool HaveComplexROP { get { return Get<bool>(); } set { Set(value); } }
        public int HaveRaster { get { return Get<int>(); } set { Set(value); } }
        public bool HaveScanner { get { return Get<bool>(); } set { Set(value); } }
        public int HaveText { get { return Get<int>(); } set { Set(value); } }
        public int InstalledPrinters { get { return Get<int>(); } set { Set(value); } }
        public bool IsPDFA { get { return Get<bool>(); } set { Set(value); } }
        public bool IsPDFSigned { get { return Get<bool>(); } set { Set(value); } }
        public int IsRasterFormat { get { return Get<int>(); } set { Set(value); } }
        public int LineEditModeDefault { get { return Get<int>(); } set { Set(value); } }
        public bool LoadEmbeddedRaster { get { return Get<bool>(); } set { Set(value); } }
        public int MarkupCanPaste { get { return Get<int>(); } set { Set(value); } }
        public double MarkupDimLineWidth { get { return Get<double>(); } set { Set(value); } }
        public bool MarkupEnableLineWidth { get { return Get<bool>(); } set { Set(value); } }
        public double MarkupEraserWidth { get { return Get<double>(); } set { Set(value); } }
        public string MarkupFolder { get { return Get<string>(); } set { Set(value); } }
        public double MarkupHatchSpacing { get { return Get<double>(); } set { Set(value); } }
        public uint MarkupHighlightColor { get { return Get<uint>(); } set { Set(value); } }
        public uint MarkupMTextColor { get { return Get<uint>(); } set { Set(value); } }
        public int MarkupShowDimText { get { return Get<int>(); } set { Set(value); } }
        public int Mirror { get { return Get<int>(); } set { Set(value); } }
        public bool Monochrome { get { return Get<bool>(); } set { Set(value); } }
        public int NumBookmarks { get { return Get<int>(); } set { Set(value); } }
        public int NumSignatures { get { return Get<int>(); } set { Set(value); } }
        public bool OCRAvailable { get { return Get<bool>(); } set { Set(value); } }
        public bool OrthoMode { get { return Get<bool>(); } set { Set(value); } }
        public int PageViewMode { get { return Get<int>(); } set { Set(value); } }
        public int PaperBins { get { return Get<int>(); } set { Set(value); } }
        public bool PrintAllPages { get { return Get<bool>(); } set { Set(value); } }
        public bool PrintCenterOnPaper { get { return Get<bool>(); } set { Set(value); } }
        public bool PrintFitToPaper { get { return Get<bool>(); } set { Set(value); } }
        public string PrintPageRange { get { return Get<string>(); } set { Set(value); } }
        public double PrintScale { get { return Get<double>(); } set { Set(value); } }
        public double Rotation { get { return Get<double>(); } set { Set(value); } }
        public bool ScalePenTable { get { return Get<bool>(); } set { Set(value); } }
        public bool ShowScrollBars { get { return Get<bool>(); } set { Set(value); } }
        public string SymbolLibraryPath { get { return Get<string>(); } set { Set(value); } }
        public int TransparentRaster { get { return Get<int>(); } set { Set(value); } }
        public bool TrueSize { get { return Get<bool>(); } set { Set(value); } }
        public int UseDefaultPaperSize { get { return Get<int>(); } set { Set(value); } }
        public bool UseDefaultPrinter { get { return Get<bool>(); } set { Set(value); } }
        public int UseFilePaperSize { get { return Get<int>(); } set { Set(value); } }
        public bool UsePenTable { get { return Get<bool>(); } set { Set(value); } }
        public uint WorkspaceColor { get { return Get<uint>(); } set { Set(value); } }
    }
}
