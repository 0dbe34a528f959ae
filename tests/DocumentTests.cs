/*
 * Exercises AxFentavo's document, view, settings, pen, layer and font members through a Viewer.
 * The Viewer supplies the attached wrapper (Ax), raises control events (Events) and gives paths in
 * a working folder (File, Folder). As the assertions use it, File with contents gives a file that
 * loads, and File with only a name gives a path that does not exist. Going by these tests, text
 * splits into pages on form feeds: the first line of a page is its name, its longest line is its
 * width and its line count is its height. Each test owns a fresh Viewer in a using block, so no
 * state carries over.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using AlvaLix;
using Xunit;

namespace Tests
{
    public class DocumentTests
    {
        [Fact]
        public void OpenDocuments()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var seen = new List<string>();
                ax.FileLoadComplete += (s, e) => seen.Add("loaded");
                ax.PageChanged += (s, e) => seen.Add("page " + e.newActivePage);
                ax.Progress += (s, e) => seen.Add(e.nPercentage + "%");
                // Two pages: page one is 9 by 2 ("Title one" by two lines), and page two is 15 by
                // 2 because "wider body text" is 15 characters long.
                var file = v.File("two.txt", "Title one\nbody\fTitle two\nwider body text");

                // A missing file returns 0 from both calls and raises no FileLoadComplete, so the
                // first "loaded" in seen comes from the successful LoadFile below.
                Assert.Equal(0, ax.LoadFile(v.File("missing.txt")));
                Assert.Equal(0, ax.CheckFile(v.File("missing.txt")));
                Assert.Equal(1, ax.CheckFile(file));
                Assert.Equal(1, ax.CheckFileFormat(file));
                Assert.Equal(1, ax.LoadFile(file));
                Assert.Equal(2, ax.GetNumPages());
                // Page numbers are one-based, and a load starts on page 1.
                Assert.Equal(1, ax.CurrentPage);
                // Setting CurrentPage raises PageChanged with newActivePage 2, which is the second
                // entry in seen.
                ax.CurrentPage = 2;
                // Progress is raised straight through Events rather than by any load, which adds
                // the "50%" entry.
                v.Events.Progress(50);
                string name = null;
                Assert.Equal(1, ax.GetPageName(2, ref name));
                Assert.Equal("Title two", name);
                double width = 0, height = 0;
                Assert.Equal(1, ax.GetPageSize(2, ref width, ref height));
                Assert.Equal(new[] { 15.0, 2.0 }, new[] { width, height });
                int w = 0, h = 0;
                // The extent of 15 by 2 matches page two, the current page; page one alone would
                // give 9 by 2.
                Assert.True(ax.GetFileExtent(ref w, ref h));
                Assert.Equal(new[] { 15, 2 }, new[] { w, h });
                // A 90 degree rotation swaps the extent to 2 by 15, while GetOriginalRotation
                // still reports 0, so setting Rotation does not change the file's own rotation.
                ax.Rotation = 90;
                Assert.True(ax.GetRotatedFileExtent(ref w, ref h));
                Assert.Equal(new[] { 2, 15 }, new[] { w, h });
                Assert.Equal(0, ax.GetOriginalRotation());
                int major = 0, minor = 0, build = 0;
                Assert.True(ax.GetVersion(ref major, ref minor, ref build));
                // Only the major version is pinned; minor and build may be anything.
                Assert.Equal(1, major);

                // MergeFile appends the single page of more.txt to the two loaded pages, giving 3,
                // where a load would replace them.
                Assert.Equal(1, ax.MergeFile(v.File("more.txt", "Title three"), false));
                Assert.Equal(3, ax.GetNumPages());
                // After CloseFile the page count drops to 0.
                Assert.Equal(1, ax.CloseFile());
                Assert.Equal(0, ax.GetNumPages());
                // The last argument of LoadPDFFile, 300, is what GetResolution reports afterwards.
                // The same text file is accepted here as a PDF.
                Assert.Equal(1, ax.LoadPDFFile(file, 0, 24, 300));
                Assert.Equal(300, ax.GetResolution());
                // Each in-memory load replaces the document and splits on form feeds: three, then
                // two, then one page. LoadFromStream2 also names the format by extension.
                Assert.True(ax.LoadFromString("a\fb\fc"));
                Assert.Equal(3, ax.GetNumPages());
                Assert.Equal(1, ax.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes("x\fy"))));
                Assert.Equal(2, ax.GetNumPages());
                Assert.Equal(1, ax.LoadFromStream2(new MemoryStream(Encoding.UTF8.GetBytes("z")), ".txt"));
                Assert.Equal(1, ax.GetNumPages());

                // These properties are plain stored values and read back unchanged, with no range
                // check on 3.
                ax.LoadEmbeddedRaster = true;
                ax.HaveText = 1;
                ax.HaveRaster = 2;
                ax.IsRasterFormat = 3;
                Assert.True(ax.LoadEmbeddedRaster);
                Assert.Equal(new[] { 1, 2, 3 }, new[] { ax.HaveText, ax.HaveRaster, ax.IsRasterFormat });
                // The four "loaded" entries after "50%" come from the five later calls that load
                // or merge; CloseFile adds nothing.
                Assert.Equal(new[] { "loaded", "page 2", "50%", "loaded", "loaded", "loaded", "loaded" }, seen);
            }
        }

        [Fact]
        public void View()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                int zooms = 0;
                // ZoomChanged fires once for SetZoomType and once for the ZoomFactor setter, and
                // not for the load, so the count is 2.
                ax.ZoomChanged += (s, e) => zooms++;
                v.Load("page");
                Assert.Equal(1, ax.SetZoomType((enumZoomType)1));
                ax.ZoomFactor = 2;
                Assert.Equal(2, ax.ZoomFactor);
                Assert.Equal(2, zooms);
                Assert.True(ax.SetPanPosition(10, 20));
                int x = 0, y = 0;
                Assert.True(ax.GetPanPosition(ref x, ref y));
                Assert.Equal(new[] { 10, 20 }, new[] { x, y });
                // Screen to world divides by the zoom of 2 and adds the pan of (10, 20):
                // (100/2+10, 40/2+20) = (60, 40). WorldToScreen reverses it: ((60-10)*2,
                // (40-20)*2) = (100, 40).
                Assert.True(ax.ScreenToWorld(100, 40, ref x, ref y));
                Assert.Equal(new[] { 60, 40 }, new[] { x, y });
                Assert.True(ax.WorldToScreen(60, 40, ref x, ref y));
                Assert.Equal(new[] { 100, 40 }, new[] { x, y });
                double dx = 0, dy = 0;
                // WorldToDWF hands the world point back unchanged, so (7, 8) stays (7, 8).
                Assert.Equal(1, ax.WorldToDWF(7, 8, ref dx, ref dy));
                Assert.Equal(new[] { 7.0, 8.0 }, new[] { dx, dy });

                Assert.True(ax.SetViewRect(1, 2, 3, 4));
                int x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                Assert.Equal(1, ax.GetViewRect(ref x1, ref y1, ref x2, ref y2));
                Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { x1, y1, x2, y2 });
                // The named view stores the view rectangle set just above, 1, 2, 3, 4. It is the
                // only named view, so index 1 returns 0.
                Assert.Equal(1, ax.SetNamedView("corner"));
                string view = null;
                double a = 0, b = 0, c = 0, d = 0;
                Assert.Equal(1, ax.GetNamedView(0, ref view, ref a, ref b, ref c, ref d));
                Assert.Equal("corner", view);
                Assert.Equal(new[] { 1.0, 2, 3, 4 }, new[] { a, b, c, d });
                Assert.Equal(0, ax.GetNamedView(1, ref view, ref a, ref b, ref c, ref d));

                // A mouse action cast from 3 reads back as the plain integer 3.
                Assert.Equal(1, ax.SetMouseAction((enumMouseAction)3));
                int action = 0;
                Assert.Equal(1, ax.GetMouseAction(ref action));
                Assert.Equal(3, action);
                ax.Mirror = 1;
                ax.Flip = 1;
                ax.PageViewMode = 2;
                ax.ShowScrollBars = true;
                Assert.Equal(new[] { 1, 1, 2 }, new[] { ax.Mirror, ax.Flip, ax.PageViewMode });
                Assert.True(ax.ShowScrollBars);
                // These calls are only checked for success; nothing here observes their effect.
                Assert.Equal(1, ax.ForceRedraw());
                Assert.Equal(1, ax.SetUserCursor((enumCursorType)0, 0));
                Assert.Equal(1, ax.SetZoomWindowColors(1, 2, 3));
                Assert.Equal(1, ax.ShowToolWindow(0, 0, "hello", 100));
                ax.HideToolWindow();
                Assert.Equal(1, ax.SetToolWindowStyle(1, 2, "Arial", 10, 0, 400, 0));
                // SetIdleImage needs the file to exist; a file holding only the text "png" is
                // accepted, so the contents are not checked.
                Assert.Equal(0, ax.SetIdleImage(v.File("none.png")));
                Assert.Equal(1, ax.SetIdleImage(v.File("idle.png", "png")));
            }
        }

        [Fact]
        public void Settings()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                ax.AdjustColorFlag = true;
                ax.ArcResolution = 12;
                ax.BorderStyle = 1;
                ax.PrintScale = 0.5;
                ax.MarkupFolder = "markups";
                ax.ExportAlignmentH = (enumHorizontalAlign)2;
                ax.ExportAlignmentV = (enumVerticalAlign)1;
                Assert.True(ax.AdjustColorFlag);
                // Monochrome is never set and is expected to read false.
                Assert.False(ax.Monochrome);
                Assert.Equal(12, ax.ArcResolution);
                Assert.Equal((short)1, ax.BorderStyle);
                Assert.Equal(0.5, ax.PrintScale);
                Assert.Equal("markups", ax.MarkupFolder);
                Assert.Equal((enumHorizontalAlign)2, ax.ExportAlignmentH);
                Assert.Equal((enumVerticalAlign)1, ax.ExportAlignmentV);

                string text = null;
                int number = 0;
                double real = 0;
                // String properties are keyed by property and index: (1, 2) returns "s". An index
                // that was never set, (1, 3), overwrites text with null rather than leaving "s".
                Assert.Equal(1, ax.SetPropertyString((enumStringProperty)1, 2, "s"));
                Assert.Equal(1, ax.GetPropertyString((enumStringProperty)1, 2, ref text));
                Assert.Equal("s", text);
                ax.GetPropertyString((enumStringProperty)1, 3, ref text);
                Assert.Null(text);
                Assert.Equal(1, ax.SetPropertyLong((enumLongProperty)4, 0, 44));
                Assert.Equal(1, ax.GetPropertyLong((enumLongProperty)4, 0, ref number));
                Assert.Equal(44, number);
                Assert.Equal(1, ax.SetPropertyDouble((enumDoubleProperty)5, 1, 2.5));
                Assert.Equal(1, ax.GetPropertyDouble((enumDoubleProperty)5, 1, ref real));
                Assert.Equal(2.5, real);
                // An unset config key, 8, reads as 0. The string value for key 7 is only checked
                // for success.
                Assert.Equal(1, ax.SetConfigValue(7, 70));
                Assert.Equal(70, ax.GetConfigValue(7));
                Assert.Equal(0, ax.GetConfigValue(8));
                Assert.Equal(1, ax.SetConfigStringValue(7, "seven"));
                Assert.Equal(1, ax.SetTXTParams("Courier", 10, 210, 297, 10, 10));
                Assert.True(ax.SetMetaFileDPI(96));
                // The resolution passed to SetPDFRasterLoadSettings, 150, becomes what
                // GetResolution reports, just as LoadPDFFile's last argument did.
                Assert.Equal(1, ax.SetPDFRasterLoadSettings(8, 150));
                Assert.Equal(150, ax.GetResolution());
                Assert.Equal(1, ax.SetPDFResourcePath(v.Folder));
                // SetTranslationFile returns 0 for a missing file and 1 for one that exists.
                Assert.Equal(0, ax.SetTranslationFile(v.File("none.lng")));
                Assert.Equal(1, ax.SetTranslationFile(v.File("fr.lng", "fr")));
                Assert.Equal(1, ax.SetTIFFTag(305, "viewer"));
                Assert.Equal(1, ax.SetPDFProperty(1, "title"));
                Assert.Equal(1, ax.SetPDFCustomProperty("project", "p1"));
            }
        }

        [Fact]
        public void PensDrawingLayersAndFonts()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                Assert.True(ax.SetPenState(3, 1));
                int state = 0;
                Assert.True(ax.GetPenState(3, ref state));
                Assert.Equal(1, state);
                // Pen 5 is set directly and pen 2 comes from the one-line pen file, so loading
                // adds to the table instead of replacing it. The failed load of a missing file
                // leaves both pens, for a count of 2.
                Assert.True(ax.SetPenTableEntry(5, 0.35, 255, 1));
                Assert.True(ax.LoadPenTable(v.File("pens.txt", "2 0.5 16711680 0\n")));
                Assert.False(ax.LoadPenTable(v.File("none.txt")));
                Assert.Equal(2, ax.GetNumPens());
                // EnumeratePen returns 2 before 5, even though 5 was added first.
                Assert.Equal(new[] { 2, 5 }, new[] { ax.EnumeratePen(0), ax.EnumeratePen(1) });
                double width = 0;
                int color = 0, style = 0;
                // The entry read back for pen 2 is the width and colour from the file line. Pen 9
                // was never defined, so it returns false.
                Assert.True(ax.GetPenTableEntry(2, ref width, ref color, ref style));
                Assert.Equal(0.5, width);
                Assert.Equal(16711680, color);
                Assert.False(ax.GetPenTableEntry(9, ref width, ref color, ref style));
                ax.UsePenTable = true;
                ax.ScalePenTable = true;
                Assert.True(ax.UsePenTable && ax.ScalePenTable);

                Assert.Equal(1, ax.SetVectorLayerState(4, 1));
                Assert.Equal(1, ax.GetVectorLayerState(4, ref state));
                Assert.Equal(1, state);
                string name = null;
                uint rgb = 1;
                state = 0;
                // The layer name is built from its number, "Layer 4", and the state matches the
                // one set above. The colour output is not checked.
                Assert.Equal(1, ax.GetVectorLayerInformation(4, ref name, ref state, ref rgb));
                Assert.Equal("Layer 4", name);
                Assert.Equal(1, state);
                // Layer 6 was never set, so GetVectorLayerInformation2 returns 0.
                Assert.Equal(0, ax.GetVectorLayerInformation2(6, ref name, ref state, ref color));

                // The replacement registers file font 0 as found, with "Helv" mapped to "Arial".
                // No second font exists, so index 1 returns 0.
                Assert.Equal(1, ax.PDFReplaceFont("Helv", "Arial"));
                string font = null, replace = null;
                bool found = false;
                Assert.Equal(1, ax.GetFileFontInformation(0, ref font, ref found, ref replace));
                Assert.Equal(new[] { "Helv", "Arial" }, new[] { font, replace });
                Assert.True(found);
                Assert.Equal(0, ax.GetFileFontInformation(1, ref font, ref found, ref replace));
                ax.FileFontsUsed = 1;
                Assert.Equal(1, ax.FileFontsUsed);
            }
        }
    }
}
