/*
 * Adds the signed-in user's circuit to the connected-users list on initialization, updates its
 * page on every navigation and removes it on disposal. Users in the Support role are also
 * connected to PresenceService when that service is registered, and disconnected again on
 * disposal. The component renders nothing.
 */
using Best.Core.Data;
using Best.Core.Support;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using System.Security.Claims;

namespace Best.Core.Components.Layout
{
    /// <summary>
    /// Sits once in the shell: keeps the signed-in user in the connected list together with
    /// the page they are on, and marks Support users as present while the app is open.
    /// </summary>
    public class PresenceTracker : ComponentBase, IDisposable
    {
        [Inject] NavigationManager Navigation { get; set; } = default!;
        [Inject] ConnectedUsers Connected { get; set; } = default!;
        [Inject] IServiceProvider Services { get; set; } = default!;
        [CascadingParameter] Task<AuthenticationState>? AuthenticationStateTask { get; set; }

        PresenceService? presence;
        string? userId;
        Guid? circuit;

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }

        protected override async Task OnInitializedAsync()
        {
            // Without authentication state, or without a name-identifier claim, the component
            // stays inert: it does not join, does not watch navigation and does not connect
            // presence.
            if (AuthenticationStateTask is null) return;
            var state = await AuthenticationStateTask;
            var id = state.User.FindFirstValue(ClaimTypes.NameIdentifier);
            if (id is null) return;

            // Join returns the id of this entry, which Moved and Leave use later. The display name
            // falls back to the user id.
            circuit = Connected.Join(id, state.User.Identity?.Name ?? id, CurrentPage(Navigation.Uri));
            Navigation.LocationChanged += OnLocationChanged;

            presence = Services.GetService<PresenceService>();
            if (presence is not null && state.User.IsInRole("Support"))
            {
                userId = id;
                presence.Connect(userId);
            }
        }

        void OnLocationChanged(object? sender, Microsoft.AspNetCore.Components.Routing.LocationChangedEventArgs e)
        {
            if (circuit is { } c) Connected.Moved(c, CurrentPage(e.Location));
        }

        /// <summary>
        /// Example: the base-relative path orders/5?tab=2#top becomes /orders/5, and the root
        /// becomes /.
        /// </summary>
        string CurrentPage(string uri)
        {
            var relative = Navigation.ToBaseRelativePath(uri);
            var cut = relative.IndexOfAny(['?', '#']);
            return "/" + (cut < 0 ? relative : relative[..cut]);
        }

        public void Dispose()
        {
            Navigation.LocationChanged -= OnLocationChanged;
            // Leave and Disconnect run only for what initialization actually joined or connected.
            if (circuit is { } c) Connected.Leave(c);
            if (presence is not null && userId is not null) presence.Disconnect(userId);
        }
    }
}
