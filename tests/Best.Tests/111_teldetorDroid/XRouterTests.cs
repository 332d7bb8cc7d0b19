using System.Linq;
using CALMENO.Mobile.Routing;
using teldetor.Droid.Services.Routing;
using Xunit;

namespace Best.Tests.P111_teldetorDroid
{
    public class XRouterTests
    {
        [Fact]
        public void PopAllModals_OnAnEmptyOrAllModalStack_EmptiesItWithoutThrowing()
        {
            var router = new XRouter(null);
            Assert.Empty(router.PopAllModals());

            router.Push(new NavItem(1, PresentationStyle.Modal));
            router.Push(new NavItem(2, PresentationStyle.Modal));
            Assert.Equal(new[] { 2, 1 }, router.PopAllModals().Select(i => i.Screen));
            Assert.True(router.IsEmpty);
        }
    }
}
