/*
 * Renders the server-error page on the account layout: it picks a reference for the failed
 * request, shows it beside a support-contact block when one is found, and always offers a link
 * back home. No render mode attribute is set on this page, unlike the interactive pages beside it.
 */
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Http;

namespace Best.Core.Components.Pages;

/// <summary>
/// The server-error page, rendered statically on the account layout. It never shows exception
/// detail: the visitor sees a reference to give the support team, and a plain link home.
/// </summary>
[Route("/Error")]
[Layout(typeof(Best.Core.Components.Account.AccountLayout))]
public class Error : ComponentBase
{
    // The error reference stored on the request, else the current activity id, else the
    // request's trace identifier.
    private string? RequestId { get; set; }

    private bool ShowRequestId => !string.IsNullOrEmpty(RequestId);

    [CascadingParameter] private HttpContext? HttpContext { get; set; }

    /// <summary>
    /// The lookup falls through on null: a string stored under the request's error-reference item
    /// wins, then the current Activity id, then the trace identifier; an item value that isn't a
    /// string also falls through. With no HttpContext, only the Activity id can supply a reference.
    /// </summary>
    protected override void OnInitialized() =>
        RequestId = HttpContext?.Items["best:error-reference"] as string
                    ?? System.Diagnostics.Activity.Current?.Id
                    ?? HttpContext?.TraceIdentifier;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "account-page");
        __builder.OpenElement(2, "div");
        __builder.AddAttribute(3, "class", "account-card app-error-panel");
        // The reference is also written to a data attribute on the card; Blazor leaves the
        // attribute out when RequestId is null.
        __builder.AddAttribute(4, "data-error-ref", RequestId);
        __builder.AddMarkupContent(5, "<h1 class=\"account-title\">Something went wrong on the server</h1>\r\n        ");
        __builder.OpenElement(6, "p");
        __builder.AddAttribute(7, "class", "account-subtitle");
        __builder.AddContent(8, "Please try again in a few minutes. If it keeps happening, reach out to the support team");
        // The sentence ends according to whether a reference follows: with one it reads " and give
        // them this reference:", without one it ends with a plain period.
        __builder.AddContent(9, ShowRequestId ? " and give them this reference:" : ".");
        __builder.CloseElement();
        if (ShowRequestId)
        {
            __builder.OpenElement(10, "p");
            __builder.AddAttribute(11, "class", "account-demo-hint");
            __builder.AddContent(12, "Reference: ");
            __builder.OpenElement(13, "strong");
            __builder.AddAttribute(14, "id", "appErrorReference");
            __builder.AddContent(15, RequestId);
            __builder.CloseElement();
            __builder.CloseElement();
        }
        __builder.OpenComponent<SupportContact>(16);
        __builder.AddComponentParameter(17, "Heading", "Support team");
        __builder.AddComponentParameter(18, "CssClass", "mb-3");
        __builder.CloseComponent();
        __builder.AddMarkupContent(19, "\r\n        ");
        __builder.AddMarkupContent(20, "<a class=\"account-submit\" href=\"/\">Back to Home</a>");
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
