using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CALMENO.Mobile.Routing
{
    /// <summary>
    /// Base router: keeps the stack of descriptors and hands every move to the handle set by the
    /// platform (SetHandle) or to an override of SendHandle.
    /// </summary>
    public class Router : IRouter
    {
        protected Stack<NavItem> screenStack = new Stack<NavItem>();

        private Action<NavigationType, NavItem> handle;

        public bool Handles(object page)
        {
            var navPage = page as INavigationEnabledPage;
            return navPage != null && Contains(navPage.GetNavItem());
        }

        public NavItem Current => screenStack.Count > 0 ? screenStack.Peek() : null;

        public NavItem CurrentNonModal => screenStack.FirstOrDefault(i => i.PresentationStyle != PresentationStyle.Modal);

        public NavItem Previous => screenStack.Skip(1).FirstOrDefault();

        public bool CanGoBack => screenStack.Count > 1;

        public NavItem HomeNav => screenStack.LastOrDefault();

        public NavItem this[int s] => GetItemForScreen(s);

        public bool Contains(NavItem navItem) => screenStack.Contains(navItem);

        public bool ContainsScreen(int screenId) => screenStack.Any(i => i.Screen == screenId);

        public NavItem GetItemForScreen(int screenId) => screenStack.FirstOrDefault(i => i.Screen == screenId);

        public void SetHandle(Action<NavigationType, NavItem> handle)
        {
            this.handle = handle;
        }

        /// <summary>
        /// Tells the platform about a move. Screenless items are started here.
        /// </summary>
        public virtual void SendHandle(NavigationType navType, NavItem item, object context)
        {
            if (item != null && item.PresentationStyle == PresentationStyle.NotAVisibleViewController && item.ViewModel is IScreenlessEnabled)
            {
                HandleScreenlessItems(navType, item);
                return;
            }
            handle?.Invoke(navType, item);
        }

        /// <summary>
        /// Starts a screenless task; when it completes, its item leaves the stack.
        /// </summary>
        protected virtual void HandleScreenlessItems(NavigationType navType, NavItem item)
        {
            var task = item?.ViewModel as IScreenlessEnabled;
            if (task == null)
                return;

            EventHandler<CompletionEventArgs> completed = null;
            completed = (sender, e) =>
            {
                task.OnCompleted -= completed;
                if (Current == item)
                    Pop();
            };
            task.OnCompleted += completed;
            task.Start();
        }

        /// <summary>
        /// Goes to a screen: back down the stack when it is already there, else pushes it (a Replace
        /// item takes the place of the top one). Returns the stack after the move, top first.
        /// </summary>
        public virtual NavItem[] GoTo(NavItem screen, bool animated = true, object context = null, Action<bool> completionHandler = null)
        {
            if (screen == null)
            {
                completionHandler?.Invoke(false);
                return new NavItem[] { };
            }

            if (Contains(screen) && screen.PresentationStyle != PresentationStyle.ForcePush)
            {
                while (screenStack.Peek() != screen)
                    screenStack.Pop();
                if (screen.ViewModel != null)
                {
                    screenStack.Pop();
                    screenStack.Push(screen);
                }
                SendHandle(NavigationType.Back, screenStack.Peek(), context);
            }
            else
            {
                if (screen.PresentationStyle == PresentationStyle.Replace && screenStack.Count > 0)
                    screenStack.Pop();
                screenStack.Push(screen);
                SendHandle(NavigationType.Push, screen, context);
            }

            completionHandler?.Invoke(true);
            return screenStack.ToArray();
        }

        /// <summary>
        /// Named form used by the platform screens (item, animated, sourceViewController).
        /// </summary>
        public NavItem[] GoTo(NavItem item, bool animated, object sourceViewController)
        {
            return GoTo(item, animated, sourceViewController, null);
        }

        public virtual void Push(NavItem item, bool animated = true)
        {
            screenStack.Push(item);
            SendHandle(NavigationType.Push, item, null);
        }

        public virtual NavItem Pop(object context = null, bool animated = true)
        {
            if (screenStack.Count == 0)
                return null;

            var popped = screenStack.Pop();
            if (popped.ViewModel is IDisposable && popped.ViewModel.DisposeFromRouter)
                (popped.ViewModel as IDisposable).Dispose();
            SendHandle(NavigationType.Pop, Current, context);
            return popped;
        }

        public virtual List<NavItem> PopAllModals(object context = null, bool animated = true)
        {
            var popped = new List<NavItem>();
            while (screenStack.Count > 0 && screenStack.Peek().PresentationStyle == PresentationStyle.Modal)
                popped.Add(screenStack.Pop());
            if (popped.Count > 0)
                SendHandle(NavigationType.Pop, Current, context);
            return popped;
        }

        public virtual NavItem[] GoHome(bool animated = true)
        {
            var popped = new List<NavItem>();
            while (screenStack.Count > 1)
                popped.Add(screenStack.Pop());
            SendHandle(NavigationType.Home, Current, null);
            return popped.ToArray();
        }

        public virtual void Clear()
        {
            screenStack.Clear();
        }

        public async Task RefreshViewModelsInBackstackAsync()
        {
            foreach (var item in screenStack.Skip(1).ToList())
            {
                if (item.ViewModel is IRefreshableViewModel refreshable)
                    await refreshable.RefreshModelData();
            }
        }

        public async Task RefreshCurrentViewModelAsync()
        {
            if (Current?.ViewModel is IRefreshableViewModel refreshable)
                await refreshable.RefreshModelData();
        }

        public async Task RefreshViewModelForScreens(params int[] screens)
        {
            foreach (var item in screenStack.Where(i => screens.Contains(i.Screen)).ToList())
            {
                if (item.ViewModel is IRefreshableViewModel refreshable)
                    await refreshable.RefreshModelData();
            }
        }
    }
}
