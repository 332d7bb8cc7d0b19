using Best.Controls;
using Microsoft.AspNetCore.Components.Rendering;

namespace Best.Core.Components.Entry;

/// <summary>A module's landing page: a card for each of its pages the user may open, under their group headings.</summary>
public class ModuleLanding : ComponentBase
{
    [Inject] private ModuleRegistry Registry { get; set; } = default!;
    [Inject] private PageAccessService PageAccess { get; set; } = default!;
    [Inject] private NavigationManager Navigation { get; set; } = default!;
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Parameter] public string ModuleKey { get; set; } = string.Empty;

    private IReadOnlyList<(ModulePage? Heading, IReadOnlyList<ModulePage> Pages)> groups = [];

    protected override async Task OnParametersSetAsync()
    {
        await PageAccess.EnsureLoadedAsync();
        var user = AuthenticationStateTask is null ? new ClaimsPrincipal() : (await AuthenticationStateTask).User;
        groups = ModulePage.Grouped(PageAccess.Visible(user, Registry.PagesFor(ModuleKey)));
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "p-4 module-landing");
        builder.AddAttribute(2, "data-module", ModuleKey);
        if (groups.Count == 0)
        {
            builder.OpenComponent<EmptyState>(3);
            builder.AddComponentParameter(4, "Text", "There is nothing here you may open.");
            builder.CloseComponent();
        }
        foreach (var (heading, pages) in groups)
        {
            if (heading is not null)
            {
                builder.OpenElement(5, "h6");
                builder.AddAttribute(6, "class", "module-landing-group");
                builder.AddContent(7, heading.Caption);
                builder.CloseElement();
            }
            builder.OpenElement(8, "div");
            builder.AddAttribute(9, "class", "module-card-grid");
            foreach (var page in pages)
            {
                var route = page.Route;
                builder.OpenElement(10, "button");
                builder.AddAttribute(11, "type", "button");
                builder.AddAttribute(12, "class", "module-card");
                builder.AddAttribute(13, "data-route", route);
                builder.AddAttribute(14, "onclick", EventCallback.Factory.Create(this, () => Navigation.NavigateTo(route.TrimStart('/'))));
                builder.OpenComponent<NavIcon>(15);
                builder.AddComponentParameter(16, "Name", page.Icon);
                builder.AddComponentParameter(17, "CssClass", "nav-icon-lg");
                builder.CloseComponent();
                builder.OpenElement(18, "span");
                builder.AddAttribute(19, "class", "module-card-caption");
                builder.AddContent(20, page.Caption);
                builder.CloseElement();
                builder.OpenElement(21, "span");
                builder.AddAttribute(22, "class", "module-card-description");
                builder.AddContent(23, page.Description);
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
