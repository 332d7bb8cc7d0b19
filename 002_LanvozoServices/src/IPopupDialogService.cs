/*
 * Contract for popup dialogs: showing a named popup with Prism navigation parameters and awaiting
 * parameters back, closing with parameters as the result, plus prompt, alert and action-sheet
 * helpers.
 */
using System.Threading.Tasks;
using Prism.Navigation;

namespace Lanvozo.Services
{
    public interface IPopupDialogService
    {
        Task<INavigationParameters> DisplayAndWaitResultAsync(string name, INavigationParameters parameters, bool animate = true);
        Task CloseAndSendResultAsync(INavigationParameters parameters, bool animate = true);
        Task<string> DisplayPromptAsync(string title, string message);
        Task<bool> DisplayAlert(string title, string message, string accept, string cancel);
        Task<string> DisplayActionSheet(string title, string cancel, string[] buttons);
    }
}
