/*
 * These tests drive an AxFentavo through the Viewer helper. Viewer attaches a Fentavo control,
 * loads text in which form feeds separate the pages, and keeps a temporary folder for the files a
 * test writes and reads back. Each fact covers one area: printing and page setup, export and
 * conversion, PDF and TIFF file operations, raster edits with undo, and text search, bookmarks and
 * codes. The assertions fix the result conventions: true or 1 means success, and 0 or false means
 * failure, such as a missing input file or a page outside the document. Expected output files are
 * compared as plain text, with the pages joined by form feeds.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Tests
{
    public class OutputTests
    {
        [Fact]
        public void Print()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var printed = new List<string>();
                // Each AfterPrint event is recorded as DC and page, so the whole order of printed
                // pages can be checked in one comparison.
                ax.AfterPrint += (s, e) => printed.Add(e.lHDC + ":" + e.lPage);
                // Printing with nothing loaded must fail and raise no event, so the recorded list
                // is still empty when the first Print succeeds.
                Assert.False(ax.Print());
                v.Load("one\ftwo\fthree");
                Assert.True(ax.SelectPrinter("driver", "Office", "LPT1"));
                Assert.Equal("Office", ax.get_PrinterName(0));
                // Only one printer has been selected, so index 1 is out of range and returns null.
                Assert.Null(ax.get_PrinterName(1));
                ax.InstalledPrinters = 1;
                ax.UseDefaultPrinter = true;
                Assert.Equal(1, ax.InstalledPrinters);
                Assert.True(ax.UseDefaultPrinter);

                Assert.True(ax.Print());
                ax.PrintPageRange = "2-3";
                Assert.Equal("2-3", ax.PrintPageRange);
                Assert.Equal(1, ax.PrintDirect());
                ax.PrintAllPages = true;
                Assert.True(ax.PrintAllPages);
                Assert.Equal(1, ax.SetPrintCopies(2));
                Assert.True(ax.Print());
                // The first Print gives 1, 2, 3. PrintDirect adds one entry, for page 1. With two
                // copies and PrintAllPages set, each page repeats twice in a row, giving 1, 1, 2,
                // 2, 3, 3 rather than 1, 2, 3, 1, 2, 3.
                Assert.Equal(new[] { "0:1", "0:2", "0:3", "0:1", "0:1", "0:2", "0:2", "0:3", "0:3" }, printed);
                // The list is cleared so the next comparison holds only events from the calls
                // below.
                printed.Clear();
                // Copies go back to one, so each call below adds one entry per printed page.
                Assert.Equal(1, ax.SetPrintCopies(1));
                ax.CurrentPage = 2;
                Assert.True(ax.PrintDisplay());
                Assert.True(ax.PrintPoster());
                Assert.Equal(1, ax.PrintRegion(true, true));
                Assert.Equal(1, ax.PrintToDC(7, 0));
                Assert.Equal(1, ax.PrintMultiPageOnSheet(9, 0, 2, 1, 2, 5));
                int handle = 0;
                // The handle comes back through ref. PrintMarkup accepts that handle and rejects
                // the unknown handle 99 without raising an event.
                ax.MarkupCreateText(0, 0, 0, 1, "note", ref handle);
                Assert.Equal(1, ax.PrintMarkup(0, handle));
                Assert.Equal(0, ax.PrintMarkup(0, 99));
                // PrintDisplay, PrintPoster and PrintRegion each print current page 2 on DC 0.
                // PrintToDC reports its DC, 7. PrintMultiPageOnSheet on DC 9 gives pages 2 and 3.
                // The successful PrintMarkup adds the last 0:2.
                Assert.Equal(new[] { "0:2", "0:2", "0:2", "7:2", "9:2", "9:3", "0:2" }, printed);

                Assert.Equal(1, ax.SetPrintPaperSize(9, 1));
                Assert.Equal(1, ax.SetDefaultPaperSize(210, 297));
                double w = 0, h = 0;
                // The size read back is the one given to SetDefaultPaperSize, 210 by 297, even
                // though SetPrintPaperSize(9, 1) was called first.
                Assert.Equal(1, ax.GetPaperSize(ref w, ref h));
                Assert.Equal(new[] { 210.0, 297 }, new[] { w, h });
                // A size in millimetres replaces the width that GetPaperSize reports, giving 420.
                Assert.Equal(1, ax.SetPrintPaperSizeMM(420, 297));
                ax.GetPaperSize(ref w, ref h);
                Assert.Equal(420, w);
                ax.PaperBins = 2;
                ax.ActivePaperBin = 1;
                ax.set_PaperBinName(1, "Tray 2");
                Assert.Equal(new[] { 2, 1 }, new[] { ax.PaperBins, ax.ActivePaperBin });
                Assert.Equal("Tray 2", ax.get_PaperBinName(1));
                ax.PrintScale = 2;
                ax.PrintFitToPaper = true;
                ax.PrintCenterOnPaper = true;
                Assert.True(ax.PrintFitToPaper && ax.PrintCenterOnPaper);
                // The header, footer and watermark setters are checked only for their return value
                // of 1.
                Assert.Equal(1, ax.SetHeaderText("head", 0, 1, 5));
                Assert.Equal(1, ax.SetFooterText("foot", 0, 1, 5));
                Assert.Equal(1, ax.SetWatermarkText("draft", 0, 0.5, 45));
                Assert.Equal(1, ax.SetHeaderFont("Arial", 10, 400, 0));
                Assert.Equal(1, ax.SetFooterFont("Arial", 10, 400, 0));
                Assert.Equal(1, ax.SetWatermarkFont("Arial", 40, 700, 0));
            }
        }

        [Fact]
        public void ExportAndConvert()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                // Export with nothing loaded returns false, and the next line shows that it writes
                // no file either.
                Assert.False(ax.Export(v.File("none.pdf"), "PDF", 1, 24, 300));
                Assert.False(File.Exists(v.File("none.pdf")));
                v.Load("one\ftwo");
                Assert.True(ax.Export(v.File("all.pdf"), "PDF", 1, 24, 300));
                // A whole-document export holds every page, joined by form feeds.
                Assert.Equal("one\ftwo", v.Read("all.pdf"));
                // The third argument selects the page. Page 3 does not exist in this two-page
                // document, so that export returns 0.
                Assert.Equal(1, ax.ExportPage(v.File("p2.png"), "PNG", 2, 100, 100, 1, 24, 96));
                Assert.Equal("two", v.Read("p2.png"));
                Assert.Equal(0, ax.ExportPage(v.File("p3.png"), "PNG", 3, 100, 100, 1, 24, 96));
                // ExportExtents writes the text of page 1, the current page after loading.
                Assert.Equal(1, ax.ExportExtents(v.File("ext.png"), "PNG", 10, 10, 1, 24, 96));
                Assert.Equal("one", v.Read("ext.png"));
                Assert.Equal(1, ax.SaveDisplay(v.File("display.bmp"), "BMP", true));
                // The first argument of SaveThumbnail is the page, so the file holds page 2.
                Assert.Equal(1, ax.SaveThumbnail(2, 64, 64, 24, 0, "JPG", v.File("thumb.jpg")));
                Assert.Equal("two", v.Read("thumb.jpg"));
                Assert.Equal(1, ax.PDFToCADScaled(v.File("scaled.dxf"), "DXF", 1, 2));
                Assert.Equal(1, ax.PDFExportToCAD(v.File("cad.dxf"), "DXF", 2));
                Assert.Equal("two", v.Read("cad.dxf"));
                string text = null;
                // TextExtract returns the page text through ref. Page 5 is beyond the document and
                // returns 0.
                Assert.Equal(1, ax.TextExtract(2, ref text));
                Assert.Equal("two", text);
                Assert.Equal(0, ax.TextExtract(5, ref text));
                Assert.Equal(1, ax.CreateSearchablePDF(v.File("ocr.pdf")));
                Assert.Equal("one\ftwo", v.Read("ocr.pdf"));
                ax.CreateMultiPageFiles = true;
                Assert.True(ax.CreateMultiPageFiles);
                // Passing text writes the file and returns its path. b.txt holds two pages.
                v.File("a.txt", "A");
                v.File("b.txt", "B1\fB2");
                // Inputs separated by semicolons are merged in list order, so the output has the
                // pages A, B1 and B2.
                Assert.Equal(1, ax.MergeFilesToLayers(v.File("a.txt") + ";" + v.File("b.txt"), "a;b", 1, 0, v.File("layers.dwg"), "DWG"));
                Assert.Equal("A\fB1\fB2", v.Read("layers.dwg"));
                // c.txt was never written, so the merge fails.
                Assert.Equal(0, ax.MergeFilesToLayers(v.File("c.txt"), "c", 1, 0, v.File("none.dwg"), "DWG"));
                Assert.Equal(1, ax.ScanToFile(v.File("scan.tif"), "TIF", 0));
                Assert.Equal("one\ftwo", v.Read("scan.tif"));
            }
        }

        [Fact]
        public void PdfAndTiffFiles()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var a = v.File("a.pdf", "A1\fA2\fA3");
                var b = v.File("b.pdf", "B1\fB2");
                // A merge session runs from init to close. Adding the missing file returns 0 but
                // does not end the session. The range "2" adds only B2 from b, after all three
                // pages of a.
                Assert.Equal(1, ax.PDFMergeInit());
                Assert.Equal(1, ax.PDFMergeAddFile(a));
                Assert.Equal(1, ax.PDFMergeAddFileEx(b, "2"));
                Assert.Equal(0, ax.PDFMergeAddFile(v.File("none.pdf")));
                Assert.Equal(1, ax.PDFMergeClose(v.File("merged.pdf")));
                Assert.Equal("A1\fA2\fA3\fB2", v.Read("merged.pdf"));

                // The split writes into this directory, so it is created first. Splitting three
                // pages by 2 gives part1 with A1 and A2, and part2 with A3.
                Directory.CreateDirectory(v.File("split"));
                Assert.Equal(1, ax.PDFSplit(a, v.File("split"), "part", 2));
                Assert.Equal("A1\fA2", v.Read("split/part1.pdf"));
                Assert.Equal("A3", v.Read("split/part2.pdf"));
                // Encrypting and optimizing keep the page text unchanged.
                Assert.Equal(1, ax.PDFEncrypt(a, v.File("locked.pdf"), "open", "owner", 0));
                Assert.Equal("A1\fA2\fA3", v.Read("locked.pdf"));
                Assert.Equal(1, ax.PDFOptimize(b, v.File("small.pdf"), 150, 150, 0, 0));
                Assert.Equal("B1\fB2", v.Read("small.pdf"));
                string errors = null;
                // On success, errors is set to an empty string. When the input is missing, the
                // next call returns 0 and leaves a non-empty message.
                Assert.Equal(1, ax.PDFConform(b, 1, v.File("pdfa.pdf"), ref errors));
                Assert.Equal("", errors);
                Assert.Equal(0, ax.PDFConform(v.File("none.pdf"), 1, v.File("x.pdf"), ref errors));
                Assert.NotEqual("", errors);

                // The certificate file does not exist, so signing fails. The next call writes
                // me.pfx first and succeeds.
                Assert.Equal(0, ax.PDFSignImage(b, v.File("signed.pdf"), v.File("none.pfx"), "pw", "ok", "here", 1, "", 0, 0, 1, 1));
                Assert.Equal(1, ax.PDFSignImage(b, v.File("signed.pdf"), v.File("me.pfx", "cert"), "pw", "approved", "Oslo", 1, "", 0, 0, 1, 1));
                bool changed = true;
                object certificate = null, signature = null;
                string name = null, contact = null, location = null, time = null, reason = null, filter = null, subFilter = null;
                // The expected signer name, me, is the certificate file's base name. changed
                // starts as true, so the assertion shows that the call set it to false.
                Assert.Equal(1, ax.GetPDFSignatureData(0, ref changed, ref certificate, ref signature, ref name, ref contact, ref location, ref time, ref reason, ref filter, ref subFilter));
                Assert.False(changed);
                Assert.Equal(new[] { "me", "Oslo", "approved" }, new[] { name, location, reason });
                // Only one signature was made, so index 1 fails.
                Assert.Equal(0, ax.GetPDFSignatureData(1, ref changed, ref certificate, ref signature, ref name, ref contact, ref location, ref time, ref reason, ref filter, ref subFilter));
                // These properties are only stored and read back.
                ax.IsPDFA = true;
                ax.IsPDFSigned = true;
                ax.NumSignatures = 1;
                Assert.True(ax.IsPDFA && ax.IsPDFSigned);
                Assert.Equal(1, ax.NumSignatures);

                // Loading a.pdf makes the rotation and the TIFF split below apply to its three
                // pages.
                ax.LoadFile(a);
                Assert.Equal(1, ax.PDFRotatePage(1, 90));
                Assert.Equal(90, ax.GetOriginalRotation());
                // Page 9 is outside the three loaded pages, so rotation fails.
                Assert.Equal(0, ax.PDFRotatePage(9, 90));
                Assert.Equal(1, ax.TIFFMergeInit(1, 200));
                // Passing false adds only the first page of b, B1. Passing true adds all of a.
                // AddImage with 0 fails and adds nothing, which gives B1, A1, A2, A3.
                Assert.Equal(1, ax.TIFFMergeAddFile(b, false));
                Assert.Equal(1, ax.TIFFMergeAddFile(a, true));
                Assert.Equal(0, ax.TIFFMergeAddImage(0));
                Assert.Equal(1, ax.TIFFMergeClose(v.File("merged.tif")));
                Assert.Equal("B1\fA1\fA2\fA3", v.Read("merged.tif"));
                // page3.tif holds A3, the third page of the loaded a.pdf, not of the merged file,
                // whose third page is A2.
                Assert.Equal(1, ax.TIFFSplit(v.Folder, "page"));
                Assert.Equal("A3", v.Read("page3.tif"));
            }
        }

        [Fact]
        public void RasterEditing()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                // Page 1 is two lines of two characters, which GetRasterInfo reports as 2 by 2.
                // Page 2 is second.
                v.Load("ab\ncd\fsecond");
                // Nothing can be undone before any edit.
                Assert.Equal(0, ax.get_RasterCanUndo(1));
                Assert.Equal(1, ax.RotateImage(1, 90));
                Assert.Equal(1, ax.MirrorImage(1, 0));
                Assert.Equal(1, ax.Crop(1, 0, 0, 1, 1));
                Assert.Equal(1, ax.DeskewImage(1, 1.5));
                double angle = 0;
                Assert.Equal(1, ax.GetDeskewAngle(1, ref angle));
                Assert.Equal(1.5, angle);
                Assert.Equal(1, ax.CleanupImage(1));
                Assert.Equal(1, ax.DefoxImage(1, 0.5));
                Assert.Equal(1, ax.BinarizeImage(2, 0.5));
                // There is no page 3, so the edit is rejected.
                Assert.Equal(0, ax.RotateImage(3, 90));
                // Page 2 has one edit. A single undo clears it, and a second undo fails. Page 1
                // can still undo until set_RasterCanUndo clears the flag.
                Assert.Equal(1, ax.get_RasterCanUndo(2));
                Assert.Equal(1, ax.RasterUndo(2));
                Assert.Equal(0, ax.get_RasterCanUndo(2));
                Assert.Equal(0, ax.RasterUndo(2));
                Assert.Equal(1, ax.get_RasterCanUndo(1));
                ax.set_RasterCanUndo(1, 0);
                Assert.Equal(0, ax.get_RasterCanUndo(1));

                // Bits per pixel are kept per page. Page 2 was never set, so it reads 0.
                ax.set_RasterBitsPerPixel(1, 8);
                Assert.Equal(8, ax.get_RasterBitsPerPixel(1));
                Assert.Equal(0, ax.get_RasterBitsPerPixel(2));
                // Both resolutions come from the 200 passed here, and the size 2 by 2 comes from
                // the page text.
                ax.SetPDFRasterLoadSettings(1, 200);
                int w = 0, h = 0, dx = 0, dy = 0;
                Assert.Equal(1, ax.GetRasterInfo(1, ref w, ref h, ref dx, ref dy));
                Assert.Equal(new[] { 2, 2, 200, 200 }, new[] { w, h, dx, dy });
                // Page 3 does not exist, so no information is returned.
                Assert.Equal(0, ax.GetRasterInfo(3, ref w, ref h, ref dx, ref dy));
            }
        }

        [Fact]
        public void TextBookmarksAndCodes()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var links = new List<string>();
                ax.OpenHyperlink += (s, e) => links.Add(e.location + "#" + e.locationType);
                // Page 1 holds Intro and "The cat sat". Page 2 holds Chapter and "concatenate
                // CAT".
                v.Load("Intro\nThe cat sat\fChapter\nconcatenate CAT");
                // The counts match: 3 for any-case substrings (cat, conCATenate, CAT); 2 for whole
                // words (cat, CAT); 1 when case must match as well; and 2 when starting at page 2
                // (conCATenate, CAT).
                Assert.Equal(3, ax.SearchText("cat", 0, false, false));
                Assert.Equal(2, ax.SearchText("cat", 0, false, true));
                Assert.Equal(1, ax.SearchText("cat", 0, true, true));
                Assert.Equal(2, ax.SearchText("cat", 2, false, false));
                int x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                string found = null;
                Assert.Equal(1, ax.SearchTextEx("CAT", 0, true, false, ref x1, ref y1, ref x2, ref y2, ref found));
                Assert.Equal(new[] { 12, 1, 15, 2 }, new[] { x1, y1, x2, y2 });
                Assert.Equal("CAT", found);
                Assert.Equal(0, ax.SearchTextEx("dog", 0, false, false, ref x1, ref y1, ref x2, ref y2, ref found));

                // The two whole-word matches are kept as entries. Entry 1 is CAT on page 2, and
                // entry 2 is out of range.
                Assert.Equal(2, ax.SearchTextAll("cat", 0, false, true));
                int page = 0, flags = 0;
                double a = 0, b = 0, c = 0, d = 0, rotation = 0;
                Assert.Equal(1, ax.GetTextEntry(1, ref found, ref page, ref a, ref b, ref c, ref d, ref rotation, ref flags));
                Assert.Equal("CAT", found);
                Assert.Equal(2, page);
                Assert.Equal(0, ax.GetTextEntry(2, ref found, ref page, ref a, ref b, ref c, ref d, ref rotation, ref flags));
                // GotoText moves the current page to the entry's page.
                Assert.Equal(1, ax.GotoText(1));
                Assert.Equal(2, ax.CurrentPage);

                ax.NumBookmarks = 2;
                Assert.Equal(2, ax.NumBookmarks);
                string bookmark = null;
                // Bookmark 0 is named after the first line of page 1 and leads to that page.
                // Bookmark 5 does not exist.
                Assert.Equal(1, ax.GetBookmarkName(0, ref bookmark));
                Assert.Equal("Intro", bookmark);
                Assert.Equal(1, ax.GotoBookmark(0));
                Assert.Equal(1, ax.CurrentPage);
                Assert.Equal(0, ax.GotoBookmark(5));

                Assert.Equal(1, ax.AddQRImage("https://example.org", 100, 4, 1, 0, 0, 1, 1));
                int codes = 0;
                // One code is found on page 1 and none on page 2. Index 0 returns the QR text, and
                // index 1 fails.
                Assert.True(ax.DetectQR(1, ref codes));
                Assert.Equal(1, codes);
                Assert.False(ax.DetectQR(2, ref codes));
                string qr = null;
                Assert.True(ax.GetQRText(1, 0, ref qr));
                Assert.Equal("https://example.org", qr);
                Assert.False(ax.GetQRText(1, 1, ref qr));
                // dib starts at 1, so the later check shows that a failing barcode call resets it
                // to 0.
                int dib = 1;
                Assert.Equal(0, ax.GetBarcodeImage2D(0, "code", ref dib));
                Assert.Equal(0, ax.GetEAN13BarcodeImage("4006381333931", "label", true, 1, 1, ref dib));
                Assert.Equal(0, dib);
                var image = v.File("logo.png", "png");
                Assert.Equal(1, ax.AddImagePosition(image, 0, 0, 10, 10));
                // none.png was never written, so placing it fails.
                Assert.Equal(0, ax.AddImagePosition(v.File("none.png"), 0, 0, 10, 10));
                Assert.Equal(1, ax.AddImagePlaceholder("Chapter", image, 10, 10));
                // The multicaster raises OpenHyperlink, and the handler records the location and
                // its type.
                v.Events.OpenHyperlink("https://example.org", 1);
                Assert.Equal(new[] { "https://example.org#1" }, links);
            }
        }
    }
}
