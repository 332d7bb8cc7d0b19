using Microsoft.AspNetCore.Components;

namespace Best.Core.Components.Layout;

/// <summary>
/// "Back to &lt;where you were&gt;" link, drawn from a query string that names the previous
/// page. Put it on any form that can be reached from more than one place so the user
/// can always get home without the form needing to know where that is.
///
/// The caller's <see cref="Caption"/> is used as-is, so it can read as a sentence rather than a
/// tab name. The link is only offered for a same-site path: an arbitrary absolute URL in the
/// query string must never become something we render as a link.
/// </summary>
public class BackToSourceLink : ComponentBase
{
    [Parameter] public string? Url { get; set; }

    [Parameter] public string? Caption { get; set; }

    /// <summary>
    /// Only a path that starts with one slash is accepted: "//host" is a scheme-relative link to
    /// another site, and a backslash can be read by browsers as a slash, turning "/\host" into the
    /// same thing.
    /// </summary>
    private string? SafeUrl =>
        !string.IsNullOrWhiteSpace(Url)
        && Url.StartsWith('/') && !Url.StartsWith("//") && !Url.Contains('\\')
        && Url.IndexOfAny(new[] { '\t', '\n', '\r' }) < 0
            ? Url
            : null;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // With no usable path nothing at all is rendered, not even the wrapper div.
        if (SafeUrl != null)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "px-3 pt-2");
            __builder.OpenElement(2, "a");
            __builder.AddAttribute(3, "href", SafeUrl);
            __builder.AddAttribute(4, "class", "btn btn-sm btn-outline-secondary back-link");
            __builder.AddContent(5, "Back to ");
            // A blank caption falls back to a generic phrase so the link never reads "Back to " on
            // its own.
            __builder.AddContent(6, string.IsNullOrWhiteSpace(Caption) ? "the previous screen" : Caption);
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
