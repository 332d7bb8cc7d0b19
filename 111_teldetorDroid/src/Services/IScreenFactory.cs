/*
 * Declares a contract that builds navigation intents from nav items within an activity, and maps
 * view models and screens.
 */
using CALMENO.Mobile.Routing;
using System;
using Android.App;
using teldetor.ViewModels;

namespace teldetor.Droid.Services
{
    public interface IScreenFactory
    {
        INavIntent Create(NavItem item, Activity activityContext);

        Screens GetScreen(CALMENO.Mobile.Routing.IViewModel model);

        Type GetScreenType(Screens screen);
    }
}
