/*
 * Serves the connected-users page at /connected-users to users in either the SuperAdmin or the
 * Admin role, showing a page header and, below it, the connected users panel inside a padded div,
 * rendered interactively on the server.
 */
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Pages;

/// <summary>
/// The connected users page for super admins and admins: a page header above the
/// connected users panel.
/// </summary>
[Route("/connected-users")]
[Authorize(Roles = "SuperAdmin,Admin")]
[ConnectedUsersPage.InteractiveServerMode]
public class ConnectedUsersPage : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageHeader>(0);
        __builder.AddComponentParameter(1, "Title", "Connected Users");
        __builder.CloseComponent();
        __builder.AddMarkupContent(2, "\r\n\r\n");
        // The panel gets its own div with class p-4, so the padding applies to the panel but not
        // to the header above it.
        __builder.OpenElement(3, "div");
        __builder.AddAttribute(4, "class", "p-4");
        __builder.OpenComponent<ConnectedUsersPanel>(5);
        __builder.CloseComponent();
        __builder.CloseElement();
    }

    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
