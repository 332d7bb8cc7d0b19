/*
 * Extension methods that resolve IScreenFactory from the injector container on each call and
 * return the Screens value mapped to a view model, either as the enum or as its integer value.
 */
using CALMENO.Infrastructure;
using CALMENO.Mobile.Routing;

using teldetor.Droid.Services;
using teldetor.ViewModels;

namespace teldetor.Droid.Utils.Extensions
{
    public static class RouterExtensions
    {
        public static Screens GetScreen(this IViewModel model)
        {
            var screenFactory = Injector.Container.Resolve<IScreenFactory>();
            return screenFactory.GetScreen(model);
        }   

        public static int GetScreenId(this IViewModel model)
        {
            var screenFactory = Injector.Container.Resolve<IScreenFactory>();
            return (int)screenFactory.GetScreen(model);
        }
    }
}
