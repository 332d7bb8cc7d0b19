using CALMENO.Mobile.Routing;
using Xunit;

namespace Best.Tests.CALMENOMobileRouting
{
    public class NavItemTests
    {
        [Fact]
        public void ItemsMatchByScreenOnly_NullSafeOperators()
        {
            var a = new NavItem(3, PresentationStyle.Modal);
            var b = new NavItem(3);
            NavItem none = null;

            Assert.True(a == b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.True(a != new NavItem(4));
            Assert.False(a == none);
            Assert.True(none == null);
        }
    }
}
