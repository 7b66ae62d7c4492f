using System.Linq;
using DRAVEVIO.DTM500.Library;
using Frame;
using TELBEZO;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void FrameStartsTheAlwaysView()
        {
            var host = new FrameHost();
            Assert.True(host.Start());

            Assert.Same(host.AlwaysView, Helper.AlwaysView);
            Assert.NotNull(((IAlwaysView)host.AlwaysView).ResCodeReader);
            Assert.False(string.IsNullOrEmpty(((IAlwaysView)host.AlwaysView).ResCodeReader.GetDescription(35, 9)));
            // Find must return an item here: a null result fails the test with an exception, not
            // with a failed assertion.
            Assert.Contains(host.Store.Find("tag", false).Views.Keys, v => v > 0);
            Assert.Contains("Parameterize", host.Store.Menus.Keys);
        }
    }
}
