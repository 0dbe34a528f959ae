/*
 * Raises control events through v.Events and checks how AxFentavo passes them to handlers. The
 * tests cover the argument values and the sender, handler writes to ref arguments coming back to
 * the raiser, events with no handler attached, and adding and removing handlers. They also check a
 * delete decided by a handler, drawing calls given plain integer handles, and refused licence
 * calls.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Tests
{
    public class EventTests
    {
        [Fact]
        public void InputAtTheControlsWindow()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                var seen = new List<string>();
                // Button and shift are joined with no separator, so "move 12" means button 1 and
                // shift 2.
                ax.MouseMoveEvent += (s, e) => seen.Add("move " + e.button + e.shift + " " + e.x + "," + e.y);
                ax.MouseDownEvent += (s, e) => seen.Add("down " + e.button + e.shift + " " + e.x + "," + e.y);
                ax.MouseUpEvent += (s, e) => seen.Add("up " + e.button + e.shift + " " + e.x + "," + e.y);
                // The sender seen by handlers must be the wrapper itself, not the control.
                ax.DblClick += (s, e) => seen.Add("double " + (s == ax));
                // Handlers log keyCode before overwriting it. The raiser's ref key then holds the
                // handler's value: 0 after KeyDown and 13 after KeyUp.
                ax.KeyDownEvent += (s, e) => { seen.Add("keydown " + e.keyCode + "/" + e.shift); e.keyCode = 0; };
                ax.KeyUpEvent += (s, e) => { seen.Add("keyup " + e.keyCode + "/" + e.shift); e.keyCode = 13; };
                ax.HotspotHover += (s, e) => seen.Add("hover " + string.Join(",", e.x, e.y, e.x1, e.y1, e.x2, e.y2, e.iD, e.text));
                ax.HotspotClick += (s, e) => seen.Add("click " + string.Join(",", e.x, e.y, e.iD, e.text));
                ax.FileDragOpen += (s, e) => seen.Add("drag " + e.fileName);
                // The handler sees the empty password it was given and replaces it with "secret",
                // which reaches the caller through the ref argument.
                ax.FileOpenPassword += (s, e) => { seen.Add("password " + e.password); e.password = "secret"; };
                ax.ActionCompleted += (s, e) => seen.Add("done " + e.actionID);
                Assert.Equal(1, ax.HotspotSettings(true, 255, 2, 1, 1));
                Assert.Equal(1, ax.DrawHotspots("H1", 255, 2));

                v.Events.MouseMove(1, 2, 3, 4);
                v.Events.MouseDown(2, 0, 5, 6);
                v.Events.MouseUp(4, 1, 7, 8);
                v.Events.DblClick();
                short key = 65;
                v.Events.KeyDown(ref key, 1);
                Assert.Equal(0, key);
                key = 66;
                v.Events.KeyUp(ref key, 2);
                Assert.Equal(13, key);
                v.Events.HotspotHover(1, 2, 3, 4, 5, 6, "H1", "door");
                // Hotspot events carry whatever is raised, so "H2" is forwarded even though only
                // "H1" was drawn.
                v.Events.HotspotClick(7, 8, "H2", "window");
                v.Events.FileDragOpen("plan.dwg");
                string password = "";
                v.Events.FileOpenPassword(ref password);
                Assert.Equal("secret", password);
                v.Events.ActionCompleted(42);
                // "down 20" means button 2 with shift 0, and "up 41" means button 4 with shift 1.
                Assert.Equal(new[] { "move 12 3,4", "down 20 5,6", "up 41 7,8", "double True", "keydown 65/1", "keyup 66/2",
                    "hover 1,2,3,4,5,6,H1,door", "click 7,8,H2,window", "drag plan.dwg", "password ", "done 42" }, seen);
            }
        }

        [Fact]
        public void HandlersAddedAndRemovedAndEventsWithNoHandler()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                // With no handlers attached, raising events does not throw, and the ref arguments
                // keep their values, 10 and "given".
                v.Events.MouseMove(1, 0, 0, 0);
                v.Events.ZoomChanged();
                short key = 10;
                v.Events.KeyDown(ref key, 0);
                Assert.Equal(10, key);
                string password = "given";
                v.Events.FileOpenPassword(ref password);
                Assert.Equal("given", password);
                var calls = new List<string>();
                EventHandler first = (s, e) => calls.Add("first");
                EventHandler second = (s, e) => calls.Add("second");
                // Both handlers run for the first load, only second for the next, and none for the
                // last, which gives three calls in total.
                ax.FileLoadComplete += first;
                ax.FileLoadComplete += second;
                v.Load("one");
                ax.FileLoadComplete -= first;
                v.Load("two");
                ax.FileLoadComplete -= second;
                v.Load("three");
                Assert.Equal(new[] { "first", "second", "second" }, calls);
            }
        }

        [Fact]
        public void DeleteElementConfirmActionWrittenByTheHandlerDecidesTheDelete()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                v.Load("page");
                int keep = 0, drop = 0;
                ax.MarkupCreateText(0, 0, 0, 1, "keep", ref keep);
                ax.MarkupCreateText(0, 0, 0, 1, "drop", ref drop);
                // Setting action to 0 vetoes the delete: MarkupDeleteElement returns 0 and the
                // text stays. For the other handle the action is left alone, so the element is
                // removed and its text reads null.
                ax.DeleteElementConfirm += (s, e) => { if (e.handle == keep) e.action = 0; };
                Assert.Equal(0, ax.MarkupDeleteElement(keep));
                Assert.Equal("keep", ax.get_MarkupElementText(keep));
                Assert.Equal(1, ax.MarkupDeleteElement(drop));
                Assert.Null(ax.get_MarkupElementText(drop));
            }
        }

        [Fact]
        public void DrawingToHandles()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                v.Load("page");
                Assert.False(ax.CopyToClipBoard(0, 0, 10, 10));
                // None of these integer handles is a real device context, so every call fails. The
                // thumbnail and image outputs are still overwritten with 0 from their starting
                // value of 5.
                Assert.Equal(0, ax.DrawToDC(1, 1, 1, 0, 0, 0, 0, 0, 10, 10, 0, false, false));
                Assert.Equal(0, ax.DrawToDCEx(1, 1, 0, 0, 10, 10, 0, 0, 10, 10, 0, true));
                int thumbnail = 5, image = 5;
                Assert.Equal(0, ax.GetPageThumbnail2(1, 64, 64, 24, 0, ref thumbnail));
                Assert.Equal(0, ax.GetSelectedAreaImage(ref image));
                Assert.Equal(new[] { 0, 0 }, new[] { thumbnail, image });
                // GetPageThumbnail is not run: it converts through AxHost.GetIPictureFromPicture, which Mono does not implement.
            }
        }

        [Fact]
        public void LicenceKeysAreRefused()
        {
            using (var v = new Viewer())
            {
                var ax = v.Ax;
                // Every licence call is refused, whatever key or owner is given.
                Assert.False(ax.SetSerialNumber("FENT-0000-0000"));
                Assert.False(ax.SetLicenseOwner("Someone"));
                Assert.Equal(0, ax.PDFReaderUnlock("KEY"));
            }
        }
    }
}
