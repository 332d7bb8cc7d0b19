using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace Best.Core.Components
{
    public partial class RedirectToLogin : ComponentBase
    {
        [Inject] private IJSRuntime JS { get; set; } = null!;
        [Inject] private NavigationManager NavigationManager { get; set; } = null!;

        /// <summary>
        /// Silences the unload prompt for a while before leaving, so the move to the login
        /// page isn't interrupted. 15s outlasts the whole navigation.
        /// </summary>
        private const int SuppressMilliseconds = 15000;

        /// <summary>
        /// Runs for every unauthenticated hit on a protected page, including during prerender,
        /// where JS calls throw.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            try
            {
                // Failure here only leaves the unload prompt active; every expected interop
                // exception is swallowed so the redirect below still happens.
                await JS.InvokeVoidAsync("exitGuard.suppress", SuppressMilliseconds);
            }
            catch (InvalidOperationException)
            {
                // Prerendering: no JS interop yet.
            }
            catch (JSException)
            {
                // Teardown/disconnect races. Cosmetic, quietly ignored.
            }
            catch (JSDisconnectedException)
            {
            }
            catch (TaskCanceledException)
            {
            }

            // forceLoad: a full page load of the login page.
            var returnUrl = NavigationManager.ToBaseRelativePath(NavigationManager.Uri);
            // The current path is escaped into ReturnUrl so the login page can bring the user
            // back; forceLoad leaves the circuit for the server-side login page.
            NavigationManager.NavigateTo($"Account/Login?ReturnUrl={Uri.EscapeDataString(returnUrl)}", forceLoad: true);
        }
    }
}
