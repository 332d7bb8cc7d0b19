/*
 * Shows Rg popup pages by class name and lets a caller await a result that a later close call
 * supplies. DisplayAndWaitResultAsync creates the page by reflection, runs Prism's initialize
 * hook, pushes the page, runs the navigated-to hook, and then awaits a TaskCompletionSource kept
 * in a field. CloseAndSendResultAsync pops a popup, destroys the first stack entry and completes
 * that source with its parameters. Flags held under two locks make overlapping display or close
 * calls return at once. The prompt, alert and action-sheet methods go to the current Prism page.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Prism.Common;
using Prism.Navigation;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Lanvozo.Services
{
    [ExcludeFromCodeCoverage]
    public class PopupDialogService : IPopupDialogService
    {
        private bool _isDisplaying;
        private readonly object _displayLock = new object();

        private bool _isClosing;
        private readonly object _closeLock = new object();

        private TaskCompletionSource<INavigationParameters> _taskCompletionSource;

        public async Task<INavigationParameters> DisplayAndWaitResultAsync(string name, INavigationParameters parameters, bool animate = true)
        {
            try
            {
                lock (_displayLock)
                {
                    // A second display while one is pending gets null at once instead of waiting.
                    if (_isDisplaying) return null;
                    _isDisplaying = true;
                }

                // A popup pushed by any other code also blocks display, and the caller gets null.
                if (PopupNavigation.Instance.PopupStack.Any()) return null;

                if (!GetType(name, out var popupType)) return null;

                var page = (PopupPage)Activator.CreateInstance(popupType);

                await PageUtilities.OnInitializedAsync(page, parameters);
                await PopupNavigation.Instance.PushAsync(page, animate);
                PageUtilities.OnNavigatedTo(page, parameters);

                // The source is created only after the push and hooks finish, so a close must
                // arrive after this line for its result to reach this caller.
                _taskCompletionSource = new TaskCompletionSource<INavigationParameters>();
                // The finally block clears _isDisplaying only after this await ends, so no new
                // display can start until a close completes the source.
                return await _taskCompletionSource.Task;
            }
            catch (Exception e)
            {
                // Any failure, including a failed type lookup, is logged and returned as null,
                // just like a refused display.
                Console.WriteLine(e);
                return null;
            }
            finally
            {
                lock (_displayLock)
                {
                    _isDisplaying = false;
                }
            }
        }

        public async Task CloseAndSendResultAsync(INavigationParameters parameters, bool animate = true)
        {
            try
            {
                lock (_closeLock)
                {
                    if (_isClosing) return;
                    _isClosing = true;
                }

                // With no popup on the stack nothing is completed, so a pending display keeps
                // waiting.
                if (!PopupNavigation.Instance.PopupStack.Any()) return;

                var popup = PopupNavigation.Instance.PopupStack.First();

                await PopupNavigation.Instance.PopAsync(animate);

                PageUtilities.DestroyPage(popup);

                // Completing the source resumes the awaiting display call, which returns these
                // parameters.
                _taskCompletionSource.SetResult(parameters);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                lock (_closeLock)
                {
                    _isClosing = false;
                }
            }
        }

        public Task<string> DisplayPromptAsync(string title, string message)
        {
            return PageUtilities.GetCurrentPage(Application.Current.MainPage).DisplayPromptAsync(title, message);
        }

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            return PageUtilities.GetCurrentPage(Application.Current.MainPage).DisplayAlert(title, message, accept, cancel);
        }

        public Task<string> DisplayActionSheet(string title, string cancel, string[] buttons)
        {
            // Passes null as the destruction button, so the sheet shows only the cancel option and
            // the given buttons.
            return PageUtilities.GetCurrentPage(Application.Current.MainPage).DisplayActionSheet(title, cancel, null, buttons);
        }

        /// <summary>
        /// Finds a PopupPage subclass by its simple name in the assembly called "Lanvozo"; names
        /// that are not unique resolve to the first match.
        /// </summary>
        private static bool GetType(string popupClassName, out Type type)
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Lanvozo");
            // First throws when nothing matches, so a missing name never returns false here; the
            // exception reaches the display method's catch, which returns null.
            type = assembly.GetTypes().Where(typeof(PopupPage).IsAssignableFrom).First(t => t.Name == popupClassName);
            return type != null;
        }
    }
}
