/*
 * Navigation contract over NavItems keyed by screen number. Callers move with GoTo, Push, Pop,
 * PopAllModals and GoHome, look items up by screen id and refresh view models asynchronously,
 * while SetHandle takes a callback receiving a NavigationType and a NavItem.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace CALMENO.Mobile.Routing
{
    /// <summary>
    /// Kind of move passed to the callback given to SetHandle.
    /// </summary>
    public enum NavigationType
    {
        Home, Back, Forward, Push, Pop
    }

    public interface IRouter
    {
        bool Handles(object page);
        NavItem Current { get; }
        NavItem CurrentNonModal { get; }
        bool Contains(NavItem navItem);
        void SetHandle(Action<NavigationType, NavItem> handle);

        /// <summary>
        /// Returns an array of NavItems and accepts an optional completion callback taking a bool.
        /// </summary>
        NavItem[] GoTo(NavItem screen, bool animated = true, object context = null, Action<bool> completionHandler = null);
        void Push(NavItem item, bool animated = true);
        NavItem Pop(object context = null, bool animated = true);
        List<NavItem> PopAllModals(object context = null, bool animated = true);
        NavItem[] GoHome(bool animated = true);
        NavItem GetItemForScreen(int screenId);
        bool ContainsScreen(int screenId);

        void Clear();
        NavItem Previous { get; }
        bool CanGoBack { get; }
        Task RefreshViewModelsInBackstackAsync();
        Task RefreshCurrentViewModelAsync();
        Task RefreshViewModelForScreens(params int[] screens);
        NavItem HomeNav { get; }
        NavItem this[int s] { get; }
    }
}
