/*
 * Checks that AxFentavo's members throw AxHost.InvalidActiveXStateException until a Fentavo is
 * attached through FentavoHost, and that they forward to it afterwards. Each test builds its
 * AxFentavo directly, without a Viewer. The last test does the first two attach steps by hand with
 * a plain object, which shows that only a Fentavo makes the wrapper usable.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxAlvaLix;
using Stubs;
using Xunit;

namespace Tests
{
    public class AttachTests
    {
        [Fact]
        public void UnattachedMembersThrowAndAttachedOnesReachTheControl()
        {
            using (var ax = new AxFentavo())
            {
                // The ToString assertions check that the exception names both the kind of access
                // and the member: one for a method, one for a property get and one for a property
                // set.
                var method = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.GetNumPages());
                Assert.Equal("Invoke:GetNumPages", method.ToString());
                // The read goes into a local because a bare property access is not a valid
                // statement in a lambda body.
                var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => { var z = ax.ZoomFactor; });
                Assert.Equal("PropertyGet:ZoomFactor", get.ToString());
                var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.MarkupFolder = "m");
                Assert.Equal("PropertySet:MarkupFolder", set.ToString());

                // The same wrapper that threw above now reaches the control: a string with no form
                // feed loads as a single page.
                FentavoHost.Attach(ax, new Fentavo());
                Assert.True(ax.LoadFromString("one"));
                Assert.Equal(1, ax.GetNumPages());
                var output = new StringWriter();
                var console = Console.Out;
                // Console.Out is restored in the finally block, so a throwing ShowAboutBox cannot
                // leave later tests writing into this StringWriter.
                Console.SetOut(output);
                try { ax.ShowAboutBox(); } finally { Console.SetOut(console); }
                Assert.Contains("Fentavo", output.ToString());
                FentavoHost.Detach(ax);
            }
        }

        // The colour properties convert through AxHost's OLE colour methods, which Mono does not implement,
        // so only the unattached path of BackColor and ForeColor (the control's own colours) runs here.
        [Fact]
        public void UnattachedBackAndForeColorsAreTheControlsOwn()
        {
            using (var ax = new AxFentavo())
            {
                ax.BackColor = Color.Teal;
                ax.ForeColor = Color.Maroon;
                Assert.Equal(Color.Teal, ax.BackColor);
                Assert.Equal(Color.Maroon, ax.ForeColor);
                // WorkspaceColor has no fallback to the control's own colours, so it still throws
                // while unattached.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.WorkspaceColor);
            }
        }

        [Fact]
        public void AnOcxThatIsNotAFentavoLeavesTheControlUnattached()
        {
            using (var ax = new AxFentavo())
            {
                // Repeats FentavoHost.Attach without Advise, placing a plain object where a
                // Fentavo belongs, so AttachInterfaces has nothing to bind and GetNumPages keeps
                // throwing.
                typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(ax, new object());
                typeof(AxFentavo).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ax, null);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.GetNumPages());
                FentavoHost.Detach(ax);
            }
        }
    }
}
