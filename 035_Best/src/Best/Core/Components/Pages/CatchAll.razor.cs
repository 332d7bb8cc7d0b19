using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Best.Core.Components.Layout;

namespace Best.Core.Components.Pages;

/// <summary>
/// The unmatched-path fallback: requests for pages that don't exist render the standard
/// not-found content on the main layout.
/// </summary>
[Route("/{**catchAll:nonfile}")]
[Layout(typeof(MainLayout))]
[CatchAllPage.InteractiveServerMode]
public class CatchAllPage : ComponentBase
{
    /// <summary>
    /// Receives the unmatched path from the catch-all route. The nonfile constraint leaves paths
    /// that look like files to other handlers.
    /// </summary>
    [Parameter] public string? CatchAll { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Renders the same not-found content for every unmatched path; the captured path is not
        // used.
        __builder.OpenComponent<NotFoundContent>(0);
        __builder.CloseComponent();
    }

    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
