using System;
using System.Drawing;
using System.Windows.Forms;
using AxAlvaLix;
using Xunit;

namespace Tests
{
    public class AttachTests
    {
        [Fact]
        public void J1_UnattachedMembersThrowAndColoursStayWithTheControl()
        {
            using (var ax = new AxFentavo())
            {
                var method = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.GetNumPages());
                Assert.Equal("Invoke:GetNumPages", method.ToString());
                var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => { var z = ax.ZoomFactor; });
                Assert.Equal("PropertyGet:ZoomFactor", get.ToString());
                var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.MarkupFolder = "m");
                Assert.Equal("PropertySet:MarkupFolder", set.ToString());

                ax.BackColor = Color.Teal;
                Assert.Equal(Color.Teal, ax.BackColor);
            }
        }
    }
}
