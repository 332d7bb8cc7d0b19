using Best.Core.Branding;
using Best.Core.Tenancy;
using Microsoft.AspNetCore.Components;

namespace Best.Core.Components.Layout;

/// <summary>
/// Renders the installation's wordmark the same way wherever it appears, so a re-badged build
/// shows its own name everywhere instead of falling back to the default on some screens.
///
/// A build that hands over a lockup component (see <see cref="AppBranding.LockupComponent"/>)
/// has that component rendered; otherwise the mark comes from <c>MarkGlyphUrl</c> or
/// <c>MarkUrl</c>, followed by the name and the tagline.
/// </summary>
public class BrandLockup : ComponentBase
{
    [Parameter] public string? CssClass { get; set; }
    [Inject] private IServiceProvider Services { get; set; } = default!;
    [Inject] private AppBranding Branding { get; set; } = default!;

    /// <summary>
    /// The wordmark's height, in CSS pixels.
    /// </summary>
    [Parameter] public int Height { get; set; } = 20;

    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The tenant branch returns early, so the installation's lockup component, glyph, mark and
        // tagline are never drawn for a tenant.
        if (TenantBrand.IsCompany)
        {
            // A tenant signs in under its own mark - see TenantBrand. The product lockup below is
            // the fallback, not something a tenant should ever see.
            __builder.OpenElement(0, "span");
            __builder.AddAttribute(1, "class", "brand-lockup " + CssClass);
            // Height feeds a CSS custom property, so the stylesheet decides how the mark and
            // wordmark scale; the default of 20 gives "--brand-height:20px".
            __builder.AddAttribute(2, "style", "--brand-height:" + Height + "px");

            // A tenant without a logo still gets its name, just without an image.
            string? logoUrl = TenantBrand.Url("logo");
            if (logoUrl != null)
            {
                __builder.OpenElement(3, "img");
                __builder.AddAttribute(4, "src", logoUrl);
                // An empty alt marks the logo as decorative, since the name is written out beside
                // it.
                __builder.AddAttribute(5, "alt");
                __builder.AddAttribute(6, "class", "brand-mark tenant-logo");
                __builder.AddAttribute(7, "draggable", "false");
                __builder.CloseElement();
            }

            __builder.OpenElement(8, "span");
            __builder.AddAttribute(9, "class", "brand-wordmark");
            // The tenant name is resolved with the installation's branding passed in, so the
            // wordmark is never left empty.
            __builder.AddContent(10, TenantBrand.Name(Branding));
            __builder.CloseElement();

            __builder.CloseElement();
            return;
        }

        Type? component = Branding.LockupComponent;
        if (component != null)
        {
            // DynamicComponent lets a build swap in its own lockup type; that type must accept
            // Height and CssClass parameters or rendering fails.
            __builder.OpenComponent<DynamicComponent>(11);
            __builder.AddComponentParameter(12, "Type", component);
            __builder.AddComponentParameter(13, "Parameters",
                new Dictionary<string, object?> { ["Height"] = Height, ["CssClass"] = CssClass });
            __builder.CloseComponent();
        }
        else
        {
            __builder.OpenElement(14, "span");
            __builder.AddAttribute(15, "class", "brand-lockup " + CssClass);
            __builder.AddAttribute(16, "style", "--brand-height:" + Height + "px");
            // The themed glyph wins over the plain mark when both are set; it is wrapped in an
            // aria-hidden span so screen readers read only the name.
            if (!string.IsNullOrEmpty(Branding.MarkGlyphUrl))
            {
                __builder.OpenElement(17, "span");
                __builder.AddAttribute(18, "class", "brand-mark brand-mark-themed");
                __builder.AddAttribute(19, "aria-hidden", "true");
                __builder.OpenElement(20, "img");
                // Asset URLs go through AssetStamp so a changed image is not served stale from
                // cache.
                __builder.AddAttribute(21, "src", AssetStamp.For(Services, Branding.MarkGlyphUrl));
                __builder.AddAttribute(22, "alt");
                __builder.AddAttribute(23, "draggable", "false");
                __builder.CloseElement();
                __builder.CloseElement();
            }
            else if (!string.IsNullOrEmpty(Branding.MarkUrl))
            {
                __builder.OpenElement(24, "img");
                __builder.AddAttribute(25, "src", AssetStamp.For(Services, Branding.MarkUrl));
                __builder.AddAttribute(26, "alt");
                __builder.AddAttribute(27, "class", "brand-mark");
                __builder.AddAttribute(28, "draggable", "false");
                __builder.CloseElement();
            }
            __builder.OpenElement(29, "span");
            __builder.AddAttribute(30, "class", "brand-wordmark");
            __builder.AddContent(31, Branding.Name);
            __builder.CloseElement();
            if (!string.IsNullOrEmpty(Branding.Tagline))
            {
                __builder.OpenElement(32, "span");
                __builder.AddAttribute(33, "class", "brand-badge");
                __builder.AddContent(34, Branding.Tagline);
                __builder.CloseElement();
            }
            __builder.CloseElement();
        }
    }
}
