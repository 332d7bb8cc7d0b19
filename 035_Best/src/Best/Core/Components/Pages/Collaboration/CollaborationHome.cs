/*
 * Serves the /collaboration page to callers who pass the PageAccess policy, rendering only a
 * ModuleLanding component keyed to the Collaboration module.
 */
using Best.Core.Collaboration;
using Best.Core.Components.Entry;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Pages.Collaboration;

[Authorize(Policy = "PageAccess")]
[Route("/collaboration")]
[CollaborationHome.InteractiveServerMode]
public class CollaborationHome : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<ModuleLanding>(0);
        __builder.AddComponentParameter(1, "ModuleKey", "Collaboration");
        __builder.CloseComponent();
    }

    /// <summary>
    /// Applied to the class above, this nested attribute makes the page run in interactive server
    /// render mode.
    /// </summary>
    private sealed class InteractiveServerModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
