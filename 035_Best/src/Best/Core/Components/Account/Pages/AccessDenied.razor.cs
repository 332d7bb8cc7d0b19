using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Best.Core.Components.Account.Pages;

/// <summary>
/// Where the sign-in cookie sends a signed-in user who may not open a page (its default access
/// denied path). Static, on the account layout, like the other account pages.
/// </summary>
[Layout(typeof(AccountLayout))]
[Route("/Account/AccessDenied")]
public class AccessDenied : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "account-page");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "account-card");

        builder.AddMarkupContent(4, "<h1 class=\"account-title\">Access denied</h1>\r\n        ");
        builder.AddMarkupContent(5, "<p class=\"account-subtitle\" role=\"alert\">You don't have permission to view this page.</p>\r\n\r\n        ");
        builder.AddMarkupContent(6, "<a class=\"account-submit\" href=\"/\">Go to Home</a>\r\n\r\n        ");

        builder.OpenComponent<AppFooter>(7);
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
    }
}
