/*
 * Serves the sales contact page at /contact-sales to any signed-in user: a page header titled
 * "Talk to our sales team" above the RequestDemo form, rendered interactively on the server inside
 * the site's layout.
 */
using Best.Core.Components.Account.Pages;
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Pages;

/// <summary>
/// The in-app sales contact form — the <see cref="RequestDemo"/> form in its in-app mode,
/// rendered inside the site's layout.
/// </summary>
[Route("/contact-sales")]
[Authorize]
[ContactSales.InteractiveServerMode]
public class ContactSales : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageHeader>(0);
        __builder.AddComponentParameter(1, "Title", "Talk to our sales team");
        __builder.CloseComponent();
        __builder.AddMarkupContent(2, "\r\n");
        __builder.OpenComponent<RequestDemo>(3);
        // Setting InApp to true is what puts the shared RequestDemo form into its in-app mode for
        // this page.
        __builder.AddComponentParameter(4, "InApp", true);
        __builder.CloseComponent();
    }

    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
