using Best.Core.Branding;
using Best.Core.Common;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Layout;

/// <summary>
/// The page footer, plain and never clickable. The business name comes off the
/// <strong>installation's</strong> branding, not a hard-coded string, so a
/// re-badged build shows its own name here.
/// </summary>
public class AppFooter : ComponentBase
{
    [Inject] private AppBranding Branding { get; set; } = default!;

    /// <summary>
    /// The year comes from the server clock at render time, so it rolls over on the first render
    /// after New Year without a rebuild.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "account-footer");
        __builder.AddMarkupContent(2, "\r\n    © ");
        __builder.AddContent(3, DateTime.Now.Year);
        __builder.AddContent(4, " ");
        __builder.AddContent(5, Branding.Name);
        __builder.AddMarkupContent(6, "\r\n    ");
        __builder.OpenElement(7, "span");
        __builder.AddAttribute(8, "class", "account-footer-version");
        __builder.AddContent(9, "v");
        // The "v" prefix is written separately from the version so the version string itself
        // carries no prefix.
        __builder.AddContent(10, AppVersionInfo.Version);
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
