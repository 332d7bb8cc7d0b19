/*
 * Renders the page header: a brand link to Home, then either the page title alone or a link to the
 * module that owns the current path, followed by a separator and the title. On every parameter set
 * it derives the module from the base-relative path. It first looks for the registry's owner of
 * that path among the enabled modules, then for the first enabled module whose route the path sits
 * under. On Home or at the root it clears the module caption, so only the title shows.
 */
using Best.Core.Branding;
using Best.Core.Models;
using Best.Core.Modules;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Routing;

namespace Best.Core.Components.Layout
{
    /// <summary>
    /// Page header with a shortcut to Home and a link up to the current module.
    /// </summary>
    public class PageHeader : ComponentBase
    {
        [Inject] PageAccessService PageAccess { get; set; } = default!;
        [Inject] ModuleRegistry Registry { get; set; } = default!;
        [Inject] AppBranding Branding { get; set; } = default!;
        [Inject] ModuleCache Modules { get; set; } = default!;
        [Inject] NavigationManager Navigation { get; set; } = default!;

        [Parameter, EditorRequired] public string Title { get; set; } = string.Empty;

        [CascadingParameter] Task<AuthenticationState>? AuthenticationStateTask { get; set; }

        string? moduleCaption;
        string moduleRoute = "/";
        IReadOnlyList<ModulePage> modulePages = Array.Empty<ModulePage>();

        /// <summary>
        /// Home is recognized by the exact, case-sensitive title Home, not by the path.
        /// </summary>
        bool IsHome => string.Equals(Title, "Home", StringComparison.Ordinal);

        protected override async Task OnParametersSetAsync()
        {
            // Home has no module of its own.
            var path = Navigation.ToBaseRelativePath(Navigation.Uri);
            // An empty base-relative path is the site root. Returning here leaves moduleRoute
            // unchanged, which has no effect because the module link only renders when there is a
            // caption.
            if (IsHome || string.IsNullOrEmpty(path))
            {
                moduleCaption = null;
                modulePages = Array.Empty<ModulePage>();
                return;
            }
            var modules = await Modules.GetEnabledAsync();
            // Match the module that owns the path first; fall back to the first enabled
            // module whose route the path sits under.
            var owner = Registry.ModuleOfPath(path);
            // Example: if the registry names an owner that is not among the enabled modules, the
            // first search yields null and the route-prefix test decides instead.
            var current = modules.FirstOrDefault(m => owner is not null
                    && string.Equals(m.Key, owner.Key, StringComparison.OrdinalIgnoreCase))
                ?? modules.FirstOrDefault(m => ModuleRegistry.IsUnder(path, m.Route));
            moduleCaption = current?.Caption;
            // Without a match the caption is null and the route falls back to the root.
            moduleRoute = current?.Route ?? "/";

            // The module's pages the user may see, without dividers.
            await PageAccess.EnsureLoadedAsync();
            var auth = AuthenticationStateTask is null ? null : await AuthenticationStateTask;
            var user = auth?.User;
            modulePages = current is null || user is null
                ? Array.Empty<ModulePage>()
                : [.. PageAccess.Visible(user, Registry.PagesFor(current.Key)).Where(p => !p.IsDivider)];
        }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "page-header");

            // The brand is a link back to Home.
            __builder.OpenElement(2, "a");
            __builder.AddAttribute(3, "href", "/");
            __builder.AddAttribute(4, "class", "page-header-brand");
            __builder.AddAttribute(5, "tabindex", "-1");
            __builder.AddAttribute(6, "title", "Home (Ctrl+H) - one level up: Ctrl+Alt+↑");
            // The accessible name joins the page title and the brand name.
            __builder.AddAttribute(7, "aria-label", Title + " - back to " + Branding.Name + " home");
            __builder.OpenComponent<BrandLockup>(8);
            __builder.AddComponentParameter(9, "Height", 20);
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.AddMarkupContent(10, "\r\n    ");
            __builder.OpenElement(11, "span");
            __builder.AddAttribute(12, "class", "page-header-current");
            // On Home the slot stays in the layout but is hidden and holds only a space, so the
            // header keeps its shape.
            __builder.AddAttribute(13, "style", IsHome ? "visibility:hidden" : null);
            if (IsHome)
            {
                __builder.AddContent(14, " ");
            }
            else if (moduleCaption is not null && !string.Equals(moduleCaption, Title, StringComparison.Ordinal))
            {
                // Module link, separator, then the page title.
                __builder.OpenElement(15, "a");
                __builder.AddAttribute(16, "href", moduleRoute);
                __builder.AddAttribute(17, "class", "page-header-module");
                __builder.AddAttribute(18, "title", "Up to " + moduleCaption + " (Ctrl+Alt+↑)");
                __builder.AddContent(19, moduleCaption);
                __builder.CloseElement();
                __builder.AddMarkupContent(20, "\r\n            ");
                __builder.AddMarkupContent(21, "<span class=\"page-header-separator\">&gt;</span>");
                __builder.AddContent(22, Title);
            }
            else
            {
                __builder.AddContent(23, Title);
            }
            __builder.CloseElement();
            __builder.CloseElement();
        }
    }
}
