// A stand-in for Rg.Plugins.Popup, not the real library: popup pages are kept on a stack (nothing is
// drawn); push and pop change the stack and run the page's appearing / disappearing hooks.
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>The real plug-in hooks the Android activity here; the stand-in only notes the call.</summary>
        public static void Init(object context)
        {
            IsInitialized = true;
        }
    }
}

namespace Rg.Plugins.Popup.Pages
{
    public class PopupPage : ContentPage
    {
        protected internal virtual void OnPopupAppearing() { }
        protected internal virtual void OnPopupDisappearing() { }
    }
}

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }
        Task PushAsync(PopupPage page, bool animate = true);
        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    using Rg.Plugins.Popup.Contracts;

    public class PopupNavigation : IPopupNavigation
    {
        private readonly List<PopupPage> stack = new List<PopupPage>();

        public static IPopupNavigation Instance { get; } = new PopupNavigation();

        /// <summary>Top page first.</summary>
        public IReadOnlyList<PopupPage> PopupStack
        {
            get
            {
                lock (stack)
                {
                    var copy = new List<PopupPage>(stack);
                    copy.Reverse();
                    return copy;
                }
            }
        }

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            lock (stack)
            {
                stack.Add(page);
            }
            page.OnPopupAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (stack)
            {
                if (stack.Count == 0)
                    throw new System.IndexOutOfRangeException("No Page in PopupStack");
                page = stack[stack.Count - 1];
                stack.RemoveAt(stack.Count - 1);
            }
            page.OnPopupDisappearing();
            return Task.CompletedTask;
        }
    }
}
