using System;
using System.Collections.Generic;
using CALMENO.Mobile.Routing;
using Xunit;

namespace Best.Tests.CALMENOMobileRouting
{
    public class RouterTests
    {
        [Fact]
        public void GoToPushesANewScreen_AndGoesBackToOneOnTheStack()
        {
            var router = new Router();
            var moves = new List<(NavigationType, int?)>();
            router.SetHandle((type, item) => moves.Add((type, item?.Screen)));

            router.GoTo(new NavItem(1));
            router.GoTo(new NavItem(2));
            router.GoTo(new NavItem(3));
            Assert.Equal((NavigationType.Push, (int?)3), moves[moves.Count - 1]);

            Assert.Equal(new[] { 2, 1 }, Array.ConvertAll(router.GoTo(new NavItem(2)), i => i.Screen));
            Assert.Equal((NavigationType.Back, (int?)2), moves[moves.Count - 1]);
        }
    }
}
