using Best.Controls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Best.Core.Components.Entry;

/// <summary>
/// Renders nothing; after each render it calls the cards script's <c>tipTruncated</c> so that
/// truncated text on the page gets its tips.
/// </summary>
public class TruncatedTips : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
    }

    [Inject] private IJSRuntime JS { get; set; } = default!;

    /// <summary>
    /// Runs after every render, not only the first, so text added by later renders also gets its
    /// tips.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        try
        {
            var module = await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Best.Core/js/cards.js");
            await module.InvokeVoidAsync("tipTruncated");
        }
        catch (JSDisconnectedException) { }
    }
}
