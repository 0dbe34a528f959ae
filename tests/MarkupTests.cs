/*
 * Covers markup elements, markup files and layers, drawing defaults, measuring and counting,
 * symbol libraries, document comparison, and Gerber and drill settings, all through a Viewer's
 * AxFentavo. By the assertions, handles come from a counter that starts at 1 and rises by one for
 * each created element, whatever the creation route; failed creations take no number, and loading
 * a markup file does not reset the count. Element events are recorded in order and compared at the
 * end of the test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using AlvaLix;
using Xunit;

namespace Tests
{
    public class MarkupTests
    {
        [Fact]
        public void MarkupElements()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var seen = new List<string>();
                // Every successful creation route, including XML, XML-Ex and picture-from-stream,
                // raises NewElementCreated; this gives "new 1" to "new 5".
                ax.NewElementCreated += (s, e) => seen.Add("new " + e.handle);
                ax.ElementSelected += (s, e) => seen.Add("selected " + e.handle);
                ax.DeleteElementConfirm += (s, e) => seen.Add("confirm " + e.handle);
                ax.ElementDeleted += (s, e) => seen.Add("deleted " + e.handle);
                ax.ElementModified += (s, e) => seen.Add("modified " + e.handle + "/" + e.action);
                ax.ElementUndo += (s, e) => seen.Add("undo " + e.handle + "/" + e.moveAction);
                ax.MarkupMouseHover += (s, e) => seen.Add("hover " + e.x + "," + e.y + "," + e.handle);
                v.Load("page one\fpage two");

                Assert.Equal(1, ax.MarkupDrawElement(4));
                int text = 0, xml = 0, picture = 0, handle = 0;
                // The first element created gets handle 1.
                Assert.Equal(1, ax.MarkupCreateText(1, 2, 0, 1, "hello", ref text));
                Assert.Equal(1, text);
                // After point 2 is set, the element has three points, at indexes 0 to 2, so
                // reading index 3 returns 0.
                Assert.Equal(1, ax.MarkupSetPnt(text, 2, 9, 9));
                Assert.Equal(3, ax.MarkupGetNumPnts(text));
                double x = 0, y = 0;
                Assert.Equal(1, ax.MarkupGetPnt(text, 2, ref x, ref y));
                Assert.Equal(new[] { 9.0, 9 }, new[] { x, y });
                Assert.Equal(0, ax.MarkupGetPnt(text, 3, ref x, ref y));
                Assert.Equal(1, ax.MarkupSetPosition(text, 0, 0, 16, 14));
                double x1 = 0, y1 = 0, x2 = 0, y2 = 0;
                Assert.Equal(1, ax.MarkupGetPosition(text, ref x1, ref y1, ref x2, ref y2));
                Assert.Equal(new[] { 0.0, 0, 16, 14 }, new[] { x1, y1, x2, y2 });
                // The indexed set_/get_ pairs store each value per handle. Page 2 is valid because
                // the loaded text has two pages.
                ax.set_MarkupElementText(text, "changed");
                ax.set_MarkupElementName(text, "label");
                ax.set_MarkupElementGroup(text, "g1");
                ax.set_MarkupElementLock(text, 1);
                ax.set_MarkupElementOpacity(text, 0.5);
                ax.set_MarkupElementState(text, 2);
                ax.set_MarkupElementPage(text, 2);
                Assert.Equal(new[] { "changed", "label", "g1" }, new[] { ax.get_MarkupElementText(text), ax.get_MarkupElementName(text), ax.get_MarkupElementGroup(text) });
                Assert.Equal(new[] { 1, 2, 2 }, new[] { ax.get_MarkupElementLock(text), ax.get_MarkupElementState(text), ax.get_MarkupElementPage(text) });
                Assert.Equal(0.5, ax.get_MarkupElementOpacity(text));

                string element = null;
                // The element's XML contains its current text. Creating from it gives handle 2
                // with the same text and all three points. MarkupCreateFromXMLEx returns a status
                // and puts the new handle, 3, in its ref argument.
                Assert.Equal(1, ax.MarkupGetElementXML(text, 0, ref element));
                Assert.Contains("changed", element);
                xml = ax.MarkupCreateFromXML(element);
                Assert.Equal(2, xml);
                Assert.Equal("changed", ax.get_MarkupElementText(xml));
                Assert.Equal(3, ax.MarkupGetNumPnts(xml));
                Assert.Equal(1, ax.MarkupCreateFromXMLEx(element, ref handle));
                Assert.Equal(3, handle);
                // The picture from file gets handle 4. The missing file fails without taking a
                // number, so the stream picture gets 5. The DIB route with a zero bitmap fails.
                Assert.Equal(1, ax.MarkupCreatePictureFromFile(v.File("p.png", "png"), 0, 0, 2, 2, "pic", ref picture));
                Assert.Equal(0, ax.MarkupCreatePictureFromFile(v.File("none.png"), 0, 0, 2, 2, "pic", ref handle));
                Assert.Equal(1, ax.MarkupCreatePictureFromStream(new MemoryStream(Encoding.UTF8.GetBytes("png")), 0, 0, 2, 2, "s", ref handle));
                Assert.Equal(5, handle);
                Assert.Equal(0, ax.MarkupCreatePictureFromDIB(0, 0, 0, 2, 2, "d", 0, ref handle));
                // MarkupGetElementHandle takes a zero-based position in element order: position 3
                // holds the fourth element, the file picture.
                Assert.Equal(1, ax.MarkupGetElementHandle(3, ref handle));
                Assert.Equal(picture, handle);

                int type = 0, layer = 0, page = 0, day = 0, month = 0, year = 0, hour = 0, minute = 0, second = 0;
                DateTime time = DateTime.MinValue;
                string by = null;
                Assert.Equal(1, ax.MarkupSetElementInfo(text, 1, 3));
                Assert.Equal(1, ax.MarkupGetElementInfo(text, ref type, ref layer, ref page, ref time, ref by));
                Assert.Equal(new[] { 1, 3, 1 }, new[] { type, layer, page });
                // The element's author is expected to be the current Environment.UserName. Info2
                // splits the same timestamp into parts, and only its year is compared.
                Assert.Equal(Environment.UserName, by);
                Assert.Equal(1, ax.MarkupGetElementInfo2(text, ref type, ref layer, ref page, ref by, ref day, ref month, ref year, ref hour, ref minute, ref second));
                Assert.Equal(time.Year, year);
                Assert.Equal(1, ax.MarkupSetElementAttributes(text, 255, 65280, 1, 0.25, 2, true));
                uint draw = 0, fill = 0;
                int fillType = 0, style = 0, drawInt = 0, fillInt = 0;
                double width = 0;
                bool transparent = false;
                // The colours come back as uint from MarkupGetElementAttributes and as int from
                // the "2" variant, with the same values 255 and 65280.
                Assert.Equal(1, ax.MarkupGetElementAttributes(text, ref draw, ref fill, ref fillType, ref width, ref style, ref transparent));
                Assert.Equal(new uint[] { 255, 65280 }, new[] { draw, fill });
                Assert.Equal(new[] { 1, 2 }, new[] { fillType, style });
                Assert.True(transparent);
                Assert.Equal(1, ax.MarkupGetElementAttributes2(text, ref drawInt, ref fillInt, ref fillType, ref width, ref style, ref transparent));
                Assert.Equal(new[] { 255, 65280 }, new[] { drawInt, fillInt });
                Assert.Equal(0.25, width);
                bool back = false;
                uint backColor = 0;
                Assert.Equal(1, ax.MarkupSetElementBg(text, true, 99));
                Assert.Equal(1, ax.MarkupGetElementBg(text, ref back, ref backColor));
                Assert.True(back);
                Assert.Equal(99u, backColor);
                string location = null, description = null;
                int locationType = 0;
                // Before a hyperlink is set, the getter returns 0. Afterwards the location, its
                // type 2 and the description read back.
                Assert.Equal(0, ax.MarkupElementGetHyperlink(text, ref location, ref locationType, ref description));
                Assert.Equal(1, ax.MarkupElementSetHyperlink(text, "https://example.org", 2, "site"));
                Assert.Equal(1, ax.MarkupElementGetHyperlink(text, ref location, ref locationType, ref description));
                Assert.Equal(new[] { "https://example.org", "site" }, new[] { location, description });
                Assert.Equal(2, locationType);

                // Move type 0 puts text, handle 1, at the last position: position 4 of five now
                // holds it.
                Assert.Equal(1, ax.MarkupMoveElement(text, (enumMarkupMoveType)0));
                Assert.Equal(1, ax.MarkupGetElementHandle(4, ref handle));
                Assert.Equal(text, handle);
                // Setting the selected handle raises ElementSelected, which gives "selected 1".
                ax.MarkupSelectedHandle = text;
                Assert.Equal(text, ax.MarkupSelectedHandle);
                // Deleting raises DeleteElementConfirm and then ElementDeleted for handle 2.
                // MarkupUndo(0) then brings the element back with its text, and raises no creation
                // event.
                Assert.Equal(1, ax.MarkupDeleteElement(xml));
                Assert.Null(ax.get_MarkupElementText(xml));
                Assert.Equal(1, ax.MarkupUndo(0));
                Assert.Equal("changed", ax.get_MarkupElementText(xml));
                // MarkupUndo(1) is expected to return 5 and leave text with no points, unlike
                // MarkupUndo(0), which restored just the delete.
                Assert.Equal(5, ax.MarkupUndo(1));
                Assert.Equal(0, ax.MarkupGetNumPnts(text));
                // The next creation takes handle 6, which shows the counter does not reuse numbers
                // freed by undo. After MarkupClearUndo, the same undo call returns 0.
                ax.MarkupCreateText(0, 0, 0, 1, "again", ref handle);
                ax.MarkupClearUndo();
                Assert.Equal(0, ax.MarkupUndo(1));
                // With MarkupCanPaste at 0, MarkupPaste returns 0.
                ax.MarkupCanPaste = 0;
                Assert.Equal(0, ax.MarkupCanPaste);
                Assert.Equal(0, ax.MarkupPaste());
                // These three events are raised directly, which adds the last three entries in
                // seen.
                v.Events.ElementModified(text, 3);
                v.Events.ElementUndo(text, 1);
                v.Events.MarkupMouseHover(4, 5, text);
                Assert.Equal(new[] { "new 1", "new 2", "new 3", "new 4", "new 5", "selected 1", "confirm 2", "deleted 2", "new 6",
                    "modified 1/3", "undo 1/1", "hover 4,5,1" }, seen);
            }
        }

        [Fact]
        public void MarkupFilesLayersAndDefaults()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                v.Load("page");
                int handle = 0, elements = 0, fileType = 0;
                ax.MarkupCreateText(0, 0, 0, 1, "first", ref handle);
                ax.MarkupCreateText(0, 0, 0, 1, "second", ref handle);
                var file = v.File("notes.xml");
                // Saving two elements with file type 2 is read back by MarkupFileInformation as 2
                // elements of type 2. A missing file returns 0.
                Assert.Equal(1, ax.MarkupSave(file, 2));
                Assert.Equal(1, ax.MarkupFileInformation(file, ref elements, ref fileType));
                Assert.Equal(new[] { 2, 2 }, new[] { elements, fileType });
                Assert.Equal(0, ax.MarkupFileInformation(v.File("none.xml"), ref elements, ref fileType));
                // Adding from the file appends copies as handles 3 and 4, so handle 4 holds
                // "second".
                Assert.Equal(1, ax.MarkupAddFromFile(file));
                Assert.Equal("second", ax.get_MarkupElementText(4));
                // MarkupLoad replaces the elements: handle 1 is gone, and the loaded copies
                // continue the numbering, so "first" becomes handle 5.
                Assert.Equal(1, ax.MarkupLoad(file));
                Assert.Null(ax.get_MarkupElementText(1));
                Assert.Equal("first", ax.get_MarkupElementText(5));
                Assert.Equal(0, ax.MarkupLoad(v.File("none.xml")));
                ax.MarkupFolder = v.Folder;
                Assert.Equal(v.Folder, ax.MarkupFolder);

                // MarkupAddLayer returns each new layer's zero-based index: 0, 1, 2.
                Assert.Equal(0, ax.MarkupAddLayer("Notes", 255, 1));
                Assert.Equal(1, ax.MarkupAddLayer("Hidden", 0, 0));
                Assert.Equal(2, ax.MarkupAddLayer("Extra", 0, 1));
                string name = null;
                uint color = 0;
                int colorInt = 0, state = 0;
                Assert.Equal(1, ax.MarkupGetLayerInfo(0, ref name, ref color, ref state));
                Assert.Equal("Notes", name);
                Assert.Equal(255u, color);
                Assert.Equal(1, ax.MarkupSetLayerInfo(1, "Shown", 7, 1));
                Assert.Equal(1, ax.MarkupGetLayerInfo2(1, ref name, ref colorInt, ref state));
                Assert.Equal("Shown", name);
                Assert.Equal(new[] { 7, 1 }, new[] { colorInt, state });
                // The "2" setter renames layer 1 to "Two". The state and colour indexers then
                // change only those fields, so the name stays "Two" and the colour becomes 9.
                Assert.Equal(1, ax.MarkupSetLayerInfo2(1, "Two", 8, 0));
                ax.set_MarkupLayerState(1, 1);
                Assert.Equal(1, ax.get_MarkupLayerState(1));
                ax.set_MarkupLayerColor(1, 9);
                ax.MarkupGetLayerInfo(1, ref name, ref color, ref state);
                Assert.Equal(new[] { "Two" }, new[] { name });
                Assert.Equal(9u, color);
                Assert.Equal(1, ax.MarkupLayerProtection(1, true, false, "v", "e"));
                // Layer 5 does not exist, so protecting it returns 0.
                Assert.Equal(0, ax.MarkupLayerProtection(5, true, false, "v", "e"));
                // Deleting by name works once, because "Notes" is gone after the first call. After
                // that and the delete by number, one of the three layers remains, so index 1 no
                // longer answers.
                Assert.Equal(1, ax.MarkupDeleteLayer("Notes"));
                Assert.Equal(0, ax.MarkupDeleteLayer("Notes"));
                Assert.Equal(1, ax.MarkupDeleteLayerNumber(1));
                Assert.Equal(0, ax.MarkupGetLayerInfo(1, ref name, ref color, ref state));
                // The layer dialog returns 0, while disabling a menu item reports success.
                Assert.Equal(0, ax.MarkupShowLayerDialog(0));
                Assert.Equal(1, ax.MarkupMenuDisableItem(12));

                string face = null;
                int height = 0, weight = 0, charSet = 0;
                // The default font reads back exactly as set: face, height, weight and character
                // set.
                Assert.Equal(1, ax.MarkupDefaultFont("Arial", 12, 700, 1));
                Assert.Equal(1, ax.MarkupGetDefaultFont(ref face, ref height, ref weight, ref charSet));
                Assert.Equal("Arial", face);
                Assert.Equal(new[] { 12, 700, 1 }, new[] { height, weight, charSet });
                Assert.Equal(1, ax.MarkupDimLineSettings("Arial", 10, 400, 2, 1, 1, 1, 1));
                Assert.Equal(1, ax.MarkupDimLineSettings2("Arial", 10, 400, 2, 1, 1, 1, 1, 3));
                Assert.Equal(1, ax.MarkupShapeSettings(1, 5, 255));
                Assert.Equal(1, ax.MarkupMeasureFont("Arial", 10, 400, 0));
                // These are plain stored settings that read back unchanged.
                ax.MarkupDimLineWidth = 0.3;
                ax.MarkupEnableLineWidth = true;
                ax.MarkupEraserWidth = 4;
                ax.MarkupHatchSpacing = 2;
                ax.MarkupShowDimText = 1;
                ax.LineEditModeDefault = 2;
                ax.OrthoMode = true;
                Assert.Equal(new[] { 0.3, 4, 2 }, new[] { ax.MarkupDimLineWidth, ax.MarkupEraserWidth, ax.MarkupHatchSpacing });
                Assert.Equal(new[] { 1, 2 }, new[] { ax.MarkupShowDimText, ax.LineEditModeDefault });
                Assert.True(ax.MarkupEnableLineWidth && ax.OrthoMode);
            }
        }

        [Fact]
        public void MeasureAndCount()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var seen = new List<string>();
                ax.CalibrationComplete += (s, e) => seen.Add("calibrated " + e.measuredValue);
                ax.MeasureComplete += (s, e) => seen.Add("measured " + e.mesureType + " " + e.length + " " + e.area + " " + e.perimeter);
                ax.MeasuredValue += (s, e) => seen.Add("value " + e.mesureType + " " + e.length + " " + e.area + " " + e.perimeter);
                ax.CounterCompleted += (s, e) => seen.Add("counted " + e.count + " " + e.counterLabel);
                v.Load("plan");
                Assert.Equal(1, ax.MarkupMeasureDefaults(1, 2));
                Assert.Equal(1, ax.MarkupCounterSettings(3, 5, "doors"));
                // A type 7 element with points (0,0), (3,0), (3,4), which form a right triangle
                // with legs 3 and 4.
                int handle = ax.MarkupCreateFromXML("<Element Type='7' Page='1' Layer='0' Text='' Name='' Group=''>"
                    + "<Point X='0' Y='0'/><Point X='3' Y='0'/><Point X='3' Y='4'/></Element>");
                double area = 0, length = 0, volume = 1;
                // The area is 3*4/2 = 6, and the length is the open path 3 + 4 = 7, not the closed
                // perimeter of 12.
                Assert.Equal(1, ax.MarkupGetDimensions(handle, ref area, ref length));
                Assert.Equal(new[] { 6.0, 7 }, new[] { area, length });
                // The Ex variant sets volume to 0 from its starting value of 1. A handle that does
                // not exist, 99, returns 0.
                Assert.Equal(1, ax.MarkupGetDimensionsEx(handle, ref area, ref length, ref volume));
                Assert.Equal(0, volume);
                Assert.Equal(0, ax.MarkupGetDimensions(99, ref area, ref length));
                // GetMeasurePnt reads from the selected element, so it must be selected first;
                // point 2 is (3, 4).
                ax.MarkupSelectedHandle = handle;
                double x = 0, y = 0;
                Assert.Equal(1, ax.GetMeasurePnt(2, ref x, ref y));
                Assert.Equal(new[] { 3.0, 4 }, new[] { x, y });
                int count = 0, shape = 0;
                string label = null;
                // Count and shape both come back as 3 for this three-point element, and the label
                // comes from MarkupCounterSettings.
                Assert.Equal(1, ax.MarkupGetCounterInfo(handle, ref count, ref shape, ref label));
                Assert.Equal(new[] { 3, 3 }, new[] { count, shape });
                Assert.Equal("doors", label);
                // After MarkupDrawElement(7), the draw state reports mode 1 and element type 7.
                Assert.Equal(1, ax.MarkupDrawElement(7));
                int mode = 0, type = 0;
                Assert.Equal(1, ax.GetMarkupDrawState(ref mode, ref type));
                Assert.Equal(new[] { 1, 7 }, new[] { mode, type });
                // Measure and counter events are raised directly, and their values pass to
                // handlers unchanged.
                v.Events.CalibrationComplete(2.5);
                v.Events.MeasureComplete(1, 7, 6, 12);
                v.Events.MeasuredValue(2, 3, 4, 5);
                v.Events.CounterCompleted(3, "doors");
                Assert.Equal(new[] { "calibrated 2.5", "measured 1 7 6 12", "value 2 3 4 5", "counted 3 doors" }, seen);
            }
        }

        [Fact]
        public void Symbols()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                v.Load("plan");
                // As the assertions treat it, each .txt file in the folder is a library named
                // after the file, and each line in it is one symbol.
                Directory.CreateDirectory(v.File("symbols"));
                File.WriteAllText(v.File("symbols/electric.txt"), "socket\nswitch\n");
                File.WriteAllText(v.File("symbols/water.txt"), "tap\n");
                ax.SymbolLibraryPath = v.File("symbols");
                Assert.Equal(v.File("symbols"), ax.SymbolLibraryPath);
                int libraries = 0, symbols = 0, image = 1;
                // Two libraries are expected, with "water" at index 1. Index 2 is past the end, so
                // it returns 0.
                Assert.Equal(1, ax.GetNumLibraries(ref libraries));
                Assert.Equal(2, libraries);
                string name = null;
                Assert.Equal(1, ax.GetLibraryName(1, ref name));
                Assert.Equal("water", name);
                Assert.Equal(0, ax.GetLibraryName(2, ref name));
                // Library 0, "electric", has two symbols, so index 1 is "switch" and index 2
                // returns 0.
                Assert.Equal(1, ax.GetNumSymbols(0, ref symbols));
                Assert.Equal(2, symbols);
                Assert.Equal(1, ax.GetSymbolName(0, 1, ref name));
                Assert.Equal("switch", name);
                Assert.Equal(0, ax.GetSymbolName(0, 2, ref name));
                // Symbol pictures are not produced: the call returns 0 and sets image from 1 to 0.
                Assert.Equal(0, ax.GetSymbolPicture(0, 1, 32, ref image));
                Assert.Equal(0, image);
                // Inserting symbol 0 of library 1 creates an element whose text is the symbol's
                // name, "tap". Library 1 has no symbol 1, so the second insert returns 0.
                int handle = ax.MarkupInsertSymbol(1, 0, 1, 1, 2, 2);
                Assert.Equal("tap", ax.get_MarkupElementText(handle));
                Assert.Equal(0, ax.MarkupInsertSymbol(1, 1, 1, 1, 2, 2));
            }
        }

        [Fact]
        public void CompareAndCadFormats()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                // With no document loaded and nothing to compare, saving a compare result fails.
                Assert.False(ax.SaveCompareResult(v.File("diff.txt"), "TXT", 1, 96));
                v.Load("same\nold\nkept");
                Assert.Equal(0, ax.AddCompareDocument(v.File("none.txt")));
                // A missing compare document returns 0. The existing one is compared line by line
                // against the loaded text.
                Assert.Equal(1, ax.AddCompareDocument(v.File("other.txt", "same\nnew\nkept\nadded")));
                Assert.True(ax.SaveCompareResult(v.File("diff.txt"), "TXT", 1, 96));
                // Unchanged lines are left out, a removed line is prefixed with "-" and an added
                // line with "+": old becomes new, and "added" is new.
                Assert.Equal("-old\n+new\n+added\n", v.Read("diff.txt"));
                // Closing the compare document makes the next save fail again.
                Assert.Equal(1, ax.CloseCompareDocument());
                Assert.False(ax.SaveCompareResult(v.File("diff2.txt"), "TXT", 1, 96));
                Assert.Equal(1, ax.GerberSetFormat(false, 2, 4, 1, true, false));
                // Loading an aperture file needs the file to exist. The remaining Gerber and drill
                // calls are only checked for success.
                Assert.Equal(0, ax.GerberLoadAperture(v.File("none.apt")));
                Assert.Equal(1, ax.GerberLoadAperture(v.File("board.apt", "D10")));
                Assert.Equal(1, ax.GerberDefineAperture(10, 1, 5, 5, 0));
                Assert.Equal(1, ax.GerberSetColors(255, 65280));
                Assert.Equal(1, ax.DrillSetFormat(false, 2, 4, 1, true, false));
            }
        }
    }
}
