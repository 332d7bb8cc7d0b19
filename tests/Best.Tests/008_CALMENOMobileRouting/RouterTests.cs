using System;
using System.Collections.Generic;
using CALMENO.Mobile.Routing;
using Xunit;

namespace Best.Tests.CALMENOMobileRouting
{
    public class RouterTests
    {
        private class Model : IViewModel, IDisposable
        {
            public bool DisposeFromRouter { get; set; } = true;
            public bool Disposed;
            public void Dispose() => Disposed = true;
        }

        [Fact]
        public void GoToPushesOrGoesBack_PopDisposesAndShowsTheScreenBelow()
        {
            var router = new Router();
            var moves = new List<(NavigationType, int?)>();
            router.SetHandle((type, item) => moves.Add((type, item?.Screen)));
            var settings = new Model();

            router.GoTo(new NavItem(1));
            router.GoTo(new NavItem(2, settings));
            router.GoTo(new NavItem(3, PresentationStyle.Modal));
            Assert.Equal(3, router.Current.Screen);

            router.PopAllModals();
            Assert.Equal(2, router.Current.Screen);

            router.GoTo(new NavItem(4));
            router.GoTo(new NavItem(2));
            Assert.Equal(new[] { 2, 1 }, Array.ConvertAll(router.GoTo(new NavItem(2)), i => i.Screen));

            router.Pop();
            Assert.True(settings.Disposed);
            Assert.Equal(1, router.Current.Screen);
            Assert.False(router.CanGoBack);
            Assert.Equal((NavigationType.Pop, (int?)1), moves[moves.Count - 1]);
        }
    }
}
