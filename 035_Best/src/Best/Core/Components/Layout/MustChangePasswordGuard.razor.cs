using Best.Core.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.DependencyInjection;
using System.Security.Claims;

namespace Best.Core.Components.Layout;

/// <summary>
/// Keeps a signed-in user on the change-password screen while their password has to be changed.
/// The flag is read on every navigation rather than once per session: an administrator can reset
/// someone who is already logged in, and that person has to be caught without logging out first.
/// </summary>
public class MustChangePasswordGuard : ComponentBase, IDisposable
{
    /// <summary>
    /// Relative route compared without slashes, query or fragment.
    /// </summary>
    private const string ChangePasswordPath = "change-password";

    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Inject] private IServiceScopeFactory ScopeFactory { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;

    private string? userId;

    protected override async Task OnInitializedAsync()
    {
        if (AuthenticationStateTask is not null)
        {
            var state = await AuthenticationStateTask;
            userId = state.User.FindFirstValue(ClaimTypes.NameIdentifier);
        }
        Navigation.LocationChanged += OnLocationChanged;
        // Checked once on start as well, because no LocationChanged fires for the page the user
        // lands on.
        await EnforceAsync();
    }

    /// <summary>
    /// async void is required by the event signature; every exception other than
    /// NavigationException would go unobserved here.
    /// </summary>
    private async void OnLocationChanged(object? sender, LocationChangedEventArgs e)
    {
        try
        {
            await InvokeAsync(EnforceAsync);
        }
        catch (NavigationException)
        {
            // The replacement navigation to the change-password screen can end in another
            // navigation exception on this dispatcher tick.
        }
    }

    private async Task EnforceAsync()
    {
        // Anonymous users and the change-password page itself are skipped; otherwise the redirect
        // would loop.
        if (userId is null || IsChangePasswordPage(Navigation.ToBaseRelativePath(Navigation.Uri)))
        {
            return;
        }
        // A fresh scope per check keeps the flag current instead of reusing data cached for the
        // circuit.
        await using var scope = ScopeFactory.CreateAsyncScope();
        var mustChange = await scope.ServiceProvider
            .GetRequiredService<UserPasswordResetService>().MustChangePasswordAsync(userId);
        if (mustChange)
        {
            // Pushed as a new history entry, so the back button returns to the blocked page, which
            // is caught again.
            Navigation.NavigateTo(ChangePasswordPath, forceLoad: false, replace: false);
        }
    }

    internal static bool IsChangePasswordPage(string relativePath)
    {
        var cut = relativePath.IndexOfAny(['?', '#']);
        var path = (cut < 0 ? relativePath : relativePath[..cut]).Trim('/');
        return string.Equals(path, ChangePasswordPath, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Without this the NavigationManager event would keep the disposed guard alive and running.
    /// </summary>
    public void Dispose() => Navigation.LocationChanged -= OnLocationChanged;
}
