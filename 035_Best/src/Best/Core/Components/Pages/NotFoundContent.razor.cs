/*
 * Renders an error panel with a page header, a message and two buttons. One button goes back
 * through the browser's history by JS interop, and the other navigates to "/". Title and Message
 * are parameters with not-found defaults, so a host can pass other text, such as an access-denied
 * notice.
 */
using Best.Core.Components.Layout;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

public class NotFoundContent : ComponentBase
{
    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Parameter] public string Title { get; set; } = "Page not found";
    [Parameter] public string Message { get; set; } = "Sorry, there's nothing at this address.";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", Title);
        builder.CloseComponent();
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "core-error-state");
        builder.OpenElement(5, "p");
        builder.AddAttribute(6, "class", "core-error-message");
        // Adds role="alert" only when Title is exactly "Access denied". For any other title the
        // value is null, and Blazor then leaves the attribute out.
        builder.AddAttribute(7, "role", Title == "Access denied" ? "alert" : null);
        builder.AddContent(8, Message);
        builder.CloseElement();
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "core-error-actions");
        builder.OpenComponent<DxButton>(12);
        builder.AddComponentParameter(13, "Text", "Go Back");
        builder.AddComponentParameter(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, GoBackAsync));
        builder.AddComponentParameter(15, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(16, "RenderStyleMode", ButtonRenderStyleMode.Outline);
        builder.CloseComponent();
        builder.OpenComponent<DxButton>(18);
        builder.AddComponentParameter(19, "Text", "Go to Home");
        builder.AddComponentParameter(20, "NavigateUrl", "/");
        builder.AddComponentParameter(21, "RenderStyle", ButtonRenderStyle.Primary);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Calls the browser's history.back, so where this goes depends on the browser history rather
    /// than on anything the app tracks.
    /// </summary>
    private async Task GoBackAsync() => await JS.InvokeVoidAsync("history.back");
}
