/*
 * Serves the change-password page at /change-password to any signed-in user, rendering a page
 * header titled "Change Password" followed by the ChangePasswordForm, interactively on the server;
 * the page holds no logic of its own, so any password handling comes from the form component.
 */
using Best.Core.Components.Account.Pages;
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Pages;

/// <summary>
/// The in-site <c>Change Password</c> page for signed-in users: a page header above the
/// <see cref="ChangePasswordForm"/>.
/// </summary>
[Route("/change-password")]
[Authorize]
[ChangePassword.InteractiveServerMode]
public class ChangePassword : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<PageHeader>(0);
        __builder.AddComponentParameter(1, "Title", "Change Password");
        __builder.CloseComponent();
        // This markup is only the whitespace between the header and the form in the rendered
        // output.
        __builder.AddMarkupContent(2, "\r\n\r\n");
        __builder.OpenComponent<ChangePasswordForm>(3);
        __builder.CloseComponent();
    }

    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
