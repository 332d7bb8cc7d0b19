/*
 * Renders the static sign-in help page at /Account/ForgotPassword inside AccountLayout. It sends
 * no reset email; the page tells the user to ask a Super Admin to set a new password, then offers
 * a link back to /Account/Login and the shared app footer.
 */
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Best.Core.Components.Account.Pages;

[Layout(typeof(AccountLayout))]
[Route("/Account/ForgotPassword")]
public class ForgotPassword : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The outer account-page div and the inner account-card div are closed by the two
        // CloseElement calls at the end, so the footer renders inside the card.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "account-page");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "account-card");

        builder.AddMarkupContent(4, "<h1 class=\"account-title\">Forgot your password?</h1>\r\n        ");
        builder.AddMarkupContent(5, "<p class=\"account-subtitle\">\r\n            This app doesn't send password reset emails - a Super Admin can reset your\r\n            password for you directly.\r\n        </p>\r\n\r\n        ");
        builder.AddMarkupContent(6, "<p class=\"account-demo-hint\">\r\n            Ask a Super Admin to set a new password for you (Settings, then Administration,\r\n            then Reset User Password), then sign in with it below.\r\n        </p>\r\n\r\n        ");
        builder.AddMarkupContent(7, "<a class=\"account-submit\" href=\"/Account/Login\">\r\n            Back to Sign In\r\n            <svg width=\"16\" height=\"16\" viewBox=\"0 0 16 16\" aria-hidden=\"true\"><use href=\"_content/DevExpress.Blazor.Resources/dx-blazor.svg#dx-chevron-right\"></use></svg></a>\r\n\r\n        ");

        builder.OpenComponent<AppFooter>(8);
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
    }
}
