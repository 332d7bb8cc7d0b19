/*
 * Renders the account pages inside a shell. A top bar holds an AppearanceSettings control with
 * Dark set to false and Floating set to true. The page body follows inside an ErrorBoundary, which
 * replaces the body with a ServerErrorPanel, handed the caught exception, when the body throws.
 */
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;

namespace Best.Core.Components.Account;
public class AccountLayout : LayoutComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "account-shell");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "account-topbar");
        builder.OpenComponent<AppearanceSettings>(4);
        builder.AddComponentParameter(5, "Dark", false);
        builder.AddComponentParameter(6, "Floating", true);
        builder.CloseComponent();
        builder.CloseElement();

        // Only the body sits inside the boundary, so a failure there still leaves the top bar on
        // screen. The sequence numbers stay fixed literals so Blazor's diffing can match frames
        // between renders.
        builder.OpenComponent<ErrorBoundary>(7);
        builder.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
        {
            content.AddContent(9, Body);
        }));
        builder.AddAttribute(10, "ErrorContent", (RenderFragment<Exception>)(failure => errorContent =>
        {
            errorContent.OpenComponent<ServerErrorPanel>(11);
            errorContent.AddComponentParameter(12, "Exception", failure);
            errorContent.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}
