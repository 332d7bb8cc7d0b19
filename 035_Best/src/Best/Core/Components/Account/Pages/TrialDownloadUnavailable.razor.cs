using Best.Core.Branding;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Account.Pages;

/// <summary>"This download link cannot be used" - the landing page for an unknown, expired or
/// used-up trial download link. It <b>states the concrete reason</b> (from the <c>why</c>
/// query string) rather than one generic line, so the visitor knows <em>why</em> it happened.
/// <para>Shows the page title, the reason, the shared support contact line and the version footer.</para></summary>
[Microsoft.AspNetCore.Components.Layout(typeof(AccountLayout))]
[Route("/download-trial-unavailable")]
public class TrialDownloadUnavailable : ComponentBase
{
    /// <summary>The concrete reason attached to the redirect - <c>expired</c> / <c>usedup</c>; <c>null</c> / anything
    /// else (a bare, direct visit) falls back to the generic wording.</summary>
    [SupplyParameterFromQuery(Name = "why")]
    private string? Reason { get; set; }

    /// <summary>The exact sentence shown, branded and tailored to <see cref="Reason"/>.</summary>
    private string Why => Reason?.ToLowerInvariant() switch
    {
        "expired" => $"The link to download {Branding.Name} has expired.",
        "usedup" => "The link has already been used as many times as it allows.",
        _ => "The link is not known - it may be incomplete or replaced by a newer one."
    };

    /// <summary>
    /// Supplied by dependency injection before the first render, so Why can read Branding.Name
    /// while building the tree.
    /// </summary>
    [Inject] private AppBranding Branding { get; set; } = default!;

    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The integer arguments are render-tree sequence numbers; they must stay fixed and in
        // order for this code location, because Blazor diffs renders by them, so new calls need
        // new unique numbers rather than renumbering.
        builder.OpenComponent<PageTitle>(0);
        // The title child content gets its own sequence 2 inside the fragment; it is a separate
        // builder, so it may reuse numbers from the outer tree without clashing.
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(title => title.AddContent(2, "Download link not available")));
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\r\n\r\n");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "account-page");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "account-card");
        builder.AddAttribute(8, "id", "trialDownloadUnavailable");
        builder.AddMarkupContent(9, "<h1 class=\"account-title\">This download link cannot be used</h1>\r\n        ");
        builder.OpenElement(10, "p");
        builder.AddAttribute(11, "class", "account-subtitle");
        builder.AddAttribute(12, "id", "trialDownloadWhy");
        // AddContent HTML-encodes the reason text, unlike the AddMarkupContent lines, so only
        // fixed literal markup goes through those calls.
        builder.AddContent(13, Why);
        builder.CloseElement();
        builder.AddMarkupContent(14, "\r\n        ");
        builder.AddMarkupContent(15, "<p class=\"account-demo-hint\">Please ask us for a new link - reply to the e-mail that brought you here, or contact:</p>\r\n        ");
        // The support component gets a fixed element id, "trialDownloadSupport", next to the
        // "trialDownloadUnavailable" and "trialDownloadWhy" ids on this page.
        builder.OpenComponent<Best.Core.Components.Layout.SupportContact>(16);
        builder.AddComponentParameter(17, "Id", "trialDownloadSupport");
        builder.CloseComponent();
        builder.AddMarkupContent(18, "\r\n        ");
        builder.OpenComponent<Best.Core.Components.Layout.AppFooter>(19);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }
}
