/*
 * Renders a failure panel with a message, a support reference, the support contact block, and
 * buttons to retry or go Home. Each time parameters are set, it asks ErrorReference for a
 * reference token and a flag. Only when the flag is set is the exception logged, together with the
 * current page and the user name. The same reference appears in the visible text and on the
 * panel's data attribute.
 */
using Best.Core.Hosting;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.Logging;

namespace Best.Core.Components.Layout
{
    /// <summary>
    /// What a page shows when its server-side part fails: a short message, a reference to
    /// give the support team, their contact details, and links to try again or go Home.
    /// The failure is logged with page and user when its reference says so.
    /// </summary>
    public class ServerErrorPanel : ComponentBase
    {
        [Parameter, EditorRequired] public Exception Exception { get; set; } = default!;

        [Inject] NavigationManager Navigation { get; set; } = default!;
        [Inject] ILogger<ServerErrorPanel> Logger { get; set; } = default!;
        [CascadingParameter] Task<AuthenticationState>? AuthenticationStateTask { get; set; }

        string reference = string.Empty;

        protected override async Task OnParametersSetAsync()
        {
            // The token is shown whether or not the failure is logged.
            var (token, loggable) = ErrorReference.For(Exception);
            reference = token;
            if (loggable)
            {
                var page = "/" + Navigation.ToBaseRelativePath(Navigation.Uri);
                // The user is logged as - when there is no authentication state or the identity
                // has no name.
                var user = AuthenticationStateTask is null ? null : (await AuthenticationStateTask).User.Identity?.Name;
                // The reference, page and user are passed as structured logging fields rather than
                // joined into the message text.
                Logger.LogError(Exception, "Server error {Reference} on {Page} for {User}", reference, page, user ?? "-");
            }
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "app-error-panel");
            __builder.AddAttribute(2, "role", "alert");
            // The reference is also exposed as a data attribute on the panel, next to the fixed
            // element id.
            __builder.AddAttribute(3, "data-error-ref", reference);
            __builder.AddAttribute(4, "id", "appErrorPanel");
            __builder.AddMarkupContent(5, "<h2 class=\"app-error-title\">Something went wrong on the server</h2>\r\n    ");
            __builder.AddMarkupContent(6, "<p class=\"mb-2\">This screen could not be finished. Please try again in a few minutes - nothing you saved before is lost.</p>\r\n    ");
            __builder.OpenElement(7, "p");
            __builder.AddAttribute(8, "class", "mb-3");
            __builder.AddMarkupContent(9, "\r\n        If it keeps happening, reach out to the support team and give them this reference:\r\n        ");
            __builder.OpenElement(10, "strong");
            __builder.AddAttribute(11, "class", "app-error-ref");
            __builder.AddAttribute(12, "id", "appErrorReference");
            __builder.AddContent(13, reference);
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(14, "\r\n    ");
            __builder.OpenComponent<SupportContact>(15);
            __builder.AddComponentParameter(16, "Heading", "Support team");
            __builder.AddComponentParameter(17, "CssClass", "mb-3");
            __builder.CloseComponent();
            __builder.AddMarkupContent(18, "\r\n    ");
            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "d-flex flex-wrap gap-2");
            __builder.OpenElement(21, "a");
            __builder.AddAttribute(22, "class", "btn btn-primary");
            // Try again points at the current address and turns off Blazor's enhanced navigation,
            // so clicking it loads the page fully instead of updating it in place.
            __builder.AddAttribute(23, "href", Navigation.Uri);
            __builder.AddAttribute(24, "data-enhance-nav", "false");
            __builder.AddAttribute(25, "id", "appErrorRetry");
            __builder.AddContent(26, "Try again");
            __builder.CloseElement();
            __builder.AddMarkupContent(27, "\r\n        ");
            // The Home button does the same for the site root.
            __builder.AddMarkupContent(28, "<a class=\"btn btn-outline-secondary\" href=\"/\" data-enhance-nav=\"false\">Home</a>");
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
