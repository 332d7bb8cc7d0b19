// A stand-in for Prism.Forms, not the real library: navigation parameters (a name -> value list) and
// the page helpers that run a page's (or its view model's) initialize / navigated-to / destroy hooks.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        void Add(string key, object value);
        bool ContainsKey(string key);
        int Count { get; }
        IEnumerable<string> Keys { get; }
        object this[string key] { get; }
        T GetValue<T>(string key);
        bool TryGetValue<T>(string key, out T value);
    }

    public class NavigationParameters : List<KeyValuePair<string, object>>, INavigationParameters
    {
        public void Add(string key, object value) => Add(new KeyValuePair<string, object>(key, value));
        public bool ContainsKey(string key) => this.Any(p => p.Key == key);
        public IEnumerable<string> Keys => this.Select(p => p.Key);
        public object this[string key] => this.FirstOrDefault(p => p.Key == key).Value;
        public T GetValue<T>(string key) => TryGetValue(key, out T value) ? value : default(T);

        public bool TryGetValue<T>(string key, out T value)
        {
            foreach (var p in this)
            {
                if (p.Key == key && p.Value is T t)
                {
                    value = t;
                    return true;
                }
            }
            value = default(T);
            return false;
        }
    }

    public interface IInitializeAsync
    {
        Task InitializeAsync(INavigationParameters parameters);
    }

    public interface INavigatedAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);
        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface IDestructible
    {
        void Destroy();
    }
}

namespace Prism.Common
{
    public static class PageUtilities
    {
        private static IEnumerable<object> Targets(Page page)
        {
            yield return page;
            if (page.BindingContext != null && !ReferenceEquals(page.BindingContext, page))
                yield return page.BindingContext;
        }

        public static async Task OnInitializedAsync(Page page, INavigationParameters parameters)
        {
            foreach (var target in Targets(page).OfType<IInitializeAsync>().ToList())
                await target.InitializeAsync(parameters);
        }

        public static void OnNavigatedTo(Page page, INavigationParameters parameters)
        {
            foreach (var target in Targets(page).OfType<INavigatedAware>().ToList())
                target.OnNavigatedTo(parameters);
        }

        public static void DestroyPage(Page page)
        {
            foreach (var target in Targets(page).OfType<IDestructible>().ToList())
                target.Destroy();
            page.BindingContext = null;
        }

        /// <summary>The page on top: the last modal page, else the current page of a navigation/tabbed/flyout page.</summary>
        public static Page GetCurrentPage(Page mainPage)
        {
            var page = mainPage;
            var modal = page?.Navigation?.ModalStack?.LastOrDefault();
            if (modal != null)
                page = modal;
            while (true)
            {
                if (page is FlyoutPage flyout)
                    page = flyout.Detail;
                else if (page is NavigationPage nav && nav.CurrentPage != null)
                    page = nav.CurrentPage;
                else if (page is TabbedPage tabbed && tabbed.CurrentPage != null)
                    page = tabbed.CurrentPage;
                else
                    return page;
            }
        }
    }
}
